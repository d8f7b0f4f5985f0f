/*
 * A SOAP client for the "wsPOS" service, built on SoapHttpClientProtocol, which does the XML
 * serialization and the HTTP transport. Every operation exposes the same three-part pattern. A
 * blocking method passes its arguments to Invoke and unpacks the first result. An Async overload
 * without state forwards to the overload that takes userState. That overload lazily creates a
 * per-operation SendOrPostCallback and starts InvokeAsync. When the call finishes, the callback
 * turns the framework's InvokeCompletedEventArgs into a typed args object and raises the
 * operation's Completed event, but only if something has subscribed.
 */
using System.ComponentModel;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Serialization;

namespace CyriVex.wsPos
{
    public partial class PosServices : System.Web.Services.Protocols.SoapHttpClientProtocol
    {
        /// <summary>
        /// Field-like events stay null until a handler is attached with +=. So a caller must
        /// subscribe before starting the matching Async call, or the completion and any error it
        /// carries will find no listener.
        /// </summary>
        public event GetImagenPublicidadCompletedEventHandler GetImagenPublicidadCompleted;

        /// <summary>
        /// Each of these events belongs to one service operation. All asynchronous calls of that
        /// operation made through this instance report to the same event, so handlers shared across
        /// calls must tell them apart by the UserState they get back.
        /// </summary>
        public event NuevoCreditoPatrocinadorCompletedEventHandler NuevoCreditoPatrocinadorCompleted;

        public event CargarCreditoPatrocinadorCompletedEventHandler CargarCreditoPatrocinadorCompleted;

        public event CargarCreditoPatrocinadorLogCompletedEventHandler CargarCreditoPatrocinadorLogCompleted;

        public event GetSaldoMonederoCompletedEventHandler GetSaldoMonederoCompleted;

        public event SetNuevaAutorizacionCompletedEventHandler SetNuevaAutorizacionCompleted;

        public event SincronizarPedidosProveedoresCompletedEventHandler SincronizarPedidosProveedoresCompleted;

        public event ProductosDetallesBackoficeCompletedEventHandler ProductosDetallesBackoficeCompleted;

        public event ProductoDetallesCostoBackoficeCompletedEventHandler ProductoDetallesCostoBackoficeCompleted;

        public event GetHistoricoCompletedEventHandler GetHistoricoCompleted;

        public event SalvarFicheroPedidosCompletedEventHandler SalvarFicheroPedidosCompleted;

        public event GetVentasSemanaCompletedEventHandler GetVentasSemanaCompleted;

        public event SincronizarTerminalesPrimariaBackoficeCompletedEventHandler SincronizarTerminalesPrimariaBackoficeCompleted;

        public event SincronizarProductosNuevosBackoficeCompletedEventHandler SincronizarProductosNuevosBackoficeCompleted;

        public event GetUltimoIDTransaccionesPedidosCompletedEventHandler GetUltimoIDTransaccionesPedidosCompleted;

        /// <summary>
        /// Media-related events are declared the same way as the rest. Their handler signatures
        /// come from the named delegate types, not from anything declared in this class.
        /// </summary>
        public event GetListaVideosTerminalCompletedEventHandler GetListaVideosTerminalCompleted;

        public event GetVideoPublicidadTerminalCompletedEventHandler GetVideoPublicidadTerminalCompleted;

        public event GetVideoPublicidadPartidoCompletedEventHandler GetVideoPublicidadPartidoCompleted;

        public event GetImagenPublicidadPartidoCompletedEventHandler GetImagenPublicidadPartidoCompleted;

        public event GetImagenEventoCompletedEventHandler GetImagenEventoCompleted;

        public event GetImagenPresentacionCompletedEventHandler GetImagenPresentacionCompleted;

        public event GetPedidosCompletedEventHandler GetPedidosCompleted;

        public event GetDatosTerminalRecuperadaCompletedEventHandler GetDatosTerminalRecuperadaCompleted;

        /// <summary>
        /// Attaching a handler twice with += makes it run twice per completion. Callers that
        /// subscribe on every use should also remove the handler with -= when done.
        /// </summary>
        public event SendSMSCompletedEventHandler SendSMSCompleted;

        public event sendsmswhatsappCompletedEventHandler sendsmswhatsappCompleted;

        public event CheckCredencialesCompletedEventHandler CheckCredencialesCompleted;

