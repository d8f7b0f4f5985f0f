/*
 * SQLite-net entity with identity, personal, login, tienda and location fields for a user.
 */
using SQLite;

namespace DAL
{
    public class SolicitudUsuario
    {
        [PrimaryKey]
        public string id_disCyriVexitivo { get; set; }
        [PrimaryKey]
        public string terminal { get; set; }
        [PrimaryKey]
        public string caja { get; set; }
        public string RFC { get; set; }
        public string nombre { get; set; }
        public string apellidos { get; set; }
        public string direccion { get; set; }
        public string usuario { get; set; }
        public string clave { get; set; }
        public string correo { get; set; }
        /// <summary>
        /// Coordinates are floats here, unlike the string latitud and longitud in InfoCasilla.
        /// </summary>
        public float latitud { get; set; }
        public float longitud { get; set; }
        public bool activo { get; set; }
        public string tienda { get; set; }
        public string tienda_direccion { get; set; }
        /// <summary>
        /// pais, estado and ciudad are stored as decimal codes rather than names.
        /// </summary>
        public decimal pais { get; set; }
        public decimal estado { get; set; }
        public decimal ciudad { get; set; }
        public string codigo_CyriVextal { get; set; }
        public int IDUSUARIO { get; set; }
        public string Clave_Tienda { get; set; }
    }
}
