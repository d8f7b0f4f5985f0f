/*
 * Registers the polling-station representative: the form collects name, email, mobile and birth
 * date, checks the fields that the stored ConfRequerimiento marks as required, and then runs
 * ProcessObtenerRepCasilla in the background behind a non-cancelable spinner. The task looks up
 * the representative through the wsDorlaVikD web service, stores the result, makes sure the device
 * has a terminal id, and asks the service to assign the polling station, storing the returned
 * station information. Results come back through the _encontrado and _error fields, and
 * OnPostExecute calls exactly one of the activity's three callbacks, each of which closes the
 * spinner. Success moves on to SplashActivity; not-found and error keep the user on the form so
 * they can try again.
 */
using System;
using System.Globalization;

using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Support.V7.App;
using Android.Widget;
using CyriVex.Resultados;
using Exception = System.Exception;

namespace CyriVex.Configurar
{
    [Activity(Label = "Registro", Theme = "@style/AppTheme", ScreenOrientation = ScreenOrientation.Portrait, ConfigurationChanges = ConfigChanges.Orientation | ConfigChanges.ScreenSize | ConfigChanges.KeyboardHidden)]
    public class LoginFbAfiliacionActivity : AppCompatActivity
    {
        /// <summary>
        /// Day and month may have two digits or one, so both "05/03/1990" and "5/3/1990" parse.
        /// </summary>
        static readonly string[] FormatosFecha = { "dd/MM/yyyy", "d/M/yyyy" };

        /// <summary>
        /// Created in the click handler and dismissed by the callbacks, which rely on the handler
        /// having shown it first.
        /// </summary>
        ProgressDialog progress;
        EditText _txtnombre;
        EditText _txtcorreo;
        EditText _txtcelular;
        EditText _txtfechanacimiento;
        Button _btnregistrar;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            try
            {
                base.OnCreate(savedInstanceState);

                SetContentView(Resource.Layout.LoginFbAfiliacion);

                _txtnombre = FindViewById<EditText>(Resource.Id.edt_rep_nombre);
                _txtcorreo = FindViewById<EditText>(Resource.Id.edt_rep_correo);
                _txtcelular = FindViewById<EditText>(Resource.Id.edt_rep_celular);
                _txtfechanacimiento = FindViewById<EditText>(Resource.Id.edt_rep_fechanacimiento);

                _btnregistrar = FindViewById<Button>(Resource.Id.btn_rep_registrar);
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
                string nombre = (_txtnombre.Text ?? "").Trim();
                string correo = (_txtcorreo.Text ?? "").Trim();
                string celular = (_txtcelular.Text ?? "").Trim();
                string fecha = (_txtfechanacimiento.Text ?? "").Trim();

                DateTime fechanacimiento;
                // An empty or unparseable date becomes DateTime.MinValue and is still sent to the
                // service unless the birth date is required.
                bool fechavalida = DateTime.TryParseExact(fecha, FormatosFecha, CultureInfo.GetCultureInfo("es-MX"), DateTimeStyles.None, out fechanacimiento);
                if (!fechavalida)
                {
                    fechanacimiento = DateTime.MinValue;
                }

                //Campos obligatorios según la configuración (ninguno cuando no hay configuración)
                DAL.ConfRequerimiento requerimiento = DAL.DataAccess.GetConfRequerimiento();
                // With no requirements configured every field is optional and the request proceeds
                // even if all four are empty.
                if (requerimiento != null)
                {
                    string faltante = null;
                    // Only the first missing field is reported, checked in the order name, email,
                    // mobile, birth date.
                    if (requerimiento.isnombre_requerido && nombre == "")
                        faltante = GetString(Resource.String.lfa_falta_nombre);
                    else if (requerimiento.iscorreo_requerido && correo == "")
                        faltante = GetString(Resource.String.lfa_falta_correo);
                    else if (requerimiento.istelefono_requerido && celular == "")
                        faltante = GetString(Resource.String.lfa_falta_celular);
                    else if (requerimiento.isfechanacimiento_requerido && !fechavalida)
                        faltante = GetString(Resource.String.lfa_falta_fechanacimiento);

                    if (faltante != null)
                    {
                        this.MostrarMensaje(GetString(Resource.String.titulo_datos_incompletos), faltante);
                        return;
                    }
                }

                progress = new ProgressDialog(this);
                progress.Indeterminate = true;
                progress.SetProgressStyle(ProgressDialogStyle.Spinner);
                progress.SetMessage(GetString(Resource.String.cargando));
                // Not cancelable, so the spinner stays until one of the three callbacks dismisses
                // it.
                progress.SetCancelable(false);
                progress.Show();

                // The task holds a reference to this activity and reports back through its public
                // callbacks.
                new ProcessObtenerRepCasilla(this, nombre, correo, celular, fechanacimiento).Execute();
            }
            catch (Exception ex)
            {
                this.MostrarMensaje(GetString(Resource.String.Error), ex.Message);
            }
        }

