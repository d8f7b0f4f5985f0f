/*
 * Shows a web page in a WebView only after a background probe finds an active network and an HTTP
 * 200 reply from the service's description endpoint; otherwise it hides the WebView and shows an
 * offline image. IsConnected does the probe, OnCreate runs it off the UI thread and switches the
 * two views, and MyWebViewClientUbicaCasilla keeps navigation inside the WebView. Back and
 * OnResume both leave for MenuMainActivity.
 */
using System;
using Android.App;
using Android.OS;
using Android.Widget;
using Android.Webkit;
using Android.Net;
using Android.Content;
using Android.Media;
using System.Net;

namespace CyriVex.UbicaCasilla
{
    /// <summary>
    /// Rotation, screen-size and keyboard changes do not recreate the activity, so OnCreate and its
    /// network probe run once per launch instead of again on each turn of the device.
    /// </summary>
    [Activity(Label = "@string/app_name", Icon = "@drawable/ic_launcher", Theme = "@style/AppTheme", ConfigurationChanges = Android.Content.PM.ConfigChanges.Orientation | Android.Content.PM.ConfigChanges.ScreenSize | Android.Content.PM.ConfigChanges.KeyboardHidden)]
    public class UbicaCasillaActivity : Activity
    {
        WebView _visor;
        ImageView _imgsinconexion;
        /// <summary>
        /// True only when the device reports a connection and the GET answers 200 within 3000 ms;
        /// any exception from either step yields false.
        /// </summary>
        Boolean IsConnected()
        {
            try
            {
                ConnectivityManager conectividad = (ConnectivityManager)GetSystemService(Context.ConnectivityService);

                if (conectividad.ActiveNetworkInfo.IsConnected == false)
                {
                    return false;
                }
                else
                {
                    try
                    {
                        HttpWebRequest request = (HttpWebRequest)WebRequest.Create("http://www.obsalin.example/wsPoliticas/wsCyriVex/CyriVex.asmx?WSDL");
                        request.Timeout = 3000;
                        // A 4xx or 5xx reply surfaces here as a WebException, which the inner
                        // catch turns into false.
                        HttpWebResponse response = (HttpWebResponse)request.GetResponse();
                        if (response.StatusCode == HttpStatusCode.OK)
                        {
                            response.Close();
                            request.Abort();
                            return true;
                        }
                        else
                        {
                            response.Close();
                            request.Abort();
                            return false;
                        }
                    }
                    catch (Exception ex)
                    {
                        return false;
                    }
                }
            }
            catch (Exception z)
            {
                return false;
            }
        }

        protected override async void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            SetContentView(Resource.Layout.UbicaCasilla);
            _imgsinconexion = FindViewById<ImageView>(Resource.Id.imgsinconexion);
            _visor = FindViewById<WebView>(Resource.Id.webView);
            _visor.Settings.JavaScriptEnabled = true;
            _visor.SetWebChromeClient(new WebChromeClient());
            _visor.SetWebViewClient(new MyWebViewClientUbicaCasilla());
            
            // The probe blocks on network I/O, which Android refuses on the main thread, so it
            // runs in Task.Run and the view switch waits for its result.
            if (await System.Threading.Tasks.Task.Run(() => IsConnected()) == true)
            {
                _visor.LoadUrl("https://ubicatucasilla.ine.mx/");
                _visor.Visibility = Android.Views.ViewStates.Visible;
                _imgsinconexion.Visibility = Android.Views.ViewStates.Gone;
            }
            else
            {
                _visor.Visibility = Android.Views.ViewStates.Gone;
                _imgsinconexion.Visibility = Android.Views.ViewStates.Visible;
            }
                
        }

        /// <summary>
        /// Replaces the default back behavior: base is never called; the menu starts with the
        /// "menu" extra this activity received, then this one finishes, and any exception is
        /// swallowed.
        /// </summary>
        public override void OnBackPressed()
        {
            try
            {
                Intent intent = new Intent(this, typeof(CyriVex.Menu.MenuMainActivity));
                intent.PutExtra("menu", Intent.GetStringExtra("menu"));
                StartActivity(intent);
                Finish();

            }
            catch (Exception ex)
            {

            }

        }


        /// <summary>
        /// Whenever ValidarModoProduccion returns true here, the activity closes and opens the menu
        /// with no extras.
        /// </summary>
        protected override void OnResume()
        {
            base.OnResume();
            if (CyriVex.Resultados.DAccesoDatos.ValidarModoProduccion() == true)
            {
                Finish();
                Intent intent = new Intent(this, typeof(CyriVex.Menu.MenuMainActivity));
                StartActivity(intent);
            }
        }
    }

    public class MyWebViewClientUbicaCasilla : WebViewClient
    {
        /// <summary>
        /// Every URL is loaded into the same WebView and true is returned, so links stay in the app
        /// instead of going to another handler.
        /// </summary>
        public override bool ShouldOverrideUrlLoading(WebView view, string url)
        {
            view.LoadUrl(url);
            return true;
        }
    }
}
