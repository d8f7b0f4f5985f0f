namespace CyriVex.wsCyriVex {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="ServiceCyriVex")]
    [System.Serializable()]
    public class ValidacionCandidatos {
        private int total_PresidenteField;
        private int total_DFField;
        private int total_SenadorField;
        private int total_GobernadorField;
        private int total_DLField;
        private int total_AlcaldeField;

        public int Total_Presidente {
            get {
                return this.total_PresidenteField;
            }
            set {
                this.total_PresidenteField = value;
            }
        }

        public int Total_DF {
            get {
                return this.total_DFField;
            }
            set {
                this.total_DFField = value;
            }
        }

        public int Total_Senador {
            get {
                return this.total_SenadorField;
            }
            set {
                this.total_SenadorField = value;
            }
        }

        public int Total_Gobernador {
            get {
                return this.total_GobernadorField;
            }
            set {
                this.total_GobernadorField = value;
            }
        }

        public int Total_DL {
            get {
                return this.total_DLField;
            }
            set {
                this.total_DLField = value;
            }
        }

        public int Total_Alcalde {
            get {
                return this.total_AlcaldeField;
            }
            set {
                this.total_AlcaldeField = value;
            }
        }
    }
}
