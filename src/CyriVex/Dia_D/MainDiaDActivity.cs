/*
 * Shows the send status of each Day D item: the station registration, incidents, opening, flow,
 * closing, and the results of six offices. Each line is built by MostrarEstado from a DAccesoDatos
 * status call, displayed as sent, pending or no data. The static MyAsyncProcess keeps the send
 * chain alive across instances of this screen: on creation an unfinished chain is pointed at the
 * new instance through SetContext, and otherwise a new chain is started with the terminal from the
 * first configuration row. The Actualizar methods are public so the status lines can be refreshed
 * from outside this activity, and the buttons open the opening form, the exit-poll login or the
 * voter screen, finishing this one each time.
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
    [Activity(Label = "Día D", Theme = "@style/AppTheme", ScreenOrientation = ScreenOrientation.Portrait, ConfigurationChanges = ConfigChanges.Orientation | ConfigChanges.ScreenSize | ConfigChanges.KeyboardHidden)]
    public class MainDiaDActivity : AppCompatActivity
    {
        //Cadena de envíos del Día D; sobrevive a la pantalla
        public static AsyncProcess MyAsyncProcess;

        /// <summary>
        /// Status lines, one per item, each updated by its own Actualizar method.
        /// </summary>
        TextView _txtregistro;
        TextView _txtincidencias;
        TextView _txtapertura;
        TextView _txtflujo;
        TextView _txtcierre;
        TextView _txtpresidente;
        TextView _txtsenador;
        TextView _txtdiputadof;
        TextView _txtgobernador;
        TextView _txtdiputadol;
        TextView _txtalcalde;
        /// <summary>
        /// Each button opens another screen and finishes this one.
        /// </summary>
        Button _btnapertura;
        Button _btnencuesta;
        Button _btnvotar;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            try
            {
                base.OnCreate(savedInstanceState);

                SetContentView(Resource.Layout.MainDiaD);

                var toolbar = FindViewById<Android.Support.V7.Widget.Toolbar>(Resource.Id.toolbar);
                toolbar.Title = GetString(Resource.String.diad_titulo);
                SetSupportActionBar(toolbar);

                SupportActionBar.SetDisplayHomeAsUpEnabled(true);
                SupportActionBar.SetDisplayShowHomeEnabled(true);

                _txtregistro = FindViewById<TextView>(Resource.Id.txt_diad_registro);
                _txtincidencias = FindViewById<TextView>(Resource.Id.txt_diad_incidencias);
                _txtapertura = FindViewById<TextView>(Resource.Id.txt_diad_apertura);
                _txtflujo = FindViewById<TextView>(Resource.Id.txt_diad_flujo);
                _txtcierre = FindViewById<TextView>(Resource.Id.txt_diad_cierre);
                _txtpresidente = FindViewById<TextView>(Resource.Id.txt_diad_presidente);
                _txtsenador = FindViewById<TextView>(Resource.Id.txt_diad_senador);
                _txtdiputadof = FindViewById<TextView>(Resource.Id.txt_diad_diputadof);
                _txtgobernador = FindViewById<TextView>(Resource.Id.txt_diad_gobernador);
                _txtdiputadol = FindViewById<TextView>(Resource.Id.txt_diad_diputadol);
                _txtalcalde = FindViewById<TextView>(Resource.Id.txt_diad_alcalde);

                _btnapertura = FindViewById<Button>(Resource.Id.btn_diad_apertura);
                _btnapertura.Click += _btnapertura_Click;

                _btnencuesta = FindViewById<Button>(Resource.Id.btn_diad_encuesta);
                _btnencuesta.Click += _btnencuesta_Click;

                _btnvotar = FindViewById<Button>(Resource.Id.btn_diad_votar);
                _btnvotar.Click += _btnvotar_Click;

                //Estado actual de cada envío
                ActualizarRegCasillaMsg();
                ActualizarIncidenciasMsg();
                ActualizarAperturaMsg();
                ActualizarFlujoMsg();
                ActualizarCierreMsg();
                ActualizarResultadoPresidenteMsg();
                ActualizarResultadoSenadorMsg();
                ActualizarResultadoDipFedMsg();
                ActualizarResultadoGobernadorMsg();
                ActualizarResultadoDipLocMsg();
                ActualizarResultadoAlcaldeMsg();

                //Retomar la cadena en curso o iniciar una nueva
                if (MyAsyncProcess != null && !MyAsyncProcess.Terminado)
                {
                    // Reattaching instead of starting another chain keeps a single chain running
                    // while Terminado is false, even when this screen is recreated.
                    MyAsyncProcess.SetContext(this);
                }
                else
                {
                    // Index 0 throws when the configuration table is empty; the catch below then
                    // shows the message and no chain is started.
                    string terminal = DAL.DataAccess.GetConfiguracion()[0].terminal;
                    MyAsyncProcess = new AsyncProcess(this, terminal, 1);
                    MyAsyncProcess.Execute();
                }
            }
            catch (Exception ex)
            {
                this.MostrarMensaje(GetString(Resource.String.Error), ex.Message);
            }
        }

        /// <summary>
        /// Any state other than Enviado or Pendiente is shown as no data.
        /// </summary>
        private string TextoEstado(EstadoEnvio estado)
        {
            switch (estado)
            {
                case EstadoEnvio.Enviado:
                    return GetString(Resource.String.diad_enviado);
                case EstadoEnvio.Pendiente:
                    return GetString(Resource.String.diad_pendiente);
                default:
                    return GetString(Resource.String.diad_sin_datos);
            }
        }

        /// <summary>
        /// The status delegate runs inside the try, so an exception from the data layer or a
        /// missing view silently leaves the line unchanged.
        /// </summary>
        private void MostrarEstado(TextView linea, int paso, Func<EstadoEnvio> estado)
        {
            try
            {
                linea.Text = GetString(paso) + ": " + TextoEstado(estado());
            }
            catch (Exception)
            { }
        }

        public void ActualizarRegCasillaMsg()
        {
            MostrarEstado(_txtregistro, Resource.String.diad_registro, () => DAccesoDatos.EstadoRegistroCasilla());
        }

        public void ActualizarIncidenciasMsg()
        {
            MostrarEstado(_txtincidencias, Resource.String.diad_incidencias, () => DAccesoDatos.EstadoIncidencias());
        }

        public void ActualizarAperturaMsg()
        {
            MostrarEstado(_txtapertura, Resource.String.diad_apertura, () => DAccesoDatos.EstadoApertura());
        }

        public void ActualizarFlujoMsg()
        {
            MostrarEstado(_txtflujo, Resource.String.diad_flujo, () => DAccesoDatos.EstadoFlujo());
        }

        public void ActualizarCierreMsg()
        {
            MostrarEstado(_txtcierre, Resource.String.diad_cierre, () => DAccesoDatos.EstadoCierre());
        }

        public void ActualizarResultadoPresidenteMsg()
        {
            // The number passed to EstadoResultado is fixed for each office by these methods; note
            // that the local deputy uses 4 and the governor 5, even though the governor's line
            // comes first on screen.
            MostrarEstado(_txtpresidente, Resource.String.diad_presidente, () => DAccesoDatos.EstadoResultado(1));
        }

        public void ActualizarResultadoSenadorMsg()
        {
            MostrarEstado(_txtsenador, Resource.String.diad_senador, () => DAccesoDatos.EstadoResultado(2));
        }

        public void ActualizarResultadoDipFedMsg()
        {
            MostrarEstado(_txtdiputadof, Resource.String.diad_diputadof, () => DAccesoDatos.EstadoResultado(3));
        }

        public void ActualizarResultadoDipLocMsg()
        {
            MostrarEstado(_txtdiputadol, Resource.String.diad_diputadol, () => DAccesoDatos.EstadoResultado(4));
        }

        public void ActualizarResultadoGobernadorMsg()
        {
            MostrarEstado(_txtgobernador, Resource.String.diad_gobernador, () => DAccesoDatos.EstadoResultado(5));
        }

        public void ActualizarResultadoAlcaldeMsg()
        {
            MostrarEstado(_txtalcalde, Resource.String.diad_alcalde, () => DAccesoDatos.EstadoResultado(6));
        }

        private void _btnapertura_Click(object sender, EventArgs e)
        {
            try
            {
                // Finishing here means the opening form's save and Back both come back by opening
                // a new Day D screen.
                var intent = new Intent(this, typeof(Apertura.AperturaActivity));
                StartActivity(intent);
                Finish();
            }
            catch (Exception)
            { }
        }

        private void _btnencuesta_Click(object sender, EventArgs e)
        {
            try
            {
                //Exit poll: inicio de sesión del encuestador
                var intent = new Intent(this, typeof(MainActivity));
                StartActivity(intent);
                Finish();
            }
            catch (Exception)
            { }
        }

        private void _btnvotar_Click(object sender, EventArgs e)
        {
            try
            {
                //Acuerdo del votante y encuesta de salida
                var intent = new Intent(this, typeof(VotarActivity));
                StartActivity(intent);
                Finish();
            }
            catch (Exception)
            { }
        }

        public override bool OnSupportNavigateUp()
        {
            OnBackPressed();
            return true;
        }

        /// <summary>
        /// Back always leads to the main menu, because the base OnBackPressed is never called.
        /// </summary>
        public override void OnBackPressed()
        {
            try
            {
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

            // Checked on every resume, like the other Day D screens, so this screen leaves for the
            // menu as soon as DAccesoDatos.ValidarModoProduccion returns true.
            if (DAccesoDatos.ValidarModoProduccion())
            {
                Finish();
                var intent = new Intent(this, typeof(MenuMainActivity));
                StartActivity(intent);
            }
        }
    }
}
