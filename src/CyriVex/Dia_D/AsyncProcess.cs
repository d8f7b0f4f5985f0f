/*
 * Runs a fixed chain of eleven background steps for one terminal. Each step is its own AsyncTask
 * instance, identified by a step number. DoInBackground dispatches on that number to a
 * Resultados.DAccesoDatos call. Step 4 instead pushes four kinds of locally pending records to the
 * web service and marks the accepted ones as synchronized. OnPostExecute then refreshes the
 * activity's matching message and creates and starts the next step, storing it in
 * MainDiaDActivity.MyAsyncProcess, so the steps run strictly one after another. After step 11 no
 * further step is started and Terminado becomes true.
 */
using Android.OS;
using System;
using System.Collections.Generic;
using DAL;
using CyriVex.wsCyriVex;

namespace CyriVex.Dia_D
{
    /// <summary>
    /// One step of the chain; a new instance is created for every step because a single AsyncTask
    /// object can only be executed once.
    /// </summary>
    public class AsyncProcess : AsyncTask
    {
        /// <summary>
        /// Not readonly because SetContext can replace it while a step is running, and
        /// OnPostExecute passes whatever value it holds on to the next step.
        /// </summary>
        MainDiaDActivity _context;
        readonly string _terminal;
        /// <summary>
        /// Step number, expected to be 1 to 11; any other value makes DoInBackground do nothing and
        /// OnPostExecute start nothing, so the chain stops without setting Terminado.
        /// </summary>
        readonly int _proceso;
        /// <summary>
        /// Becomes true only in the post-execute of step 11, after the alcalde message has been
        /// updated.
        /// </summary>
        public bool Terminado { get; set; }
        /// <summary>
        /// Terminado starts false here; the background work does not begin until Execute is called
        /// on the new instance.
        /// </summary>
        public AsyncProcess(MainDiaDActivity context, string terminal, int proceso)
        {
            _context = context;
            _terminal = terminal;
            _proceso = proceso;
            Terminado = false;
        }

