/*
 * Client-side SOAP proxy operations for a point-of-sale web service: uploading price changes,
 * listing and updating devices, looking up and synchronising sales and sold products, checking
 * whether a database file may be saved, and asking the service to send several kinds of e-mail.
 * Each operation has a blocking method that passes the operation name and an ordered argument
 * array to Invoke, then unboxes the first element of the reply. The async overloads pass the same
 * name and array to InvokeAsync. The first async call for an operation creates one
 * SendOrPostCallback and stores it in a field, and later calls reuse it. On completion a private
 * handler wraps the base-class InvokeCompletedEventArgs in an operation-specific args type and
 * raises the matching Completed event, and the shorter async overloads forward with a null
 * userState.
 */
using System;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.ComponentModel;


namespace CyriVex.wsPos {
    public partial class PosServices : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        public void CargarProductosCambiosPreciosAsync(System.DateTime fecha_ultima_sincronizacion, string terminal, string caja, bool todos, object userState) {
            // The callback delegate is built only on the first async call and then kept in the
            // field, so every later call posts its completion to the same
            // OnCargarProductosCambiosPreciosOperationCompleted instance.
            if ((this.CargarProductosCambiosPreciosOperationCompleted == null)) {
                this.CargarProductosCambiosPreciosOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCargarProductosCambiosPreciosOperationCompleted);
            }
            // The four values are sent in this order, and the proxy pairs array slots with SOAP
            // parameters by position. Swapping terminal and caja here would send each value under
            // the other's name without any compile error. userState travels with the request and
            // comes back untouched in the event args, so a handler can match a completion to the
            // call that started it.
            this.InvokeAsync("CargarProductosCambiosPrecios", new object[] {
                        fecha_ultima_sincronizacion,
                        terminal,
                        caja,
                        todos}, this.CargarProductosCambiosPreciosOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs when the async call finishes, on the synchronization context captured when
        /// InvokeAsync was called, which is the UI thread in a forms app. arg is the
        /// InvokeCompletedEventArgs the base class hands to the callback, so the cast holds. With
        /// no subscriber, the results and any error are dropped here.
        /// </summary>
        private void OnCargarProductosCambiosPreciosOperationCompleted(object arg) {
            if ((this.CargarProductosCambiosPreciosCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState pass through unchanged, so an exception
                // from the service reaches the subscriber through Error instead of being thrown on
                // this thread.
                this.CargarProductosCambiosPreciosCompleted(this, new CargarProductosCambiosPreciosCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("wsPOS/SalvarProductosCambiosPrecios", RequestNamespace="wsPOS", ResponseNamespace="wsPOS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void SalvarProductosCambiosPrecios(string codigo, decimal precio, decimal preciocosto, System.DateTime fecha_validado, string terminal, string caja, string numero_caja, int id_usuario, long fecha_validado_ticks) {
            // This operation returns nothing, so the array Invoke returns is ignored and success
            // shows only as the absence of an exception. A SOAP fault surfaces as SoapException
            // and a transport failure as WebException. fecha_validado_ticks carries the same
            // moment as a plain 64-bit count of 100-nanosecond intervals, which does not depend on
            // how the XML serializer writes the date or its time-zone offset.
            this.Invoke("SalvarProductosCambiosPrecios", new object[] {
                        codigo,
                        precio,
                        preciocosto,
                        fecha_validado,
                        terminal,
                        caja,
                        numero_caja,
                        id_usuario,
                        fecha_validado_ticks});
        }
        
        /// <remarks/>
        public void SalvarProductosCambiosPreciosAsync(string codigo, decimal precio, decimal preciocosto, System.DateTime fecha_validado, string terminal, string caja, string numero_caja, int id_usuario, long fecha_validado_ticks) {
            // Forwards with a null userState, so the completion event carries null and concurrent
            // calls made through this overload cannot be told apart in the handler.
            this.SalvarProductosCambiosPreciosAsync(codigo, precio, preciocosto, fecha_validado, terminal, caja, numero_caja, id_usuario, fecha_validado_ticks, null);
        }
        
        /// <remarks/>
        public void SalvarProductosCambiosPreciosAsync(string codigo, decimal precio, decimal preciocosto, System.DateTime fecha_validado, string terminal, string caja, string numero_caja, int id_usuario, long fecha_validado_ticks, object userState) {
            // Lazily created and cached, exactly as for the other operations; the delegate always
            // targets OnSalvarProductosCambiosPreciosOperationCompleted.
            if ((this.SalvarProductosCambiosPreciosOperationCompleted == null)) {
                this.SalvarProductosCambiosPreciosOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSalvarProductosCambiosPreciosOperationCompleted);
            }
            // The same nine values in the same order as the blocking call. When a parameter is
            // added, both arrays and both signatures must change together or the two paths send
            // different requests.
            this.InvokeAsync("SalvarProductosCambiosPrecios", new object[] {
                        codigo,
                        precio,
                        preciocosto,
                        fecha_validado,
                        terminal,
                        caja,
                        numero_caja,
                        id_usuario,
                        fecha_validado_ticks}, this.SalvarProductosCambiosPreciosOperationCompleted, userState);
        }
        
        /// <summary>
        /// With no return value to carry, the handler raises the event with a plain
        /// AsyncCompletedEventArgs holding only the error, the cancellation flag and the user
        /// state.
        /// </summary>
        private void OnSalvarProductosCambiosPreciosOperationCompleted(object arg) {
            if ((this.SalvarProductosCambiosPreciosCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SalvarProductosCambiosPreciosCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("wsPOS/CargarDispositivos", RequestNamespace="wsPOS", ResponseNamespace="wsPOS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string[] CargarDispositivos(string terminal) {
            // A single terminal value goes out, and the call blocks until the reply or an
            // exception arrives. results[0] is the operation's return value.
            object[] results = this.Invoke("CargarDispositivos", new object[] {
                        terminal});
            // Casting to string[] keeps a null reply as null instead of throwing, so callers
            // receive null when the service returns nothing in that slot.
            return ((string[])(results[0]));
        }
        
        /// <remarks/>
        public void CargarDispositivosAsync(string terminal) {
            // Convenience overload with a null userState.
            this.CargarDispositivosAsync(terminal, null);
        }
        
        /// <remarks/>
        public void CargarDispositivosAsync(string terminal, object userState) {
            // The callback field is filled once and reused by every later CargarDispositivos async
            // call.
            if ((this.CargarDispositivosOperationCompleted == null)) {
                this.CargarDispositivosOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCargarDispositivosOperationCompleted);
            }
            // Terminal is the only argument; the reply reaches subscribers through
            // CargarDispositivosCompletedEventArgs.
            this.InvokeAsync("CargarDispositivos", new object[] {
                        terminal}, this.CargarDispositivosOperationCompleted, userState);
        }
        
        /// <summary>
        /// Skips all work when nobody is subscribed to CargarDispositivosCompleted, which also
        /// discards any error the call produced.
        /// </summary>
        private void OnCargarDispositivosOperationCompleted(object arg) {
            if ((this.CargarDispositivosCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CargarDispositivosCompleted(this, new CargarDispositivosCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("wsPOS/ActualizarDatosDispositivos", RequestNamespace="wsPOS", ResponseNamespace="wsPOS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ActualizarDatosDispositivos(string id_dispositivo, string terminal, string caja, string rfc, string nombre, string apellidos, string direccion, string correo, string tienda, string tienda_direccion, double latitud, double longitud, string usuario, string clave, decimal pais, decimal estado, decimal ciudad, string codigo_postal, int id_usuario, string clave_tienda) {
            // Twenty values go out in declaration order. latitud and longitud travel as doubles,
            // and pais, estado and ciudad travel as decimals, so the types and positions here must
            // match the service contract. Inserting a field in the middle shifts every later value
            // onto the wrong SOAP parameter.
            object[] results = this.Invoke("ActualizarDatosDispositivos", new object[] {
                        id_dispositivo,
                        terminal,
                        caja,
                        rfc,
                        nombre,
                        apellidos,
                        direccion,
                        correo,
                        tienda,
                        tienda_direccion,
                        latitud,
                        longitud,
                        usuario,
                        clave,
                        pais,
                        estado,
                        ciudad,
                        codigo_postal,
                        id_usuario,
                        clave_tienda});
            // Unboxes results[0] directly to bool, so a null in that slot throws
            // NullReferenceException here instead of reading as false.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void ActualizarDatosDispositivosAsync(string id_dispositivo, string terminal, string caja, string rfc, string nombre, string apellidos, string direccion, string correo, string tienda, string tienda_direccion, double latitud, double longitud, string usuario, string clave, decimal pais, decimal estado, decimal ciudad, string codigo_postal, int id_usuario, string clave_tienda) {
            // Forwards all twenty values unchanged with a null userState. Its parameter list has
            // to stay identical to the blocking method's.
            this.ActualizarDatosDispositivosAsync(id_dispositivo, terminal, caja, rfc, nombre, apellidos, direccion, correo, tienda, tienda_direccion, latitud, longitud, usuario, clave, pais, estado, ciudad, codigo_postal, id_usuario, clave_tienda, null);
        }
        
        /// <remarks/>
        public void ActualizarDatosDispositivosAsync(string id_dispositivo, string terminal, string caja, string rfc, string nombre, string apellidos, string direccion, string correo, string tienda, string tienda_direccion, double latitud, double longitud, string usuario, string clave, decimal pais, decimal estado, decimal ciudad, string codigo_postal, int id_usuario, string clave_tienda, object userState) {
            // Created on the first async update and cached for every later one.
            if ((this.ActualizarDatosDispositivosOperationCompleted == null)) {
                this.ActualizarDatosDispositivosOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActualizarDatosDispositivosOperationCompleted);
            }
            // Must list the same twenty values in the same order as the blocking call, with
            // userState passed separately and not inside the array.
            this.InvokeAsync("ActualizarDatosDispositivos", new object[] {
                        id_dispositivo,
                        terminal,
                        caja,
                        rfc,
                        nombre,
                        apellidos,
                        direccion,
                        correo,
                        tienda,
                        tienda_direccion,
                        latitud,
                        longitud,
                        usuario,
                        clave,
                        pais,
                        estado,
                        ciudad,
                        codigo_postal,
                        id_usuario,
                        clave_tienda}, this.ActualizarDatosDispositivosOperationCompleted, userState);
        }
        
        /// <summary>
        /// Wraps the raw results in ActualizarDatosDispositivosCompletedEventArgs; subscribers read
        /// the bool outcome, the error and the cancellation flag from it.
        /// </summary>
        private void OnActualizarDatosDispositivosOperationCompleted(object arg) {
            if ((this.ActualizarDatosDispositivosCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ActualizarDatosDispositivosCompleted(this, new ActualizarDatosDispositivosCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("wsPOS/GetFechaVenta", RequestNamespace="wsPOS", ResponseNamespace="wsPOS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetFechaVenta(int terminal, int caja, decimal folio) {
            // Unlike most operations here, terminal and caja are int, not string, so callers that
            // hold them as text must convert before calling. folio is a decimal.
            object[] results = this.Invoke("GetFechaVenta", new object[] {
                        terminal,
                        caja,
                        folio});
            // The reply is cast to string, so a null reply reaches the caller as null.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void GetFechaVentaAsync(int terminal, int caja, decimal folio) {
            // Null userState overload.
            this.GetFechaVentaAsync(terminal, caja, folio, null);
        }
        
        /// <remarks/>
        public void GetFechaVentaAsync(int terminal, int caja, decimal folio, object userState) {
            // Cached callback, built on first use.
            if ((this.GetFechaVentaOperationCompleted == null)) {
                this.GetFechaVentaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetFechaVentaOperationCompleted);
            }
            // The same three values in the same order as GetFechaVenta, so the async reply matches
            // the blocking one.
            this.InvokeAsync("GetFechaVenta", new object[] {
                        terminal,
                        caja,
                        folio}, this.GetFechaVentaOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raised only when a subscriber exists; the typed args carry the string reply together
        /// with any error.
        /// </summary>
        private void OnGetFechaVentaOperationCompleted(object arg) {
            if ((this.GetFechaVentaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetFechaVentaCompleted(this, new GetFechaVentaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("wsPOS/GetTotalVentaTemporal", RequestNamespace="wsPOS", ResponseNamespace="wsPOS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int GetTotalVentaTemporal(string terminal) {
            // Sends the terminal and waits for a count.
            object[] results = this.Invoke("GetTotalVentaTemporal", new object[] {
                        terminal});
            // Unboxes to int, so a null in results[0] throws NullReferenceException instead of
            // reading as zero.
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void GetTotalVentaTemporalAsync(string terminal) {
            // Null userState overload.
            this.GetTotalVentaTemporalAsync(terminal, null);
        }
        
        /// <remarks/>
        public void GetTotalVentaTemporalAsync(string terminal, object userState) {
            // The delegate is created once and reused by every later GetTotalVentaTemporal async
            // call.
            if ((this.GetTotalVentaTemporalOperationCompleted == null)) {
                this.GetTotalVentaTemporalOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetTotalVentaTemporalOperationCompleted);
            }
            this.InvokeAsync("GetTotalVentaTemporal", new object[] {
                        terminal}, this.GetTotalVentaTemporalOperationCompleted, userState);
        }
        
        /// <summary>
        /// Converts the base-class completion args into GetTotalVentaTemporalCompletedEventArgs
        /// before raising the event.
        /// </summary>
        private void OnGetTotalVentaTemporalOperationCompleted(object arg) {
            if ((this.GetTotalVentaTemporalCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetTotalVentaTemporalCompleted(this, new GetTotalVentaTemporalCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("wsPOS/SincronizaVenta", RequestNamespace="wsPOS", ResponseNamespace="wsPOS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool SincronizaVenta(string[] listaventas) {
            // The whole batch goes in one request as a single string-array argument, and one bool
            // comes back for the whole array. A false reply therefore gives no per-entry detail,
            // and an exception means the batch result is unknown to the caller.
            object[] results = this.Invoke("SincronizaVenta", new object[] {
                        listaventas});
            // A null in results[0] would throw here when unboxed to bool.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void SincronizaVentaAsync(string[] listaventas) {
            // Null userState overload.
            this.SincronizaVentaAsync(listaventas, null);
        }
        
        /// <remarks/>
        public void SincronizaVentaAsync(string[] listaventas, object userState) {
            // Cached callback for batch uploads of sales.
            if ((this.SincronizaVentaOperationCompleted == null)) {
                this.SincronizaVentaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSincronizaVentaOperationCompleted);
            }
            // The array is wrapped as the one element of the argument array, so it travels as one
            // SOAP parameter and is not spread across several.
            this.InvokeAsync("SincronizaVenta", new object[] {
                        listaventas}, this.SincronizaVentaOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises SincronizaVentaCompleted with the bool outcome, the error and the user state.
        /// </summary>
        private void OnSincronizaVentaOperationCompleted(object arg) {
            if ((this.SincronizaVentaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SincronizaVentaCompleted(this, new SincronizaVentaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("wsPOS/CargarVentas", RequestNamespace="wsPOS", ResponseNamespace="wsPOS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string[] CargarVentas(string terminal, System.DateTime fecha, bool todos) {
            object[] results = this.Invoke("CargarVentas", new object[] {
                        terminal,
                        fecha,
                        todos});
            return ((string[])(results[0]));
        }
        
        /// <remarks/>
        public void CargarVentasAsync(string terminal, System.DateTime fecha, bool todos) {
            // Null userState overload.
            this.CargarVentasAsync(terminal, fecha, todos, null);
        }
        
        /// <remarks/>
        public void CargarVentasAsync(string terminal, System.DateTime fecha, bool todos, object userState) {
            // Created on first use and reused afterwards.
            if ((this.CargarVentasOperationCompleted == null)) {
                this.CargarVentasOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCargarVentasOperationCompleted);
            }
            // Argument order matches CargarVentas; the list arrives later through
            // CargarVentasCompletedEventArgs.
            this.InvokeAsync("CargarVentas", new object[] {
                        terminal,
                        fecha,
                        todos}, this.CargarVentasOperationCompleted, userState);
        }
        
        /// <summary>
        /// Results and error go to subscribers, or are discarded when there are none.
        /// </summary>
        private void OnCargarVentasOperationCompleted(object arg) {
            if ((this.CargarVentasCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CargarVentasCompleted(this, new CargarVentasCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("wsPOS/SincronizarProductosVendidos", RequestNamespace="wsPOS", ResponseNamespace="wsPOS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool SincronizarProductosVendidos(string[] listaproductosventas) {
            // Like SincronizaVenta, the sold-product entries travel as one string array and a
            // single bool answers for the whole batch.
            object[] results = this.Invoke("SincronizarProductosVendidos", new object[] {
                        listaproductosventas});
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void SincronizarProductosVendidosAsync(string[] listaproductosventas) {
            // Null userState overload.
            this.SincronizarProductosVendidosAsync(listaproductosventas, null);
        }
        
        /// <remarks/>
        public void SincronizarProductosVendidosAsync(string[] listaproductosventas, object userState) {
            // Cached callback, built on the first async upload of sold products.
            if ((this.SincronizarProductosVendidosOperationCompleted == null)) {
                this.SincronizarProductosVendidosOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSincronizarProductosVendidosOperationCompleted);
            }
            // One array argument, passed whole.
            this.InvokeAsync("SincronizarProductosVendidos", new object[] {
                        listaproductosventas}, this.SincronizarProductosVendidosOperationCompleted, userState);
        }
        
        /// <summary>
        /// Wraps the bool outcome in SincronizarProductosVendidosCompletedEventArgs for
        /// subscribers.
        /// </summary>
        private void OnSincronizarProductosVendidosOperationCompleted(object arg) {
            if ((this.SincronizarProductosVendidosCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SincronizarProductosVendidosCompleted(this, new SincronizarProductosVendidosCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("wsPOS/CargarProductosVendidos", RequestNamespace="wsPOS", ResponseNamespace="wsPOS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string[] CargarProductosVendidos(string terminal, System.DateTime fecha, bool todos) {
            object[] results = this.Invoke("CargarProductosVendidos", new object[] {
                        terminal,
                        fecha,
                        todos});
            return ((string[])(results[0]));
        }
        
        /// <remarks/>
        public void CargarProductosVendidosAsync(string terminal, System.DateTime fecha, bool todos) {
            // Null userState overload.
            this.CargarProductosVendidosAsync(terminal, fecha, todos, null);
        }
        
        /// <remarks/>
        public void CargarProductosVendidosAsync(string terminal, System.DateTime fecha, bool todos, object userState) {
            // Cached callback for sold-product downloads.
            if ((this.CargarProductosVendidosOperationCompleted == null)) {
                this.CargarProductosVendidosOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCargarProductosVendidosOperationCompleted);
            }
            // The order here must match the blocking call above.
            this.InvokeAsync("CargarProductosVendidos", new object[] {
                        terminal,
                        fecha,
                        todos}, this.CargarProductosVendidosOperationCompleted, userState);
        }
        
        /// <summary>
        /// Passes the string-array reply through CargarProductosVendidosCompletedEventArgs.
        /// </summary>
        private void OnCargarProductosVendidosOperationCompleted(object arg) {
            if ((this.CargarProductosVendidosCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CargarProductosVendidosCompleted(this, new CargarProductosVendidosCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("wsPOS/PoderSalvarBD", RequestNamespace="wsPOS", ResponseNamespace="wsPOS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool PoderSalvarBD(string filename, string terminal, string caja) {
            // Sends only the file name, terminal and caja, never file contents. The bool reply is
            // the service's answer to whether that save may go ahead.
            object[] results = this.Invoke("PoderSalvarBD", new object[] {
                        filename,
                        terminal,
                        caja});
            // A null reply slot would throw on the unboxing to bool.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void PoderSalvarBDAsync(string filename, string terminal, string caja) {
            // Null userState overload.
            this.PoderSalvarBDAsync(filename, terminal, caja, null);
        }
        
        /// <remarks/>
        public void PoderSalvarBDAsync(string filename, string terminal, string caja, object userState) {
            // Cached callback, created once.
            if ((this.PoderSalvarBDOperationCompleted == null)) {
                this.PoderSalvarBDOperationCompleted = new System.Threading.SendOrPostCallback(this.OnPoderSalvarBDOperationCompleted);
            }
            // filename, terminal and caja, in that order.
            this.InvokeAsync("PoderSalvarBD", new object[] {
                        filename,
                        terminal,
                        caja}, this.PoderSalvarBDOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises PoderSalvarBDCompleted with the bool answer and any error.
        /// </summary>
        private void OnPoderSalvarBDOperationCompleted(object arg) {
            if ((this.PoderSalvarBDCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.PoderSalvarBDCompleted(this, new PoderSalvarBDCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("wsPOS/SendMailTransaccion", RequestNamespace="wsPOS", ResponseNamespace="wsPOS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool SendMailTransaccion(string mensaje, string correo) {
            // Sends the message text and the recipient address to the service, which does the
            // sending. The proxy only relays the bool reply, and a transport failure or SOAP fault
            // throws instead of returning false.
            object[] results = this.Invoke("SendMailTransaccion", new object[] {
                        mensaje,
                        correo});
            // Unboxes the service's bool reply.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void SendMailTransaccionAsync(string mensaje, string correo) {
            // Null userState overload.
            this.SendMailTransaccionAsync(mensaje, correo, null);
        }
        
        /// <remarks/>
        public void SendMailTransaccionAsync(string mensaje, string correo, object userState) {
            // Created on the first async transaction mail and reused afterwards.
            if ((this.SendMailTransaccionOperationCompleted == null)) {
                this.SendMailTransaccionOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSendMailTransaccionOperationCompleted);
            }
            // The message comes first and the recipient second; swapping them would address a mail
            // to the message text.
            this.InvokeAsync("SendMailTransaccion", new object[] {
                        mensaje,
                        correo}, this.SendMailTransaccionOperationCompleted, userState);
        }

        /// <summary>
        /// Wraps the bool reply in SendMailTransaccionCompletedEventArgs for subscribers.
        /// </summary>
        private void OnSendMailTransaccionOperationCompleted(object arg) {
            if ((this.SendMailTransaccionCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SendMailTransaccionCompleted(this, new SendMailTransaccionCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("wsPOS/SendMailResumenVenta", RequestNamespace="wsPOS", ResponseNamespace="wsPOS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool SendMailResumenVenta(string mensaje, string correo) {
            // The same two-string shape as SendMailTransaccion, sent to a separate operation name.
            // The service chooses the handling by that name, so the string must equal the one in
            // the attribute above.
            object[] results = this.Invoke("SendMailResumenVenta", new object[] {
                        mensaje,
                        correo});
            // Bool reply unboxed from results[0].
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void SendMailResumenVentaAsync(string mensaje, string correo) {
            // Null userState overload.
            this.SendMailResumenVentaAsync(mensaje, correo, null);
        }
        
        /// <remarks/>
        public void SendMailResumenVentaAsync(string mensaje, string correo, object userState) {
            // Cached callback for summary mails.
            if ((this.SendMailResumenVentaOperationCompleted == null)) {
                this.SendMailResumenVentaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSendMailResumenVentaOperationCompleted);
            }
            // The message is sent first and the recipient second.
            this.InvokeAsync("SendMailResumenVenta", new object[] {
                        mensaje,
                        correo}, this.SendMailResumenVentaOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raised only with a subscriber; the typed args carry the bool result.
        /// </summary>
        private void OnSendMailResumenVentaOperationCompleted(object arg) {
            if ((this.SendMailResumenVentaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SendMailResumenVentaCompleted(this, new SendMailResumenVentaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("wsPOS/SendMailResumenVentaDirectivos", RequestNamespace="wsPOS", ResponseNamespace="wsPOS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool SendMailResumenVentaDirectivos(string mensaje, string correo) {
            // Another two-string mail operation, told apart from the plain summary mail only by
            // the operation name sent to the service.
            object[] results = this.Invoke("SendMailResumenVentaDirectivos", new object[] {
                        mensaje,
                        correo});
            // Unboxes the reply.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void SendMailResumenVentaDirectivosAsync(string mensaje, string correo) {
            // Null userState overload.
            this.SendMailResumenVentaDirectivosAsync(mensaje, correo, null);
        }
        
        /// <remarks/>
        public void SendMailResumenVentaDirectivosAsync(string mensaje, string correo, object userState) {
            // Built on the first call and cached.
            if ((this.SendMailResumenVentaDirectivosOperationCompleted == null)) {
                this.SendMailResumenVentaDirectivosOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSendMailResumenVentaDirectivosOperationCompleted);
            }
            // The argument order matches the blocking call.
            this.InvokeAsync("SendMailResumenVentaDirectivos", new object[] {
                        mensaje,
                        correo}, this.SendMailResumenVentaDirectivosOperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards the outcome through SendMailResumenVentaDirectivosCompletedEventArgs.
        /// </summary>
        private void OnSendMailResumenVentaDirectivosOperationCompleted(object arg) {
            if ((this.SendMailResumenVentaDirectivosCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SendMailResumenVentaDirectivosCompleted(this, new SendMailResumenVentaDirectivosCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("wsPOS/SendMailRecomendacion", RequestNamespace="wsPOS", ResponseNamespace="wsPOS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool SendMailRecomendacion(string mensaje, string correo) {
            // Two-string mail request; the bool reply is whatever the service reports for the
            // send.
            object[] results = this.Invoke("SendMailRecomendacion", new object[] {
                        mensaje,
                        correo});
            // Unboxes the reply.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void SendMailRecomendacionAsync(string mensaje, string correo) {
            // Null userState overload.
            this.SendMailRecomendacionAsync(mensaje, correo, null);
        }
        
        /// <remarks/>
        public void SendMailRecomendacionAsync(string mensaje, string correo, object userState) {
            // Cached callback, created once.
            if ((this.SendMailRecomendacionOperationCompleted == null)) {
                this.SendMailRecomendacionOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSendMailRecomendacionOperationCompleted);
            }
            // Message first, recipient second.
            this.InvokeAsync("SendMailRecomendacion", new object[] {
                        mensaje,
                        correo}, this.SendMailRecomendacionOperationCompleted, userState);
        }
        
        /// <summary>
        /// Passes the outcome through SendMailRecomendacionCompletedEventArgs when anyone is
        /// listening.
        /// </summary>
        private void OnSendMailRecomendacionOperationCompleted(object arg) {
            if ((this.SendMailRecomendacionCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SendMailRecomendacionCompleted(this, new SendMailRecomendacionCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("wsPOS/SendMailRecomendacionPuntoDePresencia", RequestNamespace="wsPOS", ResponseNamespace="wsPOS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool SendMailRecomendacionPuntoDePresencia(string mensaje, string correo) {
            // Same shape as SendMailRecomendacion under its own operation name; the name string
            // and the attribute must stay in step.
            object[] results = this.Invoke("SendMailRecomendacionPuntoDePresencia", new object[] {
                        mensaje,
                        correo});
            // Unboxes the reply.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void SendMailRecomendacionPuntoDePresenciaAsync(string mensaje, string correo) {
            // Null userState overload.
            this.SendMailRecomendacionPuntoDePresenciaAsync(mensaje, correo, null);
        }
        
        /// <remarks/>
        public void SendMailRecomendacionPuntoDePresenciaAsync(string mensaje, string correo, object userState) {
            // Created once and reused.
            if ((this.SendMailRecomendacionPuntoDePresenciaOperationCompleted == null)) {
                this.SendMailRecomendacionPuntoDePresenciaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSendMailRecomendacionPuntoDePresenciaOperationCompleted);
            }
            // Message first, recipient second.
            this.InvokeAsync("SendMailRecomendacionPuntoDePresencia", new object[] {
                        mensaje,
                        correo}, this.SendMailRecomendacionPuntoDePresenciaOperationCompleted, userState);
        }
        
        /// <summary>
        /// Wraps the bool reply for SendMailRecomendacionPuntoDePresenciaCompleted subscribers.
        /// </summary>
        private void OnSendMailRecomendacionPuntoDePresenciaOperationCompleted(object arg) {
            if ((this.SendMailRecomendacionPuntoDePresenciaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SendMailRecomendacionPuntoDePresenciaCompleted(this, new SendMailRecomendacionPuntoDePresenciaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("wsPOS/SendMailBienvenida", RequestNamespace="wsPOS", ResponseNamespace="wsPOS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool SendMailBienvenida(string mensaje, string correo) {
            // Welcome mail: the message and recipient go out, and the call blocks for the bool
            // reply.
            object[] results = this.Invoke("SendMailBienvenida", new object[] {
                        mensaje,
                        correo});
            // A null in results[0] throws on this unboxing.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void SendMailBienvenidaAsync(string mensaje, string correo) {
            // Null userState overload.
            this.SendMailBienvenidaAsync(mensaje, correo, null);
        }
        
        /// <remarks/>
        public void SendMailBienvenidaAsync(string mensaje, string correo, object userState) {
            // Created on the first async welcome mail and cached in its field; the delegate
            // targets OnSendMailBienvenidaOperationCompleted.
            if ((this.SendMailBienvenidaOperationCompleted == null)) {
                this.SendMailBienvenidaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSendMailBienvenidaOperationCompleted);
            }
            // The message comes first and the recipient second, in the same order as the blocking
            // call.
            this.InvokeAsync("SendMailBienvenida", new object[] {
                        mensaje,
                        correo}, this.SendMailBienvenidaOperationCompleted, userState);
        }
    }
}
