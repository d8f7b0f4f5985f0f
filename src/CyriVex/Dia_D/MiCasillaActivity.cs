/*
 * Shows the representative's polling-station location, loaded from local storage, and asks for its
 * address. Registering stores the address through DAccesoDatos.RegistrarDatosCasilla. When the
 * stored station information has an election date later than today, it also writes a PruebasApp
 * test record that combines the registered user, the terminal and the station ids. The user then
 * goes to MainDiaDActivity. Back goes to the menu, and OnResume leaves for the menu whenever
 * DAccesoDatos.ValidarModoProduccion returns true.
 */
using System;

using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Support.V7.App;
using Android.Widget;
using CyriVex.Menu;
using CyriVex.Resultados;
using Exception = System.Exception;

namespace CyriVex.Dia_D
{
    [Activity(Label = "Mi casilla", Theme = "@style/AppTheme", ScreenOrientation = ScreenOrientation.Portrait, ConfigurationChanges = ConfigChanges.Orientation | ConfigChanges.ScreenSize | ConfigChanges.KeyboardHidden)]
    public class MiCasillaActivity : AppCompatActivity
    {
        EditText _txtdireccion;
        Button _btnregistrar;
        /// <summary>
        /// Loaded once in OnCreate and reused by the click handler to fill the test record.
        /// </summary>
        wsDorlaVikD.RepCasilla _rc;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            try
            {
                base.OnCreate(savedInstanceState);

                SetContentView(Resource.Layout.MiCasilla);

                var toolbar = FindViewById<Android.Support.V7.Widget.Toolbar>(Resource.Id.toolbar);
                toolbar.Title = GetString(Resource.String.micasilla_titulo);
                SetSupportActionBar(toolbar);

                SupportActionBar.SetDisplayHomeAsUpEnabled(true);
                SupportActionBar.SetDisplayShowHomeEnabled(true);

                //Casilla del representante
                _rc = DAccesoDatos.CargarRepCasilla();
                // If no representative is stored, _rc is null and this throws; the catch shows the
                // message, and the register button below is never wired.
                FindViewById<TextView>(Resource.Id.txt_mc_estado).Text = GetString(Resource.String.micasilla_estado) + ": " + _rc.Estado;
                FindViewById<TextView>(Resource.Id.txt_mc_municipio).Text = GetString(Resource.String.micasilla_municipio) + ": " + _rc.Municipio;
                FindViewById<TextView>(Resource.Id.txt_mc_seccion).Text = GetString(Resource.String.micasilla_seccion) + ": " + _rc.IdSeccion;
                FindViewById<TextView>(Resource.Id.txt_mc_casilla).Text = GetString(Resource.String.micasilla_casilla) + ": " + _rc.Casilla;

                _txtdireccion = FindViewById<EditText>(Resource.Id.edt_mc_direccion);

                _btnregistrar = FindViewById<Button>(Resource.Id.btn_mc_registrar);
                _btnregistrar.Click += _btnregistrar_Click;
            }
            catch (Exception ex)
            {
                this.MostrarMensaje(GetString(Resource.String.Error), ex.Message);
            }
        }

        private void _btnregistrar_Click(object sender, EventArgs e)
        {
            try
            {
                string direccion = (_txtdireccion.Text ?? "").Trim();
                // A null or whitespace-only address is rejected before anything is stored.
                if (direccion == "")
                {
                    this.MostrarMensaje(GetString(Resource.String.titulo_datos_incompletos), GetString(Resource.String.micasilla_falta_direccion));
                    return;
                }

                //Registro de la casilla (lo envía el Día D)
                DAccesoDatos.RegistrarDatosCasilla(direccion);

                //Antes de la jornada: simulacro (prueba de la app)
                Resultados.CasillaInfo info = DAccesoDatos.CargarInfoCasilla();
                // The comparison uses dates only: with today on the 4th and the election on the
                // 5th a test record is written, but on the 5th itself it is not; with no stored
                // info the step is skipped.
                if (info != null && DateTime.Now.Date < info.FechaJornada.Date)
                {
                    DAL.UsuarioRegistrado usuario = DAL.DataAccess.GetUsuarioRegistrado();
                    // Index 0 throws when the configuration table is empty, but the address above
                    // has already been stored by then.
                    DAL.Configuracion config = DAL.DataAccess.GetConfiguracion()[0];

                    DAL.PruebasApp prueba = DAL.DataAccess.GetPruebaApp();
                    // Without a registered user, the representative's own id is converted and used
                    // instead.
                    prueba.idusuario = usuario != null ? usuario.id : Convert.ToInt32(_rc.Id);
                    prueba.terminal = config.terminal;
                    prueba.idestado = _rc.IdEstado;
                    prueba.idmunicipio = _rc.IdMunicipio;
                    prueba.idseccion = _rc.IdSeccion;
                    prueba.idcasilla = _rc.Casilla;
                    // Both timestamps take the moment of registration.
                    prueba.fecha_asistencia_casilla = DateTime.Now;
                    prueba.fecha_inicio_proceso = DateTime.Now;
                    DAL.DataAccess.SetPruebaApp(prueba);
                }

                // The Day D screen starts, or reattaches to, its send chain, which is how the
                // stored registration gets sent.
                var intent = new Intent(this, typeof(MainDiaDActivity));
                StartActivity(intent);
                Finish();
            }
            catch (Exception ex)
            {
                this.MostrarMensaje(GetString(Resource.String.Error), ex.Message);
            }
        }

        public override bool OnSupportNavigateUp()
        {
            OnBackPressed();
            return true;
        }

        public override void OnBackPressed()
        {
            try
            {
                // Finishing before starting the menu removes this screen from the back stack.
                var intent = new Intent(this, typeof(MenuMainActivity));
                Finish();
                StartActivity(intent);
            }
            catch (Exception)
            { }
        }

        protected override void OnResume()
        {
            base.OnResume();

            if (DAccesoDatos.ValidarModoProduccion())
            {
                Finish();
                var intent = new Intent(this, typeof(MenuMainActivity));
                StartActivity(intent);
            }
        }
    }
}
