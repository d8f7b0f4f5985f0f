/*
 * Keeps the representative's local data in an SQLite file on external storage and sends pending
 * Día D records to the DorlaVikD web service. Every method opens its own connection through Abrir,
 * creates the table it uses if it is missing, and closes the connection in a finally block, so no
 * connection stays open between calls. RepCasilla, CasillaInfo and DatosCasilla each hold one row,
 * written by deleting all rows and then inserting. Records to be sent carry an Enviado flag:
 * Enviar reads the pending rows, calls the service for each one and rewrites the rows it accepted,
 * and the Estado methods read the same flags to report SinDatos, Pendiente or Enviado.
 */
using Android.Content;
using System;
using System.Collections.Generic;
using System.Linq;
using CyriVex.wsDorlaVikD;
using DAL;

namespace CyriVex.Resultados
{
    /// <summary>
    /// Acceso a datos del representante de casilla y envíos del Día D
    /// </summary>
    public static class DAccesoDatos
    {
        /// <summary>
        /// Folder under the external storage root. Abrir creates it when it is missing and keeps
        /// CyriVex.db inside it.
        /// </summary>
        static string paquete = "/CyriVex";

        /// <summary>
        /// Abre la base de datos local
        /// </summary>
        static global::SQLite.SQLiteConnection Abrir()
        {
            // The culture is set on the calling thread each time a connection opens, so it stays
            // in effect for that thread after Abrir returns, not just while the database is in
            // use.
            var _ci = System.Globalization.CultureInfo.CreateSpecificCulture("en-ES");
            System.Threading.Thread.CurrentThread.CurrentCulture = _ci;
            System.Threading.Thread.CurrentThread.CurrentUICulture = _ci;
            string path = Android.OS.Environment.ExternalStorageDirectory.Path;
            if (!System.IO.Directory.Exists(path + paquete))
            {
                System.IO.Directory.CreateDirectory(path + paquete);
            }
            // The caller owns the returned connection and must close it. Every caller in this
            // class does so in a finally block.
            return new global::SQLite.SQLiteConnection(System.IO.Path.Combine(path + paquete, "CyriVex.db"));
        }

        static string FechaHora()
        {
            // Local time with a 24-hour clock, so five past two in the afternoon gives a time part
            // of 14:05:00. This text is stored on records and sent to the service as it stands.
            return DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
        }

        #region Representante y casilla
        /// <summary>
        /// Obtiene el representante de casilla registrado, null si no hay
        /// </summary>
        public static RepCasilla CargarRepCasilla()
        {
            var connection = Abrir();
            try
            {
                // The table is created before the read so that a first run, with no table yet,
                // returns null instead of failing. Any exception also returns null, so callers
                // cannot tell a read error from an empty table.
                connection.CreateTable<RepCasilla>();
                return connection.Table<RepCasilla>().FirstOrDefault();
            }
            catch (Exception e)
            {
                return null;
            }
            finally
            {
                connection.Close();
            }
        }

        /// <summary>
        /// Guarda el representante de casilla
        /// </summary>
        public static void GuardarRepCasilla(RepCasilla rep)
        {
            var connection = Abrir();
            try
            {
                connection.CreateTable<RepCasilla>();
                // Deleting before inserting keeps a single row, which CargarRepCasilla reads with
                // FirstOrDefault. There is no catch here, so a failure reaches the caller after
                // the connection is closed.
                connection.DeleteAll<RepCasilla>();
                connection.Insert(rep);
            }
            finally
            {
                connection.Close();
            }
        }

        /// <summary>
        /// Obtiene la información de la casilla, null si no hay
        /// </summary>
        public static CasillaInfo CargarInfoCasilla()
        {
            var connection = Abrir();
            try
            {
                connection.CreateTable<CasillaInfo>();
                return connection.Table<CasillaInfo>().FirstOrDefault();
            }
            catch (Exception e)
            {
                return null;
            }
            finally
            {
                connection.Close();
            }
        }

        /// <summary>
        /// Guarda la información de la casilla que responde el servicio
        /// </summary>
        public static void GuardarInfoCasilla(DCasillaInfo info)
        {
            var connection = Abrir();
            try
            {
                connection.CreateTable<CasillaInfo>();
                connection.DeleteAll<CasillaInfo>();
                // Only these three fields are copied from the service's object into the local row.
                connection.Insert(new CasillaInfo
                {
                    DistritoF = info.DistritoF,
                    DistritoL = info.DistritoL,
                    FechaJornada = info.FechaJornada
                });
            }
            finally
            {
                connection.Close();
            }
        }

