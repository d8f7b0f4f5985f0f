/*
 * Row type keyed by Id with only a Nombre, and unlike the other candidate rows it has no IdEstado.
 */
using SQLite;

namespace DAL
{
    public class Presidente
    {
        [PrimaryKey]
        public int Id { get; set; }
        public string Nombre { get; set; }
    }
}
