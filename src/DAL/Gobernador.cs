/*
 * Row type keyed by Id, holding Nombre and Suplente for an IdEstado.
 */
using SQLite;

namespace DAL
{
    public class Gobernador
    {
        [PrimaryKey]
        public int Id { get; set; }
        public int IdEstado { get; set; }
        public string Nombre { get; set; }
        public string Suplente { get; set; }
    }
}
