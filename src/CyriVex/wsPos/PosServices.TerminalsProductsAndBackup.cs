/*
 * Wraps remote SOAP operations as ordinary C# methods on a client proxy, so callers use the
 * service like local code. Each operation has a blocking form and an event-based form. The
 * blocking form calls Invoke and unboxes the first result. The event-based form calls InvokeAsync
 * and later raises a matching Completed event. The async path keeps per-operation state: a
 * SendOrPostCallback field, created on first use, routes the finished call to a private handler,
 * which repackages the runtime's InvokeCompletedEventArgs into a typed event-args object. The
 * operations take user and store details, terminal and caja strings, dates, string lists and a
 * byte buffer, and return ints, bools, strings, string arrays, dates or bytes.
 */
namespace CyriVex.wsPos
{
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System;
    
    public partial class PosServices : System.Web.Services.Protocols.SoapHttpClientProtocol {
        /// <summary>
        /// The attribute tells the SOAP runtime to send the action wsPOS/NuevaSolicitudUsuario and
        /// to place the request and response elements in the wsPOS namespace. Because of Wrapped
        /// style, the arguments go as child elements of one element named after the operation. The
        /// action and namespace must match what the service expects, and every operation in this
        /// class uses the same settings.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("wsPOS/NuevaSolicitudUsuario", RequestNamespace="wsPOS", ResponseNamespace="wsPOS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int NuevaSolicitudUsuario(string nombre, string apellidos, string usuario, string clave, string direccion, string correo, string id_dispositivo, float latitud, float longitud) {
            // Invoke finds this method's parameter list by the name passed here, so the name must
            // equal the method name and the array must list the arguments in declared order, since
            // they are serialized by position. The call blocks until the response arrives, and a
            // SOAP fault or transport failure is thrown as an exception rather than returned.
            // latitud and longitud are float, so they travel as single-precision xs:float, unlike
            // the double coordinates of the terminal operations.
            object[] results = this.Invoke("NuevaSolicitudUsuario", new object[] {
                        nombre,
                        apellidos,
                        usuario,
                        clave,
                        direccion,
                        correo,
                        id_dispositivo,
                        latitud,
                        longitud});
            // In wrapped style the return value is the first entry of the results array. It is
            // unboxed directly to int, so the cast only succeeds while the reply type stays int.
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Forwards to the full overload with a null userState, which the completion event hands
        /// back unchanged.
        /// </summary>
        public void NuevaSolicitudUsuarioAsync(string nombre, string apellidos, string usuario, string clave, string direccion, string correo, string id_dispositivo, float latitud, float longitud) {
            this.NuevaSolicitudUsuarioAsync(nombre, apellidos, usuario, clave, direccion, correo, id_dispositivo, latitud, longitud, null);
        }
        
        /// <summary>
        /// Starts the call without blocking and returns at once, and the outcome arrives later
        /// through NuevaSolicitudUsuarioCompleted. userState travels with the call and comes back
        /// in the event args, so a handler can tell apart several pending calls of the same
        /// operation.
        /// </summary>
        public void NuevaSolicitudUsuarioAsync(string nombre, string apellidos, string usuario, string clave, string direccion, string correo, string id_dispositivo, float latitud, float longitud, object userState) {
            // The callback delegate is built on the first async call and kept in the field, so
            // later calls reuse it instead of allocating a new one each time.
            if ((this.NuevaSolicitudUsuarioOperationCompleted == null)) {
                this.NuevaSolicitudUsuarioOperationCompleted = new System.Threading.SendOrPostCallback(this.OnNuevaSolicitudUsuarioOperationCompleted);
            }
            // InvokeAsync captures the caller's synchronization context and posts the callback
            // through it, so in a UI application the Completed event is raised on the thread that
            // started the call. The argument array must mirror the blocking version entry for
            // entry.
            this.InvokeAsync("NuevaSolicitudUsuario", new object[] {
                        nombre,
                        apellidos,
                        usuario,
                        clave,
                        direccion,
                        correo,
                        id_dispositivo,
                        latitud,
                        longitud}, this.NuevaSolicitudUsuarioOperationCompleted, userState);
        }
        
