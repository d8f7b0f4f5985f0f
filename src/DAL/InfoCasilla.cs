/*
 * SQLite-net entity keyed by idCasilla. It stores the user id, opening and incident flags with
 * free-text incident detail, two timestamps, finalizado and procesado flags, and latitude and
 * longitude as strings.
 */
using SQLite;
using System;

namespace DAL
{
    public class InfoCasilla
    {
        [PrimaryKey]
        public string idCasilla { get; set; }
        public int idUsuario { get; set; }
        public bool aperturaCasilla { get; set; }
        public DateTime fechahoraApertura { get; set; }
        public bool incidenciaCasilla { get; set; }
        public string incidenciaCasillaInfo { get; set; }
        public DateTime fechaHoraRegistro { get; set; }
        public bool finalizado { get; set; }
        public bool procesado { get; set; }
        public string latitud { get; set; }
        public string longitud { get; set; }
    }
}
