/*
 * Shows a web page inside the activity when the app can reach its own web service, and a
 * no-connection image otherwise. OnCreate runs the reachability probe off the UI thread and then
 * switches which of the two views is visible. OnResume can send the user straight to the main menu
 * when the data-access check reports production mode. The back button returns to that menu and
 * forwards the "menu" extra this activity was started with.
 */
using System;
using System.Net;
using Android.App;
using Android.Content;
using Android.Net;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Webkit;
using Android.Widget;
using CyriVex.Menu;
using CyriVex.Resultados;
using Java.Lang;
using Object = Java.Lang.Object;

namespace CyriVex.UbicaCasilla
{
    /// <summary>
    /// Declaring these configuration changes stops rotation and keyboard changes from recreating
    /// the activity, so the probe and page load in OnCreate are not repeated.
    /// </summary>
    [Activity(Label = "@string/app_name",
              Icon = "@drawable/ic_launcher",
              Theme = "@style/AppTheme",
              ConfigurationChanges = Android.Content.PM.ConfigChanges.ScreenSize | Android.Content.PM.ConfigChanges.Orientation | Android.Content.PM.ConfigChanges.KeyboardHidden)]
    public class VerificaCredencialActivity : Activity
    {
        private WebView _visor;
        private ImageView _imgsinconexion;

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

        /// <summary>
        /// Returns true only when a network is active and the service's WSDL answers with HTTP 200
        /// within 3000 ms. Any exception, including a missing active network or a timeout, yields
        /// false.
        /// </summary>
        private bool IsConnected()
        {
            try
            {
                var connectivityManager = (ConnectivityManager)GetSystemService(ConnectivityService);
                if (connectivityManager.ActiveNetworkInfo.IsConnected)
                {
                    try
                    {
                        var request = (HttpWebRequest)WebRequest.Create(
                            "http://www.service-host.example/wsPoliticas/wsCyriVex/CyriVex.asmx?WSDL");
                        request.Timeout = 3000;
                        // HttpWebRequest throws WebException for error statuses, so those reach
                        // the catch rather than the false branch below.
                        var response = (HttpWebResponse)request.GetResponse();

                        if (response.StatusCode == HttpStatusCode.OK)
                        {
                            response.Close();
                            request.Abort();
                            return true;
                        }
                        response.Close();
                        request.Abort();
                        return false;
                    }
                    catch (System.Exception)
                    {
                        return false;
                    }
                }
                return false;
            }
            catch (System.Exception)
            {
                return false;
            }
           
        }

        protected override async void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            SetContentView(Resource.Layout.custom_ineselecCasilla);

            _imgsinconexion = FindViewById<ImageView>(Resource.Id.imgsinconexion);

            _visor = FindViewById<WebView>(Resource.Id.Visor);
            _visor.Settings.JavaScriptEnabled = true;

            _visor.SetWebChromeClient(new WebChromeClient());
            _visor.SetWebViewClient(new MyWebViewClientUbicaCasilla());

            // The probe blocks on network I/O, so it runs on a pool thread; the await resumes on
            // the UI thread, where the views may be changed.
            if (await System.Threading.Tasks.Task.Run(() => IsConnected()))
            {
                _visor.LoadUrl("https://listanominal.ine.mx/");
                _visor.Visibility = ViewStates.Visible;
                _imgsinconexion.Visibility = ViewStates.Gone;
            }
            else
            {
                _visor.Visibility = ViewStates.Gone;
                _imgsinconexion.Visibility = ViewStates.Visible;
            }
        }

        public override void OnBackPressed()
        {
            try
            {
                var intent = new Intent(this, typeof (MenuMainActivity));
                // Passes the caller's "menu" extra on unchanged. A failure here is swallowed, and
                // since Finish is then skipped, the activity stays open.
                intent.PutExtra("menu", Intent.GetStringExtra("menu"));
                StartActivity(intent);
                Finish();
            }
            catch (System.Exception)
            {
                     
            }
        }
    }
}
