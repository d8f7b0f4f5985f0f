/*
 * Shows the exit-poll start screen. OnCreate inflates the menu layout, hides the AperturaActivity
 * button and wires the start button, whose click asks whether the voter will answer. A "No" stores
 * a rejected Votacion built from the registered user and the casilla representative data. A "Si"
 * opens the first survey activity whose flag is set on the user and clears the task. Back and up
 * both lead to MainDiaDActivity, and every resume checks production mode and, when it is on,
 * replaces this screen with MenuMainActivity.
 */
using System;
using System.Net;

using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Net;
using Android.OS;
using Android.Support.V7.App;
using Android.Support.V7.Widget;
using Android.Views;
using Android.Widget;
using DAL;
using CyriVex.Resultados;
using Exception = System.Exception;
using Debug = System.Diagnostics.Debug;
using String = System.String;

namespace CyriVex.Menu
{
	/// <summary>
	/// Portrait only. Orientation, screen-size and keyboard changes are handled in place, so the
	/// activity is not recreated and OnCreate does not run again for them.
	/// </summary>
	[Activity(Label = "@string/app_name", Icon = "@drawable/ic_launcher", Theme = "@style/AppTheme", ScreenOrientation = ScreenOrientation.Portrait,ConfigurationChanges = ConfigChanges.Orientation | ConfigChanges.ScreenSize | ConfigChanges.KeyboardHidden)]
    public class MenuActivity : AppCompatActivity
	{
		/// <summary>
		/// Opens AperturaActivity, but it is set to Gone in OnCreate, so its click handler runs
		/// only if the button is made visible again.
		/// </summary>
		Button _btniniciarcasilla;
		Button _btncomenzar;
		/// <summary>
		/// One Votacion instance kept for the activity's lifetime; each "No" answer overwrites the
		/// fields set in that handler before saving.
		/// </summary>
		Votacion _votacion;

		protected override void OnCreate(Bundle savedInstanceState)
		{
            // Any failure during setup, such as a missing view id, is swallowed, which leaves the
            // screen partly wired instead of crashing.
            try
            {
                base.OnCreate(savedInstanceState);

                SetContentView(Resource.Layout.Menu);

                _votacion = new Votacion();

                var toolbar = FindViewById<Android.Support.V7.Widget.Toolbar>(Resource.Id.toolbar);
                toolbar.Title = "Exit Poll";
                SetSupportActionBar(toolbar);

                // Shows the up arrow; pressing it goes through OnSupportNavigateUp to
                // OnBackPressed.
                SupportActionBar.SetDisplayHomeAsUpEnabled(true);
                SupportActionBar.SetDisplayShowHomeEnabled(true);

                _btniniciarcasilla = FindViewById<Button>(Resource.Id.btniniciarcasilla);
                _btniniciarcasilla.Click += _btniniciarcasilla_Click;
                _btniniciarcasilla.Visibility = ViewStates.Gone;

                _btncomenzar = FindViewById<Button>(Resource.Id.btncomenzar);
                _btncomenzar.Click += _btncomenzar_Click;
            }
            catch (Exception)
            { }
        }

		public void ShowMessage(string mensaje)
		{
			Toast.MakeText(this, mensaje, ToastLength.Short).Show();
		}

