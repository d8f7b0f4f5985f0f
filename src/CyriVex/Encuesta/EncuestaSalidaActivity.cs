/*
 * Collects four exit-poll answers from spinners, saves them as one record through DataAccess, then
 * opens the screen for the first office the registered user may survey, or the finished screen if
 * there is none. OnCreate binds the views and wires the button. The click handler checks the
 * answers, builds and stores the record, and then picks the next screen. OnResume can send the
 * user to the main menu instead, and the back key does nothing, so the poll is left only by
 * answering. Exceptions in setup or in the click are shown as an error dialog through
 * MostrarMensaje instead of ending the app.
 */
using System;

using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Support.V7.App;
using Android.Widget;
using DAL;
using CyriVex.Menu;
using CyriVex.Resultados;
using Exception = System.Exception;

namespace CyriVex.Encuesta
{
    [Activity(Label = "@string/app_name", Icon = "@drawable/ic_launcher", Theme = "@style/AppTheme", ScreenOrientation = ScreenOrientation.Portrait, ConfigurationChanges = ConfigChanges.Orientation | ConfigChanges.ScreenSize | ConfigChanges.KeyboardHidden)]
    public class EncuestaSalidaActivity : AppCompatActivity
    {
        Spinner _spedad;
        Spinner _spsexo;
        Spinner _spescolaridad;
        Spinner _spdecision;
        Button _btncontinuar;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            try
            {
                base.OnCreate(savedInstanceState);

                SetContentView(Resource.Layout.EncuestaSalida);

                var toolbar = FindViewById<Android.Support.V7.Widget.Toolbar>(Resource.Id.toolbar);
                toolbar.Title = "Exit Poll";
                SetSupportActionBar(toolbar);

                //Preguntas: rango de edad, sexo, escolaridad y cuándo decidió su voto
                _spedad = FindViewById<Spinner>(Resource.Id.sp_es_edad);
                _spsexo = FindViewById<Spinner>(Resource.Id.sp_es_sexo);
                _spescolaridad = FindViewById<Spinner>(Resource.Id.sp_es_escolaridad);
                _spdecision = FindViewById<Spinner>(Resource.Id.sp_es_decision);

                _btncontinuar = FindViewById<Button>(Resource.Id.btn_es_continuar);
                _btncontinuar.Click += _btncontinuar_Click;
            }
            catch (Exception ex)
            {
                // A failure here, such as a missing view, leaves the button unwired, so the screen
                // cannot save.
                this.MostrarMensaje(GetString(Resource.String.Error), ex.Message);
            }
        }

        private void _btncontinuar_Click(object sender, EventArgs e)
        {
            try
            {
                // A spinner reports a negative position (-1) when nothing is selected, for example
                // with an empty adapter. Any such spinner stops the save and shows the
                // incomplete-data message, so no partial record is stored.
                if (_spedad.SelectedItemPosition < 0 || _spsexo.SelectedItemPosition < 0 ||
                    _spescolaridad.SelectedItemPosition < 0 || _spdecision.SelectedItemPosition < 0)
                {
                    this.MostrarMensaje(GetString(Resource.String.titulo_datos_incompletos), GetString(Resource.String.encuesta_salida_falta_respuesta));
                    return;
                }

                // Its fields are read without a null check, so a null user surfaces as the catch
                // block's error dialog.
                var usuario = DataAccess.GetUsuarioRegistrado();

                //Guardar respuestas (id de respuesta = posición + 1)
                DAL.EncuestaSalida encuesta = new DAL.EncuestaSalida();
                // A new GUID on every save makes each submission a separate record, even when the
                // answers are the same.
                encuesta.id = Guid.NewGuid().ToString();
                encuesta.idseccion = usuario.idSecion.ToString();
                encuesta.idcasilla = usuario.idCasilla;
                encuesta.idusuario = usuario.id;
                // Answer ids are 1-based: the first spinner item, at position 0, is saved as 1,
                // and the third item as 3.
                encuesta.idrespuesta1 = _spedad.SelectedItemPosition + 1;
                encuesta.idrespuesta2 = _spsexo.SelectedItemPosition + 1;
                encuesta.idrespuesta3 = _spescolaridad.SelectedItemPosition + 1;
                encuesta.idrespuesta4 = _spdecision.SelectedItemPosition + 1;
                encuesta.fechacreado = DateTime.Now;
                encuesta.procesado = false;
                DataAccess.SetEncuestaSalida(encuesta);

                //Primer puesto que encuesta el usuario, en el orden del menú
                Intent intent;
                // Flags are checked in menu order and the first true one wins. A user with both
                // issenado and isgobernador goes to SenadorActivity; a user with no flag set goes
                // to FinalizadoActivity.
                if (usuario.ispresidente)
                    intent = new Intent(this, typeof(PresidenteActivity));
                else if (usuario.issenado)
                    intent = new Intent(this, typeof(SenadorActivity));
                else if (usuario.isfederales)
                    intent = new Intent(this, typeof(DiputadosFActivity));
                else if (usuario.isgobernador)
                    intent = new Intent(this, typeof(GobernadorActivity));
                else if (usuario.islocales)
                    intent = new Intent(this, typeof(DiputadosLActivity));
                else if (usuario.isalcalde)
                    intent = new Intent(this, typeof(AlcaldeActivity));
                else
                    intent = new Intent(this, typeof(FinalizadoActivity));

                // FinishAffinity closes this activity and those beneath it in the task. The
                // NewTask and ClearTop flags then start the next screen fresh, so back navigation
                // cannot return to the poll after saving.
                this.FinishAffinity();
                intent.AddFlags(ActivityFlags.ClearTop);
                intent.AddFlags(ActivityFlags.ClearWhenTaskReset);
                intent.AddFlags(ActivityFlags.NewTask);
                StartActivity(intent);
            }
            catch (Exception ex)
            {
                this.MostrarMensaje(GetString(Resource.String.Error), ex.Message);
            }
        }

        /// <summary>
        /// Not calling base leaves the back key with no effect.
        /// </summary>
        public override void OnBackPressed()
        {
            //El votante ya aceptó: la encuesta se termina respondiendo
        }

        protected override void OnResume()
        {
            base.OnResume();

            // This check runs on every resume, not only on creation. Returning here while
            // ValidarModoProduccion is true closes this screen and opens MenuMainActivity.
            if (DAccesoDatos.ValidarModoProduccion())
            {
                Finish();
                var intent = new Intent(this, typeof(MenuMainActivity));
                StartActivity(intent);
            }
        }
    }
}