        /// <summary>
        /// Runs on a worker thread and always returns true, whether the step's work succeeded or
        /// threw. OnPostExecute does not inspect the result, so the chain advances either way.
        /// </summary>
        protected override Java.Lang.Object DoInBackground(params Java.Lang.Object[] @params)
        {
            try
            {
                // Steps 1 to 3 and 5 to 11 each delegate to a single DAccesoDatos call with the
                // terminal and activity. Step 4 does its synchronization inline.
                switch (_proceso)
                {
                    case 1:
                        Resultados.DAccesoDatos.RegistrarCasilla(_terminal, _context);
                        break;
                    case 2:
                        Resultados.DAccesoDatos.RegistrarIncidencia(_terminal, _context);
                        break;
                    case 3:
                        Resultados.DAccesoDatos.AperturaCasilla(_terminal, _context);
                        break;
                    case 4:
                        // Step 4 sends pruebas, certificaciones, votaciones and encuestas de
                        // salida, in that order, then registers the flujo. An exception anywhere
                        // jumps to the outer catch and skips every later section of this case,
                        // including RegistrarFlujo.
                        wsCyriVex.CyriVex ws = new wsCyriVex.CyriVex();

                        //----Pruebas APP------------------
                        List<PruebasApp> PruebasApp = DataAccess.GetPruebaAppPendientesSincronizar();
                        // All pending pruebas go into one table and are sent in a single call, so
                        // they are accepted or rejected as one batch.
                        DSCyriVex.PruebasAppDataTable dtPruebasApp = new DSCyriVex.PruebasAppDataTable();

                        foreach (PruebasApp p in PruebasApp)
                        {
                            DSCyriVex.PruebasAppRow pr = dtPruebasApp.NewPruebasAppRow();
                            // Guid.Parse throws FormatException when the stored id is not a valid
                            // GUID, which ends step 4 here.
                            pr.id = Guid.Parse(p.id);
                            pr.idusuario = p.idusuario;
                            pr.terminal = p.terminal;
                            pr.idestado = p.idestado;
                            pr.idmunicipio = p.idmunicipio;
                            pr.idseccion = p.idseccion;
                            pr.idcasilla = p.idcasilla;
                            pr.fecha_asistencia_casilla = p.fecha_asistencia_casilla;
                            if (p.fecha_inicio_proceso.Year == 1)
                            {
                                pr.fecha_inicio_proceso = new DateTime(1900, 1, 1);
                            }
                            else
                            {
                                pr.fecha_inicio_proceso = p.fecha_inicio_proceso;
                            }
                            if (p.fecha_fin_proceso.Year == 1)
                            {

                                pr.fecha_fin_proceso = new DateTime(1900, 1, 1);
                            }
                            else
                            {
                                pr.fecha_fin_proceso = p.fecha_fin_proceso;
                            }
                            pr.total_incidencias = p.total_incidencias;
                            pr.total_entrevistas_aceptadas = p.total_entrevistas_aceptadas;
                            pr.total_entrevistas_rechazadas = p.total_entrevistas_rechazadas;
                            pr.total_resultados_presidente = p.total_resultados_presidente;
                            pr.total_resultados_senador = p.total_resultados_senador;
                            pr.total_resultados_diputadoF = p.total_resultados_diputadoF;
                            pr.total_resultados_gobernador = p.total_resultados_gobernador;
                            pr.total_resultados_diputadoL = p.total_resultados_diputadoL;
                            pr.total_resultados_alcalde = p.total_resultados_alcalde;
                            pr.isfinalizado = p.isfinalizado;
                            // Stamped with the device's local time at the moment the row is built,
                            // not a time taken from the local record.
                            pr.fecha_sincronizado = DateTime.Now;
                            dtPruebasApp.AddPruebasAppRow(pr);
                        }

                        // Only when the service returns true are the same fetched records marked
                        // as synchronized. On false they stay pending and are picked up again on
                        // the next run of step 4.
                        if (ws.SetPruebasApp(dtPruebasApp))
                        {
                            DataAccess.SetPruebasAppPendientesSincronizar(PruebasApp);
                        }

                        //----CertificacionApp------------------
                        List<CertificacionApp> CertificacionApp = DataAccess.GetCertificacionAppPendientesSincronizar();
                        // Collects only the certificaciones the service accepted, so a rejected
                        // one stays pending while the others are marked.
                        List<CertificacionApp> enviadas = new List<CertificacionApp>();

                        foreach (CertificacionApp ca in CertificacionApp)
                        {

                            // A fresh one-row table is built per certificación, so each is sent in
                            // its own call and a false result affects only that record.
                            DSCyriVex.CertificacionAppDataTable dtCertificacionApp = new DSCyriVex.CertificacionAppDataTable();
                            DSCyriVex.CertificacionAppRow car = dtCertificacionApp.NewCertificacionAppRow();
                            car.idusuario = ca.idusuario;
                            car.terminal = ca.terminal;
                            car.idestado = ca.idestado;
                            car.idmunicipio = ca.idmunicipio;
                            car.idseccion = ca.idseccion;
                            car.idcasilla = ca.idcasilla;
                            car.idrespuestapresidente = ca.idrespuestapresidente;
                            car.errorpresidente = ca.errorpresidente;
                            car.idrespuestasenador = ca.idrespuestasenador;
                            car.errorsenador = ca.errorsenador;
                            car.idrespuestadiputadof = ca.idrespuestadiputadof;
                            car.errordiputadof = ca.errordiputadof;
                            car.idrespuestagobernador = ca.idrespuestagobernador;
                            car.errorgobernador = ca.errorgobernador;
                            car.idrespuestadiputadol = ca.idrespuestadiputadol;
                            car.errordiputadol = ca.errordiputadol;
                            car.idrespuestaalcalde = ca.idrespuestaalcalde;
                            car.erroralcalde = ca.erroralcalde;
                            car.isfinalizado = ca.isfinalizado;
                            car.fecha = ca.fecha;
                            car.fecha_sincronizado = DateTime.Now;
                            dtCertificacionApp.AddCertificacionAppRow(car);
                            if (ws.SetCertificacionApp(dtCertificacionApp))
                                enviadas.Add(ca);
                        }
                        // Called even when the list is empty or nothing was accepted.
                        DataAccess.SetCertificacionAppPendientesSincronizar(enviadas);

                        //-----Votaciones-------------------


                        List<Votacion> votaciones = DataAccess.GetVotacionesPendientes();
                        // Like the pruebas, all pending votaciones are sent as one batch.
                        DSCyriVex.tVotacionesDataTable dtVotaciones = new DSCyriVex.tVotacionesDataTable();
                        foreach (var v in votaciones)
                        {
                            DSCyriVex.tVotacionesRow r = dtVotaciones.NewtVotacionesRow();
                            r.idvotacion = Guid.Parse(v.id);
                            r.idUsuario = v.idUsuario;
                            // Convert.ToInt32 throws on a value it cannot convert, which ends step
                            // 4 before any votación is sent.
                            r.idPresidente = Convert.ToInt32(v.idPresidente);
                            r.idSenador = Convert.ToInt32(v.idSenador);
                            r.idGobernador = Convert.ToInt32(v.idGobernador);
                            r.idAlcalde = Convert.ToInt32(v.idAlcalde);
                            r.nombrePresidente = v.nombrePresidente;
                            r.nombreSenador = v.nombreSenador;
                            r.nombreGobernador = v.nombreGobernador;
                            r.nombreAlcalde = v.nombreAlcalde;
                            r.fechaHora = v.fechahora;
                            r.fechaHoraSincronizado = DateTime.Now;
                            r.idDiputadof = Convert.ToInt32(v.idDiputadoF);
                            r.idDiputadol = Convert.ToInt32(v.idDiputadol);
                            r.nombreDiputadof = v.nombreDiputadoF;
                            r.nombreDiputadol = v.nombreDiputadoL;
                            r.isrechazado = v.isrechazado;
                            r.isrechazadopresidente = v.isrechazadopresidente;
                            r.isrechazadosenador = v.isrechazadosenador;
                            r.isrechazadofederal = v.isrechazadofederal;
                            r.isrechazadogobernador = v.isrechazadogobernador;
                            r.isrechazadolocal = v.isrechazadolocal;
                            r.isrechazadoalcalde = v.isrechazadoalcalde;

                            dtVotaciones.AddtVotacionesRow(r);
                        }
                        bool r1 = false;
                        // The local votaciones are updated only if the whole batch was accepted.
                        // The update's result is kept in r1, which nothing else in this method
                        // reads.
                        if (ws.SincronizaVotacionesPendientes(dtVotaciones))
                            r1 = DataAccess.ActualizaVotacionesPendientes(votaciones);


                        //-----EncuestaSalida---------------
                        var encuestaSalida = DataAccess.GetEncuestaSalidaPendientes();
                        DSCyriVex.tEncuestaSalidaDataTable dtEncuestaSalida = new DSCyriVex.tEncuestaSalidaDataTable();
                        foreach (var encuesta in encuestaSalida)
                        {
                            DSCyriVex.tEncuestaSalidaRow r = dtEncuestaSalida.NewtEncuestaSalidaRow();
                            r.id = Guid.Parse(encuesta.id);
                            r.idseccion = encuesta.idseccion;
                            r.idcasilla = encuesta.idcasilla;
                            r.idusuario = encuesta.idusuario;
                            r.idrespuesta1 = encuesta.idrespuesta1;
                            r.idrespuesta2 = encuesta.idrespuesta2;
                            r.idrespuesta3 = encuesta.idrespuesta3;
                            r.idrespuesta4 = encuesta.idrespuesta4;
                            r.fechacreado = encuesta.fechacreado;
                            r.fechasincronizacion = DateTime.Now;

                            dtEncuestaSalida.AddtEncuestaSalidaRow(r);
                        }

                        bool r2 = false;
                        // Same all-or-nothing rule as the votaciones: encuestas stay pending
                        // unless the service accepts the whole table.
                        if (ws.SincronizarEncuestasSalidasPendientes(dtEncuestaSalida))
                            r2 = DataAccess.ActualizaEncuestasSalidaPendientes(encuestaSalida);

                        // Runs only after all four sections above completed without throwing.
                        Resultados.DAccesoDatos.RegistrarFlujo(_terminal, _context);
                        break;
                    case 5:
                        Resultados.DAccesoDatos.CierreCasilla(_terminal, _context);
                        break;
                    case 6:
                        Resultados.DAccesoDatos.RegistrarResultadoPresidente(_terminal, _context);
                        break;
                    case 7:
                        Resultados.DAccesoDatos.RegistrarResultadoSenador(_terminal, _context);
                        break;
                    case 8:
                        Resultados.DAccesoDatos.RegistrarResultadoDiputadoF(_terminal, _context);
                        break;
                    case 9:
                        Resultados.DAccesoDatos.RegistrarResultadoGobernador(_terminal, _context);
                        break;
                    case 10:
                        Resultados.DAccesoDatos.RegistrarResultadoDiputadoL(_terminal, _context);
                        break;
                    case 11:
                        Resultados.DAccesoDatos.RegistrarResultadoAlcalde(_terminal, _context);
                        break;
                }
            }
            catch (Exception ex)
            {
                // Only the message is read. Control then falls through to the return below, so the
                // chain continues after a failed step.
                string m = ex.Message;
            }
            return true;
        }

