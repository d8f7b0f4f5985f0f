/*
 * Confirmation screen shown after a vote is saved. It keeps its splash theme for one second, sets
 * its layout, and then replaces the whole task with VotarActivity. Back leads to MenuActivity, and
 * OnResume redirects to MenuMainActivity when ValidarModoProduccion returns true.
 */
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Support.V7.App;
using Android.Widget;
using CyriVex;
using CyriVex.Menu;
using System;
using System.Threading.Tasks;
using CyriVex.Resultados;
using AlertDialog = Android.Support.V7.App.AlertDialog;

namespace CyriVex.Encuesta
{
    [Activity(Label = "@string/app_name", Icon = "@drawable/ic_launcher", Theme = "@style/MyTheme.SplashFinalizado", ConfigurationChanges = ConfigChanges.Orientation | ConfigChanges.ScreenSize | ConfigChanges.KeyboardHidden, ScreenOrientation = ScreenOrientation.Portrait)]
    public class FinalizadoActivity : AppCompatActivity
    {
        protected override void OnResume()
        {
            base.OnResume();
            if (DAccesoDatos.ValidarModoProduccion())
            {
                Finish();
                Intent intent = new Intent(this, typeof(MenuMainActivity));
                StartActivity(intent);
            }
        }
        /// <summary>
        /// Because this is async void, the method returns to Android at the await, so OnResume runs
        /// before the layout is set and VotarActivity is launched.
        /// </summary>
        protected async override void OnCreate(Bundle savedInstanceState)
        {

            try
            {
                base.OnCreate(savedInstanceState);

                await Sleep(1000);


                SetContentView(Resource.Layout.activity_fin);


                // The same cleared-task launch as in AlcaldeActivity, so VotarActivity starts with
                // no earlier screens behind it, and FinishAffinity closes this one.
                var intent = new Android.Content.Intent(this, typeof(VotarActivity));
                intent.AddFlags(Android.Content.ActivityFlags.ClearTop);
                intent.AddFlags(Android.Content.ActivityFlags.ClearTask);
                intent.AddFlags(Android.Content.ActivityFlags.NewTask);
                StartActivity(intent);
                FinishAffinity();
            }
            catch (Exception ex)
            {
                // Shown if the delayed setup or the launch throws, leaving the user on this
                // screen.
                AlertDialog.Builder builder = new AlertDialog.Builder(this, Resource.Style.MyAlertDialogTheme);
                builder.SetTitle("Error");
                builder.SetMessage(ex.Message);
                builder.SetPositiveButton("Aceptar", delegate { builder.Dispose(); });
                AlertDialog alert = builder.Create();
                alert.Show();
            }

        }

        public static async Task Sleep(int ms)
        {
            await Task.Delay(ms);
        }

        /// <summary>
        /// Back is only reachable during the wait or after an error. It opens MenuActivity, and a
        /// failure to start it is ignored.
        /// </summary>
        public override void OnBackPressed()
        {
            try
            {
                var intenta = new Android.Content.Intent(this, typeof(CyriVex.Menu.MenuActivity));
                StartActivity(intenta);
                Finish();
            }
            catch (Exception)
            {
                return;
            }
        }
    }
}
