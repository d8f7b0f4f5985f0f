/*
 * Drives the app end to end through representative registration, the splash sync, certification,
 * the main menu, the background service and a few helpers. It checks the screen each step lands
 * on, the dialog left open, and the rows left both in the device database and on the server. Each
 * test builds its starting point with base-class steps such as Registrar, MenuPrincipal, Correr or
 * EnLinea. It then reads the device through the two small SQL helpers below and the server through
 * Servidor.Valor. Several tests edit local tables directly to force a branch, then start an
 * activity again to see where it routes. The one test that changes a server row puts it back in a
 * finally block.
 */
using System;
using System.Collections.Concurrent;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Text;
using Android.Telephony;
using Xunit;

namespace CyriVex.Tests
{
    /// <summary>Registration, splash sync, certification, main menu, background service and helpers (jobs 2-5, 18, 20).</summary>
    public class ArranqueTests : Prueba
    {
        /// <summary>
        /// Passes the shared server fixture to the base class, which supplies the phone, the local
        /// database and the server access used below.
        /// </summary>
        public ArranqueTests(Servidor servidor) : base(servidor) { }

        /// <summary>
        /// Runs a single-value query on the device database with positional arguments, opening and
        /// disposing its own connection per call. T must fit the column, e.g. int for count(*) or
        /// string for a concatenation.
        /// </summary>
        T Local<T>(string sql, params object[] args)
        {
            using (var db = DbLocal()) return db.ExecuteScalar<T>(sql, args);
        }

        /// <summary>
        /// Runs one statement on the device database with its own connection. It is used to alter
        /// local rows between screen runs, so the next activity start reads the changed state.
        /// </summary>
        void EjecutarLocal(string sql)
        {
            using (var db = DbLocal()) db.Execute(sql);
        }

        /// <summary>
        /// Registers a second representative through the same flow as Registrar and returns its
        /// screen text. The certification-mismatch test depends on her casilla's candidate counts.
        /// </summary>
        string Elena() => Registrar("Elena Fuentes Arriaga", "elena.fuentes@correo.example", "5550101003", "21/07/1990");

        // ---- job 2: representative registration ----

        [Fact]
        public void RegistroIdentificaAlRepresentanteGuardaSuCasillaYDaTerminalAlDispositivo()
        {
            // A valid registration goes on to the certification screen, not to the main menu.
            Assert.StartsWith("CyriVex.Certificacion.CertificacionActivity", Registrar());
            // The representative's name and casilla are stored together in one RepCasilla row.
            Assert.Equal("Rosa Galvan Orduna|0101-B1", Local<string>("SELECT Nombre || '|' || Casilla FROM RepCasilla"));
            Assert.Equal(1, Local<int>("SELECT count(*) FROM CasillaInfo"));
            string terminal = Local<string>("SELECT terminal FROM Configuracion");
            // The device's terminal id is a GUID; the terminal text is passed as the assertion
            // message so a failure shows it.
            Assert.True(Guid.TryParse(terminal, out _), terminal);
            // The server ties that same terminal to representative 1001. The server later uses
            // this link to find the terminal's zone.
            Assert.Equal(1001L, Servidor.Valor<long>("SELECT idrep FROM terminal WHERE terminal = ?", terminal));
        }

