/*
 * Row type for a sqlite-net table with a string-keyed record holding seccion and casilla ids, a
 * user, four int responses, creation and sync dates, and a procesado flag.
 */
using SQLite;
using System;

namespace DAL
{
    public class EncuestaSalida
    {
        /// <summary>
        /// The caller must assign this key before inserting, and a duplicate id makes a plain
        /// insert fail. idseccion below is a string here, but it is an int in CertificacionApp.
        /// </summary>
        [PrimaryKey]
        public string id { get; set; }
        public string idseccion { get; set; }
        public string idcasilla { get; set; }
        public int idusuario { get; set; }
        public int idrespuesta1 { get; set; }
        public int idrespuesta2 { get; set; }
        public int idrespuesta3 { get; set; }
        public int idrespuesta4 { get; set; }

        public DateTime fechacreado { get; set; }

        public DateTime fechasincronizacion { get; set; }

        public bool procesado { get; set; }


    


    }
}
