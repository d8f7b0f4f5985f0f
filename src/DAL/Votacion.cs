/*
 * SQLite-net entities for recorded votes. Each is keyed by a string id and carries the user, the
 * casilla, a timestamp and a procesado flag. Four classes share one shape with presidente,
 * gobernador and alcalde ids. Votacion covers six offices with ids, display names and per-office
 * rejection flags, plus an overall isrechazado.
 */
using SQLite;
using System;

namespace DAL
{
    public class VotacionAlcalde
    {
        /// <summary>
        /// A string key is never auto-incremented by SQLite-net, so each id must be supplied before
        /// insert.
        /// </summary>
        [PrimaryKey]
        public string id { get; set; }
        public int idUsuario { get; set; }
        public string idPresidente { get; set; }
        public string idGobernador { get; set; }
        public string idAlcalde { get; set; }
        public DateTime fechahora { get; set; }
        public bool procesado { get; set; }
        public string casilla { get; set; }
    }

    /// <summary>
    /// Same columns as VotacionAlcalde; SQLite-net names each table after its class, so the two
    /// still map to separate tables.
    /// </summary>
    public class VotacionGobernador
    {
        [PrimaryKey]
        public string id { get; set; }
        public int idUsuario { get; set; }
        public string idPresidente { get; set; }
        public string idGobernador { get; set; }
        public string idAlcalde { get; set; }
        public DateTime fechahora { get; set; }
        public bool procesado { get; set; }
        public string casilla { get; set; }
    }

    /// <summary>
    /// Same shape as the other per-office classes, stored in its own table.
    /// </summary>
    public class VotacionSenado
    {
        [PrimaryKey]
        public string id { get; set; }
        public int idUsuario { get; set; }
        public string idPresidente { get; set; }
        public string idGobernador { get; set; }
        public string idAlcalde { get; set; }
        public DateTime fechahora { get; set; }
        public bool procesado { get; set; }
        public string casilla { get; set; }
    }

    /// <summary>
    /// Same shape again, in a table named after this class.
    /// </summary>
    public class VotacionPresidente
    {
        [PrimaryKey]
        public string id { get; set; }
        public int idUsuario { get; set; }
        public string idPresidente { get; set; }
        public string idGobernador { get; set; }
        public string idAlcalde { get; set; }
        public DateTime fechahora { get; set; }
        public bool procesado { get; set; }
        public string casilla { get; set; }
    }

    /// <summary>
    /// The full record: one row per vote with all six offices.
    /// </summary>
    public class Votacion
    {
        [PrimaryKey]
        public string id { get; set; }
        public int idUsuario { get; set; }
        public string idPresidente { get; set; }
        public string idSenador { get; set; }
        public string idGobernador { get; set; }
        public string idAlcalde { get; set; }
        public string idDiputadol { get; set; }
        public string idDiputadoF { get; set; }
        public DateTime fechahora { get; set; }
        public bool procesado { get; set; }
        public string casilla { get; set; }

        /// <summary>
        /// Display names sit next to the ids, so showing a stored vote needs no separate candidate
        /// lookup.
        /// </summary>
        public string nombrePresidente { get; set; }
        public string nombreSenador { get; set; }
        public string nombreGobernador { get; set; }
        public string nombreAlcalde { get; set; }
        public string nombreDiputadoL { get; set; }
        public string nombreDiputadoF { get; set; }

        /// <summary>
        /// isrechazado is stored independently of the six per-office flags; nothing here derives
        /// one from the others.
        /// </summary>
        public bool isrechazado { get; set; }
        public bool isrechazadopresidente { get; set; }
        public bool isrechazadosenador { get; set; }
        public bool isrechazadofederal { get; set; }
        public bool isrechazadogobernador { get; set; }
        public bool isrechazadolocal { get; set; }
        public bool isrechazadoalcalde { get; set; }
    }
}