        [Fact]
        public void RegistroPideLosCamposObligatoriosVacios()
        {
            Phone.Start();
            // Both optional fields are made required. The email check then fails first, even
            // though the other fields are filled.
            DAL.DataAccess.SetConfRequerimiento(new DAL.ConfRequerimiento { iscorreo_requerido = true, isfechanacimiento_requerido = true });
            string pantalla = Correr("type edt_rep_nombre Rosa Galvan Orduna", "type edt_rep_celular 5550101001",
                "type edt_rep_fechanacimiento 14/03/1985", "click btn_rep_registrar");
            Assert.StartsWith("CyriVex.Configurar.LoginFbAfiliacionActivity", pantalla);
            // Dialogs read as "title / message [buttons]".
            Assert.Equal("Datos incompletos / Capture su correo electrónico. [Aceptar]", Phone.Dialog);

            // The email is now given, but the date is typed in year-month-day order, which fails
            // the dd/mm/aaaa check.
            Correr("dialog Aceptar", "type edt_rep_correo rosa.galvan@correo.example", "type edt_rep_fechanacimiento 1985-03-14", "click btn_rep_registrar");
            Assert.Equal("Datos incompletos / Capture su fecha de nacimiento con el formato dd/mm/aaaa. [Aceptar]", Phone.Dialog);
            // A rejected form stores no representative on the device.
            Assert.Null(Resultados.DAccesoDatos.CargarRepCasilla());
        }

        [Fact]
        public void RegistroConRepresentanteDesconocidoOSinServidorAvisaYSeQueda()
        {
            Phone.Start();
            // This birth date does not identify a representative, so the server lookup fails and
            // the form stays open.
            string pantalla = Correr("type edt_rep_nombre Rosa Galvan Orduna", "type edt_rep_correo rosa.galvan@correo.example",
                "type edt_rep_celular 5550101001", "type edt_rep_fechanacimiento 15/03/1985", "click btn_rep_registrar");
            Assert.StartsWith("CyriVex.Configurar.LoginFbAfiliacionActivity", pantalla);
            Assert.StartsWith("Representante no encontrado / No se encontró un representante de casilla", Phone.Dialog);

            // Offline, even the 14/03/1985 date fails, but with a generic error dialog instead of
            // a crash.
            EnLinea(false);
            pantalla = Correr("dialog Aceptar", "type edt_rep_fechanacimiento 14/03/1985", "click btn_rep_registrar");
            Assert.StartsWith("CyriVex.Configurar.LoginFbAfiliacionActivity", pantalla);
            Assert.StartsWith("Error / ", Phone.Dialog);
            // Neither failure leaves a representative stored.
            Assert.Null(Resultados.DAccesoDatos.CargarRepCasilla());
            Assert.Empty(Phone.Crashes);
        }

        // ---- job 3: splash sync ----

        [Fact]
        public void SplashDescargaLaCasillaYConCajaRespaldaLaBaseEnElServidor()
        {
            // Registrar already ran the splash, so the counts below are what it downloaded for
            // casilla 0101-B1.
            Registrar();
            Assert.Equal("Zona Centro Valle", Local<string>("SELECT zona FROM Zona"));
            Assert.Equal("Mariana Velasco Ruiz", Local<string>("SELECT Nombre FROM Candidato"));
            Assert.Equal(1001, Local<int>("SELECT id FROM UsuarioRegistrado"));
            Assert.Equal(3, Local<int>("SELECT count(*) FROM Frases"));
            Assert.Equal(5, Local<int>("SELECT count(*) FROM Usuario"));
            Assert.Equal(13, Local<int>("SELECT count(*) FROM Partidos"));
            Assert.Equal(10, Local<int>("SELECT count(*) FROM CombinacionSenado"));
            Assert.Equal(10, Local<int>("SELECT Total_Senador FROM TValidacionCandidatos"));
            string terminal = Local<string>("SELECT terminal FROM Configuracion");
            // No backup is uploaded while the device has no caja.
            Assert.Equal(0, Servidor.Valor<int>("SELECT count(*) FROM respaldo WHERE terminal = ?", terminal)); // no caja yet

            // With caja "1" set, the splash compresses the database and uploads it. The server
            // keeps it keyed by terminal, caja and file name.
            DAL.DataAccess.SetCaja("1");
            Assert.StartsWith("CyriVex.Menu.MenuMainActivity", Phone.Run("start CyriVex.SplashActivity"));
            byte[] datos = Servidor.Valor<byte[]>("SELECT datos FROM respaldo WHERE terminal = ? AND caja = '1' AND nombre = 'CyriVex.db.gz'", terminal);
            Assert.NotNull(datos);
            // The stored bytes must gunzip to a file that starts with the 15-byte SQLite header.
            using (var gz = new GZipStream(new MemoryStream(datos), CompressionMode.Decompress))
            {
                var cabecera = new byte[15];
                Assert.Equal(15, gz.Read(cabecera, 0, 15));
                Assert.Equal("SQLite format 3", Encoding.ASCII.GetString(cabecera));
            }
            // The local .gz is removed after the upload.
            Assert.False(File.Exists(Path.Combine(Sdcard, "CyriVex", "CyriVex.db.gz")));
        }