        /// <summary>
        /// Called from OnPostExecute on success; SplashActivity is opened next and the form is
        /// finished.
        /// </summary>
        public void RepresentanteRegistrado()
        {
            try
            {
                progress.Dismiss();

                var intent = new Intent(this, typeof(SplashActivity));
                StartActivity(intent);
                Finish();
            }
            catch (Exception ex)
            {
                this.MostrarMensaje(GetString(Resource.String.Error), ex.Message);
            }
        }

        /// <summary>
        /// Leaves the form open with its values so the user can correct them and try again.
        /// </summary>
        public void RepresentanteNoEncontrado()
        {
            progress.Dismiss();
            this.MostrarMensaje(GetString(Resource.String.lfa_titulo_no_encontrado), GetString(Resource.String.lfa_no_encontrado));
        }

        public void ErrorRegistro(string mensaje)
        {
            progress.Dismiss();
            this.MostrarMensaje(GetString(Resource.String.Error), mensaje);
        }
    }

    //Tarea: identifica al representante de casilla y le asigna la casilla
    public class ProcessObtenerRepCasilla : AsyncTask
    {
        /// <summary>
        /// The inputs are captured at construction, so the background thread never reads the form's
        /// views.
        /// </summary>
        private readonly LoginFbAfiliacionActivity _ownerActivity;
        private readonly string _nombre;
        private readonly string _correo;
        private readonly string _celular;
        private readonly DateTime _fechanacimiento;
        /// <summary>
        /// Outcome flags read by OnPostExecute; the Java result object returned by DoInBackground
        /// is not used there.
        /// </summary>
        private bool _encontrado;
        private string _error;

        public ProcessObtenerRepCasilla(LoginFbAfiliacionActivity owner, string nombre, string correo, string celular, DateTime fechanacimiento)
        {
            _ownerActivity = owner;
            _nombre = nombre;
            _correo = correo;
            _celular = celular;
            _fechanacimiento = fechanacimiento;
        }

        protected override Java.Lang.Object DoInBackground(params Java.Lang.Object[] @params)
        {
            try
            {
                // Runs on a worker thread, so the web-service calls and local storage here do not
                // block the UI.
                wsDorlaVikD.DorlaVikD ws = new wsDorlaVikD.DorlaVikD();

                //1.- Buscar al representante
                wsDorlaVikD.RepCasilla rep = ws.ObtenerRepCasilla(_nombre, _correo, _celular, _fechanacimiento);
                // A null lookup counts as not found rather than an error, and nothing is stored.
                if (rep == null)
                {
                    _encontrado = false;
                    return true;
                }

                //2.- Guardar al representante
                DAccesoDatos.GuardarRepCasilla(rep);

                //3.- Terminal del dispositivo
                DAL.Configuracion config = DAL.DataAccess.GetConfiguracion()[0];
                // A GUID is created only when the terminal is empty and then persisted, so later
                // registrations on the same device reuse the same id.
                if (string.IsNullOrEmpty(config.terminal))
                {
                    config.terminal = Guid.NewGuid().ToString();
                    DAL.DataAccess.ActualizarConfiguracion(config);
                }

                //4.- Asignar la casilla y guardar su información
                wsDorlaVikD.DCasillaInfo info = ws.AsignarCasilla(rep.Id, config.terminal, rep.Pin);
                // A null assignment result is not stored, but the representative is still reported
                // as registered.
                if (info != null)
                {
                    DAccesoDatos.GuardarInfoCasilla(info);
                }

                _encontrado = true;
                return true;
            }
            catch (Exception ex)
            {
                // Any exception becomes an error message; if it happens after GuardarRepCasilla,
                // the representative stays stored locally even though registration is reported as
                // failed.
                _error = ex.Message;
                return false;
            }
        }

        /// <summary>
        /// Runs on the UI thread, where it is safe to touch the activity and its dialog.
        /// </summary>
        protected override void OnPostExecute(Java.Lang.Object result)
        {
            // An error takes precedence over the found flag, because _encontrado remains false
            // whenever an exception occurs before it is set.
            if (_error != null)
            {
                _ownerActivity.ErrorRegistro(_error);
            }
            else if (!_encontrado)
            {
                _ownerActivity.RepresentanteNoEncontrado();
            }
            else
            {
                _ownerActivity.RepresentanteRegistrado();
            }
        }
    }
}