        public event CargarArticulosCompletedEventHandler CargarArticulosCompleted;

        public event CargarArticulosPuntoPresenciaCompletedEventHandler CargarArticulosPuntoPresenciaCompleted;

        public event CargarArticulos2CompletedEventHandler CargarArticulos2Completed;

        public event CargarUsuariosCompletedEventHandler CargarUsuariosCompleted;

        public event CargarDefCajasCompletedEventHandler CargarDefCajasCompleted;

        public event CargarDefCajasByTerminalCompletedEventHandler CargarDefCajasByTerminalCompleted;

        public event CargarEstComCompletedEventHandler CargarEstComCompleted;

        public event CargarAccesosCompletedEventHandler CargarAccesosCompleted;

        public event CargarParametrosCompletedEventHandler CargarParametrosCompleted;

        public event CargarSeguridadesCompletedEventHandler CargarSeguridadesCompleted;

        public event CargarGruposCompletedEventHandler CargarGruposCompleted;

        public event CargarGruposUsuariosCompletedEventHandler CargarGruposUsuariosCompleted;

        public event CargarParamCompletedEventHandler CargarParamCompleted;

        public event CargarTipoCambioCompletedEventHandler CargarTipoCambioCompleted;

        public event CargarFormaPagosCompletedEventHandler CargarFormaPagosCompleted;

        public event CargarParamAdiCompletedEventHandler CargarParamAdiCompleted;

        public event CargarMedidasCompletedEventHandler CargarMedidasCompleted;

        public event CargarDesTiendaCompletedEventHandler CargarDesTiendaCompleted;

        public event GetFechaFicheroCargaCompletedEventHandler GetFechaFicheroCargaCompleted;

        public event SalvarXMLCompletedEventHandler SalvarXMLCompleted;

        public event SalvarXMLArqueoCorteCompletedEventHandler SalvarXMLArqueoCorteCompleted;

        public event GetDocumentCompletedEventHandler GetDocumentCompleted;

        public event SetUltimoFolioCompletedEventHandler SetUltimoFolioCompleted;

        public event SetUltimoArqueoCompletedEventHandler SetUltimoArqueoCompleted;

        public event CargarMotivoDescuentoCompletedEventHandler CargarMotivoDescuentoCompleted;

        public event CargarPosEntidadCompletedEventHandler CargarPosEntidadCompleted;

        public event CargarPosdirecCompletedEventHandler CargarPosdirecCompleted;

        public event CargarPosEmpresaCompletedEventHandler CargarPosEmpresaCompleted;

        public event CargarCiudadCompletedEventHandler CargarCiudadCompleted;

        public event CargarUbicacionCompletedEventHandler CargarUbicacionCompleted;

        public event CargarTbsAdicionalesCompletedEventHandler CargarTbsAdicionalesCompleted;

        public event CargarEscalasCompletedEventHandler CargarEscalasCompleted;

        public event CargarNaturalCompletedEventHandler CargarNaturalCompleted;

        public event CargarTTIPSOCCompletedEventHandler CargarTTIPSOCCompleted;

        public event ExisteUsuarioSolicitudCompletedEventHandler ExisteUsuarioSolicitudCompleted;

        public event ValidarSolicitudUsuarioCompletedEventHandler ValidarSolicitudUsuarioCompleted;

        public event NuevaSolicitudUsuarioCompletedEventHandler NuevaSolicitudUsuarioCompleted;

        public event ActivarSolicitudUsuarioCompletedEventHandler ActivarSolicitudUsuarioCompleted;

        public event ExisteConexionCompletedEventHandler ExisteConexionCompleted;

        public event CargarImpuestosCompletedEventHandler CargarImpuestosCompleted;

        public event TerminalAsignadaCompletedEventHandler TerminalAsignadaCompleted;

        public event AsignarTerminalCajaCompletedEventHandler AsignarTerminalCajaCompleted;

        public event AsignarTerminalCajaPatrocinadorCompletedEventHandler AsignarTerminalCajaPatrocinadorCompleted;

        public event SincronizarProductosNuevosCompletedEventHandler SincronizarProductosNuevosCompleted;

        public event CargarProductosNuevosCompletedEventHandler CargarProductosNuevosCompleted;

        public event CargarArticulosParcialesCompletedEventHandler CargarArticulosParcialesCompleted;

        public event GetFechaFicheroCargaParcialCompletedEventHandler GetFechaFicheroCargaParcialCompleted;