        [Fact]
        public void SinServidorElSplashSoloEnrutaSinTocarLosDatos()
        {
            MenuPrincipal();
            // Offline, the splash still routes to the menu and leaves the synced rows as they
            // were.
            EnLinea(false);
            Assert.StartsWith("CyriVex.Menu.MenuMainActivity", Phone.Run("start CyriVex.SplashActivity"));
            Assert.Equal(5, Local<int>("SELECT count(*) FROM Usuario"));
            Assert.Equal(10, Local<int>("SELECT count(*) FROM CombinacionSenado"));

            EjecutarLocal("DELETE FROM CertificacionApp");   // not certified yet: the certification comes first
            Assert.StartsWith("CyriVex.Certificacion.CertificacionActivity", Phone.Run("start CyriVex.SplashActivity"));
            Assert.Empty(Phone.Crashes);
        }

        // ---- job 4: certification ----

        [Fact]
        public void CertificacionCorrectaGuardaElRegistroFinalizadoYContinuaAlMenu()
        {
            string pantalla = Registrar();
            // Each office line compares the device's candidate count with the server total; equal
            // counts read "correcto".
            Assert.Contains("txt_cert_senador (TextView) \"Senador: 10 candidatos, correcto\"", pantalla);
            Assert.Contains("txt_cert_alcalde (TextView) \"Alcalde: 11 candidatos, correcto\"", pantalla);
            Assert.DoesNotContain("dialog:", pantalla);
            // A matching certification stores a finished row tied to user 1001, casilla 0101-B1
            // and this terminal, with empty error columns.
            Assert.Equal(1, Local<int>("SELECT count(*) FROM CertificacionApp WHERE isfinalizado = 1 AND idusuario = 1001 AND idcasilla = '0101-B1' " +
                "AND terminal = (SELECT terminal FROM Configuracion) AND errorsenador = '' AND errordiputadol = ''"));
            Assert.StartsWith("CyriVex.Menu.MenuMainActivity", Correr("click btn_cert_continuar"));
        }

        [Fact]
        public void CertificacionConDiferenciaMuestraElErrorGuardaSinFinalizarYOfreceElRegistro()
        {
            string pantalla = Elena();   // no local deputies: the server counts 0, the device holds her district's 5
            Assert.StartsWith("CyriVex.Certificacion.CertificacionActivity", pantalla);
            // The mismatch is shown per office; offices that match still read "correcto".
            Assert.Contains("\"Diputado local: el dispositivo tiene 5 candidatos y la configuración de la casilla 0\"", pantalla);
            Assert.Contains("\"Senador: 7 candidatos, correcto\"", pantalla);
            Assert.Equal("Error de Actualización / La información local no coincide con la configuración de la casilla por favor de actualizar dispositivo. [Aceptar]", Phone.Dialog);
            // The row is kept, but unfinished and with the local-deputy error filled in.
            Assert.Equal(1, Local<int>("SELECT count(*) FROM CertificacionApp WHERE isfinalizado = 0 AND idusuario = 1003 AND errordiputadol <> '' AND errorsenador = ''"));
            // Accepting the alert sends the representative back to registration.
            Assert.StartsWith("CyriVex.Configurar.LoginFbAfiliacionActivity", Correr("dialog Aceptar"));

            // dismissing the alert and pressing continue leads to the registration too
            Correr("start CyriVex.Certificacion.CertificacionActivity", "back");
            Assert.Null(Phone.Dialog);
            Assert.StartsWith("CyriVex.Configurar.LoginFbAfiliacionActivity", Correr("click btn_cert_continuar"));
        }

