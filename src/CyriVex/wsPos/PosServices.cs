namespace CyriVex.wsPos {
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.3056.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="PosServicesSoap", Namespace="wsPOS")]
    public partial class PosServices : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private System.Threading.SendOrPostCallback ActivarUsuarioTerminalRecuperadaOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetCredencialesTurboCargaOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetCredencialesTurboCargaServiciosOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetPublicidadPartidoPoliticoOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetTipoPublicidadPartidoByZonaOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetTipoPublicidadPartidoOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetCandidatoDispositivoOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetCanalTwitterDispositivoOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetImagenesPresentacionOperationCompleted;
        
        private System.Threading.SendOrPostCallback ActualizarDetallesPublicidadOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetAllDetallesPublicidadOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetListaTicketVentaOperationCompleted;
        
        private System.Threading.SendOrPostCallback RegistrarAfiliadoPuntoPresenciOperationCompleted;
        
        private System.Threading.SendOrPostCallback SalvarUsuarioLicenciaAfiliadoPuntoPresenciaOperationCompleted;
        
        private System.Threading.SendOrPostCallback ActivarZonaPuntoPresenciaOperationCompleted;
        
        private System.Threading.SendOrPostCallback ActivarEncuestasTerminalOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetAfiliacionPendieteOperationCompleted;
        
        private System.Threading.SendOrPostCallback ActualizarPendienteSubdetallesPublicidadOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetFrasesOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetZonaOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetAgendaTrabajoOperationCompleted;
        
        private System.Threading.SendOrPostCallback RegistrarZonaLogOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetVersionesAPKOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetEjesOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetProgramasEjesOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetEmpleadosEjesOperationCompleted;
        
        private System.Threading.SendOrPostCallback SincronizarSolicitudRegistroKioskoOperationCompleted;
        
        private System.Threading.SendOrPostCallback SalvarInventarioDispositivosSecundariosOperationCompleted;
        
        private System.Threading.SendOrPostCallback SalvarTransaccionesDispositivosSecundariosOperationCompleted;
        
        private System.Threading.SendOrPostCallback SalvarPromocionesPrecioPromoOperationCompleted;
        
        private System.Threading.SendOrPostCallback SalvarPromocionesProductoGratisOperationCompleted;
        
        private System.Threading.SendOrPostCallback SalvarPromocionesPromoNxMOperationCompleted;
        
        private System.Threading.SendOrPostCallback SalvarPromocionesPromoVolumenCompraOperationCompleted;
        
        private System.Threading.SendOrPostCallback testfechaOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetInventarioDispositivosSecundariosOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetTransaccionesDispositivosSecundariosOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetPromocionesPrecioPromoOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetPromocionesProductoGratisOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetPromocionesPromoNxMOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetPromocionesVolumencompraOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetNivelesEsquemaPiramideOperationCompleted;
        
        private System.Threading.SendOrPostCallback EnviarSMSPiramideOperationCompleted;
        
        private System.Threading.SendOrPostCallback EnviarSMSGCMOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetMensajesGCMOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetDatosInvitadoSinActivarOperationCompleted;
        
        private System.Threading.SendOrPostCallback ActualizarDatosInvitadoSinActivarOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetVentasPendientesSincronizarDispositivoOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetProductosVendidosPendientesSincronizarDispositivoOperationCompleted;
        
        private System.Threading.SendOrPostCallback ProductoTelefoniaListaOperationCompleted;
        
        private System.Threading.SendOrPostCallback CargarDispositivoPrimarioByDispositivoClaveTiendaOperationCompleted;
        
        private System.Threading.SendOrPostCallback CargarDispositivoSecundarioByDispositivoClaveTiendaOperationCompleted;
        
        private System.Threading.SendOrPostCallback ActualizarProductosTurboCargaOperationCompleted;
        
        private System.Threading.SendOrPostCallback ActualizarProductosServiciosTurboCargaOperationCompleted;
        
        private System.Threading.SendOrPostCallback SalvarComprobantePagoOperationCompleted;
        
        private System.Threading.SendOrPostCallback SalvarOperacionTiempoAireOperationCompleted;
        
        private System.Threading.SendOrPostCallback SalvarOperacionPagoServiciosOperationCompleted;
        
        private System.Threading.SendOrPostCallback SalvarEntidadOperationCompleted;
        
        private System.Threading.SendOrPostCallback SalvarProductosNuevosPendientesOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetUrlCortaOperationCompleted;
        
        private System.Threading.SendOrPostCallback CargarPublicidadOperationCompleted;
        
        private System.Threading.SendOrPostCallback SalvarUsuarioRecomendadoOperationCompleted;
        
        private System.Threading.SendOrPostCallback ExisteUsuarioRecomendadoOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetUsuariosRecomendadosLeyeronMailOperationCompleted;
        
        private System.Threading.SendOrPostCallback SalvarSMSPendienteOperationCompleted;
        
        private System.Threading.SendOrPostCallback CargarSMSPendientesOperationCompleted;
        
        private System.Threading.SendOrPostCallback CargarVentasByTelefonoOperationCompleted;
        
        private System.Threading.SendOrPostCallback CargarUsuarioLicenciaOperationCompleted;
        
        private System.Threading.SendOrPostCallback CargarUsuarioLicenciaByAfiliacionOperationCompleted;
        
        private System.Threading.SendOrPostCallback CargarUsuarioLicenciaSecundarioOperationCompleted;
        
        private System.Threading.SendOrPostCallback SalvarUsuarioLicenciaOperationCompleted;
        
        private System.Threading.SendOrPostCallback SalvarUsuarioLicenciaPatrocinadorOperationCompleted;
        
        private System.Threading.SendOrPostCallback SalvarUsuarioLicenciaSecundarioOperationCompleted;
        
        private System.Threading.SendOrPostCallback SalvarADDUsuarioLicenciaSecundarioOperationCompleted;
        
        private System.Threading.SendOrPostCallback SalvarADDUsuarioLicenciaSecundarioPatrocinadorOperationCompleted;
        
        private System.Threading.SendOrPostCallback ValidarCodigoLicenciaOperationCompleted;
        
        private System.Threading.SendOrPostCallback CargarArticulosBackoficeOperationCompleted;
        
        private System.Threading.SendOrPostCallback ActivarLicenciaOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetEstadoLicenciaOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetLicenciaOperationCompleted;
        
        private System.Threading.SendOrPostCallback IsLicenciaPrimariaOperationCompleted;
        
        private System.Threading.SendOrPostCallback IsLicenciaSecundariaValidaOperationCompleted;
        
        private System.Threading.SendOrPostCallback IsLicenciaPatrocinadaOperationCompleted;
        
        private System.Threading.SendOrPostCallback IsLicenciaPatrocinadaVencidaOperationCompleted;
        
        private System.Threading.SendOrPostCallback CambiarFechaExpiracionLicenciaNormalOperationCompleted;
        
        private System.Threading.SendOrPostCallback CargarCreditoTenderoOperationCompleted;
        
        private System.Threading.SendOrPostCallback CargarCreditoTenderoLogOperationCompleted;
        
        private System.Threading.SendOrPostCallback AjusteCreditoTenderoOperationCompleted;
        
        private System.Threading.SendOrPostCallback CargarRecompensaTenderoLicenciamientoOperationCompleted;
        
        private System.Threading.SendOrPostCallback CargarDatosClienteLicenciaOperationCompleted;
        
        private System.Threading.SendOrPostCallback CargarLicenciasPrimariasOperationCompleted;
        
        private System.Threading.SendOrPostCallback CargarLicenciasPrimariasPatrocinadasOperationCompleted;
        
        private System.Threading.SendOrPostCallback RenovarLicenciaOperationCompleted;
        
        private System.Threading.SendOrPostCallback RenovarLicenciaPatrocinadorOperationCompleted;
        
        private System.Threading.SendOrPostCallback SincronizarClientesVensiaCFDOperationCompleted;
        
        private System.Threading.SendOrPostCallback ExistClienteFacturacionVeneziaOperationCompleted;
        
        private System.Threading.SendOrPostCallback FacturaUsandoBridgeOperationCompleted;
        
        private System.Threading.SendOrPostCallback FacturaOperationCompleted;
        
        private System.Threading.SendOrPostCallback aaaaaOperationCompleted;
        
        private System.Threading.SendOrPostCallback FacturaSolucionFactibleOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetPublicidadOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetVideoPublicidadOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetImagenPublicidadOperationCompleted;
        
        private System.Threading.SendOrPostCallback NuevoCreditoPatrocinadorOperationCompleted;
        
        private System.Threading.SendOrPostCallback CargarCreditoPatrocinadorOperationCompleted;
        
        private System.Threading.SendOrPostCallback CargarCreditoPatrocinadorLogOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetSaldoMonederoOperationCompleted;
        
        private System.Threading.SendOrPostCallback SetNuevaAutorizacionOperationCompleted;
        
        private System.Threading.SendOrPostCallback SincronizarPedidosProveedoresOperationCompleted;
        
        private System.Threading.SendOrPostCallback ProductosDetallesBackoficeOperationCompleted;
        
        private System.Threading.SendOrPostCallback ProductoDetallesCostoBackoficeOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetHistoricoOperationCompleted;
        
        private System.Threading.SendOrPostCallback SalvarFicheroPedidosOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetVentasSemanaOperationCompleted;
        
        private System.Threading.SendOrPostCallback SincronizarTerminalesPrimariaBackoficeOperationCompleted;
        
        private System.Threading.SendOrPostCallback SincronizarProductosNuevosBackoficeOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetUltimoIDTransaccionesPedidosOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetListaVideosTerminalOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetVideoPublicidadTerminalOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetVideoPublicidadPartidoOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetImagenPublicidadPartidoOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetImagenEventoOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetImagenPresentacionOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetPedidosOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetDatosTerminalRecuperadaOperationCompleted;
        
        private System.Threading.SendOrPostCallback SendSMSOperationCompleted;
        
        private System.Threading.SendOrPostCallback sendsmswhatsappOperationCompleted;
        
        private System.Threading.SendOrPostCallback CheckCredencialesOperationCompleted;
        
        private System.Threading.SendOrPostCallback CargarArticulosOperationCompleted;
        
        private System.Threading.SendOrPostCallback CargarArticulosPuntoPresenciaOperationCompleted;
        
        private System.Threading.SendOrPostCallback CargarArticulos2OperationCompleted;
        
        private System.Threading.SendOrPostCallback CargarUsuariosOperationCompleted;
        
        private System.Threading.SendOrPostCallback CargarDefCajasOperationCompleted;
        
        private System.Threading.SendOrPostCallback CargarDefCajasByTerminalOperationCompleted;
        
        private System.Threading.SendOrPostCallback CargarEstComOperationCompleted;
        
        private System.Threading.SendOrPostCallback CargarAccesosOperationCompleted;
        
        private System.Threading.SendOrPostCallback CargarParametrosOperationCompleted;
        
        private System.Threading.SendOrPostCallback CargarSeguridadesOperationCompleted;
        
        private System.Threading.SendOrPostCallback CargarGruposOperationCompleted;
        
        private System.Threading.SendOrPostCallback CargarGruposUsuariosOperationCompleted;
        
        private System.Threading.SendOrPostCallback CargarParamOperationCompleted;
        
        private System.Threading.SendOrPostCallback CargarTipoCambioOperationCompleted;
        
        private System.Threading.SendOrPostCallback CargarFormaPagosOperationCompleted;
        
        private System.Threading.SendOrPostCallback CargarParamAdiOperationCompleted;
        
        private System.Threading.SendOrPostCallback CargarMedidasOperationCompleted;
        
        private System.Threading.SendOrPostCallback CargarDesTiendaOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetFechaFicheroCargaOperationCompleted;
        
        private System.Threading.SendOrPostCallback SalvarXMLOperationCompleted;
        
        private System.Threading.SendOrPostCallback SalvarXMLArqueoCorteOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetDocumentOperationCompleted;
        
        private System.Threading.SendOrPostCallback SetUltimoFolioOperationCompleted;
        
        private System.Threading.SendOrPostCallback SetUltimoArqueoOperationCompleted;
        
        private System.Threading.SendOrPostCallback CargarMotivoDescuentoOperationCompleted;
        
        private System.Threading.SendOrPostCallback CargarPosEntidadOperationCompleted;
        
        private System.Threading.SendOrPostCallback CargarPosdirecOperationCompleted;
        
        private System.Threading.SendOrPostCallback CargarPosEmpresaOperationCompleted;
        
        private System.Threading.SendOrPostCallback CargarCiudadOperationCompleted;
        
        private System.Threading.SendOrPostCallback CargarUbicacionOperationCompleted;
        
        private System.Threading.SendOrPostCallback CargarTbsAdicionalesOperationCompleted;
        
        private System.Threading.SendOrPostCallback CargarEscalasOperationCompleted;
        
        private System.Threading.SendOrPostCallback CargarNaturalOperationCompleted;
        
        private System.Threading.SendOrPostCallback CargarTTIPSOCOperationCompleted;
        
        private System.Threading.SendOrPostCallback ExisteUsuarioSolicitudOperationCompleted;
        
        private System.Threading.SendOrPostCallback ValidarSolicitudUsuarioOperationCompleted;
        
        private System.Threading.SendOrPostCallback NuevaSolicitudUsuarioOperationCompleted;
        
        private System.Threading.SendOrPostCallback ActivarSolicitudUsuarioOperationCompleted;
        
        private System.Threading.SendOrPostCallback ExisteConexionOperationCompleted;
        
        private System.Threading.SendOrPostCallback CargarImpuestosOperationCompleted;
        
        private System.Threading.SendOrPostCallback TerminalAsignadaOperationCompleted;
        
        private System.Threading.SendOrPostCallback AsignarTerminalCajaOperationCompleted;
        
        private System.Threading.SendOrPostCallback AsignarTerminalCajaPatrocinadorOperationCompleted;
        
        private System.Threading.SendOrPostCallback SincronizarProductosNuevosOperationCompleted;
        
        private System.Threading.SendOrPostCallback CargarProductosNuevosOperationCompleted;
        
        private System.Threading.SendOrPostCallback CargarArticulosParcialesOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetFechaFicheroCargaParcialOperationCompleted;
        
        private System.Threading.SendOrPostCallback SalvarBDOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetSalvaBDOperationCompleted;
        
        private System.Threading.SendOrPostCallback ExisteSalvaBDOperationCompleted;
        
        private System.Threading.SendOrPostCallback FechaSalvaBDOperationCompleted;
        
        private System.Threading.SendOrPostCallback CargarProveedoresOperationCompleted;
        
        private System.Threading.SendOrPostCallback CargarProductosCambiosPreciosOperationCompleted;
        
        private System.Threading.SendOrPostCallback SalvarProductosCambiosPreciosOperationCompleted;
        
        private System.Threading.SendOrPostCallback CargarDispositivosOperationCompleted;
        
        private System.Threading.SendOrPostCallback ActualizarDatosDispositivosOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetFechaVentaOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetTotalVentaTemporalOperationCompleted;
        
        private System.Threading.SendOrPostCallback SincronizaVentaOperationCompleted;
        
        private System.Threading.SendOrPostCallback CargarVentasOperationCompleted;
        
        private System.Threading.SendOrPostCallback SincronizarProductosVendidosOperationCompleted;
        
        private System.Threading.SendOrPostCallback CargarProductosVendidosOperationCompleted;
        
        private System.Threading.SendOrPostCallback PoderSalvarBDOperationCompleted;
        
        private System.Threading.SendOrPostCallback SendMailTransaccionOperationCompleted;
        
        private System.Threading.SendOrPostCallback SendMailResumenVentaOperationCompleted;
        
        private System.Threading.SendOrPostCallback SendMailResumenVentaDirectivosOperationCompleted;
        
        private System.Threading.SendOrPostCallback SendMailRecomendacionOperationCompleted;
        
        private System.Threading.SendOrPostCallback SendMailRecomendacionPuntoDePresenciaOperationCompleted;
        
        private System.Threading.SendOrPostCallback SendMailBienvenidaOperationCompleted;
        
        private System.Threading.SendOrPostCallback SendMailBienvenidaPuntoPresenciaOperationCompleted;
        
        private System.Threading.SendOrPostCallback SendMailBienvenidaDiaDOperationCompleted;
        
        private System.Threading.SendOrPostCallback SendMailEstadoPoliticoOperationCompleted;
        
        private System.Threading.SendOrPostCallback SendMailByZonaOperationCompleted;
        
        private System.Threading.SendOrPostCallback SendMailArqueoCorteOperationCompleted;
        
        private System.Threading.SendOrPostCallback ActivarUsuarioOperationCompleted;
        
        private System.Threading.SendOrPostCallback GenerarTerminalPrimariaOperationCompleted;
        
        private System.Threading.SendOrPostCallback GenerarTerminalSecundariaOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetTerminalPrimariaByClaveTiendaOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetTerminalSecundariaByDispositivoTiendaOperationCompleted;
        
        private System.Threading.SendOrPostCallback ExisteClaveTiendaOperationCompleted;
        
        private System.Threading.SendOrPostCallback ExisteTiendaDispositivoClaveTiendaOperationCompleted;
        
        private bool useDefaultCredentialsSetExplicitly;
        
        public PosServices() {
            this.Url = "http://www.pos-backend.example/wsPoliticas/wsPosPoliticas/PosServices.asmx";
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
        
        public event ActivarUsuarioTerminalRecuperadaCompletedEventHandler ActivarUsuarioTerminalRecuperadaCompleted;
        
        public event GetCredencialesTurboCargaCompletedEventHandler GetCredencialesTurboCargaCompleted;
        
        public event GetCredencialesTurboCargaServiciosCompletedEventHandler GetCredencialesTurboCargaServiciosCompleted;
        
        public event GetPublicidadPartidoPoliticoCompletedEventHandler GetPublicidadPartidoPoliticoCompleted;
        
        public event GetTipoPublicidadPartidoByZonaCompletedEventHandler GetTipoPublicidadPartidoByZonaCompleted;
        
        public event GetTipoPublicidadPartidoCompletedEventHandler GetTipoPublicidadPartidoCompleted;
        
        public event GetCandidatoDispositivoCompletedEventHandler GetCandidatoDispositivoCompleted;
        
        public event GetCanalTwitterDispositivoCompletedEventHandler GetCanalTwitterDispositivoCompleted;
        
        public event GetImagenesPresentacionCompletedEventHandler GetImagenesPresentacionCompleted;
        
        public event ActualizarDetallesPublicidadCompletedEventHandler ActualizarDetallesPublicidadCompleted;
        
        public event GetAllDetallesPublicidadCompletedEventHandler GetAllDetallesPublicidadCompleted;
        
        public event GetListaTicketVentaCompletedEventHandler GetListaTicketVentaCompleted;
        
        public event RegistrarAfiliadoPuntoPresenciCompletedEventHandler RegistrarAfiliadoPuntoPresenciCompleted;
        
        public event SalvarUsuarioLicenciaAfiliadoPuntoPresenciaCompletedEventHandler SalvarUsuarioLicenciaAfiliadoPuntoPresenciaCompleted;
        
        public event ActivarZonaPuntoPresenciaCompletedEventHandler ActivarZonaPuntoPresenciaCompleted;
        
        public event ActivarEncuestasTerminalCompletedEventHandler ActivarEncuestasTerminalCompleted;
        
        public event GetAfiliacionPendieteCompletedEventHandler GetAfiliacionPendieteCompleted;
        
        public event ActualizarPendienteSubdetallesPublicidadCompletedEventHandler ActualizarPendienteSubdetallesPublicidadCompleted;
        
        public event GetFrasesCompletedEventHandler GetFrasesCompleted;
        
        public event GetZonaCompletedEventHandler GetZonaCompleted;
        
        public event GetAgendaTrabajoCompletedEventHandler GetAgendaTrabajoCompleted;
        
        public event RegistrarZonaLogCompletedEventHandler RegistrarZonaLogCompleted;
        
        public event GetVersionesAPKCompletedEventHandler GetVersionesAPKCompleted;
        
        public event GetEjesCompletedEventHandler GetEjesCompleted;
        
        public event GetProgramasEjesCompletedEventHandler GetProgramasEjesCompleted;
        
        public event GetEmpleadosEjesCompletedEventHandler GetEmpleadosEjesCompleted;
        
        public event SincronizarSolicitudRegistroKioskoCompletedEventHandler SincronizarSolicitudRegistroKioskoCompleted;
        
        public event SalvarInventarioDispositivosSecundariosCompletedEventHandler SalvarInventarioDispositivosSecundariosCompleted;
        
        public event SalvarTransaccionesDispositivosSecundariosCompletedEventHandler SalvarTransaccionesDispositivosSecundariosCompleted;
        
        public event SalvarPromocionesPrecioPromoCompletedEventHandler SalvarPromocionesPrecioPromoCompleted;
        
        public event SalvarPromocionesProductoGratisCompletedEventHandler SalvarPromocionesProductoGratisCompleted;
        
        public event SalvarPromocionesPromoNxMCompletedEventHandler SalvarPromocionesPromoNxMCompleted;
        
        public event SalvarPromocionesPromoVolumenCompraCompletedEventHandler SalvarPromocionesPromoVolumenCompraCompleted;
        
        public event testfechaCompletedEventHandler testfechaCompleted;
        
        public event GetInventarioDispositivosSecundariosCompletedEventHandler GetInventarioDispositivosSecundariosCompleted;
        
        public event GetTransaccionesDispositivosSecundariosCompletedEventHandler GetTransaccionesDispositivosSecundariosCompleted;
        
        public event GetPromocionesPrecioPromoCompletedEventHandler GetPromocionesPrecioPromoCompleted;
        
        public event GetPromocionesProductoGratisCompletedEventHandler GetPromocionesProductoGratisCompleted;
        
        public event GetPromocionesPromoNxMCompletedEventHandler GetPromocionesPromoNxMCompleted;
        
        public event GetPromocionesVolumencompraCompletedEventHandler GetPromocionesVolumencompraCompleted;
        
        public event GetNivelesEsquemaPiramideCompletedEventHandler GetNivelesEsquemaPiramideCompleted;
        
        public event EnviarSMSPiramideCompletedEventHandler EnviarSMSPiramideCompleted;
        
        public event EnviarSMSGCMCompletedEventHandler EnviarSMSGCMCompleted;
        
        public event GetMensajesGCMCompletedEventHandler GetMensajesGCMCompleted;
        
        public event GetDatosInvitadoSinActivarCompletedEventHandler GetDatosInvitadoSinActivarCompleted;
        
        public event ActualizarDatosInvitadoSinActivarCompletedEventHandler ActualizarDatosInvitadoSinActivarCompleted;
        
        public event GetVentasPendientesSincronizarDispositivoCompletedEventHandler GetVentasPendientesSincronizarDispositivoCompleted;
        
        public event GetProductosVendidosPendientesSincronizarDispositivoCompletedEventHandler GetProductosVendidosPendientesSincronizarDispositivoCompleted;
        
        public event ProductoTelefoniaListaCompletedEventHandler ProductoTelefoniaListaCompleted;
        
        public event CargarDispositivoPrimarioByDispositivoClaveTiendaCompletedEventHandler CargarDispositivoPrimarioByDispositivoClaveTiendaCompleted;
        
        public event CargarDispositivoSecundarioByDispositivoClaveTiendaCompletedEventHandler CargarDispositivoSecundarioByDispositivoClaveTiendaCompleted;
        
        public event ActualizarProductosTurboCargaCompletedEventHandler ActualizarProductosTurboCargaCompleted;
        
        public event ActualizarProductosServiciosTurboCargaCompletedEventHandler ActualizarProductosServiciosTurboCargaCompleted;
        
        public event SalvarComprobantePagoCompletedEventHandler SalvarComprobantePagoCompleted;
        
        public event SalvarOperacionTiempoAireCompletedEventHandler SalvarOperacionTiempoAireCompleted;
        
        public event SalvarOperacionPagoServiciosCompletedEventHandler SalvarOperacionPagoServiciosCompleted;
        
        public event SalvarEntidadCompletedEventHandler SalvarEntidadCompleted;
        
        public event SalvarProductosNuevosPendientesCompletedEventHandler SalvarProductosNuevosPendientesCompleted;
        
        public event GetUrlCortaCompletedEventHandler GetUrlCortaCompleted;
        
        public event CargarPublicidadCompletedEventHandler CargarPublicidadCompleted;
        
        public event SalvarUsuarioRecomendadoCompletedEventHandler SalvarUsuarioRecomendadoCompleted;
        
        public event ExisteUsuarioRecomendadoCompletedEventHandler ExisteUsuarioRecomendadoCompleted;
        
        public event GetUsuariosRecomendadosLeyeronMailCompletedEventHandler GetUsuariosRecomendadosLeyeronMailCompleted;
        
        public event SalvarSMSPendienteCompletedEventHandler SalvarSMSPendienteCompleted;
        
        public event CargarSMSPendientesCompletedEventHandler CargarSMSPendientesCompleted;
        
        public event CargarVentasByTelefonoCompletedEventHandler CargarVentasByTelefonoCompleted;
        
        public event CargarUsuarioLicenciaCompletedEventHandler CargarUsuarioLicenciaCompleted;
        
        public event CargarUsuarioLicenciaByAfiliacionCompletedEventHandler CargarUsuarioLicenciaByAfiliacionCompleted;
        
        public event CargarUsuarioLicenciaSecundarioCompletedEventHandler CargarUsuarioLicenciaSecundarioCompleted;
        
        public event SalvarUsuarioLicenciaCompletedEventHandler SalvarUsuarioLicenciaCompleted;
        
        public event SalvarUsuarioLicenciaPatrocinadorCompletedEventHandler SalvarUsuarioLicenciaPatrocinadorCompleted;
        
        public event SalvarUsuarioLicenciaSecundarioCompletedEventHandler SalvarUsuarioLicenciaSecundarioCompleted;
        
        public event SalvarADDUsuarioLicenciaSecundarioCompletedEventHandler SalvarADDUsuarioLicenciaSecundarioCompleted;
        
        public event SalvarADDUsuarioLicenciaSecundarioPatrocinadorCompletedEventHandler SalvarADDUsuarioLicenciaSecundarioPatrocinadorCompleted;
        
        public event ValidarCodigoLicenciaCompletedEventHandler ValidarCodigoLicenciaCompleted;
        
        public event CargarArticulosBackoficeCompletedEventHandler CargarArticulosBackoficeCompleted;
        
        public event ActivarLicenciaCompletedEventHandler ActivarLicenciaCompleted;
        
        public event GetEstadoLicenciaCompletedEventHandler GetEstadoLicenciaCompleted;
        
        public event GetLicenciaCompletedEventHandler GetLicenciaCompleted;
        
        public event IsLicenciaPrimariaCompletedEventHandler IsLicenciaPrimariaCompleted;
        
        public event IsLicenciaSecundariaValidaCompletedEventHandler IsLicenciaSecundariaValidaCompleted;
        
        public event IsLicenciaPatrocinadaCompletedEventHandler IsLicenciaPatrocinadaCompleted;
        
        public event IsLicenciaPatrocinadaVencidaCompletedEventHandler IsLicenciaPatrocinadaVencidaCompleted;
        
        public event CambiarFechaExpiracionLicenciaNormalCompletedEventHandler CambiarFechaExpiracionLicenciaNormalCompleted;
        
        public event CargarCreditoTenderoCompletedEventHandler CargarCreditoTenderoCompleted;
        
        public event CargarCreditoTenderoLogCompletedEventHandler CargarCreditoTenderoLogCompleted;
        
        public event AjusteCreditoTenderoCompletedEventHandler AjusteCreditoTenderoCompleted;
        
        public event CargarRecompensaTenderoLicenciamientoCompletedEventHandler CargarRecompensaTenderoLicenciamientoCompleted;
        
        public event CargarDatosClienteLicenciaCompletedEventHandler CargarDatosClienteLicenciaCompleted;
        
        public event CargarLicenciasPrimariasCompletedEventHandler CargarLicenciasPrimariasCompleted;
        
        public event CargarLicenciasPrimariasPatrocinadasCompletedEventHandler CargarLicenciasPrimariasPatrocinadasCompleted;
        
        public event RenovarLicenciaCompletedEventHandler RenovarLicenciaCompleted;
        
        public event RenovarLicenciaPatrocinadorCompletedEventHandler RenovarLicenciaPatrocinadorCompleted;
        
        public event SincronizarClientesVensiaCFDCompletedEventHandler SincronizarClientesVensiaCFDCompleted;
        
        public event ExistClienteFacturacionVeneziaCompletedEventHandler ExistClienteFacturacionVeneziaCompleted;
        
        public event FacturaUsandoBridgeCompletedEventHandler FacturaUsandoBridgeCompleted;
        
        public event FacturaCompletedEventHandler FacturaCompleted;
        
        public event aaaaaCompletedEventHandler aaaaaCompleted;
        
        public event FacturaSolucionFactibleCompletedEventHandler FacturaSolucionFactibleCompleted;
        
        public event GetPublicidadCompletedEventHandler GetPublicidadCompleted;
        
        public event GetVideoPublicidadCompletedEventHandler GetVideoPublicidadCompleted;
    }
}
