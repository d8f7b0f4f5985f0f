/*
 * Plain row with no declared key. fecha_publicacion is a string while fecha_creado is a DateTime,
 * so the two dates are stored differently.
 */
using System;

namespace DAL
{
    public class Frases
    {
        public int id { get; set; }
        public int id_zona { get; set; }
        public string frase { get; set; }
        public string autor { get; set; }
        public string fecha_publicacion { get; set; }
        public DateTime fecha_creado { get; set; }
        public bool activo { get; set; }
    }
}
