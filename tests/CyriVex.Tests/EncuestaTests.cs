/*
 * Drives the app on a simulated phone through the exit-poll flows and checks two things: the
 * screen text it renders and the rows it stores in the device's local database. Each test first
 * sets up state with the base class's Registrar or DiaD. It then sends commands through Phone.Run
 * or Correr, which return the resulting screen text; that text begins with the activity name, so
 * Assert.StartsWith checks where navigation landed. Some tests cut the server off with
 * EnLinea(false) or break its database. The database is always restored in a finally block,
 * because every test in the collection shares the same server fixture.
 */
using System.Collections.Generic;
using System.Linq;
using Xunit;

namespace CyriVex.Tests
{
    /// <summary>The exit poll: login, its menu, the ballots, the voter's agreement, the exit survey,
    /// and the casilla and credential pages.</summary>
    public class EncuestaTests : Prueba
    {
        /// <summary>
        /// Hands the shared server fixture to Prueba, which gives each test fresh storage and a new
        /// Phone.
        /// </summary>
        public EncuestaTests(Servidor servidor) : base(servidor) { }

        /// <summary>
        /// The exact denial text; the tests expect it both as a toast and as a snackbar.
        /// </summary>
        const string Denegado = "Acceso denegado: usuario o contraseña incorrectos.";

        /// <summary>
        /// Does not open the login screen itself, so the caller must already be on MainActivity; it
        /// returns the screen shown after the accept click.
        /// </summary>
        string Entrar(string usuario, string clave) =>
            Correr("type usuario " + usuario, "type contraseña " + clave, "click aceptar");

        /// <summary>
        /// Opens and disposes a new connection on each call, so it sees whatever the app has
        /// written so far; it returns every row, which lets Assert.Single prove exactly one vote
        /// was stored.
        /// </summary>
        List<DAL.Votacion> Votos()
        {
            using (var db = DbLocal()) return db.Table<DAL.Votacion>().ToList();
        }

        /// <summary>The screen's line of the view with that id.</summary>
        static string Linea(string pantalla, string id) =>
            pantalla.Split('\n').First(l => l.StartsWith("  " + id + " ("));

        // ---- 9. Login ----

        [Fact]
        public void IniciaSesionEnLineaYLaSiguienteVezRecuerdaAlUsuario()
        {
            Registrar();
            // On the first start after registering, the username field is empty.
            Assert.Contains("usuario (TextInputEditText) \"\"", Phone.Run("start CyriVex.MainActivity"));
            // The remember-me box is checked before logging in, so the successful login below also
            // stores the credentials.
            Phone.Run("check chkrecordar");
            Assert.StartsWith("CyriVex.Menu.MenuActivity", Entrar("rgalvan", "Valle2027"));

            // Reopening the login screen must show the saved username, the saved password and the
            // box still checked.
            string login = Phone.Run("start CyriVex.MainActivity");
            Assert.Contains("usuario (TextInputEditText) \"rgalvan\"", login);
            Assert.Contains("contraseña (TextInputEditText) \"Valle2027\"", login);
            Assert.Contains("chkrecordar (CheckBox) \"Recordarme\" [checked]", login);
        }

        [Fact]
        public void SesionNegadaConClaveErroneaOUsuarioInactivo()
        {
            Registrar();
            Phone.Run("start CyriVex.MainActivity");
            // Two denied cases: a wrong password for an active user, and correct credentials for
            // an inactive user.
            foreach (var (usuario, clave) in new[] { ("rgalvan", "Valle2028"), ("jnavarro", "Baja2027") })
            {
                string pantalla = Entrar(usuario, clave);
                // A denied login stays on the login screen.
                Assert.StartsWith("CyriVex.MainActivity", pantalla);
                Assert.Contains("toast: " + Denegado, pantalla);
                Assert.Contains("snackbar: " + Denegado, pantalla);
            }

            // the service fails: its error is shown and the login screen stays usable
            Servidor.Ejecutar("ALTER TABLE usuario RENAME TO usuario_fuera");
            // The server's user table has just been renamed, so its queries fail; the finally
            // block renames it back so later tests that share this server still work.
            try
            {
                string pantalla = Entrar("rgalvan", "Valle2027");
                Assert.StartsWith("CyriVex.MainActivity", pantalla);
                // Only the "toast: " prefix is checked, because the error text comes from the
                // failing service.
                Assert.Contains("toast: ", pantalla);
                // The failure must not leave a dialog open or record any crash.
                Assert.Null(Phone.Dialog);
                Assert.Empty(Phone.Crashes);
            }
            finally
            {
                Servidor.Ejecutar("ALTER TABLE usuario_fuera RENAME TO usuario");
            }
        }

