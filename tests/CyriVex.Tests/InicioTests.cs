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
    }
}