        /// <summary>
        /// Checks connectivity in two stages: the platform's active network must report connected,
        /// then an HTTP request to the web service description must answer 200 within the 3000 ms
        /// timeout. A null ActiveNetworkInfo (no network) throws and lands in the outer catch, so
        /// that case also gives false.
        /// </summary>
        private bool IsConnected()
        {
            try
            {
                var cm = (ConnectivityManager)this.GetSystemService(ConnectivityService);

                if (cm.ActiveNetworkInfo.IsConnected)
                {
                    try
                    {
                      var url = "http://ws.example/wsPoliticas/wsCyriVex/CyriVex.asmx?WSDL";
                      HttpWebRequest request = (HttpWebRequest)WebRequest.Create(url);
                      request.Timeout = 3000;
                      // GetResponse throws WebException for error status codes, and the inner
                      // catch turns that into false, so the else branch only sees non-error codes
                      // other than 200.
                      HttpWebResponse response = (HttpWebResponse)request.GetResponse();

                      if (response.StatusCode == HttpStatusCode.OK)
                      {
                          // Closing the response and aborting the request release the connection
                          // before the result is returned.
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
                    catch (Exception)
                    {
                        return false;
                    }
                }
                else
                {
                    return false;
                }
            }
            catch (Exception)
            {
                return false;
            }
        }

		/// <summary>
		/// Builds the voter question dialog. The user and representative data are read once here
		/// and captured by both button delegates, so the answers use the values loaded at the
		/// moment of the click.
		/// </summary>
		void _btncomenzar_Click(object sender, EventArgs e)
		{
			try
			{
                var usuario = DataAccess.GetUsuarioRegistrado();
                var rc = DAccesoDatos.CargarRepCasilla();
                
				//Mostrar pregunta. Se avanza a nuevo menú. Cuando se cierra pregunta se cierra mesa y almacena resultado
				Android.App.AlertDialog.Builder alert = new Android.App.AlertDialog.Builder(this);
				alert.SetMessage(Resource.String.preguntavotante);
				// Not cancelable, so the dialog can only be closed through one of its two buttons.
				alert.SetCancelable(false);
				// A refusal is still recorded: a new GUID id, the representative's casilla, the
				// current local time and the user id, with procesado false and isrechazado true.
				// SetVotacion stores it, and the dialog closes with the user still on this screen.
				alert.SetNegativeButton("No", delegate
				{
					_votacion.id = System.Guid.NewGuid().ToString();
					_votacion.casilla = rc.Casilla;
					_votacion.fechahora = DateTime.Now;
                    _votacion.idUsuario = usuario.id;
					_votacion.procesado = false;
					_votacion.isrechazado = true;
                    DataAccess.SetVotacion(_votacion);
                    alert.Dispose();
				});
				// Chooses the first survey by checking the user's flags in a fixed order:
				// presidente, senado, federales, gobernador, locales, alcalde. For example, a user
				// with both issenado and isgobernador set goes to SenadorActivity. If no flag is
				// set, no activity starts and the menu stays visible.
				alert.SetPositiveButton("Si", delegate
				{
                    if (usuario.ispresidente)
                    {
                        var intent = new Intent(this, typeof(CyriVex.Encuesta.PresidenteActivity));
                        // FinishAffinity closes this activity and the ones beneath it in the task
                        // before the survey starts. With NewTask and ClearTop added, the menu is
                        // not left on the back stack behind the survey.
                        this.FinishAffinity();
                        intent.AddFlags(ActivityFlags.ClearTop);
                        intent.AddFlags(ActivityFlags.ClearWhenTaskReset);
                        intent.AddFlags(ActivityFlags.NewTask);
                        StartActivity(intent);
                    }
                    else
                    {
                        if (usuario.issenado)
                        {
                            var intent = new Intent(this, typeof(CyriVex.Encuesta.SenadorActivity));
                            this.FinishAffinity();
                            intent.AddFlags(ActivityFlags.ClearTop);
                            intent.AddFlags(ActivityFlags.ClearWhenTaskReset);
                            intent.AddFlags(ActivityFlags.NewTask);
                            StartActivity(intent);
                        }
                        else
                        {
                            if (usuario.isfederales)
                            {
                                var intent = new Intent(this, typeof(Encuesta.DiputadosFActivity));
                                this.FinishAffinity();
                                intent.AddFlags(ActivityFlags.ClearTop);
                                intent.AddFlags(ActivityFlags.ClearWhenTaskReset);
                                intent.AddFlags(ActivityFlags.NewTask);
                                StartActivity(intent);
                            }
                            else
                            {
                                if (usuario.isgobernador)
                                {
                                    var intent = new Intent(this, typeof(CyriVex.Encuesta.GobernadorActivity));
                                    this.FinishAffinity();
                                    intent.AddFlags(ActivityFlags.ClearTop);
                                    intent.AddFlags(ActivityFlags.ClearWhenTaskReset);
                                    intent.AddFlags(ActivityFlags.NewTask);
                                    StartActivity(intent);
                                }
                                else
                                {
                                    if (usuario.islocales)
                                    {
                                        var intent = new Intent(this, typeof(CyriVex.Encuesta.DiputadosLActivity));
                                        this.FinishAffinity();
                                        intent.AddFlags(ActivityFlags.ClearTop);
                                        intent.AddFlags(ActivityFlags.ClearWhenTaskReset);
                                        intent.AddFlags(ActivityFlags.NewTask);
                                        StartActivity(intent);
                                    }
                                    else
                                    {
                                        if (usuario.isalcalde)
                                        {
                                            var intent = new Intent(this, typeof(CyriVex.Encuesta.AlcaldeActivity));
                                            this.FinishAffinity();
                                            intent.AddFlags(ActivityFlags.ClearTop);
                                            intent.AddFlags(ActivityFlags.ClearWhenTaskReset);
                                            intent.AddFlags(ActivityFlags.NewTask);
                                            StartActivity(intent);
                                        }
                                    }
                                }
                            }
                        }
                    }

				});
				alert.Show();
			}
			catch (Exception)
			{ }
		}

		/// <summary>
		/// Finishes this screen after starting AperturaActivity, so back from there does not return
		/// here.
		/// </summary>
		void _btniniciarcasilla_Click(object sender, EventArgs e)
		{
			var intent = new Intent(this, typeof(Apertura.AperturaActivity));
			StartActivity(intent);
			Finish();
		}

		public override bool OnSupportNavigateUp()
		{
			OnBackPressed();
			return true;
		}

		/// <summary>
		/// Replaces the default back behaviour: instead of returning to whatever is below, it
		/// finishes this screen and opens MainDiaDActivity.
		/// </summary>
		public override void OnBackPressed()
		{
			try
			{
				var intent = new Intent(this, typeof(CyriVex.Dia_D.MainDiaDActivity));
				Finish();
				StartActivity(intent);

			}
			catch (Exception)
			{ }
		}

        /// <summary>
        /// Runs on every resume, not only on creation. When ValidarModoProduccion returns true,
        /// this screen is finished and MenuMainActivity starts in its place.
        /// </summary>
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
