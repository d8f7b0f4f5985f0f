/*
 * Holds one boolean, ModoProduccion, which is false until it is set.
 */
namespace DAL
{
    public class Parametros
    {
        public bool ModoProduccion { get; set; }
    }
}
