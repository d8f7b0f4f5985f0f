/*
 * Links IDUSUARIO to an int IDGRUPO, the same type as GruCyriVex.IDGRUPO, under IDGRUPOUSUARIO.
 */
namespace DAL
{
    public class GruCyriVexusuarios
    {
        public int IDGRUPOUSUARIO { get; set; }

        public int IDUSUARIO { get; set; }

        public int IDGRUPO { get; set; }
    }
}
