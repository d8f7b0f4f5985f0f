/*
 * Row type for a sqlite-net table keyed by Id, holding Nombre and Suplente for an IdEstado and
 * IdMunicipio.
 */
using SQLite;

namespace DAL
{
    public class Alcalde
    {
        [PrimaryKey]
        public int Id { get; set; }
        public int IdEstado { get;set;}
        public int IdMunicipio { get; set;}
        public string Nombre { get;set;}
        public string Suplente { get;set;}
    }
}
