/*
 * Asks whether the voter will answer the exit poll. OnCreate wires the two buttons and loads the
 * registered user and the casilla representative. "No" saves a rejected Votacion and moves to
 * FinalizadoActivity; "Si" moves to EncuestaSalidaActivity; both clear the task. Back and up lead
 * to MainDiaDActivity, and resume switches to MenuMainActivity when production mode is on.
 */
using System;

using Android.App;
using Android.Content.PM;
using Android.OS;
using Android.Support.V7.Widget;
using Android.Widget;
using Debug = System.Diagnostics.Debug;
using Android.Content;
using CyriVex.Resultados;
using Exception = System.Exception;

namespace CyriVex.Menu
{
    [Activity(Label = "@string/app_name", Icon = "@drawable/ic_launcher", Theme = "@style/AppTheme", ScreenOrientation = ScreenOrientation.Portrait,ConfigurationChanges = ConfigChanges.Orientation | ConfigChanges.ScreenSize | ConfigChanges.KeyboardHidden)]	
	public class VotarActivity : Android.Support.V7.App.AppCompatActivity
	{
		Button _btnno;
		Button _btnsi;
		DAL.Votacion _votacion;
		/// <summary>
		/// usuario and rc are loaded once in OnCreate. If that fails they stay null, and the No
		/// handler then catches the error and shows its message.
		/// </summary>
		DAL.UsuarioRegistrado usuario;
		wsDorlaVikD.RepCasilla rc;

		protected override void OnCreate(Bundle savedInstanceState)
		{
			try
			{
				base.OnCreate(savedInstanceState);

				SetContentView(Resource.Layout.Votar);

				var toolbar = FindViewById<Android.Support.V7.Widget.Toolbar>(Resource.Id.toolbar);
				toolbar.Title = "Exit Poll";
				SetSupportActionBar(toolbar);

				SupportActionBar.SetDisplayHomeAsUpEnabled(true);
				SupportActionBar.SetDisplayShowHomeEnabled(true);

				_btnno = FindViewById<Button>(Resource.Id.btnno);
				_btnno.Click += _btnno_Click;

				_btnsi = FindViewById<Button>(Resource.Id.btnsi);
				_btnsi.Click += _btnsi_Click;

				_votacion = new DAL.Votacion();
				usuario = DAL.DataAccess.GetUsuarioRegistrado();
				rc = DAccesoDatos.CargarRepCasilla();
			}
			catch (Exception)
			{ }
		}

		/// <summary>
		/// Records the refusal with a new GUID id, the representative's casilla, the current local
		/// time and the user id, with procesado false and isrechazado true. Unlike MenuActivity, a
		/// refusal here ends the flow at FinalizadoActivity, and any failure is shown using the
		/// exception message.
		/// </summary>
		private void _btnno_Click(object sender, EventArgs e)
		{
			try
			{
				//Guarda voto imcompleto
				_votacion.id = System.Guid.NewGuid().ToString();
				_votacion.casilla = rc.Casilla;
				_votacion.fechahora = DateTime.Now;
                _votacion.idUsuario = usuario.id;
				_votacion.procesado = false;
				_votacion.isrechazado = true;
                DAL.DataAccess.SetVotacion(_votacion);

				var intent = new Intent(this, typeof(Encuesta.FinalizadoActivity));
                intent.AddFlags(ActivityFlags.ClearTop);
                intent.AddFlags(ActivityFlags.ClearWhenTaskReset);
                intent.AddFlags(ActivityFlags.NewTask);
				StartActivity(intent);
				// FinishAffinity runs after StartActivity here and clears this activity and those
				// beneath it in the task.
				this.FinishAffinity();
			}catch(Exception ex)
			{ this.MostrarMensaje(GetString(Resource.String.Error), ex.Message); }
		}

		private void _btnsi_Click(object sender, EventArgs e)
		{
			try
			{
                //Navegar a encuesta para cada puesto, guardar respuestas y guardar votación al finalizar
                
                var intent = new Intent(this, typeof(Encuesta.EncuestaSalidaActivity));
                // The survey itself takes over from here; this activity and those beneath it are
                // finished before it starts.
                this.FinishAffinity();
                intent.AddFlags(ActivityFlags.ClearTop);
                intent.AddFlags(ActivityFlags.ClearWhenTaskReset);
                intent.AddFlags(ActivityFlags.NewTask);
                StartActivity(intent);   
			}catch(Exception)
			{ }			
		}

		public override bool OnSupportNavigateUp()
		{
			OnBackPressed();
			return true;
		}

		/// <summary>
		/// Finishes this screen and opens MainDiaDActivity instead of returning to whatever is
		/// below.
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

        protected override void OnResume()
        {
            base.OnResume();

            // Checked on every resume. A true result replaces this screen with MenuMainActivity.
            if (DAccesoDatos.ValidarModoProduccion())
            {
                Finish();
                var intent = new Intent(this, typeof(MenuMainActivity));
                StartActivity(intent);
            }
        }
    }
}
