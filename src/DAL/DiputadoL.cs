/*
 * Row type keyed by Id, with the same shape as DiputadoF. IdDistrito is a string, so its values
 * compare as text.
 */
using SQLite;

namespace DAL
{
    public class DiputadoL
    {
        [PrimaryKey]
        public int Id { get; set; }
        public int IdEstado { get; set; }
        public string IdDistrito { get; set; }
        public string Nombre { get; set; }
        public string Suplente { get; set; }
    }
}
