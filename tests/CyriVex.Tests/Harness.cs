using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using Xunit;

// The device's storage (EXTERNAL_STORAGE) and the proxy are process-wide: one test at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace CyriVex.Tests
{
    /// <summary>
    /// The stand-in servers (stubs/server), started once for the test run on a free loopback port,
    /// with a database of their own seeded from seed.sql.
    /// </summary>
    public sealed class Servidor : IDisposable
    {
        readonly Process _proceso;
        public int Puerto { get; }
        public string Db { get; }

        public Servidor()
        {
            string raiz = AppDomain.CurrentDomain.BaseDirectory;
            while (!Directory.Exists(Path.Combine(raiz, "stubs", "server")))
                raiz = Path.GetDirectoryName(raiz);
            var libre = new TcpListener(IPAddress.Loopback, 0);
            libre.Start();
            Puerto = ((IPEndPoint)libre.LocalEndpoint).Port;
            libre.Stop();
            Db = Path.Combine(Path.GetTempPath(), "cyrivex-test-" + Guid.NewGuid().ToString("N") + ".db");
            var info = new ProcessStartInfo("mono", $"stubs/server/bin/Debug/net48/Server.exe --port {Puerto} --db {Db}")
            {
                WorkingDirectory = raiz,
                UseShellExecute = false,
                RedirectStandardOutput = true,
                RedirectStandardInput = true,
            };
            _proceso = Process.Start(info);
            var listo = new ManualResetEventSlim();
            _proceso.OutputDataReceived += (s, e) => { if (e.Data != null && e.Data.StartsWith("listening")) listo.Set(); };
            _proceso.BeginOutputReadLine();
            if (!listo.Wait(TimeSpan.FromSeconds(60)))
                throw new InvalidOperationException("the stand-in server did not start");
        }

        /// <summary>One value from the server's database.</summary>
        public T Valor<T>(string sql, params object[] args)
        {
            using (var db = new SQLite.SQLiteConnection(Db))
                return db.ExecuteScalar<T>(sql, args);
        }

        public void Ejecutar(string sql, params object[] args)
        {
            using (var db = new SQLite.SQLiteConnection(Db))
                db.Execute(sql, args);
        }

        public void Dispose()
        {
            try { _proceso.Kill(); } catch (InvalidOperationException) { }
            File.Delete(Db);
        }
    }

    [CollectionDefinition("servidor")]
    public class ColeccionServidor : ICollectionFixture<Servidor> { }

    /// <summary>
    /// A test on a new device: empty storage, the app's web calls going to the stand-in servers.
    /// </summary>
    [Collection("servidor")]
    public abstract class Prueba : IDisposable
    {
        protected readonly Servidor Servidor;
        protected readonly Device.Phone Phone;
        protected readonly string Sdcard;
        protected const string Direccion = "Escuela Primaria Los Fresnos, San Ramiro";

        protected Prueba(Servidor servidor)
        {
            Servidor = servidor;
            Sdcard = Path.Combine(Path.GetTempPath(), "cyrivex-sd-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Sdcard);
            Environment.SetEnvironmentVariable("EXTERNAL_STORAGE", Sdcard);
            EnLinea(true);
            Dia_D.MainDiaDActivity.MyAsyncProcess = null; // a new app process
            Phone = new Device.Phone(typeof(InstalacionActivity).Assembly);
        }

        /// <summary>Points the app at the servers, or at a closed port as if they were stopped.</summary>
        protected void EnLinea(bool enLinea)
        {
            WebRequest.DefaultWebProxy = new WebProxy("http://127.0.0.1:" + (enLinea ? Servidor.Puerto : 9));
        }

        /// <summary>The device's own database.</summary>
        protected SQLite.SQLiteConnection DbLocal()
        {
            return new SQLite.SQLiteConnection(Path.Combine(Sdcard, "CyriVex", "CyriVex.db"));
        }

        /// <summary>Runs the commands one by one; returns the last screen.</summary>
        protected string Correr(params string[] comandos)
        {
            string pantalla = null;
            foreach (var c in comandos)
                pantalla = Phone.Run(c);
            return pantalla;
        }

        /// <summary>
        /// Registers a representative of the seed from the launcher, as a user does: the splash
        /// syncs the casilla, then the certification screen opens.
        /// </summary>
        protected string Registrar(string nombre = "Rosa Galvan Orduna", string correo = "rosa.galvan@correo.example",
            string celular = "5550101001", string fecha = "14/03/1985")
        {
            Phone.Start();
            return Correr("type edt_rep_nombre " + nombre, "type edt_rep_correo " + correo,
                "type edt_rep_celular " + celular, "type edt_rep_fechanacimiento " + fecha, "click btn_rep_registrar");
        }

        /// <summary>Registers, certifies and reaches the main menu.</summary>
        protected string MenuPrincipal()
        {
            Registrar();
            return Correr("click btn_cert_continuar");
        }

        /// <summary>Main menu, then my casilla registered with its address: Día D, once its sends ran.</summary>
        protected string DiaD()
        {
            MenuPrincipal();
            return Correr("menu nav_miCasilla", "type edt_mc_direccion " + Direccion, "click btn_mc_registrar");
        }

        public void Dispose()
        {
            Phone.Dispose();
            try { Directory.Delete(Sdcard, true); } catch (IOException) { }
        }
    }
}