        [Fact]
        public void CertificacionSinLosTotalesDelServidorNoSeFinaliza()
        {
            // Registration gives a certified device, which is then stripped of every total and
            // candidate table.
            Registrar();
            // as if the splash never synced: no server totals and no candidates, 0 = 0 everywhere
            using (var db = DbLocal())
                foreach (var tabla in new[] { "TValidacionCandidatos", "CertificacionApp", "CombinacionPresidente", "CombinacionSenado",
                    "CombinacionDiputadoF", "CombinacionGobernador", "CombinacionDiputadoL", "CombinacionAlcalde" })
                    db.Execute("DELETE FROM " + tabla);
            Assert.StartsWith("CyriVex.Certificacion.CertificacionActivity", Phone.Run("start CyriVex.Certificacion.CertificacionActivity"));
            // Every count matches at 0, yet the missing totals leave the row unfinished, and the
            // alert routes to registration.
            Assert.Equal(1, Local<int>("SELECT count(*) FROM CertificacionApp WHERE isfinalizado = 0"));
            Assert.StartsWith("CyriVex.Configurar.LoginFbAfiliacionActivity", Correr("dialog Aceptar"));
        }

        // ---- jobs 5 and 18: main menu and the background service ----

        [Fact]
        public void MenuPrincipalMuestraAlRepresentanteYArrancaElServicio()
        {
            string pantalla = MenuPrincipal();
            Assert.StartsWith("CyriVex.Menu.MenuMainActivity", pantalla);
            Assert.Contains("nombre (TextView) \"Rosa Galvan Orduna\"", pantalla);
            Assert.Contains("menu_seccion (TextView) \"San Ramiro, Valle Alto\"", pantalla);
            // The button shows the section and the casilla on two lines.
            Assert.Contains("btnimagen (Button) \"101\\n0101-B1\"", pantalla);
            Assert.Contains("txtversion (TextView) \"v1.0\"", pantalla);
            // The screen text reports the service it started.
            Assert.Contains("service: CyriVex.CyriVexService", pantalla);
            Assert.Null(Phone.Dialog);   // same version as the server's
            // Exactly one instance of the service is running after the menu opens.
            Assert.Single(Phone.Services, s => s.GetType().FullName == "CyriVex.CyriVexService");
            Assert.Empty(Phone.Crashes);
        }

        [Fact]
        public void MenuPrincipalConTotalesDistintosOSinRepresentanteMandaAlRegistro()
        {
            MenuPrincipal();
            // The senator total no longer equals the 10 candidates held locally, so the menu's own
            // check fails.
            EjecutarLocal("UPDATE TValidacionCandidatos SET Total_Senador = 99");
            string pantalla = Phone.Run("start CyriVex.Menu.MenuMainActivity");
            Assert.Equal("Error de Actualización / La información local no coincide con la configuración de la casilla por favor de actualizar dispositivo. [Aceptar]", Phone.Dialog);
            // The service is not started when the check fails.
            Assert.DoesNotContain("service:", pantalla);
            Assert.StartsWith("CyriVex.Configurar.LoginFbAfiliacionActivity", Correr("dialog Aceptar"));

            // The total is restored so only the missing representative is tested next.
            EjecutarLocal("UPDATE TValidacionCandidatos SET Total_Senador = 10");
            EjecutarLocal("DELETE FROM RepCasilla");
            Phone.Run("start CyriVex.Menu.MenuMainActivity");
            Assert.StartsWith("Representante de casilla desconocido / ", Phone.Dialog);
            Assert.StartsWith("CyriVex.Configurar.LoginFbAfiliacionActivity", Correr("dialog Aceptar"));

            // back, once the alert is dismissed, asks to leave instead of failing
            Correr("start CyriVex.Menu.MenuMainActivity", "back", "back");
            Assert.StartsWith("¿Salir de la aplicación? / ", Phone.Dialog);
            Assert.Empty(Phone.Crashes);
        }

