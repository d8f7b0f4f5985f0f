/*
 * Certifies the device by comparing, for each of six offices, the candidate total stored on the
 * device with the total received from the server, and shows one line per office. Certificar runs
 * once in OnCreate, after the views are bound, and builds a CertificacionApp record with the six
 * local totals, any mismatch texts, the user, terminal and polling-station ids, and an
 * isfinalizado flag, which it saves through DAL.DataAccess.SetCertificacionApp. Certification
 * passes only when server totals exist and all six comparisons match; otherwise a dialog sends the
 * user back to registration. The continue button then reads the saved record back and chooses
 * between the main menu and registration from its flag.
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
using AlertDialog = Android.Support.V7.App.AlertDialog;

namespace CyriVex.Certificacion
{
    [Activity(Label = "Certificación", Theme = "@style/AppTheme", ScreenOrientation = ScreenOrientation.Portrait, ConfigurationChanges = ConfigChanges.Orientation | ConfigChanges.ScreenSize | ConfigChanges.KeyboardHidden)]
    public class CertificacionActivity : AppCompatActivity
    {
        /// <summary>
        /// One line per office, filled by Certificar through Linea.
        /// </summary>
        TextView _txtpresidente;
        TextView _txtsenador;
        TextView _txtdiputadof;
        TextView _txtgobernador;
        TextView _txtdiputadol;
        TextView _txtalcalde;
        Button _btncontinuar;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            try
            {
                base.OnCreate(savedInstanceState);

                SetContentView(Resource.Layout.Certificacion);

                _txtpresidente = FindViewById<TextView>(Resource.Id.txt_cert_presidente);
                _txtsenador = FindViewById<TextView>(Resource.Id.txt_cert_senador);
                _txtdiputadof = FindViewById<TextView>(Resource.Id.txt_cert_diputadof);
                _txtgobernador = FindViewById<TextView>(Resource.Id.txt_cert_gobernador);
                _txtdiputadol = FindViewById<TextView>(Resource.Id.txt_cert_diputadol);
                _txtalcalde = FindViewById<TextView>(Resource.Id.txt_cert_alcalde);

                _btncontinuar = FindViewById<Button>(Resource.Id.btn_cert_continuar);
                _btncontinuar.Click += _btncontinuar_Click;

                // Must run after the views above are bound, because Certificar writes straight
                // into them; an exception inside it is reported by the catch below.
                Certificar();
            }
            catch (Exception ex)
            {
                this.MostrarMensaje(GetString(Resource.String.Error), ex.Message);
            }
        }

        private void Certificar()
        {
            //Totales de candidatos del servidor (guardados por el splash) contra los del dispositivo
            DAL.TValidacionCandidatos servidor = DAL.DataAccess.GetValidacionCandidatos();
            // With no server totals an empty instance is compared instead, so the lines still
            // render, but correcta below stays false because it tests servidor itself.
            DAL.TValidacionCandidatos validacion = servidor ?? new DAL.TValidacionCandidatos();
            DAL.TValidacionCandidatosLocal validacionlocal = DAL.DataAccess.GetValidacionCandidatosLocal() ?? new DAL.TValidacionCandidatosLocal();

            DAL.CertificacionApp certificacion = new DAL.CertificacionApp();

            // Each idrespuesta field receives the local total, while the error field gets "" on a
            // match or the formatted mismatch text.
            certificacion.idrespuestapresidente = validacionlocal.Total_Presidente;
            // For example, local 12 and server 12 give "" and a correct line; local 12 and server
            // 10 give cert_error_total formatted with 12 and 10.
            certificacion.errorpresidente = Comparar(validacionlocal.Total_Presidente, validacion.Total_Presidente);
            _txtpresidente.Text = Linea(Resource.String.cert_presidente, validacionlocal.Total_Presidente, certificacion.errorpresidente);

            certificacion.idrespuestasenador = validacionlocal.Total_Senador;
            certificacion.errorsenador = Comparar(validacionlocal.Total_Senador, validacion.Total_Senador);
            _txtsenador.Text = Linea(Resource.String.cert_senador, validacionlocal.Total_Senador, certificacion.errorsenador);

            certificacion.idrespuestadiputadof = validacionlocal.Total_DF;
            certificacion.errordiputadof = Comparar(validacionlocal.Total_DF, validacion.Total_DF);
            _txtdiputadof.Text = Linea(Resource.String.cert_diputadof, validacionlocal.Total_DF, certificacion.errordiputadof);

            certificacion.idrespuestagobernador = validacionlocal.Total_Gobernador;
            certificacion.errorgobernador = Comparar(validacionlocal.Total_Gobernador, validacion.Total_Gobernador);
            _txtgobernador.Text = Linea(Resource.String.cert_gobernador, validacionlocal.Total_Gobernador, certificacion.errorgobernador);

            certificacion.idrespuestadiputadol = validacionlocal.Total_DL;
            certificacion.errordiputadol = Comparar(validacionlocal.Total_DL, validacion.Total_DL);
            _txtdiputadol.Text = Linea(Resource.String.cert_diputadol, validacionlocal.Total_DL, certificacion.errordiputadol);

            certificacion.idrespuestaalcalde = validacionlocal.Total_Alcalde;
            certificacion.erroralcalde = Comparar(validacionlocal.Total_Alcalde, validacion.Total_Alcalde);
            _txtalcalde.Text = Linea(Resource.String.cert_alcalde, validacionlocal.Total_Alcalde, certificacion.erroralcalde);

            //Sin los totales del servidor no hay nada que certificar
            bool correcta = servidor != null &&
                certificacion.errorpresidente == "" &&
                certificacion.errorsenador == "" &&
                certificacion.errordiputadof == "" &&
                certificacion.errorgobernador == "" &&
                certificacion.errordiputadol == "" &&
                certificacion.erroralcalde == "";

            //Usuario registrado, casilla y terminal
            DAL.UsuarioRegistrado usuario = DAL.DataAccess.GetUsuarioRegistrado();
            wsDorlaVikD.RepCasilla rc = DAccesoDatos.CargarRepCasilla();
            // Index 0 throws when the configuration table is empty; OnCreate's catch then shows
            // the message and nothing is saved.
            DAL.Configuracion config = DAL.DataAccess.GetConfiguracion()[0];

            // Without a registered user the record carries user id 0.
            certificacion.idusuario = usuario != null ? usuario.id : 0;
            certificacion.terminal = config.terminal;
            // Location ids come from the stored representative first, then from the registered
            // user; when both are missing they keep whatever value a new CertificacionApp holds.
            if (rc != null)
            {
                certificacion.idestado = rc.IdEstado;
                certificacion.idmunicipio = rc.IdMunicipio;
                certificacion.idseccion = rc.IdSeccion;
                certificacion.idcasilla = rc.Casilla;
            }
            else if (usuario != null)
            {
                certificacion.idestado = usuario.idEstado;
                certificacion.idmunicipio = usuario.idMunicipio;
                certificacion.idseccion = usuario.idSecion;
                certificacion.idcasilla = usuario.idCasilla;
            }
            // The outcome is stored with the record so _btncontinuar_Click can decide the next
            // screen without repeating the comparison.
            certificacion.isfinalizado = correcta;
            certificacion.fecha = DateTime.Now;

            // Saved whether or not the totals match, so a failed certification is recorded as
            // well.
            DAL.DataAccess.SetCertificacionApp(certificacion);

            if (!correcta)
            {
                //Igual que el menú principal ante una diferencia: volver a registrarse
                var alert = new AlertDialog.Builder(this, Resource.Style.AlertDialogTheme);
                alert.SetTitle(GetString(Resource.String.cert_titulo_error));
                alert.SetMessage(GetString(Resource.String.cert_mensaje_error));
                // Accepting the dialog goes straight to registration and finishes this screen, so
                // the user cannot continue to the menu from here.
                alert.SetPositiveButton(GetString(Resource.String.Aceptar), (c, ev) =>
                {
                    alert.Dispose();
                    var loginactivity = new Intent(this, typeof(CyriVex.Configurar.LoginFbAfiliacionActivity));
                    StartActivity(loginactivity);
                    Finish();
                });

                AlertDialog dialog = alert.Create();
                dialog.Show();
            }
        }

        /// <summary>
        /// Returns "" only on an exact match; Certificar treats "" as success for both the flag and
        /// the line format.
        /// </summary>
        private string Comparar(int local, int servidor)
        {
            if (local == servidor)
                return "";
            return string.Format(GetString(Resource.String.cert_error_total), local, servidor);
        }

        /// <summary>
        /// puesto is a string resource id for the office name; a correct line uses
        /// cert_linea_correcta with the name and total, and a mismatch line is the name, ": " and
        /// the mismatch text.
        /// </summary>
        private string Linea(int puesto, int total, string error)
        {
            if (error == "")
                return string.Format(GetString(Resource.String.cert_linea_correcta), GetString(puesto), total);
            return GetString(puesto) + ": " + error;
        }

        private void _btncontinuar_Click(object sender, EventArgs e)
        {
            try
            {
                // Reads the record Certificar saved instead of reusing a local value.
                DAL.CertificacionApp certificacion = DAL.DataAccess.GetCertificacionApp();
                Intent intent;
                // A missing record is handled like a failed certification and leads to
                // registration.
                if (certificacion != null && certificacion.isfinalizado)
                {
                    intent = new Intent(this, typeof(MenuMainActivity));
                }
                else
                {
                    intent = new Intent(this, typeof(CyriVex.Configurar.LoginFbAfiliacionActivity));
                }
                StartActivity(intent);
                Finish();
            }
            catch (Exception ex)
            {
                this.MostrarMensaje(GetString(Resource.String.Error), ex.Message);
            }
        }
    }
}
