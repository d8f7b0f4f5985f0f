/*
 * Checks where the launcher routes. With no representative it opens the registration screen. After
 * registering and certifying, InstalacionActivity goes through the splash to the main menu, but
 * clearing the terminal or deleting the stored representative sends it back to registration.
 */
using Xunit;

namespace CyriVex.Tests
{
    public class InicioTests : Prueba
    {
        public InicioTests(Servidor servidor) : base(servidor) { }

        [Fact]
        public void SinRepresentanteVaAlRegistroYConElVaAlSplash()
        {
            Assert.StartsWith("CyriVex.Configurar.LoginFbAfiliacionActivity", Phone.Start());
            Registrar();
            // the launcher goes through the splash, which routes to the main menu once certified
            Assert.StartsWith("CyriVex.Menu.MenuMainActivity", Phone.Run("start CyriVex.InstalacionActivity"));
        }

        [Fact]
        public void SinTerminalOSinRepresentanteGuardadoVuelveAlRegistro()
        {
            Registrar();
            var config = DAL.DataAccess.GetConfiguracion()[0];
            string terminal = config.terminal;
            // The configuration is changed through the app's own data layer, and the terminal is
            // restored before the second case so that only the missing representative is tested.
            config.terminal = "";
            DAL.DataAccess.ActualizarConfiguracion(config);
            Assert.StartsWith("CyriVex.Configurar.LoginFbAfiliacionActivity", Phone.Run("start CyriVex.InstalacionActivity"));

            config.terminal = terminal;
            DAL.DataAccess.ActualizarConfiguracion(config);
            using (var db = DbLocal()) db.Execute("DELETE FROM RepCasilla");
            Assert.StartsWith("CyriVex.Configurar.LoginFbAfiliacionActivity", Phone.Run("start CyriVex.InstalacionActivity"));
        }
    }
}