        [Fact]
        public void SinServidorIniciaSesionContraLosUsuariosLocales()
        {
            Registrar();   // the splash syncs the active users
            // Port 9 is closed, so every web call from here on fails and login must use the users
            // synced at registration.
            EnLinea(false);
            Phone.Run("start CyriVex.MainActivity");
            // Offline checks match online ones: a wrong password and an inactive user are both
            // denied.
            Assert.Contains("toast: " + Denegado, Entrar("rgalvan", "Valle2028"));
            Assert.Contains("toast: " + Denegado, Entrar("jnavarro", "Baja2027"));
            Assert.StartsWith("CyriVex.Menu.MenuActivity", Entrar("rgalvan", "Valle2027"));
            // the local user keeps the offices she surveys
            Phone.Run("click btncomenzar");
            // Reaching the first ballot offline shows the offices to survey were stored locally
            // with the user.
            Assert.StartsWith("CyriVex.Encuesta.PresidenteActivity", Phone.Run("dialog Si"));
        }

        // ---- 10. Exit-poll menu ----

        [Fact]
        public void ElMenuGuardaElRechazoOAbreElPrimerPuestoDelUsuario()
        {
            Registrar();
            Phone.Run("start CyriVex.Menu.MenuActivity");
            Assert.Contains("dialog: ¿El votante aceptó responder la encuesta? [Si] [No]", Phone.Run("click btncomenzar"));
            // Answering No keeps the menu open and stores a refusal row.
            Assert.StartsWith("CyriVex.Menu.MenuActivity", Phone.Run("dialog No"));
            var rechazo = Assert.Single(Votos());
            Assert.True(rechazo.isrechazado);
            // The refusal is tagged with the logged-in user's id and casilla from the seed data.
            Assert.Equal(1001, rechazo.idUsuario);
            Assert.Equal("0101-B1", rechazo.casilla);

            // The flow can be repeated: this time Yes opens the first office.
            Phone.Run("click btncomenzar");
            Assert.StartsWith("CyriVex.Encuesta.PresidenteActivity", Phone.Run("dialog Si"));
        }

        // ---- 11. Ballots, 12. finished ----

        [Fact]
        public void LasBoletasMuestranLosCandidatosDeLaCasillaYElUltimoPuestoGuardaElVoto()
        {
            Registrar();
            // Once registered, the first ballot can be opened directly without logging in.
            Assert.StartsWith("CyriVex.Encuesta.PresidenteActivity", Phone.Run("start CyriVex.Encuesta.PresidenteActivity"));

            string senado = Phone.Run("click cvpan");                   // a choice
            Assert.StartsWith("CyriVex.Encuesta.SenadorActivity", senado);
            Assert.Contains("txt_pri (TextView) \"Helena Marquez Toro\"", senado);
            Assert.Contains("txt_pi1 (TextView) \"Lorena Villalba Paz\"", senado);
            // Candidates are filtered by the casilla's location, so those of other states,
            // districts and municipalities never appear.
            Assert.DoesNotContain("Mauricio Delgado Rey", senado);      // state 2

            string federal = Phone.Run("click cv_pri");
            Assert.StartsWith("CyriVex.Encuesta.DiputadosFActivity", federal);
            Assert.Contains("pri (TextView) \"Cecilia Duarte Mena\"", federal);
            Assert.Contains("pi2 (TextView) \"Felipe Guzman Arce\"", federal);
            Assert.DoesNotContain("Gabriela Herrera Pinto", federal);   // federal district 2

            string gobernador = Phone.Run("click btnno");               // no answer
            Assert.StartsWith("CyriVex.Encuesta.GobernadorActivity", gobernador);
            Assert.Contains("tvEGmorena (TextView) \"Teresa Uribe Casas\"", gobernador);
            Assert.Contains("tvMCH (TextView) \"Valeria Ochoa Prado\"", gobernador);

            string local = Phone.Run("click cvMCH");
            Assert.StartsWith("CyriVex.Encuesta.DiputadosLActivity", local);
            Assert.Contains("pri (TextView) \"Oscar Paredes Leon\"", local);
            Assert.Contains("pi4 (TextView) \"Ramiro Salcedo Vidal\"", local);

            string alcalde = Phone.Run("click cvNulo");                 // null
            Assert.StartsWith("CyriVex.Encuesta.AlcaldeActivity", alcalde);
            Assert.Contains("txt_alc_pan (TextView) \"Ximena Bravo Cuellar\"", alcalde);
            Assert.Contains("txt_alc_plc (TextView) \"Bruno Figueroa Galindo\"", alcalde);
            Assert.DoesNotContain("Dario Huerta Izquierdo", alcalde);   // municipality 2

            // other; the last office stores the vote, "finished" hands over to the next voter's ballot
            Assert.StartsWith("CyriVex.Encuesta.VotarActivity", Phone.Run("click cv_alc_noregistrado"));
            // Nothing is stored until the last office, and then all offices go into one Votacion
            // row.
            var voto = Assert.Single(Votos());
            Assert.Equal(1001, voto.idUsuario);
            Assert.Equal("0101-B1", voto.casilla);
            Assert.False(voto.isrechazado);
            // A party card stores the candidate id as a string.
            Assert.Equal("2", voto.idPresidente);
            Assert.Equal("12", voto.idSenador);
            // "No answer" sets the office's refused flag and leaves its id null.
            Assert.True(voto.isrechazadofederal);
            Assert.Null(voto.idDiputadoF);
            Assert.Equal("35", voto.idGobernador);
            // The null and other cards store the fixed names "NULO" and "OTRO" instead of an id.
            Assert.Equal("NULO", voto.nombreDiputadoL);
            Assert.Equal("OTRO", voto.nombreAlcalde);
        }