        /// <summary>
        /// The cast below assumes arg is the InvokeCompletedEventArgs that the SOAP runtime passes
        /// to the completion callback.
        /// </summary>
        private void OnNuevaSolicitudUsuarioOperationCompleted(object arg) {
            // With no subscriber the outcome, errors included, is dropped without notice, so a
            // caller that needs to see failures must attach a handler before starting the call.
            if ((this.NuevaSolicitudUsuarioCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState are copied into the typed args, so
                // handlers should check Error and Cancelled before reading the result.
                this.NuevaSolicitudUsuarioCompleted(this, new NuevaSolicitudUsuarioCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The service returns no value here, so the results from Invoke are ignored. The call
        /// still blocks until the response arrives, and a fault still throws.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("wsPOS/ActivarSolicitudUsuario", RequestNamespace="wsPOS", ResponseNamespace="wsPOS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void ActivarSolicitudUsuario(int id_usuario) {
            this.Invoke("ActivarSolicitudUsuario", new object[] {
                        id_usuario});
        }
        
        public void ActivarSolicitudUsuarioAsync(int id_usuario) {
            this.ActivarSolicitudUsuarioAsync(id_usuario, null);
        }
        
        /// <summary>
        /// Same pattern as the other async overloads, but only the id travels and the completion
        /// carries no result.
        /// </summary>
        public void ActivarSolicitudUsuarioAsync(int id_usuario, object userState) {
            if ((this.ActivarSolicitudUsuarioOperationCompleted == null)) {
                this.ActivarSolicitudUsuarioOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActivarSolicitudUsuarioOperationCompleted);
            }
            this.InvokeAsync("ActivarSolicitudUsuario", new object[] {
                        id_usuario}, this.ActivarSolicitudUsuarioOperationCompleted, userState);
        }
        
        private void OnActivarSolicitudUsuarioOperationCompleted(object arg) {
            if ((this.ActivarSolicitudUsuarioCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // With no result to carry, the plain AsyncCompletedEventArgs is enough, and
                // handlers learn only whether the call failed or was cancelled.
                this.ActivarSolicitudUsuarioCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("wsPOS/ExisteConexion", RequestNamespace="wsPOS", ResponseNamespace="wsPOS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ExisteConexion() {
            // No arguments are sent, so an empty array is passed. If the endpoint cannot be
            // reached, Invoke throws, typically a WebException, instead of returning false, so
            // callers relying on the bool must also catch that exception.
            object[] results = this.Invoke("ExisteConexion", new object[0]);
            return ((bool)(results[0]));
        }
        
        public void ExisteConexionAsync() {
            this.ExisteConexionAsync(null);
        }
        
        /// <summary>
        /// Only the callback and userState matter here. Several calls can be pending at once, and
        /// each completion raises ExisteConexionCompleted on its own.
        /// </summary>
        public void ExisteConexionAsync(object userState) {
            if ((this.ExisteConexionOperationCompleted == null)) {
                this.ExisteConexionOperationCompleted = new System.Threading.SendOrPostCallback(this.OnExisteConexionOperationCompleted);
            }
            this.InvokeAsync("ExisteConexion", new object[0], this.ExisteConexionOperationCompleted, userState);
        }
        
        private void OnExisteConexionOperationCompleted(object arg) {
            if ((this.ExisteConexionCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ExisteConexionCompleted(this, new ExisteConexionCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("wsPOS/CargarImpuestos", RequestNamespace="wsPOS", ResponseNamespace="wsPOS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string[] CargarImpuestos() {
            object[] results = this.Invoke("CargarImpuestos", new object[0]);
            // A reference cast lets null through, so if the response holds no array the caller
            // gets null rather than an empty array and should check for both.
            return ((string[])(results[0]));
        }
        
        public void CargarImpuestosAsync() {
            this.CargarImpuestosAsync(null);
        }
        
        public void CargarImpuestosAsync(object userState) {
            if ((this.CargarImpuestosOperationCompleted == null)) {
                this.CargarImpuestosOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCargarImpuestosOperationCompleted);
            }
            this.InvokeAsync("CargarImpuestos", new object[0], this.CargarImpuestosOperationCompleted, userState);
        }
        
        private void OnCargarImpuestosOperationCompleted(object arg) {
            if ((this.CargarImpuestosCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CargarImpuestosCompleted(this, new CargarImpuestosCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("wsPOS/TerminalAsignada", RequestNamespace="wsPOS", ResponseNamespace="wsPOS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool TerminalAsignada(string terminal, string caja, string dispositivo) {
            // Three strings are sent in declared order, and only the bool comes back, with nothing
            // explaining a false answer.
            object[] results = this.Invoke("TerminalAsignada", new object[] {
                        terminal,
                        caja,
                        dispositivo});
            return ((bool)(results[0]));
        }
        
        public void TerminalAsignadaAsync(string terminal, string caja, string dispositivo) {
            this.TerminalAsignadaAsync(terminal, caja, dispositivo, null);
        }
        
        public void TerminalAsignadaAsync(string terminal, string caja, string dispositivo, object userState) {
            if ((this.TerminalAsignadaOperationCompleted == null)) {
                this.TerminalAsignadaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnTerminalAsignadaOperationCompleted);
            }
            this.InvokeAsync("TerminalAsignada", new object[] {
                        terminal,
                        caja,
                        dispositivo}, this.TerminalAsignadaOperationCompleted, userState);
        }
        
        private void OnTerminalAsignadaOperationCompleted(object arg) {
            if ((this.TerminalAsignadaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.TerminalAsignadaCompleted(this, new TerminalAsignadaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Eleven values go out in declared order. latitud and longitud are double here and
        /// serialize as xs:double, so changing them to float would change the message the service
        /// receives.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("wsPOS/AsignarTerminalCaja", RequestNamespace="wsPOS", ResponseNamespace="wsPOS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool AsignarTerminalCaja(string terminal, string caja, string dispositivo, string tienda, string direccion_tienda, double latitud, double longitud, string nombre, string apellidos, string clave, string clavetienda) {
            object[] results = this.Invoke("AsignarTerminalCaja", new object[] {
                        terminal,
                        caja,
                        dispositivo,
                        tienda,
                        direccion_tienda,
                        latitud,
                        longitud,
                        nombre,
                        apellidos,
                        clave,
                        clavetienda});
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Forwards all eleven values plus a null userState; any reordering here must be matched in
        /// the full overload and in the blocking call.
        /// </summary>
        public void AsignarTerminalCajaAsync(string terminal, string caja, string dispositivo, string tienda, string direccion_tienda, double latitud, double longitud, string nombre, string apellidos, string clave, string clavetienda) {
            this.AsignarTerminalCajaAsync(terminal, caja, dispositivo, tienda, direccion_tienda, latitud, longitud, nombre, apellidos, clave, clavetienda, null);
        }
        
        /// <summary>
        /// The array below must list the same eleven values, in the same order, as the blocking
        /// AsignarTerminalCaja, because the runtime maps them by position to this operation's
        /// declared parameters.
        /// </summary>
        public void AsignarTerminalCajaAsync(string terminal, string caja, string dispositivo, string tienda, string direccion_tienda, double latitud, double longitud, string nombre, string apellidos, string clave, string clavetienda, object userState) {
            if ((this.AsignarTerminalCajaOperationCompleted == null)) {
                this.AsignarTerminalCajaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAsignarTerminalCajaOperationCompleted);
            }
            this.InvokeAsync("AsignarTerminalCaja", new object[] {
                        terminal,
                        caja,
                        dispositivo,
                        tienda,
                        direccion_tienda,
                        latitud,
                        longitud,
                        nombre,
                        apellidos,
                        clave,
                        clavetienda}, this.AsignarTerminalCajaOperationCompleted, userState);
        }
        
        private void OnAsignarTerminalCajaOperationCompleted(object arg) {
            if ((this.AsignarTerminalCajaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed args wrap the bool reply; as with the other handlers, it is only
                // meaningful when Error is null and Cancelled is false.
                this.AsignarTerminalCajaCompleted(this, new AsignarTerminalCajaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes the eleven values of AsignarTerminalCaja plus six more, seventeen in all. pais,
        /// estado and ciudad are decimal and travel as xs:decimal, so they keep exact base-ten
        /// values rather than binary floating-point ones.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("wsPOS/AsignarTerminalCajaPatrocinador", RequestNamespace="wsPOS", ResponseNamespace="wsPOS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool AsignarTerminalCajaPatrocinador(string terminal, string caja, string dispositivo, string tienda, string direccion_tienda, double latitud, double longitud, string nombre, string apellidos, string clave, string clavetienda, string rfc, string correo, string usuario, decimal pais, decimal estado, decimal ciudad) {
            // The order here must match the seventeen declared parameters exactly; a swap between
            // two strings, for example rfc and correo, would still serialize without error but
            // send each value under the wrong element.
            object[] results = this.Invoke("AsignarTerminalCajaPatrocinador", new object[] {
                        terminal,
                        caja,
                        dispositivo,
                        tienda,
                        direccion_tienda,
                        latitud,
                        longitud,
                        nombre,
                        apellidos,
                        clave,
                        clavetienda,
                        rfc,
                        correo,
                        usuario,
                        pais,
                        estado,
                        ciudad});
            return ((bool)(results[0]));
        }
        
        public void AsignarTerminalCajaPatrocinadorAsync(string terminal, string caja, string dispositivo, string tienda, string direccion_tienda, double latitud, double longitud, string nombre, string apellidos, string clave, string clavetienda, string rfc, string correo, string usuario, decimal pais, decimal estado, decimal ciudad) {
            this.AsignarTerminalCajaPatrocinadorAsync(terminal, caja, dispositivo, tienda, direccion_tienda, latitud, longitud, nombre, apellidos, clave, clavetienda, rfc, correo, usuario, pais, estado, ciudad, null);
        }
        
        /// <summary>
        /// The async overload repeats the full seventeen-value list and appends userState last,
        /// which the runtime passes separately from the argument array.
        /// </summary>
        public void AsignarTerminalCajaPatrocinadorAsync(string terminal, string caja, string dispositivo, string tienda, string direccion_tienda, double latitud, double longitud, string nombre, string apellidos, string clave, string clavetienda, string rfc, string correo, string usuario, decimal pais, decimal estado, decimal ciudad, object userState) {
            if ((this.AsignarTerminalCajaPatrocinadorOperationCompleted == null)) {
                this.AsignarTerminalCajaPatrocinadorOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAsignarTerminalCajaPatrocinadorOperationCompleted);
            }
            this.InvokeAsync("AsignarTerminalCajaPatrocinador", new object[] {
                        terminal,
                        caja,
                        dispositivo,
                        tienda,
                        direccion_tienda,
                        latitud,
                        longitud,
                        nombre,
                        apellidos,
                        clave,
                        clavetienda,
                        rfc,
                        correo,
                        usuario,
                        pais,
                        estado,
                        ciudad}, this.AsignarTerminalCajaPatrocinadorOperationCompleted, userState);
        }
        
        private void OnAsignarTerminalCajaPatrocinadorOperationCompleted(object arg) {
            if ((this.AsignarTerminalCajaPatrocinadorCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AsignarTerminalCajaPatrocinadorCompleted(this, new AsignarTerminalCajaPatrocinadorCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("wsPOS/SincronizarProductosNuevos", RequestNamespace="wsPOS", ResponseNamespace="wsPOS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string SincronizarProductosNuevos(string[] lista) {
            // The string array is wrapped as the single entry of a new object array. Passing lista
            // itself would work through array covariance, but Invoke would then treat each string
            // as a separate argument and the positional match would break.
            object[] results = this.Invoke("SincronizarProductosNuevos", new object[] {
                        lista});
            // The reply is one string, returned as received with no parsing here.
            return ((string)(results[0]));
        }
        
        public void SincronizarProductosNuevosAsync(string[] lista) {
            this.SincronizarProductosNuevosAsync(lista, null);
        }
        
        public void SincronizarProductosNuevosAsync(string[] lista, object userState) {
            if ((this.SincronizarProductosNuevosOperationCompleted == null)) {
                this.SincronizarProductosNuevosOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSincronizarProductosNuevosOperationCompleted);
            }
            this.InvokeAsync("SincronizarProductosNuevos", new object[] {
                        lista}, this.SincronizarProductosNuevosOperationCompleted, userState);
        }
        
        private void OnSincronizarProductosNuevosOperationCompleted(object arg) {
            if ((this.SincronizarProductosNuevosCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SincronizarProductosNuevosCompleted(this, new SincronizarProductosNuevosCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("wsPOS/CargarProductosNuevos", RequestNamespace="wsPOS", ResponseNamespace="wsPOS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string[] CargarProductosNuevos(bool todos, System.DateTime fecha) {
            object[] results = this.Invoke("CargarProductosNuevos", new object[] {
                        todos,
                        fecha});
            return ((string[])(results[0]));
        }
        
        public void CargarProductosNuevosAsync(bool todos, System.DateTime fecha) {
            this.CargarProductosNuevosAsync(todos, fecha, null);
        }
        
        public void CargarProductosNuevosAsync(bool todos, System.DateTime fecha, object userState) {
            if ((this.CargarProductosNuevosOperationCompleted == null)) {
                this.CargarProductosNuevosOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCargarProductosNuevosOperationCompleted);
            }
            this.InvokeAsync("CargarProductosNuevos", new object[] {
                        todos,
                        fecha}, this.CargarProductosNuevosOperationCompleted, userState);
        }
        
        private void OnCargarProductosNuevosOperationCompleted(object arg) {
            if ((this.CargarProductosNuevosCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CargarProductosNuevosCompleted(this, new CargarProductosNuevosCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("wsPOS/CargarArticulosParciales", RequestNamespace="wsPOS", ResponseNamespace="wsPOS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string[] CargarArticulosParciales(System.DateTime fecha, bool todos) {
            object[] results = this.Invoke("CargarArticulosParciales", new object[] {
                        fecha,
                        todos});
            return ((string[])(results[0]));
        }
        
        public void CargarArticulosParcialesAsync(System.DateTime fecha, bool todos) {
            this.CargarArticulosParcialesAsync(fecha, todos, null);
        }
        
        public void CargarArticulosParcialesAsync(System.DateTime fecha, bool todos, object userState) {
            if ((this.CargarArticulosParcialesOperationCompleted == null)) {
                this.CargarArticulosParcialesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCargarArticulosParcialesOperationCompleted);
            }
            this.InvokeAsync("CargarArticulosParciales", new object[] {
                        fecha,
                        todos}, this.CargarArticulosParcialesOperationCompleted, userState);
        }
        
        private void OnCargarArticulosParcialesOperationCompleted(object arg) {
            if ((this.CargarArticulosParcialesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CargarArticulosParcialesCompleted(this, new CargarArticulosParcialesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("wsPOS/GetFechaFicheroCargaParcial", RequestNamespace="wsPOS", ResponseNamespace="wsPOS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.DateTime GetFechaFicheroCargaParcial() {
            object[] results = this.Invoke("GetFechaFicheroCargaParcial", new object[0]);
            // The reply is unboxed to DateTime. Its Kind follows how the server wrote the value,
            // so comparing it with local dates may need a conversion first.
            return ((System.DateTime)(results[0]));
        }
        
        public void GetFechaFicheroCargaParcialAsync() {
            this.GetFechaFicheroCargaParcialAsync(null);
        }
        
        public void GetFechaFicheroCargaParcialAsync(object userState) {
            if ((this.GetFechaFicheroCargaParcialOperationCompleted == null)) {
                this.GetFechaFicheroCargaParcialOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetFechaFicheroCargaParcialOperationCompleted);
            }
            this.InvokeAsync("GetFechaFicheroCargaParcial", new object[0], this.GetFechaFicheroCargaParcialOperationCompleted, userState);
        }
        
        private void OnGetFechaFicheroCargaParcialOperationCompleted(object arg) {
            if ((this.GetFechaFicheroCargaParcialCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetFechaFicheroCargaParcialCompleted(this, new GetFechaFicheroCargaParcialCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// buffer is marked base64Binary, so the whole byte array is encoded as base64 text inside
        /// the SOAP body and must be in memory before sending. Every 3 bytes become 4 characters,
        /// so a 1,500,000-byte buffer goes out as 2,000,000 characters.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("wsPOS/SalvarBD", RequestNamespace="wsPOS", ResponseNamespace="wsPOS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool SalvarBD([System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] byte[] buffer, string filename, string terminal, string caja) {
            // filename, terminal and caja travel as plain string elements next to the encoded
            // buffer, in the same message and in declared order.
            object[] results = this.Invoke("SalvarBD", new object[] {
                        buffer,
                        filename,
                        terminal,
                        caja});
            return ((bool)(results[0]));
        }
        
        public void SalvarBDAsync(byte[] buffer, string filename, string terminal, string caja) {
            this.SalvarBDAsync(buffer, filename, terminal, caja, null);
        }
        
        /// <summary>
        /// Uses the same base64 encoding as the blocking call, and the bool reply arrives through
        /// SalvarBDCompleted.
        /// </summary>
        public void SalvarBDAsync(byte[] buffer, string filename, string terminal, string caja, object userState) {
            if ((this.SalvarBDOperationCompleted == null)) {
                this.SalvarBDOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSalvarBDOperationCompleted);
            }
            this.InvokeAsync("SalvarBD", new object[] {
                        buffer,
                        filename,
                        terminal,
                        caja}, this.SalvarBDOperationCompleted, userState);
        }
        
        private void OnSalvarBDOperationCompleted(object arg) {
            if ((this.SalvarBDCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SalvarBDCompleted(this, new SalvarBDCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The return attribute declares the reply as base64Binary, so the deserializer decodes the
        /// text back into a single byte array that holds the whole payload at once.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("wsPOS/GetSalvaBD", RequestNamespace="wsPOS", ResponseNamespace="wsPOS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] GetSalvaBD(string terminal, string caja) {
            object[] results = this.Invoke("GetSalvaBD", new object[] {
                        terminal,
                        caja});
            // The reference cast passes null through, so an empty reply reaches the caller as null
            // rather than as a zero-length array.
            return ((byte[])(results[0]));
        }
        
        public void GetSalvaBDAsync(string terminal, string caja) {
            this.GetSalvaBDAsync(terminal, caja, null);
        }
        
        public void GetSalvaBDAsync(string terminal, string caja, object userState) {
            if ((this.GetSalvaBDOperationCompleted == null)) {
                this.GetSalvaBDOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetSalvaBDOperationCompleted);
            }
            this.InvokeAsync("GetSalvaBD", new object[] {
                        terminal,
                        caja}, this.GetSalvaBDOperationCompleted, userState);
        }
        
        private void OnGetSalvaBDOperationCompleted(object arg) {
            if ((this.GetSalvaBDCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetSalvaBDCompleted(this, new GetSalvaBDCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("wsPOS/ExisteSalvaBD", RequestNamespace="wsPOS", ResponseNamespace="wsPOS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ExisteSalvaBD(string terminal, string caja) {
            // The terminal and caja strings are sent unchanged, just as in SalvarBD, GetSalvaBD
            // and FechaSalvaBD, so any matching between these calls depends on passing identical
            // values.
            object[] results = this.Invoke("ExisteSalvaBD", new object[] {
                        terminal,
                        caja});
            return ((bool)(results[0]));
        }
        
        public void ExisteSalvaBDAsync(string terminal, string caja) {
            this.ExisteSalvaBDAsync(terminal, caja, null);
        }
        
        public void ExisteSalvaBDAsync(string terminal, string caja, object userState) {
            if ((this.ExisteSalvaBDOperationCompleted == null)) {
                this.ExisteSalvaBDOperationCompleted = new System.Threading.SendOrPostCallback(this.OnExisteSalvaBDOperationCompleted);
            }
            this.InvokeAsync("ExisteSalvaBD", new object[] {
                        terminal,
                        caja}, this.ExisteSalvaBDOperationCompleted, userState);
        }
        
        private void OnExisteSalvaBDOperationCompleted(object arg) {
            if ((this.ExisteSalvaBDCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ExisteSalvaBDCompleted(this, new ExisteSalvaBDCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("wsPOS/FechaSalvaBD", RequestNamespace="wsPOS", ResponseNamespace="wsPOS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.DateTime FechaSalvaBD(string terminal, string caja) {
            object[] results = this.Invoke("FechaSalvaBD", new object[] {
                        terminal,
                        caja});
            // DateTime is a value type and is unboxed directly, and the Kind rules noted for
            // GetFechaFicheroCargaParcial apply to this reply as well.
            return ((System.DateTime)(results[0]));
        }
        
        public void FechaSalvaBDAsync(string terminal, string caja) {
            this.FechaSalvaBDAsync(terminal, caja, null);
        }
        
        public void FechaSalvaBDAsync(string terminal, string caja, object userState) {
            if ((this.FechaSalvaBDOperationCompleted == null)) {
                this.FechaSalvaBDOperationCompleted = new System.Threading.SendOrPostCallback(this.OnFechaSalvaBDOperationCompleted);
            }
            this.InvokeAsync("FechaSalvaBD", new object[] {
                        terminal,
                        caja}, this.FechaSalvaBDOperationCompleted, userState);
        }
        
        private void OnFechaSalvaBDOperationCompleted(object arg) {
            if ((this.FechaSalvaBDCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.FechaSalvaBDCompleted(this, new FechaSalvaBDCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("wsPOS/CargarProveedores", RequestNamespace="wsPOS", ResponseNamespace="wsPOS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string[] CargarProveedores() {
            // No arguments are sent, and the string array reply uses the same null-passing cast as
            // CargarImpuestos.
            object[] results = this.Invoke("CargarProveedores", new object[0]);
            return ((string[])(results[0]));
        }
        
        public void CargarProveedoresAsync() {
            this.CargarProveedoresAsync(null);
        }
        
        public void CargarProveedoresAsync(object userState) {
            if ((this.CargarProveedoresOperationCompleted == null)) {
                this.CargarProveedoresOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCargarProveedoresOperationCompleted);
            }
            this.InvokeAsync("CargarProveedores", new object[0], this.CargarProveedoresOperationCompleted, userState);
        }
        
        private void OnCargarProveedoresOperationCompleted(object arg) {
            if ((this.CargarProveedoresCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CargarProveedoresCompleted(this, new CargarProveedoresCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("wsPOS/CargarProductosCambiosPrecios", RequestNamespace="wsPOS", ResponseNamespace="wsPOS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string[] CargarProductosCambiosPrecios(System.DateTime fecha_ultima_sincronizacion, string terminal, string caja, bool todos) {
            object[] results = this.Invoke("CargarProductosCambiosPrecios", new object[] {
                        fecha_ultima_sincronizacion,
                        terminal,
                        caja,
                        todos});
            return ((string[])(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState to the overload that also takes userState, as every short
        /// async overload in this class does.
        /// </summary>
        public void CargarProductosCambiosPreciosAsync(System.DateTime fecha_ultima_sincronizacion, string terminal, string caja, bool todos) {
            this.CargarProductosCambiosPreciosAsync(fecha_ultima_sincronizacion, terminal, caja, todos, null);
        }
    }
}
