/*
 * Five boolean flags, one per field name, and each is false until a caller sets it.
 */
namespace DAL
{
   public class ConfRequerimiento
    {
       public bool isnombre_requerido { get; set; }

       public bool isapellido_requerido { get; set; }

       public bool iscorreo_requerido { get; set; }

       public bool isfechanacimiento_requerido { get; set; }

       public bool istelefono_requerido { get; set; }
    }
}
