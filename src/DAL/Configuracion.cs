/*
 * Row type for a sqlite-net table holding one settings record per id_usuario. It stores terminal
 * and caja identifiers, usuario and clave strings, licencia fields, many DateTime sync markers,
 * and display and messaging switches. Every member is a plain auto-property, so the class stores
 * values without checking them or linking them to each other. Flags come in two forms: some is_*
 * members are int and others are bool, so each must be read by its own type.
 */
using SQLite;
using System;

namespace DAL
{
    public class Configuracion
    {
  
    /// <summary>
    /// id_usuario is the primary key, so each user id holds at most one row.
    /// </summary>
    [PrimaryKey]  public int id_usuario { get; set; }
  
      public string terminal { get; set; }

        public string caja { get; set; }

        public string numero_caja { get; set; }

        public int   time_sincronizacion { get; set; }

        public string programa { get; set; }

        public DateTime fecha_fichero { get; set; }

        /// <summary>
        /// This tick count is stored apart from fecha_fichero, and nothing here keeps the two
        /// equal.
        /// </summary>
        public long ticks_fecha_fichero { get; set; }

        public decimal ultimofolio { get; set; }

        public string usuario { get; set; }

        public int usuario_corto { get; set; }

        public string clave { get; set; }

        public string nombre_tienda { get; set; }

        public decimal ultimoarqueo { get; set; }

        public decimal importe_aviso_retiro { get; set; }

        public decimal efectivo_caja { get; set; }

        public string imagen_fondo { get; set; }

        public int id_vendedor_sel_parametro { get; set; }

        public int id_operador_sel_parametro { get; set; }

        public int numero_version { get; set; }

        public string version { get; set; }

        /// <summary>
        /// This flag is stored as an int, unlike the bool flags further down.
        /// </summary>
        public int is_primera_vez { get; set; }

        /// <summary>
        /// An unset DateTime member holds DateTime.MinValue until something writes it.
        /// </summary>
        public DateTime fecha_sync_prod_nuevos { get; set; }

        public DateTime fecha_inicio_validar { get; set; }

        public DateTime fecha_fin_validar { get; set; }

        public DateTime fecha_fichero_parcial { get; set; }

        public decimal ultimocorte { get; set; }

        /// <summary>
        /// This field pairs with fecha_fichero_parcial in the same way, and it is likewise not kept
        /// in step with it.
        /// </summary>
        public long ticks_fecha_fichero_parcial { get; set; }

        public DateTime fecha_ultima_sincronizacion_precios { get; set; }

        public int is_envio_sms { get; set; }

        public int is_envio_email { get; set; }

        public int is_accept_licencia { get; set; }

        public DateTime fecha_ultima_sincronizacion_ventas_UP { get; set; }

        public DateTime fecha_ultima_sincronizacion_ventas_DOWN { get; set; }

        public int is_escaner_avanzado { get; set; }

        public DateTime fecha_ultima_backup { get; set; }

        public string turbo_carga_usuario { get; set; }

        public string turbo_carga_clave { get; set; }

        public decimal turbo_carga_limite_aviso { get; set; }

        public DateTime fecha_ultima_sms_pendientes { get; set; }

        public string licencia { get; set; }

        public DateTime fecha_expira_licencia { get; set; }

        /// <summary>
        /// licencia_valida is a stored bool, and nothing here recomputes it from
        /// fecha_expira_licencia.
        /// </summary>
        public bool licencia_valida { get; set; }

        public string licencia_publicidad { get; set; }

        public bool is_patrocinador { get; set; }

        public string razon_social { get; set; }

        public string licencia_normal  { get; set; }

        public string licencia_patrocinador { get; set; }

        public string color_predeterminado { get; set; }

        public bool is_boton_cantidad { get; set; }

        public bool is_envio_whatsapp { get; set; }

        public bool is_continuar_venta { get; set; }

        public decimal turbo_carga_balance { get; set; }

        public bool no_requiere_precio_costo_cantidad { get; set; }

        public bool is_primera_vez_videospartido { get; set; }
    }
}
