/*
 * Plain row with uppercase fields and no declared key. NUMTDA and ZONAPRECIOS are decimal, and
 * SURTIDO is an int.
 */
namespace DAL
{
    public class Destienda
    {
        public decimal NUMTDA { get; set; }

        public string DESCRIP { get; set; }

        public int SURTIDO { get; set; }

        public string BUZON { get; set; }

        public decimal ZONAPRECIOS { get; set; }
    }
}
