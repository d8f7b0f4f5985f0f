/*
 * Plain class pairing a candidate Id with a long IdCombinacion; it declares no key.
 */
namespace DAL
{
    public class CombinacionGobernador
    {
        public int IdCandidato { get; set; }
        public long IdCombinacion { get; set; }
    }
}
