/*
 * Calls the wsPOS SOAP service synchronously for a terminal's phrases and zone, relays
 * asynchronous completions to typed events, and tests whether a URL points to the local machine.
 * Every call goes through SoapHttpClientProtocol.Invoke, which sends the argument array as a
 * wrapped, document-literal request in the wsPOS namespace and returns the response values as an
 * object array.
 */
namespace CyriVex.wsPos {
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.ComponentModel;
    
    
    public partial class PosServices : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("wsPOS/GetFrases", RequestNamespace="wsPOS", ResponseNamespace="wsPOS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string[] GetFrases(string terminal) {
            // Invoke returns the return value first, so results[0] is the method result.
            object[] results = this.Invoke("GetFrases", new object[] {
                        terminal});
            return ((string[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("wsPOS/GetZona", RequestNamespace="wsPOS", ResponseNamespace="wsPOS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetZona(string terminal) {
            object[] results = this.Invoke("GetZona", new object[] {
                        terminal});
            return ((string)(results[0]));
        }
        
        private void OnCargarPublicidadOperationCompleted(object arg) {
            // arg is the InvokeCompletedEventArgs of a finished asynchronous call. With no
            // subscriber nothing is wrapped or raised. Otherwise its Results, Error, Cancelled and
            // UserState are copied into the typed event arguments.
            if ((this.CargarPublicidadCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CargarPublicidadCompleted(this, new CargarPublicidadCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        private void OnSendMailBienvenidaOperationCompleted(object arg) {
            if ((this.SendMailBienvenidaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SendMailBienvenidaCompleted(this, new SendMailBienvenidaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        private bool IsLocalFileSystemWebService(string url) {
            if (((url == null) 
                        || (url == string.Empty))) {
                return false;
            }
            // A relative or malformed URL makes the Uri constructor throw UriFormatException, so
            // only a null or empty URL returns false without parsing.
            System.Uri wsUri = new System.Uri(url);
            if (((wsUri.Port >= 1024) 
                        && (string.Compare(wsUri.Host, "localHost", System.StringComparison.OrdinalIgnoreCase) == 0))) {
                return true;
            }
            return false;
        }
    }
}
