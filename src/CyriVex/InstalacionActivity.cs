/*
 * Launcher splash activity that chooses where the app starts. If the database file exists on
 * external storage with a configured terminal, and Resultados.DAccesoDatos.CargarRepCasilla
 * returns non-null, it opens SplashActivity; otherwise it opens LoginFbAfiliacionActivity. Either
 * way it finishes itself, and NoHistory keeps it off the back stack. The same routing runs again
 * after a permission result, but only when every requested permission is granted. It also holds a
 * gzip decompressor and an exit confirmation for the back button.
 */
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Runtime;
using Android.Support.Design.Widget;
using Android.Support.V7.App;
using DAL;
using System;
using System.IO;
using System.IO.Compression;

namespace CyriVex
{
    [Activity(Label = "@string/app_name", MainLauncher = true, Icon = "@drawable/ic_launcher",
        Theme = "@style/MyTheme.Splash", NoHistory = true,
        ConfigurationChanges = ConfigChanges.Orientation | ConfigChanges.ScreenSize | ConfigChanges.KeyboardHidden)]
    public class InstalacionActivity : AppCompatActivity
    {
        /// <summary>
        /// The folder is appended to the external storage root, giving
        /// &lt;root&gt;/CyriVex/CyriVex.db as the database path.
        /// </summary>
        private const string Paquete = "/CyriVex";
        String[] _permissions;

        /// <summary>
        /// Returns true only when the file exists and the first configuration row has a non-empty
        /// terminal. Any exception along the way reports false.
        /// </summary>
        public static bool ExistDatabase()
        {
            try
            {
                var path = Android.OS.Environment.ExternalStorageDirectory.Path;
                string dbPath = Path.Combine(path + Paquete, "CyriVex.db");

                // Checking the file first means DataAccess is never queried before a database has
                // been installed.
                if (!File.Exists(dbPath))
                    return false;

                Configuracion cfg = DataAccess.GetConfiguracion()[0];
                return !string.IsNullOrEmpty(cfg.terminal);
            }
            catch
            {
                return false;
            }
        }

        protected override void OnCreate(Bundle savedInstanceState)
        {
            // An empty VmPolicy builder enables no detections or penalties, and it replaces
            // whichever VM policy was active.
            StrictMode.VmPolicy.Builder builder = new StrictMode.VmPolicy.Builder();
            StrictMode.SetVmPolicy(builder.Build());
            base.OnCreate(savedInstanceState);

            // When the activity is recreated from saved state, routing is skipped, so navigation
            // happens only on a fresh launch.
            if (savedInstanceState != null)
            {
                return;
            }
            AbrirPantallaInicial();
        }

        private void AbrirPantallaInicial()
        {
            Intent intent;
            // Because of short-circuiting, CargarRepCasilla is called only after ExistDatabase has
            // returned true.
            if (!ExistDatabase() || Resultados.DAccesoDatos.CargarRepCasilla() == null)
            {
                intent = new Intent(this, typeof(Configurar.LoginFbAfiliacionActivity));
                StartActivity(intent);
                // Finishing right after starting the next screen keeps this splash from staying
                // beneath it.
                Finish();
            }
            else
            {
                intent = new Intent(this, typeof(SplashActivity));
                StartActivity(intent);
                Finish();
            }
        }

        public override void OnRequestPermissionsResult(int requestCode, string[] permissions, [GeneratedEnum] Android.Content.PM.Permission[] grantResults)
        {
            // Only a request code equal to the number of entries in _permissions is handled; any
            // other code returns at once.
            if (requestCode != _permissions.Length)
                return;
            // Each permission is re-checked through ContextCompat instead of reading grantResults.
            // A single denial shows a dialog whose Ok ends the process.
            if (!PermisosCompletos(permissions))
            {
                NotificarUsuario("Permiso rechazado", "Para el uso correcto debe permitir los permisos solicitados.");
                return;
            }
            Intent intent;
            if (!ExistDatabase() || Resultados.DAccesoDatos.CargarRepCasilla() == null)
            {
                intent = new Intent(this, typeof(Configurar.LoginFbAfiliacionActivity));
                StartActivity(intent);
                Finish();
            }
            else
            {
                intent = new Intent(this, typeof(SplashActivity));
                StartActivity(intent);
                Finish();
            }
        }

        public void NotificarUsuario(string titulo, string mensaje)
        {
            var builder = new Android.Support.V7.App.AlertDialog.Builder(this, Resource.Style.MyAlertDialogTheme);
            builder.SetTitle(titulo);
            builder.SetMessage(mensaje);
            // Ok kills the app's own process. The dialog stays cancelable, so dismissing it
            // another way leaves the app running.
            builder.SetPositiveButton("Ok", (s, e) =>
            {
                Android.OS.Process.KillProcess(Android.OS.Process.MyPid());
            });
            var alert = builder.Create();
            alert.Show();
        }

        protected bool PermisosCompletos(string[] permissions)
        {
            // An empty array has nothing to deny, so it returns true.
            foreach (var permission in permissions)
            {
                if (Android.Support.V4.Content.ContextCompat.CheckSelfPermission(this, permission) == Permission.Denied)
                    return false;
            }
            return true;
        }

        /// <summary>
        /// Writes the decompressed copy beside the source, dropping only the last extension:
        /// data.db.gz becomes data.db. File.Create overwrites any existing file with that name.
        /// </summary>
        public static void Decompress(FileInfo fileToDecompress)
        {
            using (FileStream originalFileStream = fileToDecompress.OpenRead())
            {
                string currentPath = fileToDecompress.FullName;
                string newPath = currentPath.Remove(currentPath.Length - fileToDecompress.Extension.Length);

                using (FileStream decompressedFileStream = File.Create(newPath))
                {
                    using (GZipStream decompressionStream = new GZipStream(originalFileStream, CompressionMode.Decompress))
                    {
                        // The nested usings dispose the gzip stream before the output file, so
                        // every decompressed byte is flushed before the file closes.
                        decompressionStream.CopyTo(decompressedFileStream);
                    }
                }
            }
        }

        public override void OnBackPressed()
        {
            try
            {
                Android.App.AlertDialog.Builder alert = new Android.App.AlertDialog.Builder(this);
                alert.SetMessage("Gracias por usar Día D, ¿Desea salir de la aplicación?");
                // Because the dialog is not cancelable, only No or Si closes it. Si kills the
                // process rather than finishing the activity.
                alert.SetCancelable(false);
                alert.SetNegativeButton("No", (c, d) =>
                {
                    alert.Dispose();
                });
                alert.SetPositiveButton("Si", (c, d) =>
                {
                    Android.OS.Process.KillProcess(Android.OS.Process.MyPid());
                });
                alert.Show();
            }
            catch (Exception ex)
            {
                // If building the prompt fails, the exception message appears in a fallback dialog
                // titled with the app name.
                Android.App.AlertDialog.Builder alert = new Android.App.AlertDialog.Builder(this);
                alert.SetMessage(ex.Message);
                alert.SetTitle(Resource.String.app_name);
                alert.SetCancelable(false);
                alert.SetPositiveButton(Resource.String.Ok, (c, d) =>
                {
                    alert.Dispose();
                });
                alert.Show();
            }
        }
    }
}