        /// <summary>
        /// Runs on the UI thread after DoInBackground. It updates the activity's message for the
        /// step that just finished, then starts the step numbered one higher. For example, after
        /// step 3 it calls ActualizarAperturaMsg and executes a new instance with step 4.
        /// </summary>
        protected override void OnPostExecute(Java.Lang.Object result)
        {
            if (_proceso == 1)
            {
                 _context.ActualizarRegCasillaMsg();
                // The shared static field is overwritten at every hop, so it always refers to the
                // most recently started step, which is created with the current _context and the
                // same terminal.
                MainDiaDActivity.MyAsyncProcess = new AsyncProcess(_context,
                    _terminal, 2);
                MainDiaDActivity.MyAsyncProcess.Execute();
                return;
            }
            if (_proceso == 2)
            {
                 _context.ActualizarIncidenciasMsg();
                MainDiaDActivity.MyAsyncProcess = new AsyncProcess(_context,
                    _terminal, 3);
                MainDiaDActivity.MyAsyncProcess.Execute();
                return;
            }
            if (_proceso == 3)
            {
                 _context.ActualizarAperturaMsg();
                MainDiaDActivity.MyAsyncProcess = new AsyncProcess(_context,
                    _terminal, 4);
                MainDiaDActivity.MyAsyncProcess.Execute();
                return;
            }
            if (_proceso == 4)
            {
                 _context.ActualizarFlujoMsg();
                MainDiaDActivity.MyAsyncProcess = new AsyncProcess(_context,
                    _terminal, 5);
                MainDiaDActivity.MyAsyncProcess.Execute();
                return;
            }
            if (_proceso == 5)
            {
                 _context.ActualizarCierreMsg();
                MainDiaDActivity.MyAsyncProcess = new AsyncProcess(_context,
                    _terminal, 6);
                MainDiaDActivity.MyAsyncProcess.Execute();
                return;
            }
            if (_proceso == 6)
            {
                 _context.ActualizarResultadoPresidenteMsg();
                MainDiaDActivity.MyAsyncProcess = new AsyncProcess(_context,
                    _terminal, 7);
                MainDiaDActivity.MyAsyncProcess.Execute();
                return;
            }
            if (_proceso == 7)
            {
                 _context.ActualizarResultadoSenadorMsg();
                MainDiaDActivity.MyAsyncProcess = new AsyncProcess(_context,
                    _terminal, 8);
                MainDiaDActivity.MyAsyncProcess.Execute();
                return;
            }
            if (_proceso == 8)
            {
                 _context.ActualizarResultadoDipFedMsg();
                MainDiaDActivity.MyAsyncProcess = new AsyncProcess(_context,
                    _terminal, 9);
                MainDiaDActivity.MyAsyncProcess.Execute();
                return;
            }
            if (_proceso == 9)
            {
                 _context.ActualizarResultadoGobernadorMsg();
                MainDiaDActivity.MyAsyncProcess = new AsyncProcess(_context,
                    _terminal, 10);
                MainDiaDActivity.MyAsyncProcess.Execute();
                return;
            }
            if (_proceso == 10)
            {
                 _context.ActualizarResultadoDipLocMsg();
                MainDiaDActivity.MyAsyncProcess = new AsyncProcess(_context,
                    _terminal, 11);
                MainDiaDActivity.MyAsyncProcess.Execute();
                return;
            }
            if (_proceso == 11)
            {
                 _context.ActualizarResultadoAlcaldeMsg();
                // The last step starts nothing new; this flag is the only sign, within this class,
                // that the whole chain has finished.
                Terminado = true;
                return;
            }
        }
        /// <summary>
        /// Replaces the activity used by the running step's background call and post-execute
        /// update. It is also the activity handed to every later step, since each new instance is
        /// built from _context.
        /// </summary>
        public void SetContext(MainDiaDActivity context)
        {
            _context = context;
        }
    }
}
