/*
 * Row type for a sqlite-net table with one string-keyed record. Each record holds a user, a
 * terminal and location ids, three process timestamps, and incident and interview counts. It also
 * holds six result totals in the same order as CertificacionApp's response pairs, plus finished
 * and processed flags.
 */
using SQLite;
using System;

namespace DAL
{
    public class PruebasApp
    {
        /// <summary>
        /// The caller must assign this string key, because sqlite-net does not generate it, and a
        /// duplicate id makes a plain insert fail.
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
        /// An unset timestamp reads as DateTime.MinValue.
        /// </summary>
        public DateTime fecha_asistencia_casilla { get; set; }
        public DateTime fecha_inicio_proceso { get; set; }
        public DateTime fecha_fin_proceso { get; set; }
        public int total_incidencias { get; set; }
        public int total_entrevistas_aceptadas { get; set; }
        public int total_entrevistas_rechazadas { get; set; }
        public int total_resultados_presidente { get; set; }
        public int total_resultados_senador { get; set; }
        public int total_resultados_diputadoF { get; set; }
        public int total_resultados_gobernador { get; set; }
        public int total_resultados_diputadoL { get; set; }
        public int total_resultados_alcalde { get; set; }
        public bool isfinalizado { get; set; }
        public bool isprocesado { get; set; }


    }
}
