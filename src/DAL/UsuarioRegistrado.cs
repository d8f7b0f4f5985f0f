/*
 * SQLite-net entity for the user saved by MainActivity.ValidateUser after a successful login. The
 * login screen reads it to pre-fill credentials when recordar is true. nombre already holds first
 * name and surnames joined, so there is no apellidos field.
 */
using SQLite;

namespace DAL
{
    public class UsuarioRegistrado
    {
        [PrimaryKey]
        public int id { get; set; }
        public string usuario { get; set; }
        public string clave { get; set; }
        public string nombre { get; set; }
        public int idEstado { get; set; }
        public int idMunicipio { get; set; }
        public string idCasilla { get; set; }
        public int idSecion { get; set; }
        public bool recordar { get; set; }

        public bool ispresidente { get; set; }
        public bool isfederales { get; set; }
        public bool issenado { get; set; }
        public bool isgobernador { get; set; }
        public bool islocales { get; set; }
        public bool isalcalde { get; set; }
    }
}