        /// <summary>
        /// Descarga la información de la casilla del representante y la guarda
        /// </summary>
        public static void ActualizarInfoCasilla(string terminal, Context context)
        {
            // Any failure, such as no network or a service error, is swallowed. The stored
            // CasillaInfo is replaced only when the service returns a non-null object, so on
            // failure the previous row stays.
            try
            {
                RepCasilla rep = CargarRepCasilla();
                if (rep == null)
                    return;
                // The service is called with the stored representative's Id and Pin plus the
                // terminal. With no representative the method returns before any network call.
                DCasillaInfo info = new DorlaVikD().CargarInfoCasilla(rep.Id, terminal, rep.Pin);
                if (info != null)
                    GuardarInfoCasilla(info);
            }
            catch (Exception e)
            {
            }
        }

        /// <summary>
        /// Descarga la información de la casilla del usuario de la encuesta y la guarda
        /// </summary>
        public static void ActualizarInfoCasillaCyriVex(int idUsuario, Context context)
        {
            try
            {
                // Uses the survey user's id instead of the stored representative, so this call
                // works even when no RepCasilla row exists.
                DCasillaInfo info = new DorlaVikD().CargarInfoCasillaCyriVex(idUsuario);
                if (info != null)
                    GuardarInfoCasilla(info);
            }
            catch (Exception e)
            {
            }
        }

        /// <summary>
        /// Obtiene el registro de la casilla; Registrado es falso mientras no se registre
        /// </summary>
        public static DatosCasilla CargarDatosCasilla()
        {
            var connection = Abrir();
            try
            {
                connection.CreateTable<DatosCasilla>();
                // Never returns null. An empty table and any exception both produce a new
                // DatosCasilla, so EstadoRegistroCasilla can read Registrado directly.
                return connection.Table<DatosCasilla>().FirstOrDefault() ?? new DatosCasilla();
            }
            catch (Exception e)
            {
                return new DatosCasilla();
            }
            finally
            {
                connection.Close();
            }
        }

        /// <summary>
        /// Registra la casilla del representante con su dirección
        /// </summary>
        public static void RegistrarDatosCasilla(string direccion)
        {
            // The representative is loaded before this method opens its own connection, because
            // CargarRepCasilla opens and closes its own. A stored representative is required: when
            // it is null, reading rep.Casilla throws.
            RepCasilla rep = CargarRepCasilla();
            var connection = Abrir();
            try
            {
                connection.CreateTable<DatosCasilla>();
                connection.DeleteAll<DatosCasilla>();
                // Enviado keeps its default value, so the new row counts as pending for
                // RegistrarCasilla. Geolocalizacion is stored empty and the timestamp is taken at
                // registration time.
                connection.Insert(new DatosCasilla { Casilla = rep.Casilla, Direccion = direccion, Geolocalizacion = "", FechaHora = FechaHora(), Registrado = true });
            }
            finally
            {
                connection.Close();
            }
        }

        /// <summary>
        /// Guarda el acta de apertura de la casilla
        /// </summary>
        public static void GuardarApertura(AperturaCasilla apertura)
        {
            var connection = Abrir();
            try
            {
                connection.CreateTable<AperturaCasilla>();
                // Any FechaHora or Enviado value the caller set is overwritten. No rows are
                // deleted first, so each call adds a row, and AperturaCasilla sends every row that
                // is still unsent.
                apertura.FechaHora = FechaHora();
                apertura.Enviado = false;
                connection.Insert(apertura);
            }
            finally
            {
                connection.Close();
            }
        }
        #endregion

        #region Envíos del Día D
        /// <summary>
        /// Envía los registros pendientes de un tipo; marca los que el servidor aceptó
        /// </summary>
        static void Enviar<T>(Func<T, bool> pendiente, Func<RepCasilla, T, bool> enviar, Action<T> marcar) where T : new()
        {
            // The representative's ids, Id and Pin go with every request. Without a representative
            // nothing is read or sent.
            RepCasilla rep = CargarRepCasilla();
            if (rep == null)
                return;
            List<T> pendientes;
            var connection = Abrir();
            try
            {
                connection.CreateTable<T>();
                // The pendiente filter is a delegate, so the whole table is loaded and then
                // filtered in memory.
                pendientes = connection.Table<T>().ToList().Where(pendiente).ToList();
            }
            finally
            {
                // The connection is closed before any network call, so no database connection is
                // open during the service round trips.
                connection.Close();
            }
            // Items are sent one at a time. When enviar returns false, the item stays unsent for
            // the next call. When enviar throws, the loop stops and the exception reaches the
            // caller, while items already marked stay marked.
            foreach (T item in pendientes)
            {
                if (!enviar(rep, item))
                    continue;
                marcar(item);
                connection = Abrir();
                try
                {
                    // InsertOrReplace matches the row by its primary key, so the marked item
                    // overwrites its own row instead of adding a copy.
                    connection.InsertOrReplace(item);
                }
                finally
                {
                    connection.Close();
                }
            }
        }

