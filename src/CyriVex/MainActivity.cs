/*
 * Login screen. It pre-fills credentials that were saved with the remember flag. On Accept it
 * shows a blocking spinner and runs ProcessLoginInfo in the background, which calls ValidateUser
 * back on the UI thread with a user table. A non-empty table is copied into a UsuarioRegistrado
 * and saved through DataAccess, its user id is passed to ActualizarInfoCasillaCyriVex, and the
 * menu opens. An empty table shows access denied in both a Toast and a Snackbar.
 */
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Support.Design.Widget;
using Android.Support.V7.App;
using Android.Views;
using Android.Widget;
using DAL;
using CyriVex.Menu;
using CyriVex.wsCyriVex;
using System;

namespace CyriVex
{
    /// <summary>
    /// Declaring KeyboardHidden and ScreenSize as handled stops those changes from recreating the
    /// activity, so fields such as progress survive them.
    /// </summary>
    [Activity(Label = "@string/app_name", Icon = "@drawable/ic_launcher", ScreenOrientation = ScreenOrientation.Portrait, ConfigurationChanges = ConfigChanges.KeyboardHidden | ConfigChanges.ScreenSize, Theme = "@style/AppTheme")]
    public class MainActivity : Activity
    {
        ProgressDialog progress;
        Button _btnaceptar;
        TextInputLayout usernameLayout;
        TextInputEditText userNameView;
        TextInputLayout passwordLayout;
        TextInputEditText passwordView;
        CheckBox _chkremember;
        View rootView;

        /// <summary>
        /// Loaded once in OnCreate. A null value skips pre-filling.
        /// </summary>
        UsuarioRegistrado _usuarioregistrado;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            SetContentView(Resource.Layout.login);

            _usuarioregistrado = DataAccess.GetUsuarioRegistrado();

            // The content root anchors the Snackbar shown on a failed login.
            rootView = FindViewById(Android.Resource.Id.Content);

            _btnaceptar = FindViewById<Button>(Resource.Id.aceptar);
            _btnaceptar.Click += _btnaceptar_Click;

            _chkremember = FindViewById<CheckBox>(Resource.Id.chkrecordar);

            userNameView = FindViewById<TextInputEditText>(Resource.Id.usuario);
            usernameLayout = FindViewById<TextInputLayout>(Resource.Id.username_title);

            passwordView = FindViewById<TextInputEditText>(Resource.Id.contraseña);
            passwordLayout = FindViewById<TextInputLayout>(Resource.Id.password_title);

            // Fields are filled only when a saved user exists and its recordar flag is set; the
            // stored clave is put into the password field unchanged.
            if (_usuarioregistrado != null)
                if (_usuarioregistrado.recordar)
                {
                    userNameView.Text = _usuarioregistrado.usuario;
                    passwordView.Text = _usuarioregistrado.clave;
                    _chkremember.Checked = true;
                }
        }

        private void _btnaceptar_Click(object sender, System.EventArgs e)
        {
            try
            {
                // Each click creates a new non-cancelable spinner, which blocks further taps until
                // ValidateUser dismisses it.
                progress = new ProgressDialog(this);
                progress.Indeterminate = true;
                progress.SetProgressStyle(ProgressDialogStyle.Spinner);
                progress.SetMessage(GetString(Resource.String.cargando));
                progress.SetCancelable(false);
                progress.Show();
                // The field texts are read here on the UI thread and passed in, so the background
                // task never reads views.
                new ProcessLoginInfo(this, userNameView.Text, passwordView.Text).Execute();
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Only the first row is used. If the task failed before building a table, infoLogin is
        /// null. Rows then throws after the spinner is dismissed, and the caller's catch shows the
        /// message as a Toast.
        /// </summary>
        public void ValidateUser(DSCyriVex.tUsuariosDataTable infoLogin)
        {
            progress.Dismiss();
            if (infoLogin.Rows.Count > 0)
            {
                UsuarioRegistrado usuario = new UsuarioRegistrado();
                usuario.id = infoLogin[0].idUsuario;
                usuario.usuario = infoLogin[0].usuario;
                usuario.clave = infoLogin[0].clave;
                // Joins the names with one space: nombre "X" and apellidos "Y Z" become "X Y Z".
                usuario.nombre = infoLogin[0].nombre + " " + infoLogin[0].apellidos;
                usuario.idEstado = infoLogin[0].idEstado;
                usuario.idMunicipio = infoLogin[0].idMunicipio;
                usuario.idCasilla = infoLogin[0].idCasilla;
                usuario.idSecion = infoLogin[0].idSecion;
                // The remember choice is saved with the user, so the next OnCreate knows whether
                // to pre-fill.
                usuario.recordar = _chkremember.Checked;

                usuario.ispresidente = infoLogin[0].ispresidente;
                usuario.issenado = infoLogin[0].issenado;
                usuario.isgobernador = infoLogin[0].isgobernador;
                usuario.isalcalde = infoLogin[0].isalcalde;
                usuario.isfederales = infoLogin[0].isfederales;
                usuario.islocales = infoLogin[0].islocales;

                DataAccess.SetUsuarioRegistrado(usuario);

                Resultados.DAccesoDatos.ActualizarInfoCasillaCyriVex(infoLogin[0].idUsuario, this);

                Intent intent = new Intent(this, typeof(MenuActivity));
                // Finish removes the login screen from the back stack; StartActivity still takes
                // effect after it.
                Finish();
                StartActivity(intent);
            }
            else
            {
                // Rejection shows in two places: a long Toast and a Snackbar anchored on rootView.
                Toast.MakeText(this, Resource.String.acceso_denegado, ToastLength.Long).Show();
                Snackbar.Make(rootView, Resource.String.acceso_denegado, Snackbar.LengthLong).Show();
            }
            progress.Dismiss();
        }
    }
}