        [Fact]
        public void MenuPrincipalConVersionNuevaEnElServidorPideActualizar()
        {
            // A server version above the app's v1.0 forces the update dialog.
            Servidor.Ejecutar("UPDATE version_app SET version = '9.9'");
            try
            {
                MenuPrincipal();
                Assert.Equal("Nueva versión disponible / Existe una nueva versión de la aplicación. Debe actualizar para poder continuar. [Actualizar] [Salir]", Phone.Dialog);
                string pantalla = Correr("dialog Actualizar");
                // "Actualizar" opens the store page for the app's package and ends the app.
                Assert.Contains("started: android.intent.action.VIEW market://details?id=CyriVex.CyriVex", pantalla);
                Assert.True(Phone.Ended);

                Phone.Run("start CyriVex.Menu.MenuMainActivity");
                // "Salir" ends the app without opening the store.
                Assert.Contains("app ended", Correr("dialog Salir"));
            }
            finally
            {
                // Restored so other tests that share the server see the app as up to date.
                Servidor.Ejecutar("UPDATE version_app SET version = '1.0'");
            }
        }

        [Fact]
        public void MenuPrincipalAbreCadaOpcionDelCajonLlamaALosCoordinadoresYPreguntaAlSalir()
        {
            MenuPrincipal();
            // The casilla button and each drawer entry open their own activity; the menu is
            // restarted before each entry.
            Assert.StartsWith("CyriVex.Dia_D.MiCasillaActivity", Correr("click btnimagen"));
            Assert.StartsWith("CyriVex.Dia_D.MiCasillaActivity", Correr("start CyriVex.Menu.MenuMainActivity", "menu nav_miCasilla"));
            Assert.StartsWith("CyriVex.UbicaCasilla.UbicaCasillaActivity", Correr("start CyriVex.Menu.MenuMainActivity", "menu nav_ubicaCasilla"));
            Assert.StartsWith("CyriVex.UbicaCasilla.VerificaCredencialActivity", Correr("start CyriVex.Menu.MenuMainActivity", "menu nav_verificaCasilla"));

            Phone.Run("start CyriVex.Menu.MenuMainActivity");
            // The three coordinator entries, nav_admin1 to nav_admin3, each dial a number ending
            // in their index and leave the menu open.
            for (int i = 1; i <= 3; i++)
            {
                string pantalla = Phone.Run("menu nav_admin" + i);
                Assert.StartsWith("CyriVex.Menu.MenuMainActivity", pantalla);
                Assert.Contains("started: android.intent.action.CALL tel:+52 1 55 0000 000" + i, pantalla);
            }

            Phone.Run("back");
            // Back on the menu asks before leaving; Cancelar keeps the app running, and Salir ends
            // it.
            Assert.Equal("¿Salir de la aplicación? / Gracias por usar CyriVex. ¿Desea salir de la aplicación? [Salir] [Cancelar]", Phone.Dialog);
            Assert.StartsWith("CyriVex.Menu.MenuMainActivity", Correr("dialog Cancelar"));
            Assert.False(Phone.Ended);
            Assert.Contains("app ended", Correr("back", "dialog Salir"));
            Assert.Empty(Phone.Crashes);
        }

        // ---- job 20: helpers ----

