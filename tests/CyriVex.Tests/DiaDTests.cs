/*
 * Covers election-day use on the device. It registers the casilla from My casilla, which opens Día
 * D and a practice-run record, and checks the validation dialogs. It also checks the reports Día D
 * sends to the server, their retry after going offline or with a wrong pin, the opening record,
 * and the automatic close of the practice run once the election date has passed. Tests start from
 * MenuPrincipal or DiaD in the base class. Rows that no screen creates are inserted straight into
 * the device database. Results are compared through device tables, screen texts and server rows.
 */
using System;
using System.Linq;
using CyriVex.Resultados;
using Xunit;

namespace CyriVex.Tests
{
    /// <summary>My casilla, Día D, the opening of the casilla and the switch to production mode.</summary>
    public class DiaDTests : Prueba
    {
        public DiaDTests(Servidor servidor) : base(servidor) { }

        [Fact]
        public void MiCasillaMuestraLaCasillaYAlRegistrarlaAbreElDiaDYElSimulacro()
        {
            // My casilla shows the location fields taken from the downloaded casilla data.
            MenuPrincipal();
            var pantalla = Correr("click btnimagen");
            Assert.StartsWith("CyriVex.Dia_D.MiCasillaActivity", pantalla);
            Assert.Contains("txt_mc_estado (TextView) \"Estado: Valle Alto\"", pantalla);
            Assert.Contains("txt_mc_municipio (TextView) \"Municipio: San Ramiro\"", pantalla);
            Assert.Contains("txt_mc_seccion (TextView) \"Sección: 101\"", pantalla);
            Assert.Contains("txt_mc_casilla (TextView) \"Casilla: 0101-B1\"", pantalla);

            // Registering with an address leaves Día D open.
            pantalla = Correr("type edt_mc_direccion " + Direccion, "click btn_mc_registrar");
            Assert.StartsWith("CyriVex.Dia_D.MainDiaDActivity", pantalla);
            using (var db = DbLocal())
            {
                // Single also proves exactly one casilla row was written.
                var casilla = db.Table<DatosCasilla>().Single();
                Assert.True(casilla.Registrado);
                Assert.Equal("0101-B1", casilla.Casilla);
                Assert.Equal(Direccion, casilla.Direccion);
                // the practice run (the election is in 2027) is open for this device's casilla
                var prueba = db.Table<DAL.PruebasApp>().Single();
                Assert.False(prueba.isfinalizado);
                Assert.Equal(Terminal(), prueba.terminal);
                Assert.Equal("0101-B1", prueba.idcasilla);
                // The practice run starts today and stays open until the election date has passed.
                Assert.Equal(DateTime.Today, prueba.fecha_inicio_proceso.Date);
            }
        }

        [Fact]
        public void SinDireccionNiHoraNiPresidenteAvisaYNoGuardaNada()
        {
            MenuPrincipal();
            // Opening My casilla and registering at once raises an alert; once accepted, the
            // screen stays and no dialog is left.
            Correr("menu nav_miCasilla", "click btn_mc_registrar");
            Assert.StartsWith("CyriVex.Dia_D.MiCasillaActivity", Phone.Run("dialog Aceptar"));
            Assert.Null(Phone.Dialog);
            Correr("click btn_mc_registrar");
            // The empty-address check runs before anything is written, so neither table gains a
            // row.
            Assert.Equal("Datos incompletos / Capture la dirección de la casilla. [Aceptar]", Phone.Dialog);
            Assert.Equal(0, Filas<DatosCasilla>());
            Assert.Equal(0, Filas<DAL.PruebasApp>());

            // Día D is then reached with an address, and the opening is saved with no time.
            Correr("dialog Aceptar", "type edt_mc_direccion " + Direccion, "click btn_mc_registrar", "click btn_diad_apertura",
                "click btn_ap_guardar");
            Assert.Equal("Datos incompletos / Capture la hora de apertura de la casilla. [Aceptar]", Phone.Dialog);
            var pantalla = Correr("dialog Aceptar", "type edt_ap_hora 08:05", "click btn_ap_guardar");
            // With a time but no president, the opening screen stays and stores nothing.
            Assert.StartsWith("CyriVex.Apertura.AperturaActivity", pantalla);
            Assert.Equal("Datos incompletos / Capture el nombre del presidente de casilla. [Aceptar]", Phone.Dialog);
            Assert.Equal(0, Filas<AperturaCasilla>());
        }