        public static void RegistrarCasilla(string terminal, Context context)
        {
            // Only a casilla row that has been registered locally and not yet sent is sent. The
            // argument between Geolocalizacion and FechaHora is passed as null.
            Enviar<DatosCasilla>(d => d.Registrado && !d.Enviado,
                (rep, d) => new DorlaVikD().RegistrarCasilla(rep.IdEstado, rep.IdMunicipio, rep.IdSeccion, rep.Casilla, terminal, rep.Id, rep.Pin, d.Direccion, d.Geolocalizacion, null, d.FechaHora),
                d => d.Enviado = true);
        }

        public static void RegistrarIncidencia(string terminal, Context context)
        {
            // The last argument is an empty array of byte arrays, and false is passed just before
            // it.
            Enviar<Incidencia>(i => !i.Enviado,
                (rep, i) => new DorlaVikD().RegistrarIncidencia(rep.IdEstado, rep.IdMunicipio, rep.IdSeccion, rep.Casilla, terminal, rep.Id, rep.Pin, i.IdTipoIncidencia, i.Descripcion, i.Detalle, i.FechaHora, false, new byte[0][]),
                i => i.Enviado = true);
        }

        public static void AperturaCasilla(string terminal, Context context)
        {
            // Each unsent apertura row is sent with its hour and officials. The two trailing
            // arguments are false and null.
            Enviar<AperturaCasilla>(a => !a.Enviado,
                (rep, a) => new DorlaVikD().AbrirCasilla(rep.IdEstado, rep.IdMunicipio, rep.IdSeccion, rep.Casilla, terminal, rep.Id, rep.Pin, a.HoraApertura, a.Presidente, a.Secretario1, a.Secretario2, a.Escrutador1, a.Escrutador2, a.Escrutador3, a.FechaHora, false, null),
                a => a.Enviado = true);
        }

        public static void CierreCasilla(string terminal, Context context)
        {
            // Works the same way as AperturaCasilla, but for the closing record with HoraCierre.
            Enviar<CierreCasilla>(c => !c.Enviado,
                (rep, c) => new DorlaVikD().CerrarCasilla(rep.IdEstado, rep.IdMunicipio, rep.IdSeccion, rep.Casilla, terminal, rep.Id, rep.Pin, c.HoraCierre, c.Presidente, c.Secretario1, c.Secretario2, c.Escrutador1, c.Escrutador2, c.Escrutador3, c.FechaHora, false, null),
                c => c.Enviado = true);
        }

        /// <summary>
        /// Envía el número de votantes: todos los registros de la encuesta, rechazos incluidos
        /// </summary>
        public static void RegistrarFlujo(string terminal, Context context)
        {
            // Worked case: if 40 was sent before and there are now 45 votaciones, 45 is sent. If
            // there are still 40, the method returns without calling the service.
            int votantes = TotalVotantes();
            Flujo enviado = CargarFlujo();
            RepCasilla rep = CargarRepCasilla();
            if (rep == null || votantes == 0 || (enviado != null && enviado.NoVotante == votantes))
                return;
            // The Id is fixed at 1, so InsertOrReplace overwrites the single stored Flujo row.
            // CargarFlujo above has already created the table this write uses.
            var flujo = new Flujo { Id = 1, NoVotante = votantes, FechaHora = FechaHora() };
            // The row is saved only when the service returns true. Otherwise the next call retries
            // with the count at that moment.
            if (!new DorlaVikD().RegistrarFlujo(rep.IdEstado, rep.IdMunicipio, rep.IdSeccion, rep.Casilla, terminal, rep.Id, rep.Pin, flujo.NoVotante, flujo.FechaHora, false))
                return;
            var connection = Abrir();
            try
            {
                connection.InsertOrReplace(flujo);
            }
            finally
            {
                connection.Close();
            }
        }

        static int TotalVotantes()
        {
            var votaciones = DataAccess.GetVotaciones();
            // A null list counts as zero, which RegistrarFlujo and EstadoFlujo both treat as
            // having no data.
            return votaciones == null ? 0 : votaciones.Count;
        }

        static Flujo CargarFlujo()
        {
            var connection = Abrir();
            try
            {
                connection.CreateTable<Flujo>();
                // There is no catch here, unlike the other loaders, so a read failure reaches
                // RegistrarFlujo or EstadoFlujo.
                return connection.Table<Flujo>().FirstOrDefault();
            }
            finally
            {
                connection.Close();
            }
        }

