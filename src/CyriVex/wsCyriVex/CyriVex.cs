#pragma warning disable 1591

namespace CyriVex.wsCyriVex {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System;
    using System.Web.Services.Protocols;
    using System.ComponentModel;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.3056.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="CyriVexSoap", Namespace="ServiceCyriVex")]
    public partial class CyriVex : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        public CyriVex() {
            this.Url = "http://ws.example/wsPoliticas/wsCyriVex/CyriVex.asmx";
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("ServiceCyriVex/ExisteUsuario", RequestNamespace="ServiceCyriVex", ResponseNamespace="ServiceCyriVex", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSCyriVex.tUsuariosDataTable ExisteUsuario(string usuario, string clave) {
            object[] results = this.Invoke("ExisteUsuario", new object[] {
                        usuario,
                        clave});
            return ((DSCyriVex.tUsuariosDataTable)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("ServiceCyriVex/ExisteUsuarioBy", RequestNamespace="ServiceCyriVex", ResponseNamespace="ServiceCyriVex", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSCyriVex.tUsuariosDataTable ExisteUsuarioBy(int idUsuario) {
            object[] results = this.Invoke("ExisteUsuarioBy", new object[] {
                        idUsuario});
            return ((DSCyriVex.tUsuariosDataTable)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("ServiceCyriVex/GetValidacionCandidatos", RequestNamespace="ServiceCyriVex", ResponseNamespace="ServiceCyriVex", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ValidacionCandidatos GetValidacionCandidatos(int idEstado, int idDistritoF, int idDistritoL, int idMunicipio) {
            object[] results = this.Invoke("GetValidacionCandidatos", new object[] {
                        idEstado,
                        idDistritoF,
                        idDistritoL,
                        idMunicipio});
            return ((ValidacionCandidatos)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("ServiceCyriVex/GetUsuarios", RequestNamespace="ServiceCyriVex", ResponseNamespace="ServiceCyriVex", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSCyriVex.tUsuariosDataTable GetUsuarios() {
            object[] results = this.Invoke("GetUsuarios", new object[0]);
            return ((DSCyriVex.tUsuariosDataTable)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("ServiceCyriVex/GetPresidentes", RequestNamespace="ServiceCyriVex", ResponseNamespace="ServiceCyriVex", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSCyriVex.DiaDCPresidenteDataTable GetPresidentes() {
            object[] results = this.Invoke("GetPresidentes", new object[0]);
            return ((DSCyriVex.DiaDCPresidenteDataTable)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("ServiceCyriVex/GetSenadores", RequestNamespace="ServiceCyriVex", ResponseNamespace="ServiceCyriVex", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSCyriVex.DiaDCSenadoDataTable GetSenadores() {
            object[] results = this.Invoke("GetSenadores", new object[0]);
            return ((DSCyriVex.DiaDCSenadoDataTable)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("ServiceCyriVex/GetGobernadores", RequestNamespace="ServiceCyriVex", ResponseNamespace="ServiceCyriVex", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSCyriVex.DiaDCGobDataTable GetGobernadores() {
            object[] results = this.Invoke("GetGobernadores", new object[0]);
            return ((DSCyriVex.DiaDCGobDataTable)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("ServiceCyriVex/GetAlcaldes", RequestNamespace="ServiceCyriVex", ResponseNamespace="ServiceCyriVex", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSCyriVex.DiaDCAlcaldeDataTable GetAlcaldes() {
            object[] results = this.Invoke("GetAlcaldes", new object[0]);
            return ((DSCyriVex.DiaDCAlcaldeDataTable)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("ServiceCyriVex/GetDiputadosF", RequestNamespace="ServiceCyriVex", ResponseNamespace="ServiceCyriVex", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSCyriVex.DiaDCDiputadosFDataTable GetDiputadosF() {
            object[] results = this.Invoke("GetDiputadosF", new object[0]);
            return ((DSCyriVex.DiaDCDiputadosFDataTable)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("ServiceCyriVex/GetDiputadosL", RequestNamespace="ServiceCyriVex", ResponseNamespace="ServiceCyriVex", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSCyriVex.DiaDCDiputadosLDataTable GetDiputadosL() {
            object[] results = this.Invoke("GetDiputadosL", new object[0]);
            return ((DSCyriVex.DiaDCDiputadosLDataTable)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("ServiceCyriVex/GetPartidos", RequestNamespace="ServiceCyriVex", ResponseNamespace="ServiceCyriVex", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSCyriVex.DiaDPartidosDataTable GetPartidos() {
            object[] results = this.Invoke("GetPartidos", new object[0]);
            return ((DSCyriVex.DiaDPartidosDataTable)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("ServiceCyriVex/GetCombinacionPartido", RequestNamespace="ServiceCyriVex", ResponseNamespace="ServiceCyriVex", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSCyriVex.rCombinacionPartidoDataTable GetCombinacionPartido() {
            object[] results = this.Invoke("GetCombinacionPartido", new object[0]);
            return ((DSCyriVex.rCombinacionPartidoDataTable)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("ServiceCyriVex/GetCombinacionPresidente", RequestNamespace="ServiceCyriVex", ResponseNamespace="ServiceCyriVex", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSCyriVex.rCombinacionPresidenteDataTable GetCombinacionPresidente() {
            object[] results = this.Invoke("GetCombinacionPresidente", new object[0]);
            return ((DSCyriVex.rCombinacionPresidenteDataTable)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("ServiceCyriVex/GetCombinacionSenado", RequestNamespace="ServiceCyriVex", ResponseNamespace="ServiceCyriVex", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSCyriVex.rCombinacionSenadoDataTable GetCombinacionSenado(int idEstado) {
            object[] results = this.Invoke("GetCombinacionSenado", new object[] {
                        idEstado});
            return ((DSCyriVex.rCombinacionSenadoDataTable)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("ServiceCyriVex/GetCombinacionGobernador", RequestNamespace="ServiceCyriVex", ResponseNamespace="ServiceCyriVex", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSCyriVex.rCombinacionGobernadorDataTable GetCombinacionGobernador(int idEstado) {
            object[] results = this.Invoke("GetCombinacionGobernador", new object[] {
                        idEstado});
            return ((DSCyriVex.rCombinacionGobernadorDataTable)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("ServiceCyriVex/GetCombinacionAlcalde", RequestNamespace="ServiceCyriVex", ResponseNamespace="ServiceCyriVex", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSCyriVex.rCombinacionAlcaldeDataTable GetCombinacionAlcalde(int idEstado, int idMunicipio) {
            object[] results = this.Invoke("GetCombinacionAlcalde", new object[] {
                        idEstado,
                        idMunicipio});
            return ((DSCyriVex.rCombinacionAlcaldeDataTable)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("ServiceCyriVex/GetCombinacionDiputadosF", RequestNamespace="ServiceCyriVex", ResponseNamespace="ServiceCyriVex", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSCyriVex.rCombinacionDiputadoFDataTable GetCombinacionDiputadosF(int idEstado, int idDistrito) {
            object[] results = this.Invoke("GetCombinacionDiputadosF", new object[] {
                        idEstado,
                        idDistrito});
            return ((DSCyriVex.rCombinacionDiputadoFDataTable)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("ServiceCyriVex/GetCombinacionDiputadosL", RequestNamespace="ServiceCyriVex", ResponseNamespace="ServiceCyriVex", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSCyriVex.rCombinacionDiputadoLDataTable GetCombinacionDiputadosL(int idEstado, int idDistrito) {
            object[] results = this.Invoke("GetCombinacionDiputadosL", new object[] {
                        idEstado,
                        idDistrito});
            return ((DSCyriVex.rCombinacionDiputadoLDataTable)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("ServiceCyriVex/SetPruebasApp", RequestNamespace="ServiceCyriVex", ResponseNamespace="ServiceCyriVex", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool SetPruebasApp(DSCyriVex.PruebasAppDataTable pruebasApp) {
            object[] results = this.Invoke("SetPruebasApp", new object[] {
                        pruebasApp});
            return ((bool)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("ServiceCyriVex/SetCertificacionApp", RequestNamespace="ServiceCyriVex", ResponseNamespace="ServiceCyriVex", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool SetCertificacionApp(DSCyriVex.CertificacionAppDataTable certificacionApp) {
            object[] results = this.Invoke("SetCertificacionApp", new object[] {
                        certificacionApp});
            return ((bool)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("ServiceCyriVex/SincronizaVotacionesPendientes", RequestNamespace="ServiceCyriVex", ResponseNamespace="ServiceCyriVex", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool SincronizaVotacionesPendientes(DSCyriVex.tVotacionesDataTable votaciones) {
            object[] results = this.Invoke("SincronizaVotacionesPendientes", new object[] {
                        votaciones});
            return ((bool)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("ServiceCyriVex/SincronizarEncuestasSalidasPendientes", RequestNamespace="ServiceCyriVex", ResponseNamespace="ServiceCyriVex", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool SincronizarEncuestasSalidasPendientes(DSCyriVex.tEncuestaSalidaDataTable encuestas) {
            object[] results = this.Invoke("SincronizarEncuestasSalidasPendientes", new object[] {
                        encuestas});
            return ((bool)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("ServiceCyriVex/GetVersion", RequestNamespace="ServiceCyriVex", ResponseNamespace="ServiceCyriVex", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetVersion(string paquete) {
            object[] results = this.Invoke("GetVersion", new object[] {
                        paquete});
            return ((string)(results[0]));
        }
    }
}

#pragma warning restore 1591
