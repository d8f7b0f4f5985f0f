/*
 * Row type keyed by IdPartido, with a Nombre and an Imagen string.
 */
using SQLite;

namespace DAL
{
    public class Partidos
    {
        [PrimaryKey]        
        public int IdPartido { get; set; }
        public string Nombre { get; set; }
        public string Imagen { get; set; }

    }
}
