/*
 * Data holder with a single settable Nombre string.
 */
namespace DAL
{
    public class Candidato
    {
        public string Nombre { get; set; }
    }
}