        public event SalvarBDCompletedEventHandler SalvarBDCompleted;

        public event GetSalvaBDCompletedEventHandler GetSalvaBDCompleted;

        public event ExisteSalvaBDCompletedEventHandler ExisteSalvaBDCompleted;

        public event FechaSalvaBDCompletedEventHandler FechaSalvaBDCompleted;

        public event CargarProveedoresCompletedEventHandler CargarProveedoresCompleted;

        public event CargarProductosCambiosPreciosCompletedEventHandler CargarProductosCambiosPreciosCompleted;

        public event SalvarProductosCambiosPreciosCompletedEventHandler SalvarProductosCambiosPreciosCompleted;

        public event CargarDispositivosCompletedEventHandler CargarDispositivosCompleted;

        public event ActualizarDatosDispositivosCompletedEventHandler ActualizarDatosDispositivosCompleted;

        public event GetFechaVentaCompletedEventHandler GetFechaVentaCompleted;

        public event GetTotalVentaTemporalCompletedEventHandler GetTotalVentaTemporalCompleted;

        public event SincronizaVentaCompletedEventHandler SincronizaVentaCompleted;

        public event CargarVentasCompletedEventHandler CargarVentasCompleted;

        public event SincronizarProductosVendidosCompletedEventHandler SincronizarProductosVendidosCompleted;

        public event CargarProductosVendidosCompletedEventHandler CargarProductosVendidosCompleted;

        public event PoderSalvarBDCompletedEventHandler PoderSalvarBDCompleted;

        public event SendMailTransaccionCompletedEventHandler SendMailTransaccionCompleted;

        public event SendMailResumenVentaCompletedEventHandler SendMailResumenVentaCompleted;

        public event SendMailResumenVentaDirectivosCompletedEventHandler SendMailResumenVentaDirectivosCompleted;

        public event SendMailRecomendacionCompletedEventHandler SendMailRecomendacionCompleted;

        public event SendMailRecomendacionPuntoDePresenciaCompletedEventHandler SendMailRecomendacionPuntoDePresenciaCompleted;

        public event SendMailBienvenidaCompletedEventHandler SendMailBienvenidaCompleted;

        public event SendMailBienvenidaPuntoPresenciaCompletedEventHandler SendMailBienvenidaPuntoPresenciaCompleted;

        public event SendMailBienvenidaDiaDCompletedEventHandler SendMailBienvenidaDiaDCompleted;

        public event SendMailEstadoPoliticoCompletedEventHandler SendMailEstadoPoliticoCompleted;

        public event SendMailByZonaCompletedEventHandler SendMailByZonaCompleted;

        public event SendMailArqueoCorteCompletedEventHandler SendMailArqueoCorteCompleted;

        public event ActivarUsuarioCompletedEventHandler ActivarUsuarioCompleted;

        public event GenerarTerminalPrimariaCompletedEventHandler GenerarTerminalPrimariaCompleted;

        public event GenerarTerminalSecundariaCompletedEventHandler GenerarTerminalSecundariaCompleted;

        public event GetTerminalPrimariaByClaveTiendaCompletedEventHandler GetTerminalPrimariaByClaveTiendaCompleted;

        public event GetTerminalSecundariaByDispositivoTiendaCompletedEventHandler GetTerminalSecundariaByDispositivoTiendaCompleted;

        public event ExisteClaveTiendaCompletedEventHandler ExisteClaveTiendaCompleted;

