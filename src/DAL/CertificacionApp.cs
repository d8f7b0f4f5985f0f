/*
 * Row type for a sqlite-net table with one record per string id. Each record holds a user, a
 * terminal and location ids, then six pairs of an int response code and an error string, then
 * finished and processed flags and a date.
 */
using SQLite;
using System;

namespace DAL
{
    public class CertificacionApp
    {
        /// <summary>
        /// The string key is not generated, so the caller must set it before inserting. A plain
        /// insert with an existing id fails on the key constraint.
        /// </summary>
        [PrimaryKey]
        public string id { get; set; }
        public int idusuario { get; set; }
        public string terminal { get; set; }
        public int idestado { get; set; }
        public int idmunicipio { get; set; }
        public int idseccion { get; set; }
        public string idcasilla { get; set; }

        /// <summary>
        /// The six response/error pairs follow the same order as the six result totals in
        /// PruebasApp.
        /// </summary>
        public int idrespuestapresidente { get; set; }
        public string errorpresidente { get; set; }
        public int idrespuestasenador { get; set; }
        public string errorsenador { get; set; }
        public int idrespuestadiputadof { get; set; }
        public string errordiputadof { get; set; }
        public int idrespuestagobernador { get; set; }
        public string errorgobernador { get; set; }
        public int idrespuestadiputadol { get; set; }
        public string errordiputadol { get; set; }
        public int idrespuestaalcalde { get; set; }
        public string erroralcalde { get; set; }

        public bool isfinalizado { get; set; }
        public DateTime fecha { get; set; }
        public bool isprocesado { get; set; }
      

    }
}
