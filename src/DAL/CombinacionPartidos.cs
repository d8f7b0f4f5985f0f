/*
 * Row type pairing a long IdCombinacion with an IdPartido and an int orden; it declares no key.
 */
using SQLite;

namespace DAL
{
    public class CombinacionPartidos
    {
        public long IdCombinacion  { get; set; }
        public int IdPartido { get; set; }
        public int orden { get; set; }
    }
}