        /// <summary>
        /// Envía los resultados pendientes de un cargo con los votos de sus combinaciones
        /// </summary>
        static void RegistrarResultado(int tipo, Func<DorlaVikD, RepCasilla, Resultado, ResultadoCombinacion[], bool> enviar)
        {
            // All offices share the Resultado table, and filtering on Tipo makes each call send
            // only its own office's rows. The lambda opens a second connection for each item to
            // load its votes, but Enviar's read connection is already closed by then.
            Enviar<Resultado>(r => r.Tipo == tipo && !r.Enviado, (rep, r) =>
            {
                List<ResultadoVoto> votos;
                var connection = Abrir();
                try
                {
                    connection.CreateTable<ResultadoVoto>();
                    // Votes are linked to their result by IdResultado. A result with no vote rows
                    // is sent with an empty array.
                    votos = connection.Table<ResultadoVoto>().Where(v => v.IdResultado == r.Id).ToList();
                }
                finally
                {
                    connection.Close();
                }
                var lista = votos.Select(v => new ResultadoCombinacion { IdCombinacion = v.IdCombinacion, Votos = v.Votos }).ToArray();
                // A new service client is created for each result sent.
                return enviar(new DorlaVikD(), rep, r, lista);
            }, r => r.Enviado = true);
        }

        public static void RegistrarResultadoPresidente(string terminal, Context context)
        {
            // The type numbers used by these six methods are 1 presidente, 2 senador, 3 diputado
            // F, 4 diputado L, 5 gobernador and 6 alcalde. They must match the Tipo stored on
            // Resultado and the value passed to EstadoResultado.
            RegistrarResultado(1, (ws, rep, r, lista) => ws.ResultadoP(rep.IdEstado, rep.IdMunicipio, rep.IdSeccion, rep.Casilla, terminal, rep.Id, rep.Pin, r.FechaHora, false, r.NoReg, r.Nulos, r.BoletasSobrantes, r.PersonasVotaron, r.VotosRepresentantes, r.BoletasExtraidos, lista, null));
        }

        public static void RegistrarResultadoSenador(string terminal, Context context)
        {
            RegistrarResultado(2, (ws, rep, r, lista) => ws.ResultadoS(rep.IdEstado, rep.IdMunicipio, rep.IdSeccion, rep.Casilla, terminal, rep.Id, rep.Pin, r.FechaHora, false, r.NoReg, r.Nulos, r.BoletasSobrantes, r.PersonasVotaron, r.VotosRepresentantes, r.BoletasExtraidos, lista, null));
        }

        public static void RegistrarResultadoDiputadoF(string terminal, Context context)
        {
            RegistrarResultado(3, (ws, rep, r, lista) => ws.ResultadoDipF(rep.IdEstado, rep.IdMunicipio, rep.IdSeccion, rep.Casilla, terminal, rep.Id, rep.Pin, r.FechaHora, false, r.NoReg, r.Nulos, r.BoletasSobrantes, r.PersonasVotaron, r.VotosRepresentantes, r.BoletasExtraidos, lista, null));
        }

        public static void RegistrarResultadoDiputadoL(string terminal, Context context)
        {
            RegistrarResultado(4, (ws, rep, r, lista) => ws.ResultadoDipL(rep.IdEstado, rep.IdMunicipio, rep.IdSeccion, rep.Casilla, terminal, rep.Id, rep.Pin, r.FechaHora, false, r.NoReg, r.Nulos, r.BoletasSobrantes, r.PersonasVotaron, r.VotosRepresentantes, r.BoletasExtraidos, lista, null));
        }

        public static void RegistrarResultadoGobernador(string terminal, Context context)
        {
            RegistrarResultado(5, (ws, rep, r, lista) => ws.ResultadoGob(rep.IdEstado, rep.IdMunicipio, rep.IdSeccion, rep.Casilla, terminal, rep.Id, rep.Pin, r.FechaHora, false, r.NoReg, r.Nulos, r.BoletasSobrantes, r.PersonasVotaron, r.VotosRepresentantes, r.BoletasExtraidos, lista, null));
        }

        public static void RegistrarResultadoAlcalde(string terminal, Context context)
        {
            RegistrarResultado(6, (ws, rep, r, lista) => ws.ResultadoA(rep.IdEstado, rep.IdMunicipio, rep.IdSeccion, rep.Casilla, terminal, rep.Id, rep.Pin, r.FechaHora, false, r.NoReg, r.Nulos, r.BoletasSobrantes, r.PersonasVotaron, r.VotosRepresentantes, r.BoletasExtraidos, lista, null));
        }
        #endregion

