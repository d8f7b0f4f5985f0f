/*
 * Three plain data shapes with no SQLite attributes. One is a user record with uppercase
 * column-style names. The other two are identical sets of six integer Total_ counters.
 */
using SQLite;

namespace DAL
{
    public class Usuarios
    {
        public int IDUSUARIO { get; set; }
        /// <summary>
        /// NOMBRE is typed as int, while NOMBREL holds text.
        /// </summary>
        public int NOMBRE { get; set; }
        public string NOMBREL { get; set; }
        public string PASSWORD { get; set; }
        public string DIR1 { get; set; }
        public string DIR2 { get; set; }
        public decimal CUOTAMENSUAL { get; set; }
        public int COMISION1 { get; set; }
        public int COMISION2 { get; set; }
        public string TIPOUSUARIO { get; set; }
        public string SEGADI { get; set; }
    }

    /// <summary>
    /// Shares its six fields with TValidacionCandidatosLocal, so values copy member by member
    /// between the two.
    /// </summary>
    public class TValidacionCandidatos
    {
        public int Total_Presidente { get; set; }
        public int Total_DF { get; set; }
        public int Total_Senador { get; set; }
        public int Total_Gobernador { get; set; }
        public int Total_DL { get; set; }
        public int Total_Alcalde { get; set; }
    }

    public class TValidacionCandidatosLocal
    {
        public int Total_Presidente { get; set; }
        public int Total_DF { get; set; }
        public int Total_Senador { get; set; }
        public int Total_Gobernador { get; set; }
        public int Total_DL { get; set; }
        public int Total_Alcalde { get; set; }
    }
}