        [Fact]
        public void DiaDEnviaRegistroVotosFlujoResultadoEIncidenciaAlServidor()
        {
            // Reaching Día D sends the casilla registration at once.
            var pantalla = DiaD();
            string terminal = Terminal();
            Assert.Contains("\"Registro de casilla: Enviado\"", pantalla);
            Assert.Equal(terminal, Servidor.Valor<string>("SELECT terminal FROM registro_casilla WHERE casilla = '0101-B1'"));
            Assert.Equal(Direccion, Servidor.Valor<string>("SELECT direccion FROM registro_casilla WHERE terminal = ?", terminal));
            // The practice run and the certification reach the server too, one row each for this
            // terminal.
            Assert.Equal(1, Servidor.Valor<int>("SELECT COUNT(*) FROM pruebas_app WHERE terminal = ? AND idcasilla = '0101-B1'", terminal));
            Assert.Equal(1, Servidor.Valor<int>("SELECT COUNT(*) FROM certificacion_app WHERE terminal = ? AND idusuario = 1001", terminal));

            // no screen creates incidents or results: stored on the device as the app stores them
            using (var db = DbLocal())
            {
                db.Insert(new Incidencia { IdTipoIncidencia = 2, Descripcion = "Faltan boletas", Detalle = "Llegaron 300 de 500", FechaHora = "2027-06-06 09:15:00" });
                // Created before the insert so the table exists; Filas below does the same.
                db.CreateTable<ResultadoVoto>();
                // Tipo 1 is the presidential result, sent as cargo 'P'. Its two combinations carry
                // 70 and 46 votes.
                var resultado = new Resultado { Tipo = 1, NoReg = 1, Nulos = 3, BoletasSobrantes = 10, PersonasVotaron = 120,
                    VotosRepresentantes = 2, BoletasExtraidos = 120, FechaHora = "2027-06-06 18:30:00" };
                db.Insert(resultado);
                db.Insert(new ResultadoVoto { IdResultado = resultado.Id, IdCombinacion = 1, Votos = 70 });
                db.Insert(new ResultadoVoto { IdResultado = resultado.Id, IdCombinacion = 2, Votos = 46 });
            }
            // a voter who refused the exit poll, then back to Día D, which sends again
            pantalla = Correr("click btn_diad_encuesta", "type usuario rgalvan", "type contraseña Valle2027", "click aceptar",
                "click btncomenzar", "dialog No", "back");
            // Returning to Día D sends the new incidence, flow and presidential result. Offices
            // with no rows read "Sin datos por enviar".
            Assert.StartsWith("CyriVex.Dia_D.MainDiaDActivity", pantalla);
            Assert.Contains("\"Incidencias: Enviado\"", pantalla);
            Assert.Contains("\"Flujo de votantes: Enviado\"", pantalla);
            Assert.Contains("\"Resultados presidente: Enviado\"", pantalla);
            Assert.Contains("\"Resultados senador: Sin datos por enviar\"", pantalla);
            Assert.Contains("\"Apertura de casilla: Sin datos por enviar\"", pantalla);

            // The refused exit poll left one Votacion row, whose id is looked up on the server.
            string voto;
            using (var db = DbLocal())
                voto = db.Table<DAL.Votacion>().Single().id;
            Assert.Equal(1, Servidor.Valor<int>("SELECT isrechazado FROM votacion WHERE idvotacion = ? AND idUsuario = 1001", voto));
            // The single refusal counts as one non-voter and one refused interview.
            Assert.Equal(1, Servidor.Valor<int>("SELECT no_votante FROM flujo WHERE terminal = ?", terminal));
            Assert.Equal(1, Servidor.Valor<int>("SELECT total_entrevistas_rechazadas FROM pruebas_app WHERE terminal = ?", terminal));
            // Only the presidential result was sent, with its null votes and both combinations in
            // id order.
            Assert.Equal("P", Servidor.Valor<string>("SELECT group_concat(cargo) FROM resultado WHERE terminal = ?", terminal));
            Assert.Equal(3, Servidor.Valor<int>("SELECT nulos FROM resultado WHERE terminal = ?", terminal));
            Assert.Equal("1:70,2:46", Servidor.Valor<string>(
                "SELECT group_concat(IdCombinacion || ':' || votos) FROM (SELECT * FROM resultado_combinacion WHERE cargo = 'P' AND casilla = '0101-B1' ORDER BY IdCombinacion)"));
            Assert.Equal("Faltan boletas", Servidor.Valor<string>("SELECT incidencia FROM incidencia WHERE terminal = ?", terminal));
        }