        [Fact]
        public void UnUsuarioSinGobernadorNiAlcaldeSeLosSalta()
        {
            Registrar();
            Phone.Run("start CyriVex.MainActivity");
            // This user has no governor or mayor office, so the flow goes from local deputies
            // straight to the finished screen.
            Entrar("tmedrano", "Llano2027");
            Phone.Run("click btncomenzar");
            Assert.StartsWith("CyriVex.Encuesta.PresidenteActivity", Phone.Run("dialog Si"));
            // Button ids differ in case from screen to screen and are used exactly as the app
            // names them.
            Assert.StartsWith("CyriVex.Encuesta.SenadorActivity", Phone.Run("click btnno"));
            Assert.StartsWith("CyriVex.Encuesta.DiputadosFActivity", Phone.Run("click btnNo"));
            Assert.StartsWith("CyriVex.Encuesta.DiputadosLActivity", Phone.Run("click btnno"));
            Assert.StartsWith("CyriVex.Encuesta.VotarActivity", Phone.Run("click btnnoencontre"));
            var voto = Assert.Single(Votos());
            Assert.Equal(1002, voto.idUsuario);
            Assert.Equal("0205-B1", voto.casilla);
            // The local-deputy "not found" button marks that office as refused, and the row
            // carries this second user's id and casilla.
            Assert.True(voto.isrechazadolocal);
        }

        [Fact]
        public void SinUsuarioRegistradoElVotoNoSeGuardaYSeAvisa()
        {
            // DiaD registers first, so deleting UsuarioRegistrado afterwards leaves the screens
            // running with no user to tag a vote with.
            DiaD();
            using (var db = DbLocal()) db.Execute("DELETE FROM UsuarioRegistrado");
            foreach (var (pantalla, boton) in new[] { ("Encuesta.PresidenteActivity", "cvpan"), ("Encuesta.VotarActivity", "presidente_pan"),
                ("Menu.VotarActivity", "btnno") })
            {
                // Each of the three screens stays where it is after the click and shows an error
                // dialog, which is dismissed before the next screen.
                Assert.StartsWith("CyriVex." + pantalla, Correr("start CyriVex." + pantalla, "click " + boton));
                Assert.StartsWith("Error / ", Phone.Dialog);
                Phone.Run("dialog Aceptar");
            }
            // None of the three attempts wrote a vote.
            Assert.Empty(Votos());
        }

        // ---- 13. Process screen ----