        [Fact]
        public void LoadAndResizeBitmapMuestreaSegunElLadoMenorYRecycleBitmapLaLibera()
        {
            // Writes a PNG of the given size to the sdcard, then loads it with a 100x100 request.
            Android.Graphics.Bitmap Cargar(int ancho, int alto)
            {
                string archivo = Path.Combine(Sdcard, $"foto-{ancho}x{alto}.png");
                using (var png = new System.Drawing.Bitmap(ancho, alto))
                    png.Save(archivo, System.Drawing.Imaging.ImageFormat.Png);
                return archivo.LoadAndResizeBitmap(100, 100);
            }

            var apaisada = Cargar(400, 200);
            // 400x200 sampled by 2 gives 200x100; the shorter side, 200, is what meets the 100
            // request.
            Assert.Equal((200, 100), (apaisada.Width, apaisada.Height));
            var vertical = Cargar(200, 400);
            // 200x400 gives 100x200 by the same rule on the shorter side.
            Assert.Equal((100, 200), (vertical.Width, vertical.Height));
            var chica = Cargar(60, 40);
            // 60x40 is already below the request, so it loads at full size.
            Assert.Equal((60, 40), (chica.Width, chica.Height));

            var imagen = new Android.Widget.ImageView(null);
            imagen.RecycleBitmap();   // no picture yet: nothing to do
            imagen.SetImageBitmap(apaisada);
            imagen.RecycleBitmap();
            // Recycling an ImageView that holds a bitmap releases that bitmap.
            Assert.True(apaisada.IsRecycled);
            ((Android.Widget.ImageView)null).RecycleBitmap();
        }

        [Fact]
        public void CompressYDecompressDelSplashYDelInstaladorRecuperanElArchivo()
        {
            var carpeta = Directory.CreateDirectory(Path.Combine(Sdcard, "respaldo"));
            string archivo = Path.Combine(carpeta.FullName, "CyriVex.db");
            // 17 characters repeated 500 times, 8500 bytes, compress well below their size.
            byte[] original = Encoding.UTF8.GetBytes(string.Concat(Enumerable.Repeat("casilla 0101-B1; ", 500)));
            File.WriteAllBytes(archivo, original);

            ProcessActualizarInfoSalvarBd.Compress(carpeta);
            ProcessActualizarInfoSalvarBd.Compress(carpeta);   // a .gz is never compressed again
            // Both files are listed in ordinal order. The second Compress added no .gz.gz and left
            // the original in place.
            Assert.Equal(new[] { "CyriVex.db", "CyriVex.db.gz" }, carpeta.GetFiles().Select(f => f.Name).OrderBy(n => n, StringComparer.Ordinal));
            var gz = new FileInfo(archivo + ".gz");
            Assert.True(gz.Length < original.Length);

            File.Delete(archivo);
            // Decompress writes next to the .gz, dropping the extension. The splash and installer
            // versions must both give back the exact original bytes.
            ProcessActualizarInfoSalvarBd.Decompress(gz);
            Assert.Equal(original, File.ReadAllBytes(archivo));
            File.Delete(archivo);
            InstalacionActivity.Decompress(gz);
            Assert.Equal(original, File.ReadAllBytes(archivo));
        }

        [Fact]
        public void GsmSignalStrengthListenerAvisaLaSenalGsmYPosProcessWorkTermina()
        {
            Phone.Start();
            var oidas = new ConcurrentQueue<int>();
            var escucha = new GsmSignalStrengthListener();
            escucha.SignalStrengthChanged += s => oidas.Enqueue(s);
            var telefonia = (TelephonyManager)Phone.Current.GetSystemService(Android.Content.Context.TelephonyService);
            telefonia.Listen(escucha, PhoneStateListenerFlags.SignalStrengths);
            // The first render delivers 20, the strength before GsmSignal is set. The next render
            // after the change delivers 7, so only changes reach the event.
            Phone.Screen();
            Phone.GsmSignal = 7;
            Phone.Screen();
            Assert.Equal(new[] { 20, 7 }, oidas.ToArray());

            // The work runs once on its own; the check is only that nothing crashes during the
            // following render.
            new PosProcessWork().Execute();
            Phone.Screen();
            Assert.Empty(Phone.Crashes);
        }
    }
}
