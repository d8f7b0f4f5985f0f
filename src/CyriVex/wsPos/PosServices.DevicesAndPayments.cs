/*
 * Wraps each operation of the POS SOAP web service in a PosServices partial class derived from
 * SoapHttpClientProtocol. Every operation comes in three forms that share one server method name:
 * a blocking method whose SOAP attribute describes the message, a pair of Async overloads that
 * start the same call without blocking, and a private callback that turns the finished call into
 * the operation's Completed event. The async path finds its message layout through the blocking
 * method of the same name. A lazily created SendOrPostCallback field per operation is reused for
 * all later async calls on that instance.
 */
namespace CyriVex.wsPos {
    public partial class PosServices : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Runs when the asynchronous GetDatosInvitadoSinActivar call finishes, on the
        /// synchronization context that was current when the call started. If nobody subscribes to
        /// the Completed event, the result and any error are silently dropped.
        /// </summary>
        private void OnGetDatosInvitadoSinActivarOperationCompleted(object arg) {
            // The event is read and tested here and raised below, so a subscriber removed on
            // another thread between the two steps could still cause a null invocation.
            if ((this.GetDatosInvitadoSinActivarCompleted != null)) {
                // The base class always passes an InvokeCompletedEventArgs as the callback
                // argument, so this cast matches the object the async machinery builds.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Copies the raw results array, the error, the cancel flag and the caller's
                // userState into the operation's own event args, so a handler must check Error and
                // Cancelled before reading any result.
                this.GetDatosInvitadoSinActivarCompleted(this, new GetDatosInvitadoSinActivarCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The action string goes out as the SOAPAction header. Literal use with wrapped parameters
        /// puts every argument in one element named after the method in the wsPOS namespace, and
        /// each parameter name becomes a child element name, so renaming a parameter changes the
        /// XML the server receives.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("wsPOS/ActualizarDatosInvitadoSinActivar", RequestNamespace="wsPOS", ResponseNamespace="wsPOS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ActualizarDatosInvitadoSinActivar(int id_zona, string nombre, string apellidos, string correo, string terminal) {
            // Invoke finds this method by the name string and serializes the array by position
            // against its parameter list, so the order here must match the signature exactly; a
            // SOAP fault or network failure surfaces as an exception thrown from this call.
            object[] results = this.Invoke("ActualizarDatosInvitadoSinActivar", new object[] {
                        id_zona,
                        nombre,
                        apellidos,
                        correo,
                        terminal});
            // The first element of the results array holds the deserialized return value, here a
            // boxed bool that is unboxed directly.
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Passing a null userState means this call cannot be told apart from other null-state
        /// calls in the Completed event or cancelled on its own.
        /// </summary>
        public void ActualizarDatosInvitadoSinActivarAsync(int id_zona, string nombre, string apellidos, string correo, string terminal) {
            this.ActualizarDatosInvitadoSinActivarAsync(id_zona, nombre, apellidos, correo, terminal, null);
        }
        
        /// <summary>
        /// Returns at once. The outcome arrives only through
        /// ActualizarDatosInvitadoSinActivarCompleted, so subscribe before calling. A non-null
        /// userState that is still in use by another pending call is rejected by the base class.
        /// </summary>
        public void ActualizarDatosInvitadoSinActivarAsync(int id_zona, string nombre, string apellidos, string correo, string terminal, object userState) {
            // The callback delegate is built on first use and kept in the field, so repeated async
            // calls reuse one delegate instead of allocating a new one each time.
            if ((this.ActualizarDatosInvitadoSinActivarOperationCompleted == null)) {
                this.ActualizarDatosInvitadoSinActivarOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActualizarDatosInvitadoSinActivarOperationCompleted);
            }
            // The name string must match the blocking method name, because the base class reads
            // that method's SOAP attribute and parameters to build the request.
            this.InvokeAsync("ActualizarDatosInvitadoSinActivar", new object[] {
                        id_zona,
                        nombre,
                        apellidos,
                        correo,
                        terminal}, this.ActualizarDatosInvitadoSinActivarOperationCompleted, userState);
        }
        
        /// <summary>
        /// Same pattern as the other callbacks: it raises the Completed event only when someone has
        /// subscribed.
        /// </summary>
        private void OnActualizarDatosInvitadoSinActivarOperationCompleted(object arg) {
            if ((this.ActualizarDatosInvitadoSinActivarCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ActualizarDatosInvitadoSinActivarCompleted(this, new ActualizarDatosInvitadoSinActivarCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends the terminal and caja identifiers with an array of sale strings and returns a
        /// string array. The string format on either side is set by the server.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("wsPOS/GetVentasPendientesSincronizarDispositivo", RequestNamespace="wsPOS", ResponseNamespace="wsPOS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string[] GetVentasPendientesSincronizarDispositivo(string terminal, string caja, string[] ventas) {
            // The ventas array is one argument here. It is serialized as a sequence of string
            // elements inside the request, not spread across the parameter list.
            object[] results = this.Invoke("GetVentasPendientesSincronizarDispositivo", new object[] {
                        terminal,
                        caja,
                        ventas});
            // The string array return value is taken from the first results slot; its length bears
            // no fixed relation to the length of the ventas array that was sent.
            return ((string[])(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState, so a handler receives null in its UserState.
        /// </summary>
        public void GetVentasPendientesSincronizarDispositivoAsync(string terminal, string caja, string[] ventas) {
            this.GetVentasPendientesSincronizarDispositivoAsync(terminal, caja, ventas, null);
        }
        
        /// <summary>
        /// Same async shape as the other operations: lazily bind the callback, then start the call
        /// and return without waiting.
        /// </summary>
        public void GetVentasPendientesSincronizarDispositivoAsync(string terminal, string caja, string[] ventas, object userState) {
            if ((this.GetVentasPendientesSincronizarDispositivoOperationCompleted == null)) {
                this.GetVentasPendientesSincronizarDispositivoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetVentasPendientesSincronizarDispositivoOperationCompleted);
            }
            // Arguments keep the terminal, caja, ventas order of the blocking signature so both
            // paths build identical requests.
            this.InvokeAsync("GetVentasPendientesSincronizarDispositivo", new object[] {
                        terminal,
                        caja,
                        ventas}, this.GetVentasPendientesSincronizarDispositivoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Delivers the string array result through the operation's own event args type.
        /// </summary>
        private void OnGetVentasPendientesSincronizarDispositivoOperationCompleted(object arg) {
            if ((this.GetVentasPendientesSincronizarDispositivoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetVentasPendientesSincronizarDispositivoCompleted(this, new GetVentasPendientesSincronizarDispositivoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes the same terminal, caja and ventas inputs as the pending-sales call but uses a
        /// different server action, so the two return separate string arrays for the same batch.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("wsPOS/GetProductosVendidosPendientesSincronizarDispositivo", RequestNamespace="wsPOS", ResponseNamespace="wsPOS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string[] GetProductosVendidosPendientesSincronizarDispositivo(string terminal, string caja, string[] ventas) {
            object[] results = this.Invoke("GetProductosVendidosPendientesSincronizarDispositivo", new object[] {
                        terminal,
                        caja,
                        ventas});
            // Returns the first results slot cast to a string array; a cast fails only if the
            // response type differs from the declared one.
            return ((string[])(results[0]));
        }
        
        public void GetProductosVendidosPendientesSincronizarDispositivoAsync(string terminal, string caja, string[] ventas) {
            this.GetProductosVendidosPendientesSincronizarDispositivoAsync(terminal, caja, ventas, null);
        }
        
        /// <summary>
        /// The callback field is per operation, so starting this call never disturbs a pending
        /// GetVentasPendientesSincronizarDispositivo call.
        /// </summary>
        public void GetProductosVendidosPendientesSincronizarDispositivoAsync(string terminal, string caja, string[] ventas, object userState) {
            if ((this.GetProductosVendidosPendientesSincronizarDispositivoOperationCompleted == null)) {
                this.GetProductosVendidosPendientesSincronizarDispositivoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetProductosVendidosPendientesSincronizarDispositivoOperationCompleted);
            }
            this.InvokeAsync("GetProductosVendidosPendientesSincronizarDispositivo", new object[] {
                        terminal,
                        caja,
                        ventas}, this.GetProductosVendidosPendientesSincronizarDispositivoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Handlers receive the sold-product array via the typed event args, or Error set if the
        /// call failed.
        /// </summary>
        private void OnGetProductosVendidosPendientesSincronizarDispositivoOperationCompleted(object arg) {
            if ((this.GetProductosVendidosPendientesSincronizarDispositivoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetProductosVendidosPendientesSincronizarDispositivoCompleted(this, new GetProductosVendidosPendientesSincronizarDispositivoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes no parameters and returns an array of ProductoTelefonia objects that the XML
        /// serializer builds from the response.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("wsPOS/ProductoTelefoniaLista", RequestNamespace="wsPOS", ResponseNamespace="wsPOS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ProductoTelefonia[] ProductoTelefoniaLista() {
            // An empty object array still sends the wrapper element named after the method, which
            // the wrapped style requires.
            object[] results = this.Invoke("ProductoTelefoniaLista", new object[0]);
            // The results slot already holds a ProductoTelefonia array, so the cast does not copy
            // the items.
            return ((ProductoTelefonia[])(results[0]));
        }
        
        /// <summary>
        /// Parameterless convenience overload with a null userState.
        /// </summary>
        public void ProductoTelefoniaListaAsync() {
            this.ProductoTelefoniaListaAsync(null);
        }
        
        /// <summary>
        /// The only argument to the full async form is userState, because the operation itself has
        /// no inputs.
        /// </summary>
        public void ProductoTelefoniaListaAsync(object userState) {
            if ((this.ProductoTelefoniaListaOperationCompleted == null)) {
                this.ProductoTelefoniaListaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnProductoTelefoniaListaOperationCompleted);
            }
            // The same empty argument array keeps the async request identical to the blocking one.
            this.InvokeAsync("ProductoTelefoniaLista", new object[0], this.ProductoTelefoniaListaOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises ProductoTelefoniaListaCompleted with the typed event args when a handler is
        /// attached.
        /// </summary>
        private void OnProductoTelefoniaListaOperationCompleted(object arg) {
            if ((this.ProductoTelefoniaListaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ProductoTelefoniaListaCompleted(this, new ProductoTelefoniaListaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends a device identifier and a store key and returns a string array describing the
        /// primary device registration as the server fills it.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("wsPOS/CargarDispositivoPrimarioByDispositivoClaveTienda", RequestNamespace="wsPOS", ResponseNamespace="wsPOS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string[] CargarDispositivoPrimarioByDispositivoClaveTienda(string dispositivo, string clavetienda) {
            // Argument order is dispositivo then clavetienda, matching the signature the base
            // class serializes against.
            object[] results = this.Invoke("CargarDispositivoPrimarioByDispositivoClaveTienda", new object[] {
                        dispositivo,
                        clavetienda});
            // The string array result comes straight from the first results slot.
            return ((string[])(results[0]));
        }
        
        /// <summary>
        /// Delegates with a null userState.
        /// </summary>
        public void CargarDispositivoPrimarioByDispositivoClaveTiendaAsync(string dispositivo, string clavetienda) {
            this.CargarDispositivoPrimarioByDispositivoClaveTiendaAsync(dispositivo, clavetienda, null);
        }
        
        /// <summary>
        /// Starts the primary-device lookup without blocking; the string array result arrives
        /// through the matching Completed event.
        /// </summary>
        public void CargarDispositivoPrimarioByDispositivoClaveTiendaAsync(string dispositivo, string clavetienda, object userState) {
            if ((this.CargarDispositivoPrimarioByDispositivoClaveTiendaOperationCompleted == null)) {
                this.CargarDispositivoPrimarioByDispositivoClaveTiendaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCargarDispositivoPrimarioByDispositivoClaveTiendaOperationCompleted);
            }
            // The name string ties this request to the blocking method's attribute.
            this.InvokeAsync("CargarDispositivoPrimarioByDispositivoClaveTienda", new object[] {
                        dispositivo,
                        clavetienda}, this.CargarDispositivoPrimarioByDispositivoClaveTiendaOperationCompleted, userState);
        }
        
        /// <summary>
        /// Passes the lookup result or error on to
        /// CargarDispositivoPrimarioByDispositivoClaveTiendaCompleted.
        /// </summary>
        private void OnCargarDispositivoPrimarioByDispositivoClaveTiendaOperationCompleted(object arg) {
            if ((this.CargarDispositivoPrimarioByDispositivoClaveTiendaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CargarDispositivoPrimarioByDispositivoClaveTiendaCompleted(this, new CargarDispositivoPrimarioByDispositivoClaveTiendaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Unlike the primary form it takes three strings, dispositivo, tienda_terminal and
        /// terminal, and the server action differs, so the two lookups are not interchangeable.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("wsPOS/CargarDispositivoSecundarioByDispositivoClaveTienda", RequestNamespace="wsPOS", ResponseNamespace="wsPOS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string[] CargarDispositivoSecundarioByDispositivoClaveTienda(string dispositivo, string tienda_terminal, string terminal) {
            // Order must stay dispositivo, tienda_terminal, terminal, because the serializer maps
            // values to element names purely by position.
            object[] results = this.Invoke("CargarDispositivoSecundarioByDispositivoClaveTienda", new object[] {
                        dispositivo,
                        tienda_terminal,
                        terminal});
            // Returns the first results slot as a string array.
            return ((string[])(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void CargarDispositivoSecundarioByDispositivoClaveTiendaAsync(string dispositivo, string tienda_terminal, string terminal) {
            this.CargarDispositivoSecundarioByDispositivoClaveTiendaAsync(dispositivo, tienda_terminal, terminal, null);
        }
        
        /// <summary>
        /// Three-argument async form with its own callback field, independent of the primary-device
        /// call.
        /// </summary>
        public void CargarDispositivoSecundarioByDispositivoClaveTiendaAsync(string dispositivo, string tienda_terminal, string terminal, object userState) {
            if ((this.CargarDispositivoSecundarioByDispositivoClaveTiendaOperationCompleted == null)) {
                this.CargarDispositivoSecundarioByDispositivoClaveTiendaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCargarDispositivoSecundarioByDispositivoClaveTiendaOperationCompleted);
            }
            this.InvokeAsync("CargarDispositivoSecundarioByDispositivoClaveTienda", new object[] {
                        dispositivo,
                        tienda_terminal,
                        terminal}, this.CargarDispositivoSecundarioByDispositivoClaveTiendaOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises the secondary-device Completed event with the wrapped results.
        /// </summary>
        private void OnCargarDispositivoSecundarioByDispositivoClaveTiendaOperationCompleted(object arg) {
            if ((this.CargarDispositivoSecundarioByDispositivoClaveTiendaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CargarDispositivoSecundarioByDispositivoClaveTiendaCompleted(this, new CargarDispositivoSecundarioByDispositivoClaveTiendaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends a whole product list in one request and returns the server's bool answer.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("wsPOS/ActualizarProductosTurboCarga", RequestNamespace="wsPOS", ResponseNamespace="wsPOS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ActualizarProductosTurboCarga(string[] listaproductos) {
            // The string array must be wrapped in a one-element object array. Because a string
            // array converts implicitly to object[], passing listaproductos directly would make
            // each product a separate argument, so a three-item list would be sent as three
            // parameters.
            object[] results = this.Invoke("ActualizarProductosTurboCarga", new object[] {
                        listaproductos});
            // Unboxes the bool return value from the first results slot.
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void ActualizarProductosTurboCargaAsync(string[] listaproductos) {
            this.ActualizarProductosTurboCargaAsync(listaproductos, null);
        }
        
        /// <summary>
        /// Starts the list update without blocking; the bool result is delivered through
        /// ActualizarProductosTurboCargaCompleted.
        /// </summary>
        public void ActualizarProductosTurboCargaAsync(string[] listaproductos, object userState) {
            if ((this.ActualizarProductosTurboCargaOperationCompleted == null)) {
                this.ActualizarProductosTurboCargaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActualizarProductosTurboCargaOperationCompleted);
            }
            // The same one-element wrapping is needed here, for the same array conversion reason
            // as in the blocking call.
            this.InvokeAsync("ActualizarProductosTurboCarga", new object[] {
                        listaproductos}, this.ActualizarProductosTurboCargaOperationCompleted, userState);
        }
        
        /// <summary>
        /// Wraps the bool result, error and cancel state for
        /// ActualizarProductosTurboCargaCompleted.
        /// </summary>
        private void OnActualizarProductosTurboCargaOperationCompleted(object arg) {
            if ((this.ActualizarProductosTurboCargaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ActualizarProductosTurboCargaCompleted(this, new ActualizarProductosTurboCargaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same shape as ActualizarProductosTurboCarga, a string list in and a bool out, but it
        /// targets a separate server action for the service-payment products.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("wsPOS/ActualizarProductosServiciosTurboCarga", RequestNamespace="wsPOS", ResponseNamespace="wsPOS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ActualizarProductosServiciosTurboCarga(string[] listaproductos) {
            // The list is again wrapped in a single-element object array so it travels as one
            // parameter.
            object[] results = this.Invoke("ActualizarProductosServiciosTurboCarga", new object[] {
                        listaproductos});
            // Returns the server's bool from the first results slot.
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void ActualizarProductosServiciosTurboCargaAsync(string[] listaproductos) {
            this.ActualizarProductosServiciosTurboCargaAsync(listaproductos, null);
        }
        
        /// <summary>
        /// Uses its own callback field, so it can run alongside the product update.
        /// </summary>
        public void ActualizarProductosServiciosTurboCargaAsync(string[] listaproductos, object userState) {
            if ((this.ActualizarProductosServiciosTurboCargaOperationCompleted == null)) {
                this.ActualizarProductosServiciosTurboCargaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActualizarProductosServiciosTurboCargaOperationCompleted);
            }
            this.InvokeAsync("ActualizarProductosServiciosTurboCarga", new object[] {
                        listaproductos}, this.ActualizarProductosServiciosTurboCargaOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises ActualizarProductosServiciosTurboCargaCompleted when a handler is attached.
        /// </summary>
        private void OnActualizarProductosServiciosTurboCargaOperationCompleted(object arg) {
            if ((this.ActualizarProductosServiciosTurboCargaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ActualizarProductosServiciosTurboCargaCompleted(this, new ActualizarProductosServiciosTurboCargaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The base64Binary data type makes the serializer send the byte buffer as base64 text in
        /// the SOAP body, which grows it by a third: a 300 KB receipt goes out as about 400 KB of
        /// text, plus the terminal, file name and copy address.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("wsPOS/SalvarComprobantePago", RequestNamespace="wsPOS", ResponseNamespace="wsPOS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool SalvarComprobantePago([System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] byte[] buffer, string terminal, string filename, string copia_correo) {
            // The whole buffer is serialized into the request in memory before sending, so a large
            // file is held both as bytes and as base64 text during the call.
            object[] results = this.Invoke("SalvarComprobantePago", new object[] {
                        buffer,
                        terminal,
                        filename,
                        copia_correo});
            // Returns the server's bool from the first results slot.
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void SalvarComprobantePagoAsync(byte[] buffer, string terminal, string filename, string copia_correo) {
            this.SalvarComprobantePagoAsync(buffer, terminal, filename, copia_correo, null);
        }
        
        /// <summary>
        /// The buffer is referenced, not copied, by the argument array, so changing it before the
        /// request is serialized can change what gets sent.
        /// </summary>
        public void SalvarComprobantePagoAsync(byte[] buffer, string terminal, string filename, string copia_correo, object userState) {
            if ((this.SalvarComprobantePagoOperationCompleted == null)) {
                this.SalvarComprobantePagoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSalvarComprobantePagoOperationCompleted);
            }
            // Argument order must match the blocking signature for the base64 mapping to land on
            // the buffer parameter.
            this.InvokeAsync("SalvarComprobantePago", new object[] {
                        buffer,
                        terminal,
                        filename,
                        copia_correo}, this.SalvarComprobantePagoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Delivers the upload's bool result or error to SalvarComprobantePagoCompleted.
        /// </summary>
        private void OnSalvarComprobantePagoOperationCompleted(object arg) {
            if ((this.SalvarComprobantePagoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SalvarComprobantePagoCompleted(this, new SalvarComprobantePagoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Records an airtime operation with eleven values, including an int result code, a long
        /// transaction id and a decimal amount that travel as XML integer and decimal types. It
        /// returns nothing, so a failure shows only as a thrown exception.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("wsPOS/SalvarOperacionTiempoAire", RequestNamespace="wsPOS", ResponseNamespace="wsPOS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void SalvarOperacionTiempoAire(string terminal, string caja, string op_account, string op_authorization, int rcode, string rcode_descripcion, long transaction_id, string id_transaccion, string sku, string usuario, decimal monto) {
            // The results array from Invoke is ignored because the operation has no return value;
            // the eleven arguments must stay in exactly this order.
            this.Invoke("SalvarOperacionTiempoAire", new object[] {
                        terminal,
                        caja,
                        op_account,
                        op_authorization,
                        rcode,
                        rcode_descripcion,
                        transaction_id,
                        id_transaccion,
                        sku,
                        usuario,
                        monto});
        }
        
        /// <summary>
        /// Forwards all eleven values with a null userState.
        /// </summary>
        public void SalvarOperacionTiempoAireAsync(string terminal, string caja, string op_account, string op_authorization, int rcode, string rcode_descripcion, long transaction_id, string id_transaccion, string sku, string usuario, decimal monto) {
            this.SalvarOperacionTiempoAireAsync(terminal, caja, op_account, op_authorization, rcode, rcode_descripcion, transaction_id, id_transaccion, sku, usuario, monto, null);
        }
        
        /// <summary>
        /// Async form with userState as the twelfth argument; completion carries no result, only
        /// error and cancel status.
        /// </summary>
        public void SalvarOperacionTiempoAireAsync(string terminal, string caja, string op_account, string op_authorization, int rcode, string rcode_descripcion, long transaction_id, string id_transaccion, string sku, string usuario, decimal monto, object userState) {
            if ((this.SalvarOperacionTiempoAireOperationCompleted == null)) {
                this.SalvarOperacionTiempoAireOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSalvarOperacionTiempoAireOperationCompleted);
            }
            // The argument list repeats the blocking call's order so both paths produce the same
            // request.
            this.InvokeAsync("SalvarOperacionTiempoAire", new object[] {
                        terminal,
                        caja,
                        op_account,
                        op_authorization,
                        rcode,
                        rcode_descripcion,
                        transaction_id,
                        id_transaccion,
                        sku,
                        usuario,
                        monto}, this.SalvarOperacionTiempoAireOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises the event with plain AsyncCompletedEventArgs, because there is no return value to
        /// carry.
        /// </summary>
        private void OnSalvarOperacionTiempoAireOperationCompleted(object arg) {
            if ((this.SalvarOperacionTiempoAireCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Only Error, Cancelled and UserState reach the handler, so checking Error is the
                // only way to learn whether the server rejected the record.
                this.SalvarOperacionTiempoAireCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes the same eleven inputs as SalvarOperacionTiempoAire but sends them to a separate
        /// server action for bill payments.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("wsPOS/SalvarOperacionPagoServicios", RequestNamespace="wsPOS", ResponseNamespace="wsPOS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void SalvarOperacionPagoServicios(string terminal, string caja, string op_account, string op_authorization, int rcode, string rcode_descripcion, long transaction_id, string id_transaccion, string sku, string usuario, decimal monto) {
            // Return values are ignored, as in the airtime call; errors surface only as
            // exceptions.
            this.Invoke("SalvarOperacionPagoServicios", new object[] {
                        terminal,
                        caja,
                        op_account,
                        op_authorization,
                        rcode,
                        rcode_descripcion,
                        transaction_id,
                        id_transaccion,
                        sku,
                        usuario,
                        monto});
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void SalvarOperacionPagoServiciosAsync(string terminal, string caja, string op_account, string op_authorization, int rcode, string rcode_descripcion, long transaction_id, string id_transaccion, string sku, string usuario, decimal monto) {
            this.SalvarOperacionPagoServiciosAsync(terminal, caja, op_account, op_authorization, rcode, rcode_descripcion, transaction_id, id_transaccion, sku, usuario, monto, null);
        }
        
        /// <summary>
        /// The bill-payment record has its own callback field, so it can run alongside an airtime
        /// record.
        /// </summary>
        public void SalvarOperacionPagoServiciosAsync(string terminal, string caja, string op_account, string op_authorization, int rcode, string rcode_descripcion, long transaction_id, string id_transaccion, string sku, string usuario, decimal monto, object userState) {
            if ((this.SalvarOperacionPagoServiciosOperationCompleted == null)) {
                this.SalvarOperacionPagoServiciosOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSalvarOperacionPagoServiciosOperationCompleted);
            }
            // The eleven arguments keep the blocking call's order.
            this.InvokeAsync("SalvarOperacionPagoServicios", new object[] {
                        terminal,
                        caja,
                        op_account,
                        op_authorization,
                        rcode,
                        rcode_descripcion,
                        transaction_id,
                        id_transaccion,
                        sku,
                        usuario,
                        monto}, this.SalvarOperacionPagoServiciosOperationCompleted, userState);
        }
        
        /// <summary>
        /// Like the airtime callback, it reports only completion status, never a result.
        /// </summary>
        private void OnSalvarOperacionPagoServiciosOperationCompleted(object arg) {
            if ((this.SalvarOperacionPagoServiciosCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Handlers must read Error to detect failure, because no result is delivered.
                this.SalvarOperacionPagoServiciosCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends three strings and returns an int read from the response.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("wsPOS/SalvarEntidad", RequestNamespace="wsPOS", ResponseNamespace="wsPOS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int SalvarEntidad(string entidad, string empresa, string dir1) {
            // The entidad, empresa, dir1 order must match the signature.
            object[] results = this.Invoke("SalvarEntidad", new object[] {
                        entidad,
                        empresa,
                        dir1});
            // Unboxes the int return value from the first results slot.
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void SalvarEntidadAsync(string entidad, string empresa, string dir1) {
            this.SalvarEntidadAsync(entidad, empresa, dir1, null);
        }
        
        /// <summary>
        /// Starts the save without blocking; the int arrives through SalvarEntidadCompleted.
        /// </summary>
        public void SalvarEntidadAsync(string entidad, string empresa, string dir1, object userState) {
            if ((this.SalvarEntidadOperationCompleted == null)) {
                this.SalvarEntidadOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSalvarEntidadOperationCompleted);
            }
            // Arguments match the blocking call's order.
            this.InvokeAsync("SalvarEntidad", new object[] {
                        entidad,
                        empresa,
                        dir1}, this.SalvarEntidadOperationCompleted, userState);
        }
        
        /// <summary>
        /// Wraps the int result or error for SalvarEntidadCompleted.
        /// </summary>
        private void OnSalvarEntidadOperationCompleted(object arg) {
            if ((this.SalvarEntidadCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SalvarEntidadCompleted(this, new SalvarEntidadCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes no inputs and returns a single string produced by the server.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("wsPOS/SalvarProductosNuevosPendientes", RequestNamespace="wsPOS", ResponseNamespace="wsPOS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string SalvarProductosNuevosPendientes() {
            // The empty argument array still sends the method's wrapper element.
            object[] results = this.Invoke("SalvarProductosNuevosPendientes", new object[0]);
            // Casts the first results slot to string.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void SalvarProductosNuevosPendientesAsync() {
            this.SalvarProductosNuevosPendientesAsync(null);
        }
        
        /// <summary>
        /// Parameterless async form; the string result is delivered through
        /// SalvarProductosNuevosPendientesCompleted.
        /// </summary>
        public void SalvarProductosNuevosPendientesAsync(object userState) {
            if ((this.SalvarProductosNuevosPendientesOperationCompleted == null)) {
                this.SalvarProductosNuevosPendientesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSalvarProductosNuevosPendientesOperationCompleted);
            }
            this.InvokeAsync("SalvarProductosNuevosPendientes", new object[0], this.SalvarProductosNuevosPendientesOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises SalvarProductosNuevosPendientesCompleted with the wrapped string result.
        /// </summary>
        private void OnSalvarProductosNuevosPendientesOperationCompleted(object arg) {
            if ((this.SalvarProductosNuevosPendientesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SalvarProductosNuevosPendientesCompleted(this, new SalvarProductosNuevosPendientesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends one URL string and returns the string the server gives back as its short form.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("wsPOS/GetUrlCorta", RequestNamespace="wsPOS", ResponseNamespace="wsPOS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetUrlCorta(string url) {
            // The single string goes in a one-element array as the only request parameter.
            object[] results = this.Invoke("GetUrlCorta", new object[] {
                        url});
            // Returns the first results slot as a string.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void GetUrlCortaAsync(string url) {
            this.GetUrlCortaAsync(url, null);
        }
        
        /// <summary>
        /// Async form of GetUrlCorta; the string result arrives through GetUrlCortaCompleted.
        /// </summary>
        public void GetUrlCortaAsync(string url, object userState) {
            if ((this.GetUrlCortaOperationCompleted == null)) {
                this.GetUrlCortaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetUrlCortaOperationCompleted);
            }
            this.InvokeAsync("GetUrlCorta", new object[] {
                        url}, this.GetUrlCortaOperationCompleted, userState);
        }
        
        /// <summary>
        /// Passes the short URL or error to GetUrlCortaCompleted.
        /// </summary>
        private void OnGetUrlCortaOperationCompleted(object arg) {
            if ((this.GetUrlCortaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetUrlCortaCompleted(this, new GetUrlCortaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes no inputs and returns a string array read from the response.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("wsPOS/CargarPublicidad", RequestNamespace="wsPOS", ResponseNamespace="wsPOS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string[] CargarPublicidad() {
            // An empty argument array still sends the CargarPublicidad wrapper element.
            object[] results = this.Invoke("CargarPublicidad", new object[0]);
            // Returns the first results slot as a string array.
            return ((string[])(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void CargarPublicidadAsync() {
            this.CargarPublicidadAsync(null);
        }
        
        /// <summary>
        /// Starts the load without blocking, with userState as the only argument.
        /// </summary>
        public void CargarPublicidadAsync(object userState) {
            // Binds the operation's completion delegate once and reuses it for every later call on
            // this instance.
            if ((this.CargarPublicidadOperationCompleted == null)) {
                this.CargarPublicidadOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCargarPublicidadOperationCompleted);
            }
            // Passes the bound delegate so the base class can post completion back to the caller's
            // synchronization context.
            this.InvokeAsync("CargarPublicidad", new object[0], this.CargarPublicidadOperationCompleted, userState);
        }
    }
}