        [Fact]
        public void SinServidorOConPinErroneoQuedaPendienteYAlVolverSeEnvia()
        {
            MenuPrincipal();
            string terminal = Terminal();
            // A refused vote is stored first so the flow report has something to send.
            Assert.True(DAL.DataAccess.SetVotacion(new DAL.Votacion { id = Guid.NewGuid().ToString(), idUsuario = 1001, casilla = "0101-B1",
                fechahora = DateTime.Now, isrechazado = true }));

            // Offline, the registration and flow stay pending. Their device flags stay false and
            // no Flujo row is built.
            EnLinea(false);
            var pantalla = Correr("menu nav_miCasilla", "type edt_mc_direccion " + Direccion, "click btn_mc_registrar");
            Assert.Contains("\"Registro de casilla: Pendiente de envío\"", pantalla);
            Assert.Contains("\"Flujo de votantes: Pendiente de envío\"", pantalla);
            using (var db = DbLocal())
            {
                Assert.False(db.Table<DatosCasilla>().Single().Enviado);
                Assert.False(db.Table<DAL.Votacion>().Single().procesado);
                Assert.Equal(0, db.Table<Flujo>().Count());
            }

            // the server is back, but the stored pin is wrong: it refuses the casilla's reports
            EnLinea(true);
            using (var db = DbLocal())
                db.Execute("UPDATE RepCasilla SET Pin = '0000'");
            pantalla = Correr("back", "menu nav_miCasilla");
            Assert.Contains("\"Registro de casilla: Pendiente de envío\"", pantalla);
            Assert.Contains("\"Flujo de votantes: Pendiente de envío\"", pantalla);
            Assert.Equal(0, Servidor.Valor<int>("SELECT COUNT(*) FROM registro_casilla WHERE terminal = ?", terminal));
            Assert.Equal(0, Servidor.Valor<int>("SELECT COUNT(*) FROM flujo WHERE terminal = ?", terminal));

            // With pin 4821, reopening My casilla sends both, exactly one row each.
            using (var db = DbLocal())
                db.Execute("UPDATE RepCasilla SET Pin = '4821'");
            pantalla = Correr("back", "menu nav_miCasilla");
            Assert.Contains("\"Registro de casilla: Enviado\"", pantalla);
            Assert.Contains("\"Flujo de votantes: Enviado\"", pantalla);
            Assert.Equal(1, Servidor.Valor<int>("SELECT COUNT(*) FROM registro_casilla WHERE terminal = ?", terminal));
            Assert.Equal(1, Servidor.Valor<int>("SELECT no_votante FROM flujo WHERE terminal = ?", terminal));
        }