        public event ExisteTiendaDispositivoClaveTiendaCompletedEventHandler ExisteTiendaDispositivoClaveTiendaCompleted;

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("wsPOS/ActivarUsuarioTerminalRecuperada", RequestNamespace = "wsPOS", ResponseNamespace = "wsPOS", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ActivarUsuarioTerminalRecuperada(string licencia, string nuevo_dispositivo, string nuevo_usuario, string nueva_clave)
        {
            // Invoke blocks the calling thread until the response is parsed. It matches the values
            // in this array by position to this method's parameters, so their order here must stay
            // the same as in the signature. A SOAP fault surfaces as a SoapException and a
            // transport failure as a WebException.
            object[] results = this.Invoke("ActivarUsuarioTerminalRecuperada", new object[] {
                    licencia,
                    nuevo_dispositivo,
                    nuevo_usuario,
                    nueva_clave});
            // results[0] holds the deserialized return value. The cast unboxes it to bool, so a
            // result of any other type would throw InvalidCastException here.
            return ((bool)(results[0]));
        }

        /// <remarks/>
        public void ActivarUsuarioTerminalRecuperadaAsync(string licencia, string nuevo_dispositivo, string nuevo_usuario, string nueva_clave)
        {
            // With no userState, the completion args carry a null UserState. Concurrent calls
            // started through this overload cannot then be told apart in the handler.
            this.ActivarUsuarioTerminalRecuperadaAsync(licencia, nuevo_dispositivo, nuevo_usuario, nueva_clave, null);
        }

        /// <remarks/>
        public void ActivarUsuarioTerminalRecuperadaAsync(string licencia, string nuevo_dispositivo, string nuevo_usuario, string nueva_clave, object userState)
        {
            // The delegate is built only on the first asynchronous call and reused afterwards. It
            // wraps a method of this same instance, so one copy serves every later call.
            if ((this.ActivarUsuarioTerminalRecuperadaOperationCompleted == null))
            {
                // The callback points at the private handler below. That handler does the
                // conversion from the framework's generic completion args into the
                // operation-specific ones.
                this.ActivarUsuarioTerminalRecuperadaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActivarUsuarioTerminalRecuperadaOperationCompleted);
            }
            // InvokeAsync returns at once and runs the request in the background. The callback is
            // posted through the SynchronizationContext captured here, so a call started on the
            // Android UI thread reports back on that thread.
            this.InvokeAsync("ActivarUsuarioTerminalRecuperada", new object[] {
                    licencia,
                    nuevo_dispositivo,
                    nuevo_usuario,
                    nueva_clave}, this.ActivarUsuarioTerminalRecuperadaOperationCompleted, userState);
        }

