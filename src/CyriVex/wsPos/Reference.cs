namespace CyriVex.wsPos {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="wsPOS")]
    public class PartidoPublicidad {
        private int idField;
        
        private int idZonaField;
        
        private int idTipoPublicidadField;
        
        private int idCategoriaField;
        
        private string urlImagenField;
        
        private string titularField;
        
        private string descripcionField;
        
        private string urlTitularField;
        
        private string documentoOficialField;
        
        private string documentoConvertidoField;
        
        private bool activoField;
        
        private string autorField;
        
        private string fechaField;
        
        private string fuenteField;
        
        private System.DateTime fecha_publicacionField;
        
        public int Id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        public int IdZona {
            get {
                return this.idZonaField;
            }
            set {
                this.idZonaField = value;
            }
        }
        
        public int IdTipoPublicidad {
            get {
                return this.idTipoPublicidadField;
            }
            set {
                this.idTipoPublicidadField = value;
            }
        }
        
        public int IdCategoria {
            get {
                return this.idCategoriaField;
            }
            set {
                this.idCategoriaField = value;
            }
        }
        
        public string UrlImagen {
            get {
                return this.urlImagenField;
            }
            set {
                this.urlImagenField = value;
            }
        }
        
        public string Titular {
            get {
                return this.titularField;
            }
            set {
                this.titularField = value;
            }
        }
        
        public string Descripcion {
            get {
                return this.descripcionField;
            }
            set {
                this.descripcionField = value;
            }
        }
        
        public string UrlTitular {
            get {
                return this.urlTitularField;
            }
            set {
                this.urlTitularField = value;
            }
        }
        
        public string DocumentoOficial {
            get {
                return this.documentoOficialField;
            }
            set {
                this.documentoOficialField = value;
            }
        }
        
        public string DocumentoConvertido {
            get {
                return this.documentoConvertidoField;
            }
            set {
                this.documentoConvertidoField = value;
            }
        }
        
        public bool Activo {
            get {
                return this.activoField;
            }
            set {
                this.activoField = value;
            }
        }
        
        public string Autor {
            get {
                return this.autorField;
            }
            set {
                this.autorField = value;
            }
        }
        
        public string Fecha {
            get {
                return this.fechaField;
            }
            set {
                this.fechaField = value;
            }
        }
        
        public string Fuente {
            get {
                return this.fuenteField;
            }
            set {
                this.fuenteField = value;
            }
        }
        
        public System.DateTime Fecha_publicacion {
            get {
                return this.fecha_publicacionField;
            }
            set {
                this.fecha_publicacionField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="wsPOS")]
    public class ProductoTelefonia {
        private string descripcionField;
        
        private string skuField;
        
        private decimal montoField;
        
        private int tipoServicioField;
        
        private int operadoraField;
        
        public string Descripcion {
            get {
                return this.descripcionField;
            }
            set {
                this.descripcionField = value;
            }
        }
        
        public string Sku {
            get {
                return this.skuField;
            }
            set {
                this.skuField = value;
            }
        }
        
        public decimal Monto {
            get {
                return this.montoField;
            }
            set {
                this.montoField = value;
            }
        }
        
        public int TipoServicio {
            get {
                return this.tipoServicioField;
            }
            set {
                this.tipoServicioField = value;
            }
        }
        
        public int Operadora {
            get {
                return this.operadoraField;
            }
            set {
                this.operadoraField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="wsPOS")]
    public class Agenda {
        private int idField;
        
        private int id_zonaField;
        
        private string nombre_eventoField;
        
        private System.DateTime fechaField;
        
        private System.DateTime fecha_fin_eventoField;
        
        private string fecha_publicacionField;
        
        private string departamentoField;
        
        private string programaField;
        
        private string lugarField;
        
        private bool activoField;
        
        private System.Nullable<System.DateTime> fecha_inicioField;
        
        private System.Nullable<System.DateTime> fecha_finField;
        
        private string url_imagenField;
        
        public int id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        public int id_zona {
            get {
                return this.id_zonaField;
            }
            set {
                this.id_zonaField = value;
            }
        }
        
        public string nombre_evento {
            get {
                return this.nombre_eventoField;
            }
            set {
                this.nombre_eventoField = value;
            }
        }
        
        public System.DateTime fecha {
            get {
                return this.fechaField;
            }
            set {
                this.fechaField = value;
            }
        }
        
        public System.DateTime fecha_fin_evento {
            get {
                return this.fecha_fin_eventoField;
            }
            set {
                this.fecha_fin_eventoField = value;
            }
        }
        
        public string fecha_publicacion {
            get {
                return this.fecha_publicacionField;
            }
            set {
                this.fecha_publicacionField = value;
            }
        }
        
        public string departamento {
            get {
                return this.departamentoField;
            }
            set {
                this.departamentoField = value;
            }
        }
        
        public string programa {
            get {
                return this.programaField;
            }
            set {
                this.programaField = value;
            }
        }
        
        public string lugar {
            get {
                return this.lugarField;
            }
            set {
                this.lugarField = value;
            }
        }
        
        public bool activo {
            get {
                return this.activoField;
            }
            set {
                this.activoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> fecha_inicio {
            get {
                return this.fecha_inicioField;
            }
            set {
                this.fecha_inicioField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> fecha_fin {
            get {
                return this.fecha_finField;
            }
            set {
                this.fecha_finField = value;
            }
        }
        
        public string url_imagen {
            get {
                return this.url_imagenField;
            }
            set {
                this.url_imagenField = value;
            }
        }
    }
}