        #region Estado de los envíos
        /// <summary>
        /// One unsent row makes the whole type Pendiente. For example, three incidencias with two
        /// of them sent gives Pendiente.
        /// </summary>
        static EstadoEnvio Estado<T>(Func<T, bool> enviado) where T : new()
        {
            var connection = Abrir();
            try
            {
                connection.CreateTable<T>();
                var items = connection.Table<T>().ToList();
                if (items.Count == 0)
                    return EstadoEnvio.SinDatos;
                return items.All(enviado) ? EstadoEnvio.Enviado : EstadoEnvio.Pendiente;
            }
            finally
            {
                connection.Close();
            }
        }

        public static EstadoEnvio EstadoRegistroCasilla()
        {
            // A casilla that was never registered reports SinDatos without reading the table.
            return CargarDatosCasilla().Registrado ? Estado<DatosCasilla>(d => d.Enviado) : EstadoEnvio.SinDatos;
        }

        public static EstadoEnvio EstadoIncidencias()
        {
            return Estado<Incidencia>(i => i.Enviado);
        }

        public static EstadoEnvio EstadoApertura()
        {
            return Estado<AperturaCasilla>(a => a.Enviado);
        }

        public static EstadoEnvio EstadoCierre()
        {
            return Estado<CierreCasilla>(c => c.Enviado);
        }

        public static EstadoEnvio EstadoFlujo()
        {
            int votantes = TotalVotantes();
            if (votantes == 0)
                return EstadoEnvio.SinDatos;
            Flujo enviado = CargarFlujo();
            // Enviado only when the stored count equals the current count. A vote added after
            // sending, such as 45 now against 40 stored, turns the state back to Pendiente.
            return enviado != null && enviado.NoVotante == votantes ? EstadoEnvio.Enviado : EstadoEnvio.Pendiente;
        }

        public static EstadoEnvio EstadoResultado(int tipo)
        {
            if (GetTotalResultados(tipo) == 0)
                return EstadoEnvio.SinDatos;
            // Rows of other types count as sent, so All effectively checks only rows of this tipo.
            // The count check above is needed because, with only tipo 2 rows present, asking about
            // tipo 1 would otherwise report Enviado instead of SinDatos.
            return Estado<Resultado>(r => r.Tipo != tipo || r.Enviado);
        }

        /// <summary>
        /// Número de incidencias registradas
        /// </summary>
        public static int GetTotalIncidencias()
        {
            var connection = Abrir();
            try
            {
                connection.CreateTable<Incidencia>();
                // Errors return 0, the same value as an empty table.
                return connection.Table<Incidencia>().Count();
            }
            catch (Exception e)
            {
                return 0;
            }
            finally
            {
                connection.Close();
            }
        }

        /// <summary>
        /// Número de resultados registrados de un cargo
        /// </summary>
        public static int GetTotalResultados(int tipo)
        {
            var connection = Abrir();
            try
            {
                connection.CreateTable<Resultado>();
                // A count of 0, including one caused by an error, makes EstadoResultado report
                // SinDatos.
                return connection.Table<Resultado>().Where(r => r.Tipo == tipo).Count();
            }
            catch (Exception e)
            {
                return 0;
            }
            finally
            {
                connection.Close();
            }
        }
        #endregion

        /// <summary>
        /// Al llegar la fecha de la jornada con una prueba abierta, la cierra y devuelve verdadero
        /// una sola vez para que cada pantalla regrese al menú principal en modo producción
        /// </summary>
        public static bool ValidarModoProduccion()
        {
            CasillaInfo info = CargarInfoCasilla();
            // The current time is compared with midnight at the start of FechaJornada, so the
            // check passes from the start of the jornada day onward.
            if (info == null || DateTime.Now < info.FechaJornada.Date)
                return false;
            var connection = Abrir();
            try
            {
                connection.CreateTable<PruebasApp>();
                // Only the first unfinished test is closed. Once it is updated, the next call
                // finds none and returns false, which is what makes the true result happen once
                // per test.
                PruebasApp prueba = connection.Table<PruebasApp>().Where(t => t.isfinalizado == false).FirstOrDefault();
                if (prueba == null)
                    return false;
                prueba.isfinalizado = true;
                prueba.fecha_fin_proceso = DateTime.Now;
                connection.Update(prueba);
                return true;
            }
            catch (Exception e)
            {
                // Any database error counts as not switching to production mode.
                return false;
            }
            finally
            {
                connection.Close();
            }
        }
    }
}