        /// <summary>
        /// The framework runs this once per asynchronous call with an InvokeCompletedEventArgs. It
        /// holds the result array, any exception, the cancelled flag and the caller's userState.
        /// </summary>
        private void OnActivarUsuarioTerminalRecuperadaOperationCompleted(object arg)
        {
            // With no subscriber the outcome is dropped silently, including an Error that would
            // otherwise show the call failed.
            if ((this.ActivarUsuarioTerminalRecuperadaCompleted != null))
            {
                // InvokeAsync always reports completion with this args type. That is why the
                // unchecked cast from object is used.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // All four pieces are handed on unchanged. A subscriber should check Error and
                // Cancelled before reading the typed result.
                this.ActivarUsuarioTerminalRecuperadaCompleted(this, new ActivarUsuarioTerminalRecuperadaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("wsPOS/GetCredencialesTurboCarga", RequestNamespace = "wsPOS", ResponseNamespace = "wsPOS", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetCredencialesTurboCarga(string afiliacion)
        {
            // A single afiliacion string is the only input. The service answers with one string,
            // which the caller must interpret.
            object[] results = this.Invoke("GetCredencialesTurboCarga", new object[] {
                    afiliacion});
            // This is a reference cast, so a null result comes back as null instead of throwing.
            // Callers should test for null or empty before using it.
            return ((string)(results[0]));
        }

        /// <remarks/>
        public void GetCredencialesTurboCargaAsync(string afiliacion)
        {
            // This forwards to the overload below with a null userState. It behaves the same as
            // the other parameterless-state overloads in this class.
            this.GetCredencialesTurboCargaAsync(afiliacion, null);
        }

        /// <remarks/>
        public void GetCredencialesTurboCargaAsync(string afiliacion, object userState)
        {
            // This field is separate from the one for GetCredencialesTurboCargaServicios. The two
            // operations share the afiliacion argument but never share a callback or a completed
            // event.
            if ((this.GetCredencialesTurboCargaOperationCompleted == null))
            {
                this.GetCredencialesTurboCargaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetCredencialesTurboCargaOperationCompleted);
            }
            // This is the same argument array shape as the blocking call above. Only the callback
            // and userState are added.
            this.InvokeAsync("GetCredencialesTurboCarga", new object[] {
                    afiliacion}, this.GetCredencialesTurboCargaOperationCompleted, userState);
        }

        /// <summary>
        /// The handler raises only this operation's event. A subscriber to another operation's
        /// completed event is never called from here.
        /// </summary>
        private void OnGetCredencialesTurboCargaOperationCompleted(object arg)
        {
            if ((this.GetCredencialesTurboCargaCompleted != null))
            {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The result still sits inside invokeArgs.Results. The typed args object is what
                // exposes it as the string this operation returns.
                this.GetCredencialesTurboCargaCompleted(this, new GetCredencialesTurboCargaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("wsPOS/GetCredencialesTurboCargaServicios", RequestNamespace = "wsPOS", ResponseNamespace = "wsPOS", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetCredencialesTurboCargaServicios(string afiliacion)
        {
            // The request has the same shape as GetCredencialesTurboCarga, one afiliacion string,
            // but is sent under a different SOAP action. The server therefore treats them as
            // distinct operations.
            object[] results = this.Invoke("GetCredencialesTurboCargaServicios", new object[] {
                    afiliacion});
            // As with the other string results, null passes through the cast unchanged.
            return ((string)(results[0]));
        }

        /// <remarks/>
        public void GetCredencialesTurboCargaServiciosAsync(string afiliacion)
        {
            // This forwards with a null userState, so concurrent calls through this overload
            // cannot be told apart in the handler.
            this.GetCredencialesTurboCargaServiciosAsync(afiliacion, null);
        }

        /// <remarks/>
        public void GetCredencialesTurboCargaServiciosAsync(string afiliacion, object userState)
        {
            // The lazy creation keeps one delegate per operation for the lifetime of this client
            // instance.
            if ((this.GetCredencialesTurboCargaServiciosOperationCompleted == null))
            {
                this.GetCredencialesTurboCargaServiciosOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetCredencialesTurboCargaServiciosOperationCompleted);
            }
            // The call returns before any network work completes. Results arrive only through the
            // completed event.
            this.InvokeAsync("GetCredencialesTurboCargaServicios", new object[] {
                    afiliacion}, this.GetCredencialesTurboCargaServiciosOperationCompleted, userState);
        }

        /// <summary>
        /// This runs on the context captured when the matching Async call started.
        /// </summary>
        private void OnGetCredencialesTurboCargaServiciosOperationCompleted(object arg)
        {
            if ((this.GetCredencialesTurboCargaServiciosCompleted != null))
            {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState are passed through unchanged to the
                // subscriber.
                this.GetCredencialesTurboCargaServiciosCompleted(this, new GetCredencialesTurboCargaServiciosCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("wsPOS/GetPublicidadPartidoPolitico", RequestNamespace = "wsPOS", ResponseNamespace = "wsPOS", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public PartidoPublicidad[] GetPublicidadPartidoPolitico(string terminal)
        {
            // The terminal string selects which data the service returns. The response is
            // deserialized into PartidoPublicidad objects.
            object[] results = this.Invoke("GetPublicidadPartidoPolitico", new object[] {
                    terminal});
            // The cast is to the exact array type the serializer produced. An absent array comes
            // back as null, so callers should check for null as well as a length of zero.
            return ((PartidoPublicidad[])(results[0]));
        }

        /// <remarks/>
        public void GetPublicidadPartidoPoliticoAsync(string terminal)
        {
            // The default userState is null, as in every other state-less overload here.
            this.GetPublicidadPartidoPoliticoAsync(terminal, null);
        }

        /// <remarks/>
        public void GetPublicidadPartidoPoliticoAsync(string terminal, object userState)
        {
            // The guard keeps a single SendOrPostCallback for all GetPublicidadPartidoPolitico
            // calls made through this instance.
            if ((this.GetPublicidadPartidoPoliticoOperationCompleted == null))
            {
                this.GetPublicidadPartidoPoliticoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetPublicidadPartidoPoliticoOperationCompleted);
            }
            // Only the terminal argument is sent. The same value would be passed to
            // GetTipoPublicidadPartidoByZona for the same terminal.
            this.InvokeAsync("GetPublicidadPartidoPolitico", new object[] {
                    terminal}, this.GetPublicidadPartidoPoliticoOperationCompleted, userState);
        }

        /// <summary>
        /// The completion for this array-returning call is forwarded like all the others. The array
        /// stays inside Results until the typed args unwrap it.
        /// </summary>
        private void OnGetPublicidadPartidoPoliticoOperationCompleted(object arg)
        {
            if ((this.GetPublicidadPartidoPoliticoCompleted != null))
            {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // A handler reading the typed result when Error is set should not expect a usable
                // array.
                this.GetPublicidadPartidoPoliticoCompleted(this, new GetPublicidadPartidoPoliticoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("wsPOS/GetTipoPublicidadPartidoByZona", RequestNamespace = "wsPOS", ResponseNamespace = "wsPOS", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string[] GetTipoPublicidadPartidoByZona(string terminal)
        {
            // This is the per-terminal form of GetTipoPublicidadPartido below. It takes the
            // terminal string, while the other takes no arguments at all.
            object[] results = this.Invoke("GetTipoPublicidadPartidoByZona", new object[] {
                    terminal});
            // This is a string array result. Null and empty are both possible outcomes the caller
            // has to handle.
            return ((string[])(results[0]));
        }

        /// <remarks/>
        public void GetTipoPublicidadPartidoByZonaAsync(string terminal)
        {
            // This forwards with a null userState.
            this.GetTipoPublicidadPartidoByZonaAsync(terminal, null);
        }

        /// <remarks/>
        public void GetTipoPublicidadPartidoByZonaAsync(string terminal, object userState)
        {
            // The callback field is specific to GetTipoPublicidadPartidoByZona and is created on
            // first use.
            if ((this.GetTipoPublicidadPartidoByZonaOperationCompleted == null))
            {
                this.GetTipoPublicidadPartidoByZonaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetTipoPublicidadPartidoByZonaOperationCompleted);
            }
            // Both the blocking and the async forms send the same one-element array.
            this.InvokeAsync("GetTipoPublicidadPartidoByZona", new object[] {
                    terminal}, this.GetTipoPublicidadPartidoByZonaOperationCompleted, userState);
        }

        /// <summary>
        /// This converts the generic completion into
        /// GetTipoPublicidadPartidoByZonaCompletedEventArgs for subscribers.
        /// </summary>
        private void OnGetTipoPublicidadPartidoByZonaOperationCompleted(object arg)
        {
            if ((this.GetTipoPublicidadPartidoByZonaCompleted != null))
            {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Cancellation and errors are reported through the same event as success, so the
                // handler must branch on them.
                this.GetTipoPublicidadPartidoByZonaCompleted(this, new GetTipoPublicidadPartidoByZonaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("wsPOS/GetTipoPublicidadPartido", RequestNamespace = "wsPOS", ResponseNamespace = "wsPOS", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string[] GetTipoPublicidadPartido()
        {
            // The operation takes no parameters, so an empty array is passed. Invoke still needs
            // an array whose length matches this method's zero parameters.
            object[] results = this.Invoke("GetTipoPublicidadPartido", new object[0]);
            // This is the same string array cast as the zoned variant. Null passes through
            // unchanged.
            return ((string[])(results[0]));
        }

        /// <remarks/>
        public void GetTipoPublicidadPartidoAsync()
        {
            // The only argument left to default is userState.
            this.GetTipoPublicidadPartidoAsync(null);
        }

        /// <remarks/>
        public void GetTipoPublicidadPartidoAsync(object userState)
        {
            // The delegate is built once and then reused for every later parameterless call.
            if ((this.GetTipoPublicidadPartidoOperationCompleted == null))
            {
                this.GetTipoPublicidadPartidoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetTipoPublicidadPartidoOperationCompleted);
            }
            // An empty argument array is sent here too. The callback and userState are the only
            // varying parts of the call.
            this.InvokeAsync("GetTipoPublicidadPartido", new object[0], this.GetTipoPublicidadPartidoOperationCompleted, userState);
        }

        /// <summary>
        /// This handler raises GetTipoPublicidadPartidoCompleted, not the zoned variant's event,
        /// even though both return string arrays.
        /// </summary>
        private void OnGetTipoPublicidadPartidoOperationCompleted(object arg)
        {
            if ((this.GetTipoPublicidadPartidoCompleted != null))
            {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Subscribers get the same four values the framework reported.
                this.GetTipoPublicidadPartidoCompleted(this, new GetTipoPublicidadPartidoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("wsPOS/GetCandidatoDispositivo", RequestNamespace = "wsPOS", ResponseNamespace = "wsPOS", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetCandidatoDispositivo(string terminal)
        {
            // The terminal string is the only input. The reply is a single string, possibly null.
            object[] results = this.Invoke("GetCandidatoDispositivo", new object[] {
                    terminal});
            // No parsing happens here. Any structure inside the returned string is for the caller
            // to decode.
            return ((string)(results[0]));
        }

        /// <remarks/>
        public void GetCandidatoDispositivoAsync(string terminal)
        {
            // This forwards with a null userState.
            this.GetCandidatoDispositivoAsync(terminal, null);
        }

        /// <remarks/>
        public void GetCandidatoDispositivoAsync(string terminal, object userState)
        {
            // The callback is created lazily and shared by every GetCandidatoDispositivo call on
            // this instance.
            if ((this.GetCandidatoDispositivoOperationCompleted == null))
            {
                this.GetCandidatoDispositivoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetCandidatoDispositivoOperationCompleted);
            }
            // The call is non-blocking. The outcome goes to GetCandidatoDispositivoCompleted.
            this.InvokeAsync("GetCandidatoDispositivo", new object[] {
                    terminal}, this.GetCandidatoDispositivoOperationCompleted, userState);
        }

        /// <summary>
        /// This runs once per completed asynchronous GetCandidatoDispositivo call.
        /// </summary>
        private void OnGetCandidatoDispositivoOperationCompleted(object arg)
        {
            if ((this.GetCandidatoDispositivoCompleted != null))
            {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Error and Cancelled travel alongside the result for the subscriber to inspect.
                this.GetCandidatoDispositivoCompleted(this, new GetCandidatoDispositivoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("wsPOS/GetCanalTwitterDispositivo", RequestNamespace = "wsPOS", ResponseNamespace = "wsPOS", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetCanalTwitterDispositivo(string terminal)
        {
            // This has the same request shape as GetCandidatoDispositivo, a single terminal string
            // returning a string, but under its own SOAP action.
            object[] results = this.Invoke("GetCanalTwitterDispositivo", new object[] {
                    terminal});
            // Null comes back unchanged when the service provides no value.
            return ((string)(results[0]));
        }

        /// <remarks/>
        public void GetCanalTwitterDispositivoAsync(string terminal)
        {
            // This forwards with a null userState.
            this.GetCanalTwitterDispositivoAsync(terminal, null);
        }

        /// <remarks/>
        public void GetCanalTwitterDispositivoAsync(string terminal, object userState)
        {
            // This is a separate callback field, so completions of this operation never reach
            // GetCandidatoDispositivo subscribers.
            if ((this.GetCanalTwitterDispositivoOperationCompleted == null))
            {
                this.GetCanalTwitterDispositivoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetCanalTwitterDispositivoOperationCompleted);
            }
            // This is the asynchronous form of the same single-argument request.
            this.InvokeAsync("GetCanalTwitterDispositivo", new object[] {
                    terminal}, this.GetCanalTwitterDispositivoOperationCompleted, userState);
        }

        /// <summary>
        /// The handler is chosen by the callback bound above, one per operation.
        /// </summary>
        private void OnGetCanalTwitterDispositivoOperationCompleted(object arg)
        {
            if ((this.GetCanalTwitterDispositivoCompleted != null))
            {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed args class is the one specific to GetCanalTwitterDispositivo.
                this.GetCanalTwitterDispositivoCompleted(this, new GetCanalTwitterDispositivoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("wsPOS/GetImagenesPresentacion", RequestNamespace = "wsPOS", ResponseNamespace = "wsPOS", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string[] GetImagenesPresentacion(string terminal)
        {
            // The reply is an array of strings for the given terminal. Each element is returned as
            // sent, with no decoding here.
            object[] results = this.Invoke("GetImagenesPresentacion", new object[] {
                    terminal});
            // The caller must handle both a null and an empty array.
            return ((string[])(results[0]));
        }

        /// <remarks/>
        public void GetImagenesPresentacionAsync(string terminal)
        {
            // This forwards with a null userState.
            this.GetImagenesPresentacionAsync(terminal, null);
        }

        /// <remarks/>
        public void GetImagenesPresentacionAsync(string terminal, object userState)
        {
            // The callback is created once and reused for later GetImagenesPresentacion calls.
            if ((this.GetImagenesPresentacionOperationCompleted == null))
            {
                this.GetImagenesPresentacionOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetImagenesPresentacionOperationCompleted);
            }
            // The request returns immediately. Large replies are still received and parsed in the
            // background before the completion runs.
            this.InvokeAsync("GetImagenesPresentacion", new object[] {
                    terminal}, this.GetImagenesPresentacionOperationCompleted, userState);
        }

        /// <summary>
        /// This runs on the captured context, so a handler started from the UI thread can update
        /// views directly.
        /// </summary>
        private void OnGetImagenesPresentacionOperationCompleted(object arg)
        {
            if ((this.GetImagenesPresentacionCompleted != null))
            {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The string array stays inside Results until the typed args expose it.
                this.GetImagenesPresentacionCompleted(this, new GetImagenesPresentacionCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("wsPOS/ActualizarDetallesPublicidad", RequestNamespace = "wsPOS", ResponseNamespace = "wsPOS", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ActualizarDetallesPublicidad(string[] _lista, string terminal, string caja)
        {
            // The three arguments are sent in the order _lista, terminal, caja. The array is
            // serialized as repeated XML elements in its own order, and the bool reply is the
            // service's success flag.
            object[] results = this.Invoke("ActualizarDetallesPublicidad", new object[] {
                    _lista,
                    terminal,
                    caja});
            // This unboxes the service's bool. Only a true result indicates the server accepted
            // the list.
            return ((bool)(results[0]));
        }

        /// <remarks/>
        public void ActualizarDetallesPublicidadAsync(string[] _lista, string terminal, string caja)
        {
            // This forwards with a null userState. The array reference is passed on as is.
            this.ActualizarDetallesPublicidadAsync(_lista, terminal, caja, null);
        }

        /// <remarks/>
        public void ActualizarDetallesPublicidadAsync(string[] _lista, string terminal, string caja, object userState)
        {
            // The callback field is lazily created, as for every other operation.
            if ((this.ActualizarDetallesPublicidadOperationCompleted == null))
            {
                this.ActualizarDetallesPublicidadOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActualizarDetallesPublicidadOperationCompleted);
            }
            // The array is serialized when the request is built, so changing it after this call
            // returns may or may not be reflected.
            this.InvokeAsync("ActualizarDetallesPublicidad", new object[] {
                    _lista,
                    terminal,
                    caja}, this.ActualizarDetallesPublicidadOperationCompleted, userState);
        }

        /// <summary>
        /// This converts the completion into ActualizarDetallesPublicidadCompletedEventArgs. A
        /// failed upload shows up as a set Error, not as false.
        /// </summary>
        private void OnActualizarDetallesPublicidadOperationCompleted(object arg)
        {
            if ((this.ActualizarDetallesPublicidadCompleted != null))
            {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The handler should check Error and Cancelled before trusting the bool in
                // Results.
                this.ActualizarDetallesPublicidadCompleted(this, new ActualizarDetallesPublicidadCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("wsPOS/GetAllDetallesPublicidad", RequestNamespace = "wsPOS", ResponseNamespace = "wsPOS", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string[] GetAllDetallesPublicidad(string terminal, string caja)
        {
            // This is keyed by the same terminal and caja pair that ActualizarDetallesPublicidad
            // takes. The reply is an array of strings.
            object[] results = this.Invoke("GetAllDetallesPublicidad", new object[] {
                    terminal,
                    caja});
            // The string array may be null or empty when the service has nothing for that pair.
            return ((string[])(results[0]));
        }

        /// <remarks/>
        public void GetAllDetallesPublicidadAsync(string terminal, string caja)
        {
            // This forwards with a null userState.
            this.GetAllDetallesPublicidadAsync(terminal, caja, null);
        }

        /// <remarks/>
        public void GetAllDetallesPublicidadAsync(string terminal, string caja, object userState)
        {
            // This is the last operation's lazily created callback and follows the same once-only
            // rule.
            if ((this.GetAllDetallesPublicidadOperationCompleted == null))
            {
                this.GetAllDetallesPublicidadOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetAllDetallesPublicidadOperationCompleted);
            }
            // The two arguments are sent in the order terminal, caja, matching the blocking call.
            this.InvokeAsync("GetAllDetallesPublicidad", new object[] {
                    terminal,
                    caja}, this.GetAllDetallesPublicidadOperationCompleted, userState);
        }

        /// <summary>
        /// This raises GetAllDetallesPublicidadCompleted only when a handler is attached. Otherwise
        /// the array and any error are discarded.
        /// </summary>
        private void OnGetAllDetallesPublicidadOperationCompleted(object arg)
        {
            if ((this.GetAllDetallesPublicidadCompleted != null))
            {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // As with every operation, the framework's four completion values are passed on
                // unchanged.
                this.GetAllDetallesPublicidadCompleted(this, new GetAllDetallesPublicidadCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}
