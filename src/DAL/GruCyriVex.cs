/*
 * Plain row of an int IDGRUPO and two name strings, with no declared key.
 */
namespace DAL
{
    public class GruCyriVex
    {
        public int IDGRUPO { get; set; }

        public string NOMBRE { get; set; }

        public string NOMBREL { get; set; } 
    }
}
