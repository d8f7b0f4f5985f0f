#pragma warning disable 1591

namespace CyriVex.wsDorlaVikD {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System;
    using System.Web.Services.Protocols;
    using System.ComponentModel;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.3056.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="DorlaVikDSoap", Namespace="http://tempuri.org/")]
    public class DorlaVikD : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private System.Threading.SendOrPostCallback RegistrarCasillaOperationCompleted;
        
        private System.Threading.SendOrPostCallback ObtenerRepCasillaOperationCompleted;
        
        private System.Threading.SendOrPostCallback AsignarCasillaOperationCompleted;
        
        private System.Threading.SendOrPostCallback CargarInfoCasillaOperationCompleted;
        
        private System.Threading.SendOrPostCallback CargarInfoCasillaCyriVexOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetAlertasDiaDOperationCompleted;
        
        private System.Threading.SendOrPostCallback RegistrarIncidenciaOperationCompleted;
        
        private System.Threading.SendOrPostCallback AbrirCasillaOperationCompleted;
        
        private System.Threading.SendOrPostCallback RegistrarFlujoOperationCompleted;
        
        private System.Threading.SendOrPostCallback CerrarCasillaOperationCompleted;
        
        private System.Threading.SendOrPostCallback ResultadoPOperationCompleted;
        
        private System.Threading.SendOrPostCallback ResultadoSOperationCompleted;
        
        private System.Threading.SendOrPostCallback ResultadoDipFOperationCompleted;
        
        private System.Threading.SendOrPostCallback ResultadoGobOperationCompleted;
        
        private System.Threading.SendOrPostCallback ResultadoDipLOperationCompleted;
        
        private System.Threading.SendOrPostCallback ResultadoAOperationCompleted;
        
        private bool useDefaultCredentialsSetExplicitly;
        
        public DorlaVikD() {
            this.Url = "http://www.pollservice.example/wsPoliticas/wsCyriVex/DorlaVikD.asmx";
            if ((this.IsLocalFileSystemWebService(this.Url) == true)) {
                this.UseDefaultCredentials = true;
                this.useDefaultCredentialsSetExplicitly = false;
            }
            else {
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }
        
        public new string Url {
            get {
                return base.Url;
            }
            set {
                if ((((this.IsLocalFileSystemWebService(base.Url) == true) 
                            && (this.useDefaultCredentialsSetExplicitly == false)) 
                            && (this.IsLocalFileSystemWebService(value) == false))) {
                    base.UseDefaultCredentials = false;
                }
                base.Url = value;
            }
        }
        
        public new bool UseDefaultCredentials {
            get {
                return base.UseDefaultCredentials;
            }
            set {
                base.UseDefaultCredentials = value;
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }
        
        public event RegistrarCasillaCompletedEventHandler RegistrarCasillaCompleted;
        
        public event ObtenerRepCasillaCompletedEventHandler ObtenerRepCasillaCompleted;
        
        public event AsignarCasillaCompletedEventHandler AsignarCasillaCompleted;
        
        public event CargarInfoCasillaCompletedEventHandler CargarInfoCasillaCompleted;
        
        public event CargarInfoCasillaCyriVexCompletedEventHandler CargarInfoCasillaCyriVexCompleted;
        
        public event GetAlertasDiaDCompletedEventHandler GetAlertasDiaDCompleted;
        
        public event RegistrarIncidenciaCompletedEventHandler RegistrarIncidenciaCompleted;
        
        public event AbrirCasillaCompletedEventHandler AbrirCasillaCompleted;
        
        public event RegistrarFlujoCompletedEventHandler RegistrarFlujoCompleted;
        
        public event CerrarCasillaCompletedEventHandler CerrarCasillaCompleted;
        
        public event ResultadoPCompletedEventHandler ResultadoPCompleted;
        
        public event ResultadoSCompletedEventHandler ResultadoSCompleted;
        
        public event ResultadoDipFCompletedEventHandler ResultadoDipFCompleted;
        
        public event ResultadoGobCompletedEventHandler ResultadoGobCompleted;
        
        public event ResultadoDipLCompletedEventHandler ResultadoDipLCompleted;
        
        public event ResultadoACompletedEventHandler ResultadoACompleted;
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/RegistrarCasilla", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool RegistrarCasilla(int idEstado, int idMunicipio, int idSeccion, string casilla, string terminal, long idRepC, string pin, string direccion, string geolocalizacion, [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] byte[] imagen, string fechaHora) {
            object[] results = this.Invoke("RegistrarCasilla", new object[] {
                        idEstado,
                        idMunicipio,
                        idSeccion,
                        casilla,
                        terminal,
                        idRepC,
                        pin,
                        direccion,
                        geolocalizacion,
                        imagen,
                        fechaHora});
            return ((bool)(results[0]));
        }
        
        public void RegistrarCasillaAsync(int idEstado, int idMunicipio, int idSeccion, string casilla, string terminal, long idRepC, string pin, string direccion, string geolocalizacion, byte[] imagen, string fechaHora) {
            this.RegistrarCasillaAsync(idEstado, idMunicipio, idSeccion, casilla, terminal, idRepC, pin, direccion, geolocalizacion, imagen, fechaHora, null);
        }
        
        public void RegistrarCasillaAsync(int idEstado, int idMunicipio, int idSeccion, string casilla, string terminal, long idRepC, string pin, string direccion, string geolocalizacion, byte[] imagen, string fechaHora, object userState) {
            if ((this.RegistrarCasillaOperationCompleted == null)) {
                this.RegistrarCasillaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRegistrarCasillaOperationCompleted);
            }
            this.InvokeAsync("RegistrarCasilla", new object[] {
                        idEstado,
                        idMunicipio,
                        idSeccion,
                        casilla,
                        terminal,
                        idRepC,
                        pin,
                        direccion,
                        geolocalizacion,
                        imagen,
                        fechaHora}, this.RegistrarCasillaOperationCompleted, userState);
        }
        
        private void OnRegistrarCasillaOperationCompleted(object arg) {
            if ((this.RegistrarCasillaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.RegistrarCasillaCompleted(this, new RegistrarCasillaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ObtenerRepCasilla", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public RepCasilla ObtenerRepCasilla(string nombre, string correo, string celular, System.DateTime fechanacimiento) {
            object[] results = this.Invoke("ObtenerRepCasilla", new object[] {
                        nombre,
                        correo,
                        celular,
                        fechanacimiento});
            return ((RepCasilla)(results[0]));
        }
        
        public void ObtenerRepCasillaAsync(string nombre, string correo, string celular, System.DateTime fechanacimiento) {
            this.ObtenerRepCasillaAsync(nombre, correo, celular, fechanacimiento, null);
        }
        
        public void ObtenerRepCasillaAsync(string nombre, string correo, string celular, System.DateTime fechanacimiento, object userState) {
            if ((this.ObtenerRepCasillaOperationCompleted == null)) {
                this.ObtenerRepCasillaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObtenerRepCasillaOperationCompleted);
            }
            this.InvokeAsync("ObtenerRepCasilla", new object[] {
                        nombre,
                        correo,
                        celular,
                        fechanacimiento}, this.ObtenerRepCasillaOperationCompleted, userState);
        }
        
        private void OnObtenerRepCasillaOperationCompleted(object arg) {
            if ((this.ObtenerRepCasillaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ObtenerRepCasillaCompleted(this, new ObtenerRepCasillaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/AsignarCasilla", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DCasillaInfo AsignarCasilla(long idRepC, string terminal, string pin) {
            object[] results = this.Invoke("AsignarCasilla", new object[] {
                        idRepC,
                        terminal,
                        pin});
            return ((DCasillaInfo)(results[0]));
        }
        
        public void AsignarCasillaAsync(long idRepC, string terminal, string pin) {
            this.AsignarCasillaAsync(idRepC, terminal, pin, null);
        }
        
        public void AsignarCasillaAsync(long idRepC, string terminal, string pin, object userState) {
            if ((this.AsignarCasillaOperationCompleted == null)) {
                this.AsignarCasillaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAsignarCasillaOperationCompleted);
            }
            this.InvokeAsync("AsignarCasilla", new object[] {
                        idRepC,
                        terminal,
                        pin}, this.AsignarCasillaOperationCompleted, userState);
        }
        
        private void OnAsignarCasillaOperationCompleted(object arg) {
            if ((this.AsignarCasillaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AsignarCasillaCompleted(this, new AsignarCasillaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/CargarInfoCasilla", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DCasillaInfo CargarInfoCasilla(long idRepC, string terminal, string pin) {
            object[] results = this.Invoke("CargarInfoCasilla", new object[] {
                        idRepC,
                        terminal,
                        pin});
            return ((DCasillaInfo)(results[0]));
        }
        
        public void CargarInfoCasillaAsync(long idRepC, string terminal, string pin) {
            this.CargarInfoCasillaAsync(idRepC, terminal, pin, null);
        }
        
        public void CargarInfoCasillaAsync(long idRepC, string terminal, string pin, object userState) {
            if ((this.CargarInfoCasillaOperationCompleted == null)) {
                this.CargarInfoCasillaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCargarInfoCasillaOperationCompleted);
            }
            this.InvokeAsync("CargarInfoCasilla", new object[] {
                        idRepC,
                        terminal,
                        pin}, this.CargarInfoCasillaOperationCompleted, userState);
        }
        
        private void OnCargarInfoCasillaOperationCompleted(object arg) {
            if ((this.CargarInfoCasillaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CargarInfoCasillaCompleted(this, new CargarInfoCasillaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/CargarInfoCasillaCyriVex", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DCasillaInfo CargarInfoCasillaCyriVex(int idusuario) {
            object[] results = this.Invoke("CargarInfoCasillaCyriVex", new object[] {
                        idusuario});
            return ((DCasillaInfo)(results[0]));
        }
        
        public void CargarInfoCasillaCyriVexAsync(int idusuario) {
            this.CargarInfoCasillaCyriVexAsync(idusuario, null);
        }
        
        public void CargarInfoCasillaCyriVexAsync(int idusuario, object userState) {
            if ((this.CargarInfoCasillaCyriVexOperationCompleted == null)) {
                this.CargarInfoCasillaCyriVexOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCargarInfoCasillaCyriVexOperationCompleted);
            }
            this.InvokeAsync("CargarInfoCasillaCyriVex", new object[] {
                        idusuario}, this.CargarInfoCasillaCyriVexOperationCompleted, userState);
        }
        
        private void OnCargarInfoCasillaCyriVexOperationCompleted(object arg) {
            if ((this.CargarInfoCasillaCyriVexCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CargarInfoCasillaCyriVexCompleted(this, new CargarInfoCasillaCyriVexCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetAlertasDiaD", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public AlertasDiaD[] GetAlertasDiaD() {
            object[] results = this.Invoke("GetAlertasDiaD", new object[0]);
            return ((AlertasDiaD[])(results[0]));
        }
        
        public void GetAlertasDiaDAsync() {
            this.GetAlertasDiaDAsync(null);
        }
        
        public void GetAlertasDiaDAsync(object userState) {
            if ((this.GetAlertasDiaDOperationCompleted == null)) {
                this.GetAlertasDiaDOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetAlertasDiaDOperationCompleted);
            }
            this.InvokeAsync("GetAlertasDiaD", new object[0], this.GetAlertasDiaDOperationCompleted, userState);
        }
        
        private void OnGetAlertasDiaDOperationCompleted(object arg) {
            if ((this.GetAlertasDiaDCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetAlertasDiaDCompleted(this, new GetAlertasDiaDCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/RegistrarIncidencia", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool RegistrarIncidencia(int idEstado, int idMunicipio, int idSeccion, string casilla, string terminal, long idRepC, string pin, int idTipoIncidencia, string incidencia, string detalle, string fechaHora, bool geoloc, byte[][] imagenLista) {
            object[] results = this.Invoke("RegistrarIncidencia", new object[] {
                        idEstado,
                        idMunicipio,
                        idSeccion,
                        casilla,
                        terminal,
                        idRepC,
                        pin,
                        idTipoIncidencia,
                        incidencia,
                        detalle,
                        fechaHora,
                        geoloc,
                        imagenLista});
            return ((bool)(results[0]));
        }
        
        public void RegistrarIncidenciaAsync(int idEstado, int idMunicipio, int idSeccion, string casilla, string terminal, long idRepC, string pin, int idTipoIncidencia, string incidencia, string detalle, string fechaHora, bool geoloc, byte[][] imagenLista) {
            this.RegistrarIncidenciaAsync(idEstado, idMunicipio, idSeccion, casilla, terminal, idRepC, pin, idTipoIncidencia, incidencia, detalle, fechaHora, geoloc, imagenLista, null);
        }
        
        public void RegistrarIncidenciaAsync(int idEstado, int idMunicipio, int idSeccion, string casilla, string terminal, long idRepC, string pin, int idTipoIncidencia, string incidencia, string detalle, string fechaHora, bool geoloc, byte[][] imagenLista, object userState) {
            if ((this.RegistrarIncidenciaOperationCompleted == null)) {
                this.RegistrarIncidenciaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRegistrarIncidenciaOperationCompleted);
            }
            this.InvokeAsync("RegistrarIncidencia", new object[] {
                        idEstado,
                        idMunicipio,
                        idSeccion,
                        casilla,
                        terminal,
                        idRepC,
                        pin,
                        idTipoIncidencia,
                        incidencia,
                        detalle,
                        fechaHora,
                        geoloc,
                        imagenLista}, this.RegistrarIncidenciaOperationCompleted, userState);
        }
        
        private void OnRegistrarIncidenciaOperationCompleted(object arg) {
            if ((this.RegistrarIncidenciaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.RegistrarIncidenciaCompleted(this, new RegistrarIncidenciaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/AbrirCasilla", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool AbrirCasilla(int idEstado, int idMunicipio, int idSeccion, string casilla, string terminal, long idRepC, string pin, string horaApertura, string presidente, string secretario1, string secretario2, string escrutor1, string escrutor2, string escrutor3, string fechaHora, bool geoloc, [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] byte[] imagen) {
            object[] results = this.Invoke("AbrirCasilla", new object[] {
                        idEstado,
                        idMunicipio,
                        idSeccion,
                        casilla,
                        terminal,
                        idRepC,
                        pin,
                        horaApertura,
                        presidente,
                        secretario1,
                        secretario2,
                        escrutor1,
                        escrutor2,
                        escrutor3,
                        fechaHora,
                        geoloc,
                        imagen});
            return ((bool)(results[0]));
        }
        
        public void AbrirCasillaAsync(int idEstado, int idMunicipio, int idSeccion, string casilla, string terminal, long idRepC, string pin, string horaApertura, string presidente, string secretario1, string secretario2, string escrutor1, string escrutor2, string escrutor3, string fechaHora, bool geoloc, byte[] imagen) {
            this.AbrirCasillaAsync(idEstado, idMunicipio, idSeccion, casilla, terminal, idRepC, pin, horaApertura, presidente, secretario1, secretario2, escrutor1, escrutor2, escrutor3, fechaHora, geoloc, imagen, null);
        }
        
        public void AbrirCasillaAsync(int idEstado, int idMunicipio, int idSeccion, string casilla, string terminal, long idRepC, string pin, string horaApertura, string presidente, string secretario1, string secretario2, string escrutor1, string escrutor2, string escrutor3, string fechaHora, bool geoloc, byte[] imagen, object userState) {
            if ((this.AbrirCasillaOperationCompleted == null)) {
                this.AbrirCasillaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAbrirCasillaOperationCompleted);
            }
            this.InvokeAsync("AbrirCasilla", new object[] {
                        idEstado,
                        idMunicipio,
                        idSeccion,
                        casilla,
                        terminal,
                        idRepC,
                        pin,
                        horaApertura,
                        presidente,
                        secretario1,
                        secretario2,
                        escrutor1,
                        escrutor2,
                        escrutor3,
                        fechaHora,
                        geoloc,
                        imagen}, this.AbrirCasillaOperationCompleted, userState);
        }
        
        private void OnAbrirCasillaOperationCompleted(object arg) {
            if ((this.AbrirCasillaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AbrirCasillaCompleted(this, new AbrirCasillaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/RegistrarFlujo", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool RegistrarFlujo(int idEstado, int idMunicipio, int idSeccion, string casilla, string terminal, long idRepC, string pin, int noVotante, string fechaHora, bool geoloc) {
            object[] results = this.Invoke("RegistrarFlujo", new object[] {
                        idEstado,
                        idMunicipio,
                        idSeccion,
                        casilla,
                        terminal,
                        idRepC,
                        pin,
                        noVotante,
                        fechaHora,
                        geoloc});
            return ((bool)(results[0]));
        }
        
        public void RegistrarFlujoAsync(int idEstado, int idMunicipio, int idSeccion, string casilla, string terminal, long idRepC, string pin, int noVotante, string fechaHora, bool geoloc) {
            this.RegistrarFlujoAsync(idEstado, idMunicipio, idSeccion, casilla, terminal, idRepC, pin, noVotante, fechaHora, geoloc, null);
        }
        
        public void RegistrarFlujoAsync(int idEstado, int idMunicipio, int idSeccion, string casilla, string terminal, long idRepC, string pin, int noVotante, string fechaHora, bool geoloc, object userState) {
            if ((this.RegistrarFlujoOperationCompleted == null)) {
                this.RegistrarFlujoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRegistrarFlujoOperationCompleted);
            }
            this.InvokeAsync("RegistrarFlujo", new object[] {
                        idEstado,
                        idMunicipio,
                        idSeccion,
                        casilla,
                        terminal,
                        idRepC,
                        pin,
                        noVotante,
                        fechaHora,
                        geoloc}, this.RegistrarFlujoOperationCompleted, userState);
        }
        
        private void OnRegistrarFlujoOperationCompleted(object arg) {
            if ((this.RegistrarFlujoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.RegistrarFlujoCompleted(this, new RegistrarFlujoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/CerrarCasilla", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool CerrarCasilla(int idEstado, int idMunicipio, int idSeccion, string casilla, string terminal, long idRepC, string pin, string horaCierre, string presidente, string secretario1, string secretario2, string escrutor1, string escrutor2, string escrutor3, string fechaHora, bool geoloc, [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] byte[] imagen) {
            object[] results = this.Invoke("CerrarCasilla", new object[] {
                        idEstado,
                        idMunicipio,
                        idSeccion,
                        casilla,
                        terminal,
                        idRepC,
                        pin,
                        horaCierre,
                        presidente,
                        secretario1,
                        secretario2,
                        escrutor1,
                        escrutor2,
                        escrutor3,
                        fechaHora,
                        geoloc,
                        imagen});
            return ((bool)(results[0]));
        }
        
        public void CerrarCasillaAsync(int idEstado, int idMunicipio, int idSeccion, string casilla, string terminal, long idRepC, string pin, string horaCierre, string presidente, string secretario1, string secretario2, string escrutor1, string escrutor2, string escrutor3, string fechaHora, bool geoloc, byte[] imagen) {
            this.CerrarCasillaAsync(idEstado, idMunicipio, idSeccion, casilla, terminal, idRepC, pin, horaCierre, presidente, secretario1, secretario2, escrutor1, escrutor2, escrutor3, fechaHora, geoloc, imagen, null);
        }
        
        public void CerrarCasillaAsync(int idEstado, int idMunicipio, int idSeccion, string casilla, string terminal, long idRepC, string pin, string horaCierre, string presidente, string secretario1, string secretario2, string escrutor1, string escrutor2, string escrutor3, string fechaHora, bool geoloc, byte[] imagen, object userState) {
            if ((this.CerrarCasillaOperationCompleted == null)) {
                this.CerrarCasillaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCerrarCasillaOperationCompleted);
            }
            this.InvokeAsync("CerrarCasilla", new object[] {
                        idEstado,
                        idMunicipio,
                        idSeccion,
                        casilla,
                        terminal,
                        idRepC,
                        pin,
                        horaCierre,
                        presidente,
                        secretario1,
                        secretario2,
                        escrutor1,
                        escrutor2,
                        escrutor3,
                        fechaHora,
                        geoloc,
                        imagen}, this.CerrarCasillaOperationCompleted, userState);
        }
        
        private void OnCerrarCasillaOperationCompleted(object arg) {
            if ((this.CerrarCasillaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CerrarCasillaCompleted(this, new CerrarCasillaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ResultadoP", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ResultadoP(int idEstado, int idMunicipio, int idSeccion, string casilla, string terminal, long idRepC, string pin, string fechaHora, bool geoloc, int noReg, int nulos, int boletasSobrantes, int personasVotaron, int votosRepresentantes, int boletasExtraidos, ResultadoCombinacion[] resultadoLista, [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] byte[] imagen) {
            object[] results = this.Invoke("ResultadoP", new object[] {
                        idEstado,
                        idMunicipio,
                        idSeccion,
                        casilla,
                        terminal,
                        idRepC,
                        pin,
                        fechaHora,
                        geoloc,
                        noReg,
                        nulos,
                        boletasSobrantes,
                        personasVotaron,
                        votosRepresentantes,
                        boletasExtraidos,
                        resultadoLista,
                        imagen});
            return ((bool)(results[0]));
        }
        
        public void ResultadoPAsync(int idEstado, int idMunicipio, int idSeccion, string casilla, string terminal, long idRepC, string pin, string fechaHora, bool geoloc, int noReg, int nulos, int boletasSobrantes, int personasVotaron, int votosRepresentantes, int boletasExtraidos, ResultadoCombinacion[] resultadoLista, byte[] imagen) {
            this.ResultadoPAsync(idEstado, idMunicipio, idSeccion, casilla, terminal, idRepC, pin, fechaHora, geoloc, noReg, nulos, boletasSobrantes, personasVotaron, votosRepresentantes, boletasExtraidos, resultadoLista, imagen, null);
        }
        
        public void ResultadoPAsync(int idEstado, int idMunicipio, int idSeccion, string casilla, string terminal, long idRepC, string pin, string fechaHora, bool geoloc, int noReg, int nulos, int boletasSobrantes, int personasVotaron, int votosRepresentantes, int boletasExtraidos, ResultadoCombinacion[] resultadoLista, byte[] imagen, object userState) {
            if ((this.ResultadoPOperationCompleted == null)) {
                this.ResultadoPOperationCompleted = new System.Threading.SendOrPostCallback(this.OnResultadoPOperationCompleted);
            }
            this.InvokeAsync("ResultadoP", new object[] {
                        idEstado,
                        idMunicipio,
                        idSeccion,
                        casilla,
                        terminal,
                        idRepC,
                        pin,
                        fechaHora,
                        geoloc,
                        noReg,
                        nulos,
                        boletasSobrantes,
                        personasVotaron,
                        votosRepresentantes,
                        boletasExtraidos,
                        resultadoLista,
                        imagen}, this.ResultadoPOperationCompleted, userState);
        }
        
        private void OnResultadoPOperationCompleted(object arg) {
            if ((this.ResultadoPCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ResultadoPCompleted(this, new ResultadoPCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ResultadoS", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ResultadoS(int idEstado, int idMunicipio, int idSeccion, string casilla, string terminal, long idRepC, string pin, string fechaHora, bool geoloc, int noReg, int nulos, int boletasSobrantes, int personasVotaron, int votosRepresentantes, int boletasExtraidos, ResultadoCombinacion[] resultadoLista, [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] byte[] imagen) {
            object[] results = this.Invoke("ResultadoS", new object[] {
                        idEstado,
                        idMunicipio,
                        idSeccion,
                        casilla,
                        terminal,
                        idRepC,
                        pin,
                        fechaHora,
                        geoloc,
                        noReg,
                        nulos,
                        boletasSobrantes,
                        personasVotaron,
                        votosRepresentantes,
                        boletasExtraidos,
                        resultadoLista,
                        imagen});
            return ((bool)(results[0]));
        }
        
        public void ResultadoSAsync(int idEstado, int idMunicipio, int idSeccion, string casilla, string terminal, long idRepC, string pin, string fechaHora, bool geoloc, int noReg, int nulos, int boletasSobrantes, int personasVotaron, int votosRepresentantes, int boletasExtraidos, ResultadoCombinacion[] resultadoLista, byte[] imagen) {
            this.ResultadoSAsync(idEstado, idMunicipio, idSeccion, casilla, terminal, idRepC, pin, fechaHora, geoloc, noReg, nulos, boletasSobrantes, personasVotaron, votosRepresentantes, boletasExtraidos, resultadoLista, imagen, null);
        }
        
        public void ResultadoSAsync(int idEstado, int idMunicipio, int idSeccion, string casilla, string terminal, long idRepC, string pin, string fechaHora, bool geoloc, int noReg, int nulos, int boletasSobrantes, int personasVotaron, int votosRepresentantes, int boletasExtraidos, ResultadoCombinacion[] resultadoLista, byte[] imagen, object userState) {
            if ((this.ResultadoSOperationCompleted == null)) {
                this.ResultadoSOperationCompleted = new System.Threading.SendOrPostCallback(this.OnResultadoSOperationCompleted);
            }
            this.InvokeAsync("ResultadoS", new object[] {
                        idEstado,
                        idMunicipio,
                        idSeccion,
                        casilla,
                        terminal,
                        idRepC,
                        pin,
                        fechaHora,
                        geoloc,
                        noReg,
                        nulos,
                        boletasSobrantes,
                        personasVotaron,
                        votosRepresentantes,
                        boletasExtraidos,
                        resultadoLista,
                        imagen}, this.ResultadoSOperationCompleted, userState);
        }
        
        private void OnResultadoSOperationCompleted(object arg) {
            if ((this.ResultadoSCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ResultadoSCompleted(this, new ResultadoSCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ResultadoDipF", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ResultadoDipF(int idEstado, int idMunicipio, int idSeccion, string casilla, string terminal, long idRepC, string pin, string fechaHora, bool geoloc, int noReg, int nulos, int boletasSobrantes, int personasVotaron, int votosRepresentantes, int boletasExtraidos, ResultadoCombinacion[] resultadoLista, [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] byte[] imagen) {
            object[] results = this.Invoke("ResultadoDipF", new object[] {
                        idEstado,
                        idMunicipio,
                        idSeccion,
                        casilla,
                        terminal,
                        idRepC,
                        pin,
                        fechaHora,
                        geoloc,
                        noReg,
                        nulos,
                        boletasSobrantes,
                        personasVotaron,
                        votosRepresentantes,
                        boletasExtraidos,
                        resultadoLista,
                        imagen});
            return ((bool)(results[0]));
        }
        
        public void ResultadoDipFAsync(int idEstado, int idMunicipio, int idSeccion, string casilla, string terminal, long idRepC, string pin, string fechaHora, bool geoloc, int noReg, int nulos, int boletasSobrantes, int personasVotaron, int votosRepresentantes, int boletasExtraidos, ResultadoCombinacion[] resultadoLista, byte[] imagen) {
            this.ResultadoDipFAsync(idEstado, idMunicipio, idSeccion, casilla, terminal, idRepC, pin, fechaHora, geoloc, noReg, nulos, boletasSobrantes, personasVotaron, votosRepresentantes, boletasExtraidos, resultadoLista, imagen, null);
        }
        
        public void ResultadoDipFAsync(int idEstado, int idMunicipio, int idSeccion, string casilla, string terminal, long idRepC, string pin, string fechaHora, bool geoloc, int noReg, int nulos, int boletasSobrantes, int personasVotaron, int votosRepresentantes, int boletasExtraidos, ResultadoCombinacion[] resultadoLista, byte[] imagen, object userState) {
            if ((this.ResultadoDipFOperationCompleted == null)) {
                this.ResultadoDipFOperationCompleted = new System.Threading.SendOrPostCallback(this.OnResultadoDipFOperationCompleted);
            }
            this.InvokeAsync("ResultadoDipF", new object[] {
                        idEstado,
                        idMunicipio,
                        idSeccion,
                        casilla,
                        terminal,
                        idRepC,
                        pin,
                        fechaHora,
                        geoloc,
                        noReg,
                        nulos,
                        boletasSobrantes,
                        personasVotaron,
                        votosRepresentantes,
                        boletasExtraidos,
                        resultadoLista,
                        imagen}, this.ResultadoDipFOperationCompleted, userState);
        }
        
        private void OnResultadoDipFOperationCompleted(object arg) {
            if ((this.ResultadoDipFCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ResultadoDipFCompleted(this, new ResultadoDipFCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ResultadoGob", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ResultadoGob(int idEstado, int idMunicipio, int idSeccion, string casilla, string terminal, long idRepC, string pin, string fechaHora, bool geoloc, int noReg, int nulos, int boletasSobrantes, int personasVotaron, int votosRepresentantes, int boletasExtraidos, ResultadoCombinacion[] resultadoLista, [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] byte[] imagen) {
            object[] results = this.Invoke("ResultadoGob", new object[] {
                        idEstado,
                        idMunicipio,
                        idSeccion,
                        casilla,
                        terminal,
                        idRepC,
                        pin,
                        fechaHora,
                        geoloc,
                        noReg,
                        nulos,
                        boletasSobrantes,
                        personasVotaron,
                        votosRepresentantes,
                        boletasExtraidos,
                        resultadoLista,
                        imagen});
            return ((bool)(results[0]));
        }
        
        public void ResultadoGobAsync(int idEstado, int idMunicipio, int idSeccion, string casilla, string terminal, long idRepC, string pin, string fechaHora, bool geoloc, int noReg, int nulos, int boletasSobrantes, int personasVotaron, int votosRepresentantes, int boletasExtraidos, ResultadoCombinacion[] resultadoLista, byte[] imagen) {
            this.ResultadoGobAsync(idEstado, idMunicipio, idSeccion, casilla, terminal, idRepC, pin, fechaHora, geoloc, noReg, nulos, boletasSobrantes, personasVotaron, votosRepresentantes, boletasExtraidos, resultadoLista, imagen, null);
        }
        
        public void ResultadoGobAsync(int idEstado, int idMunicipio, int idSeccion, string casilla, string terminal, long idRepC, string pin, string fechaHora, bool geoloc, int noReg, int nulos, int boletasSobrantes, int personasVotaron, int votosRepresentantes, int boletasExtraidos, ResultadoCombinacion[] resultadoLista, byte[] imagen, object userState) {
            if ((this.ResultadoGobOperationCompleted == null)) {
                this.ResultadoGobOperationCompleted = new System.Threading.SendOrPostCallback(this.OnResultadoGobOperationCompleted);
            }
            this.InvokeAsync("ResultadoGob", new object[] {
                        idEstado,
                        idMunicipio,
                        idSeccion,
                        casilla,
                        terminal,
                        idRepC,
                        pin,
                        fechaHora,
                        geoloc,
                        noReg,
                        nulos,
                        boletasSobrantes,
                        personasVotaron,
                        votosRepresentantes,
                        boletasExtraidos,
                        resultadoLista,
                        imagen}, this.ResultadoGobOperationCompleted, userState);
        }
        
        private void OnResultadoGobOperationCompleted(object arg) {
            if ((this.ResultadoGobCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ResultadoGobCompleted(this, new ResultadoGobCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ResultadoDipL", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ResultadoDipL(int idEstado, int idMunicipio, int idSeccion, string casilla, string terminal, long idRepC, string pin, string fechaHora, bool geoloc, int noReg, int nulos, int boletasSobrantes, int personasVotaron, int votosRepresentantes, int boletasExtraidos, ResultadoCombinacion[] resultadoLista, [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] byte[] imagen) {
            object[] results = this.Invoke("ResultadoDipL", new object[] {
                        idEstado,
                        idMunicipio,
                        idSeccion,
                        casilla,
                        terminal,
                        idRepC,
                        pin,
                        fechaHora,
                        geoloc,
                        noReg,
                        nulos,
                        boletasSobrantes,
                        personasVotaron,
                        votosRepresentantes,
                        boletasExtraidos,
                        resultadoLista,
                        imagen});
            return ((bool)(results[0]));
        }
        
        public void ResultadoDipLAsync(int idEstado, int idMunicipio, int idSeccion, string casilla, string terminal, long idRepC, string pin, string fechaHora, bool geoloc, int noReg, int nulos, int boletasSobrantes, int personasVotaron, int votosRepresentantes, int boletasExtraidos, ResultadoCombinacion[] resultadoLista, byte[] imagen) {
            this.ResultadoDipLAsync(idEstado, idMunicipio, idSeccion, casilla, terminal, idRepC, pin, fechaHora, geoloc, noReg, nulos, boletasSobrantes, personasVotaron, votosRepresentantes, boletasExtraidos, resultadoLista, imagen, null);
        }
        
        public void ResultadoDipLAsync(int idEstado, int idMunicipio, int idSeccion, string casilla, string terminal, long idRepC, string pin, string fechaHora, bool geoloc, int noReg, int nulos, int boletasSobrantes, int personasVotaron, int votosRepresentantes, int boletasExtraidos, ResultadoCombinacion[] resultadoLista, byte[] imagen, object userState) {
            if ((this.ResultadoDipLOperationCompleted == null)) {
                this.ResultadoDipLOperationCompleted = new System.Threading.SendOrPostCallback(this.OnResultadoDipLOperationCompleted);
            }
            this.InvokeAsync("ResultadoDipL", new object[] {
                        idEstado,
                        idMunicipio,
                        idSeccion,
                        casilla,
                        terminal,
                        idRepC,
                        pin,
                        fechaHora,
                        geoloc,
                        noReg,
                        nulos,
                        boletasSobrantes,
                        personasVotaron,
                        votosRepresentantes,
                        boletasExtraidos,
                        resultadoLista,
                        imagen}, this.ResultadoDipLOperationCompleted, userState);
        }
        
        private void OnResultadoDipLOperationCompleted(object arg) {
            if ((this.ResultadoDipLCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ResultadoDipLCompleted(this, new ResultadoDipLCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ResultadoA", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ResultadoA(int idEstado, int idMunicipio, int idSeccion, string casilla, string terminal, long idRepC, string pin, string fechaHora, bool geoloc, int noReg, int nulos, int boletasSobrantes, int personasVotaron, int votosRepresentantes, int boletasExtraidos, ResultadoCombinacion[] resultadoLista, [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] byte[] imagen) {
            object[] results = this.Invoke("ResultadoA", new object[] {
                        idEstado,
                        idMunicipio,
                        idSeccion,
                        casilla,
                        terminal,
                        idRepC,
                        pin,
                        fechaHora,
                        geoloc,
                        noReg,
                        nulos,
                        boletasSobrantes,
                        personasVotaron,
                        votosRepresentantes,
                        boletasExtraidos,
                        resultadoLista,
                        imagen});
            return ((bool)(results[0]));
        }
        
        public void ResultadoAAsync(int idEstado, int idMunicipio, int idSeccion, string casilla, string terminal, long idRepC, string pin, string fechaHora, bool geoloc, int noReg, int nulos, int boletasSobrantes, int personasVotaron, int votosRepresentantes, int boletasExtraidos, ResultadoCombinacion[] resultadoLista, byte[] imagen) {
            this.ResultadoAAsync(idEstado, idMunicipio, idSeccion, casilla, terminal, idRepC, pin, fechaHora, geoloc, noReg, nulos, boletasSobrantes, personasVotaron, votosRepresentantes, boletasExtraidos, resultadoLista, imagen, null);
        }
        
        public void ResultadoAAsync(int idEstado, int idMunicipio, int idSeccion, string casilla, string terminal, long idRepC, string pin, string fechaHora, bool geoloc, int noReg, int nulos, int boletasSobrantes, int personasVotaron, int votosRepresentantes, int boletasExtraidos, ResultadoCombinacion[] resultadoLista, byte[] imagen, object userState) {
            if ((this.ResultadoAOperationCompleted == null)) {
                this.ResultadoAOperationCompleted = new System.Threading.SendOrPostCallback(this.OnResultadoAOperationCompleted);
            }
            this.InvokeAsync("ResultadoA", new object[] {
                        idEstado,
                        idMunicipio,
                        idSeccion,
                        casilla,
                        terminal,
                        idRepC,
                        pin,
                        fechaHora,
                        geoloc,
                        noReg,
                        nulos,
                        boletasSobrantes,
                        personasVotaron,
                        votosRepresentantes,
                        boletasExtraidos,
                        resultadoLista,
                        imagen}, this.ResultadoAOperationCompleted, userState);
        }
        
        private void OnResultadoAOperationCompleted(object arg) {
            if ((this.ResultadoACompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ResultadoACompleted(this, new ResultadoACompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        public new void CancelAsync(object userState) {
            base.CancelAsync(userState);
        }
        
        private bool IsLocalFileSystemWebService(string url) {
            if (((url == null) 
                        || (url == string.Empty))) {
                return false;
            }
            System.Uri wsUri = new System.Uri(url);
            if (((wsUri.Port >= 1024) 
                        && (string.Compare(wsUri.Host, "localHost", System.StringComparison.OrdinalIgnoreCase) == 0))) {
                return true;
            }
            return false;
        }
    }
}

#pragma warning restore 1591