        [Fact]
        public void AperturaCompletaSeGuardaYSeEnviaAlVolverAlDiaD()
        {
            DiaD();
            // The opening is reached from Día D after the casilla was registered.
            Assert.StartsWith("CyriVex.Apertura.AperturaActivity", Phone.Run("click btn_diad_apertura"));
            var pantalla = Correr("type edt_ap_hora 08:05", "type edt_ap_presidente Lucia Campos Reyes",
                "type edt_ap_secretario1 Marco Diaz Pena", "type edt_ap_secretario2 Sofia Luna Vera",
                "type edt_ap_escrutador1 Raul Soto Gil", "type edt_ap_escrutador2 Eva Ponce Lara",
                "type edt_ap_escrutador3 Hugo Mena Rios", "click btn_ap_guardar");
            // A complete opening returns to Día D, which sends it straight away and marks it sent.
            Assert.StartsWith("CyriVex.Dia_D.MainDiaDActivity", pantalla);
            Assert.Contains("\"Apertura de casilla: Enviado\"", pantalla);
            using (var db = DbLocal())
            {
                var apertura = db.Table<AperturaCasilla>().Single();
                Assert.True(apertura.Enviado);
                Assert.Equal("Lucia Campos Reyes", apertura.Presidente);
            }
            // The server keeps every opening field, in the order typed.
            Assert.Equal("08:05|Lucia Campos Reyes|Marco Diaz Pena|Sofia Luna Vera|Raul Soto Gil|Eva Ponce Lara|Hugo Mena Rios",
                Servidor.Valor<string>("SELECT hora || '|' || presidente || '|' || secretario1 || '|' || secretario2 || '|' || escrutador1 || '|' || " +
                    "escrutador2 || '|' || escrutador3 FROM apertura WHERE casilla = '0101-B1' AND terminal = ?", Terminal()));
        }

        [Fact]
        public void ElDiaDeLaEleccionCierraElSimulacroYVuelveUnaVezAlMenuPrincipal()
        {
            DiaD();
            const string ubica = "start CyriVex.UbicaCasilla.UbicaCasillaActivity";
            // before the election date: the screen stays
            Assert.StartsWith("CyriVex.UbicaCasilla.UbicaCasillaActivity", Phone.Run(ubica));

            using (var db = DbLocal())
            {
                var info = db.Table<CasillaInfo>().Single();
                // Moving the election date to yesterday makes the next resumed screen end the
                // practice run.
                info.FechaJornada = DateTime.Today.AddDays(-1);
                db.Update(info);
            }
            // That screen sends the user to the main menu and closes the run with today's date.
            Assert.StartsWith("CyriVex.Menu.MenuMainActivity", Phone.Run(ubica));
            using (var db = DbLocal())
            {
                var prueba = db.Table<DAL.PruebasApp>().Single();
                Assert.True(prueba.isfinalizado);
                Assert.Equal(DateTime.Today, prueba.fecha_fin_proceso.Date);
                // The election date itself is left in the past; only the practice-run row is
                // changed.
                Assert.Equal(DateTime.Today.AddDays(-1), db.Table<CasillaInfo>().Single().FechaJornada);
            }
            // once only: the next screen resumed stays
            Assert.StartsWith("CyriVex.UbicaCasilla.UbicaCasillaActivity", Phone.Run(ubica));
        }

        /// <summary>
        /// Returns the terminal stored in the first Configuracion row, using its own connection.
        /// </summary>
        string Terminal()
        {
            using (var db = DbLocal())
                return db.Table<DAL.Configuracion>().First().terminal;
        }

        /// <summary>
        /// Creates the table if needed before counting. A table the app never wrote to then reads
        /// as 0 instead of failing.
        /// </summary>
        int Filas<T>() where T : new()
        {
            using (var db = DbLocal())
            {
                db.CreateTable<T>();
                return db.Table<T>().Count();
            }
        }
    }
}
