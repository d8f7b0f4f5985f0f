/*
 * Hub for a single vote: it shows which offices already have a choice and opens the presidential,
 * governor or mayoral screen. The vote is handed to that screen as a JSON "votacion" extra, and
 * this screen finishes itself. When the vote comes back the same way, a check image appears for
 * each office whose id is set. The new-vote button stamps and saves the current vote, then starts
 * a blank one. Governor and mayoral options are disabled and hidden when the registered user's
 * state or municipality id is zero.
 */
using Android.App;
using Android.Content.PM;
using Android.OS;
using Android.Support.V7.App;
using Android.Support.V7.Widget;
using Android.Widget;
using CyriVex.Menu;
using Newtonsoft.Json;
using System;
using CyriVex.Resultados;

namespace CyriVex.Encuesta
{
    [Activity(Label = "@string/app_name", Icon = "@drawable/ic_launcher", Theme = "@style/AppTheme", ConfigurationChanges = ConfigChanges.Orientation | ConfigChanges.ScreenSize | ConfigChanges.KeyboardHidden, ScreenOrientation = ScreenOrientation.Portrait)]
    public class EncuestaActivity : AppCompatActivity
    {
        private Button _btnpresidente, _btngobernador, _btnalcalde, _btnnuevo;
        private LinearLayout _lypresidente, _lygobernador, _lyalcalde;
        private DAL.UsuarioRegistrado _usuarioregistrado;
        private ImageView _img1, _img2, _img3;
        private DAL.Votacion _votacion;

        /// <summary>
        /// When ValidarModoProduccion returns true on resume, the hub closes and MenuMainActivity
        /// opens, and the current vote is not saved.
        /// </summary>
        protected override void OnResume()
        {
            base.OnResume();
            if (DAccesoDatos.ValidarModoProduccion())
            {
                Finish();
                var intenta = new Android.Content.Intent(this, typeof(MenuMainActivity));
                StartActivity(intenta);
            }
        }

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            SetContentView(Resource.Layout.activity_encuesta);


            this._usuarioregistrado = DAL.DataAccess.GetUsuarioRegistrado();



            this._img1 = FindViewById<ImageView>(Resource.Id.img_pre_val);
            this._img2 = FindViewById<ImageView>(Resource.Id.img_gob_val);
            this._img3 = FindViewById<ImageView>(Resource.Id.img_alc_val);


            this._btnnuevo = FindViewById<Button>(Resource.Id.btn_nueva_votacion);
            _btnnuevo.Click += _btnnuevo_Click;

            this._btnpresidente = FindViewById<Button>(Resource.Id.btn_proceso_presidente);
            _btnpresidente.Click += _btnpresidente_Click;
            this._btngobernador = FindViewById<Button>(Resource.Id.btn_proceso_gobernador);
            _btngobernador.Click += _btngobernador_Click;
            this._btnalcalde = FindViewById<Button>(Resource.Id.btn_proceso_alcalde);
            _btnalcalde.Click += _btnalcalde_Click;

            this._lypresidente = FindViewById<LinearLayout>(Resource.Id.ly_encuesta_pre);
            this._lygobernador = FindViewById<LinearLayout>(Resource.Id.ly_encuesta_gob);
            this._lyalcalde = FindViewById<LinearLayout>(Resource.Id.ly_encuesta_alc);



            // A zero idEstado or idMunicipio disables that office's button and also removes its
            // layout (Gone), leaving no gap where it was.
            _btngobernador.Enabled = (_usuarioregistrado.idEstado != 0);
            _btnalcalde.Enabled = (_usuarioregistrado.idMunicipio != 0);


            if (_usuarioregistrado.idEstado == 0)
            {

                _lygobernador.Visibility = Android.Views.ViewStates.Gone;
            }
            if (_usuarioregistrado.idMunicipio == 0)
            {
                _lyalcalde.Visibility = Android.Views.ViewStates.Gone;

            }