        [Fact]
        public void ElProcesoMarcaElPuestoVotadoYNuevaVotacionLoGuarda()
        {
            Registrar();
            Phone.Run("start CyriVex.Encuesta.VotarActivity");
            // A choice on the process screen opens EncuestaActivity and marks only that office.
            string proceso = Phone.Run("click presidente_es");
            Assert.StartsWith("CyriVex.Encuesta.EncuestaActivity", proceso);
            // Linea isolates the one view's line, so "[hidden]" is checked for that view alone and
            // not anywhere on the screen.
            Assert.DoesNotContain("[hidden]", Linea(proceso, "img_pre_val"));
            Assert.Contains("[hidden]", Linea(proceso, "img_gob_val"));

            // Starting a new vote saves the current one and clears the marks.
            proceso = Phone.Run("click btn_nueva_votacion");
            Assert.Contains("[hidden]", Linea(proceso, "img_pre_val"));
            var voto = Assert.Single(Votos());
            Assert.NotNull(voto.idPresidente);
            Assert.Equal(1001, voto.idUsuario);
            Assert.Equal("0101-B1", voto.casilla);
        }

        // ---- 14. Voter agreement ----

        [Fact]
        public void ElVotanteQueNoAceptaQuedaRechazadoYElQueAceptaVaALaEncuestaDeSalida()
        {
            DiaD();
            // From Día D, the vote button opens the voter-agreement screen.
            Assert.StartsWith("CyriVex.Menu.VotarActivity", Phone.Run("click btn_diad_votar"));
            // Declining passes through the finished screen onto the next ballot and stores a
            // refusal tagged with the casilla.
            Assert.StartsWith("CyriVex.Encuesta.VotarActivity", Phone.Run("click btnno"));   // through "finished"
            var rechazo = Assert.Single(Votos());
            Assert.True(rechazo.isrechazado);
            Assert.Equal("0101-B1", rechazo.casilla);

            // Restarting from the launcher before reaching Día D again through the navigation
            // menu.
            Phone.Start();   // the app again, from the launcher
            Correr("menu nav_miCasilla", "click btn_diad_votar");
            // Accepting opens the exit survey rather than a ballot.
            Assert.StartsWith("CyriVex.Encuesta.EncuestaSalidaActivity", Phone.Run("click btnsi"));
        }

        // ---- 15. Exit survey ----

        [Fact]
        public void LaEncuestaDeSalidaGuardaLasRespuestasYAbreElPrimerPuesto()
        {
            DiaD();
            Correr("click btn_diad_votar", "click btnsi");
            // Spinner positions are zero-based while the stored answer ids are one higher:
            // positions 2, 1, 4, 3 are saved as 3, 2, 5, 4.
            Correr("select sp_es_edad 2", "select sp_es_sexo 1", "select sp_es_escolaridad 4", "select sp_es_decision 3");
            Assert.StartsWith("CyriVex.Encuesta.PresidenteActivity", Phone.Run("click btn_es_continuar"));
            using (var db = DbLocal())
            {
                var encuesta = Assert.Single(db.Table<DAL.EncuestaSalida>().ToList());
                Assert.Equal(new[] { 3, 2, 5, 4 },
                    new[] { encuesta.idrespuesta1, encuesta.idrespuesta2, encuesta.idrespuesta3, encuesta.idrespuesta4 });
                // The survey row also takes the section, casilla and user of the registered
                // representative.
                Assert.Equal("101", encuesta.idseccion);
                Assert.Equal("0101-B1", encuesta.idcasilla);
                Assert.Equal(1001, encuesta.idusuario);
            }
        }

        // ---- 16. Locate casilla, 17. verify credential ----

        [Fact]
        public void UbicarCasillaYVerificarCredencialAbrenLaPaginaOficialOSinServidorLaImagen()
        {
            // Online, each page's web view loads its official address and the no-connection image
            // stays hidden.
            string ubica = Phone.Start("CyriVex.UbicaCasilla.UbicaCasillaActivity");
            Assert.Contains("webView (WebView) \"https://ubicatucasilla.ine.mx/\"", ubica);
            Assert.Contains("[hidden]", Linea(ubica, "imgsinconexion"));
            string credencial = Phone.Run("start CyriVex.UbicaCasilla.VerificaCredencialActivity");
            Assert.Contains("Visor (WebView) \"https://listanominal.ine.mx/\"", credencial);
            Assert.Contains("[hidden]", Linea(credencial, "imgsinconexion"));

            // Offline the roles swap: the web view is hidden and the no-connection image shows.
            EnLinea(false);
            foreach (var (pantalla, visor) in new[] { ("UbicaCasillaActivity", "webView"), ("VerificaCredencialActivity", "Visor") })
            {
                string sinConexion = Phone.Run("start CyriVex.UbicaCasilla." + pantalla);
                Assert.Contains("[hidden]", Linea(sinConexion, visor));
                Assert.DoesNotContain("[hidden]", Linea(sinConexion, "imgsinconexion"));
            }
        }
    }
}