            // With home-as-up enabled, the toolbar arrow goes through OnOptionsItemSelected to
            // OnBackPressed.
            var toolbar = FindViewById<Android.Support.V7.Widget.Toolbar>(Resource.Id.toolbar1);
            toolbar.Title = "Proceso";
            SetSupportActionBar(toolbar);
            SupportActionBar.SetDisplayHomeAsUpEnabled(true);
            SupportActionBar.SetDisplayShowHomeEnabled(true);

            // A blank vote is the default, and an incoming extra replaces it. Each non-null office
            // id then shows that office's check image.
            _votacion = new DAL.Votacion();
            if (this.Intent.GetStringExtra("votacion") != null)
            {
                _votacion = JsonConvert.DeserializeObject<DAL.Votacion>(this.Intent.GetStringExtra("votacion"));
                if (_votacion.idPresidente != null)
                {


                    this._img1.Visibility = Android.Views.ViewStates.Visible;
                }
                if (_votacion.idGobernador != null)
                {

                    this._img2.Visibility = Android.Views.ViewStates.Visible;
                }
                if (_votacion.idAlcalde != null)
                {

                    this._img3.Visibility = Android.Views.ViewStates.Visible;
                }

            }





        }

        /// <summary>
        /// Saves the vote as it stands, with whatever choices it holds, under a new GUID and the
        /// current time. It then hides the check images with Invisible, which keeps their space,
        /// and starts a blank vote.
        /// </summary>
        private void _btnnuevo_Click(object sender, EventArgs e)
        {
            _votacion.fechahora = DateTime.Now;
            _votacion.idUsuario = _usuarioregistrado.id;
            _votacion.procesado = false;
            _votacion.casilla = _usuarioregistrado.idCasilla;
            _votacion.id = Guid.NewGuid().ToString();
            DAL.DataAccess.SetVotacion(_votacion);

            this._img1.Visibility = Android.Views.ViewStates.Invisible;
            this._img2.Visibility = Android.Views.ViewStates.Invisible;
            this._img3.Visibility = Android.Views.ViewStates.Invisible;

            _votacion = new DAL.Votacion();
        }


        /// <summary>
        /// Any menu item, including the up arrow, is treated as Back.
        /// </summary>
        public override bool OnOptionsItemSelected(Android.Views.IMenuItem item)
        {
            int id = item.ItemId;
            OnBackPressed();
            return true;
        }

        /// <summary>
        /// Back opens MenuActivity and finishes this screen, dropping an unsaved vote. An exception
        /// while starting the menu is swallowed and the screen stays.
        /// </summary>
        public override void OnBackPressed()
        {
            try
            {
                var intenta = new Android.Content.Intent(this, typeof(CyriVex.Menu.MenuActivity));
                StartActivity(intenta);
                Finish();
            }
            catch (Exception ex)
            {
                return;
            }
        }

        /// <summary>
        /// Each office button passes the whole vote, so choices made on other screens travel along.
        /// Because this screen finishes, the vote's state lives only in the extra from here on.
        /// </summary>
        private void _btnalcalde_Click(object sender, EventArgs e)
        {
            var intenta = new Android.Content.Intent(this, typeof(AlcaldeActivity));
            intenta.PutExtra("votacion", Newtonsoft.Json.JsonConvert.SerializeObject(_votacion));
            StartActivity(intenta);
            Finish();
        }

        private void _btngobernador_Click(object sender, EventArgs e)
        {
            var intenta = new Android.Content.Intent(this, typeof(GobernadorActivity));
            intenta.PutExtra("votacion", Newtonsoft.Json.JsonConvert.SerializeObject(_votacion));
            StartActivity(intenta);
            Finish();
        }

        private void _btnpresidente_Click(object sender, EventArgs e)
        {
            var intenta = new Android.Content.Intent(this, typeof(PresidenteActivity));
            intenta.PutExtra("votacion", Newtonsoft.Json.JsonConvert.SerializeObject(_votacion));
            StartActivity(intenta);
            Finish();
        }


    }
}
