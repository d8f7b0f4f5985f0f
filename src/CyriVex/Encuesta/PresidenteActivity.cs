/*
 * Shows the presidential ballot and records one voter's choice in a Votacion object, then hands
 * that object on. OnCreate waits one second, inflates the layout and wires each party card and its
 * labels to one click handler per option. Each handler sets one field on _votacion (a party id
 * string, a name marker, or the rejected flag) and calls ContinuarVotacion. That method reads the
 * registered user and sends the vote, serialized as JSON, to the first further ballot screen the
 * user's flags enable; if no flag is set, it stamps and saves the vote and opens the finished
 * screen. OnResume can redirect to the main menu, and the back key does nothing.
 */
using System;

using Newtonsoft.Json;
using Android.App;
using Android.Content;
using Android.Support.V7.Widget;
using Android.Widget;
using Android.OS;
using Android.Views;
using System.Threading.Tasks;
using DAL;
using System.Collections.Generic;

namespace CyriVex.Encuesta
{
    using CyriVex.Menu;

    using CyriVex.Resultados;

    using Java.Lang;

    using Android.Support.V7.App;
    using Android.Graphics;


    [Activity(Label = "@string/app_name", Theme = "@style/MyTheme.SplashPresidente", Icon = "@drawable/ic_launcher", ScreenOrientation = Android.Content.PM.ScreenOrientation.Portrait, ConfigurationChanges = Android.Content.PM.ConfigChanges.KeyboardHidden | Android.Content.PM.ConfigChanges.Orientation | Android.Content.PM.ConfigChanges.ScreenSize)]
    public class PresidenteActivity : AppCompatActivity
    {
        /// <summary>
        /// The single vote being built on this screen; it is created fresh in OnCreate, so a choice
        /// made here is only carried forward through the "votacion" intent extra.
        /// </summary>
        Votacion _votacion;
        List<Candidato> _presidentes;
        TextView _txt_partido_pan;
        TextView _txt_partido_pri;
        TextView _txt_partido_prd;
        TextView _txt_partido_verde;
        TextView _txt_partido_pt;
        TextView _txt_partido_mc;
        TextView _txt_partido_na;
        TextView _txt_partido_morena;
        TextView _txt_partido_es;
        TextView _txt_partido_pi1;
        TextView _txt_partido_pi2;
        TextView _txt_partido_noregistrado;
        TextView _txt_partido_nulo;
        TextView _pan;
        TextView _pri;
        TextView _prd;
        TextView _verde;
        TextView _pt;
        TextView _mc;
        TextView _na;
        TextView _morena;
        TextView _es;
        TextView _pi1;
        TextView _pi2;
        TextView _noregistrado;
        TextView _nulo;
        CardView _cvPan;
        CardView _cvPri;
        CardView _cvPrd;
        CardView _cvVerde;
        CardView _cvPt;
        CardView _cvMc;
        CardView _cvNa;
        CardView _cvMorena;
        CardView _cvEs;
        CardView _cvPi1;
        CardView _cvPi2;
        CardView _cvnoregistrado;
        CardView _cvnulo;

        Candidato pan;
        Candidato pri;
        Candidato prd;
        Candidato verde;
        Candidato pt;
        Candidato mc;
        Candidato na;
        Candidato morena;
        Candidato es;
        Candidato pi1;
        Candidato pi2;


        Button _btnno;
        LinearLayout _lypan;
        /// <summary>
        /// Runs on every resume, including the first one, which comes while OnCreate is still
        /// awaiting its delay and before any view is bound.
        /// </summary>
        protected override void OnResume()
        {
            base.OnResume();
            // When the production-mode check returns true, this screen is closed and the main menu
            // is opened instead, so no vote can be cast from here in that state.
            if (DAccesoDatos.ValidarModoProduccion())
            {
                Finish();
                var act = new Intent(this, typeof(MenuMainActivity));
                StartActivity(act);
            }

        }

        /// <summary>
        /// Non-blocking pause: awaiting it yields the UI thread for the given milliseconds instead
        /// of freezing it.
        /// </summary>
        public static async Task Sleep(int ms)
        {
            await Task.Delay(ms);
        }
        /// <summary>
        /// Declared async void so it can await the delay; Android treats the override as finished
        /// at the first await, and the rest runs later on the UI thread.
        /// </summary>
        protected override async void OnCreate(Bundle savedInstanceState)
        {
            try
            {
                // base.OnCreate must run before the await, because the platform requires it to be
                // called synchronously within OnCreate.
                base.OnCreate(savedInstanceState);
                // For one second the activity shows only its theme's window background, because no
                // layout has been set yet.
                await Sleep(1000);
                SetContentView(Resource.Layout.Presidenciales);
                _votacion = new Votacion();

                _lypan = FindViewById<LinearLayout>(Resource.Id.lypan);
                _btnno = FindViewById<Button>(Resource.Id.btnno);
                // The refusal button flags the presidential vote as rejected rather than choosing
                // any option.
                _btnno.Click += _btnno_Click;

                _cvPan = FindViewById<CardView>(Resource.Id.cvpan);
                _cvPan.Click += _cvPan_Click;
                // The container layout shares the first party card's handler, so a tap on the
                // layout or on the card records the same choice.
                _lypan.Click += _cvPan_Click;

                _cvPri = FindViewById<CardView>(Resource.Id.cvpri);
                _cvPri.Click += _cvPri_Click;

                _cvPrd = FindViewById<CardView>(Resource.Id.cvprd);
                _cvPrd.Click += _cvPrd_Click;

                _cvVerde = FindViewById<CardView>(Resource.Id.cvverde);
                _cvVerde.Click += _cvVerde_Click;

                _cvPt = FindViewById<CardView>(Resource.Id.cvpt);
                _cvPt.Click += _cvPt_Click;

                _cvMc = FindViewById<CardView>(Resource.Id.cvmc);
                _cvMc.Click += _cvMc_Click;

                _cvNa = FindViewById<CardView>(Resource.Id.cvna);
                _cvNa.Click += _cvNa_Click;

                _cvMorena = FindViewById<CardView>(Resource.Id.cvmorena);
                _cvMorena.Click += _cvMorena_Click;

                _cvEs = FindViewById<CardView>(Resource.Id.cves);
                _cvEs.Click += _cvEs_Click;

                _cvPi1 = FindViewById<CardView>(Resource.Id.cvpi1);
                _cvPi1.Click += _cvPi1_Click;

                _cvPi2 = FindViewById<CardView>(Resource.Id.cvpi2);
                _cvPi2.Click += _cvPi2_Click;

                _cvnoregistrado = FindViewById<CardView>(Resource.Id.cvnoregistrado);
                _cvnoregistrado.Click += _cvnoregistrado_Click;

                _cvnulo = FindViewById<CardView>(Resource.Id.cvnulo);
                _cvnulo.Click += _cvnulo_Click;
                _nulo = FindViewById<TextView>(Resource.Id.txt_nulo);
                // The null-vote label shares the null card's handler, so either tap records the
                // same result.
                _nulo.Click += _cvnulo_Click;

                #region
                // In the block below, each party's two text views (the candidate label and the
                // party label) are given that party's card handler. Tapping anywhere in a party's
                // entry therefore records the same choice.
                _txt_partido_pan = FindViewById<TextView>(Resource.Id.txt_partido_pan);
                _pan = FindViewById<TextView>(Resource.Id.txt_pan);
                _pan.Click += _cvPan_Click;
                _txt_partido_pan.Click += _cvPan_Click;

                _pri = FindViewById<TextView>(Resource.Id.txt_pri);
                _txt_partido_pri = FindViewById<TextView>(Resource.Id.txt_partido_pri);
                _pri.Click += _cvPri_Click;
                _txt_partido_pri.Click += _cvPri_Click;

                _prd = FindViewById<TextView>(Resource.Id.txt_prd);
                _txt_partido_prd = FindViewById<TextView>(Resource.Id.txt_partido_prd);
                _prd.Click += _cvPrd_Click;
                _txt_partido_prd.Click += _cvPrd_Click;

                _verde = FindViewById<TextView>(Resource.Id.txt_verde);
                _txt_partido_verde = FindViewById<TextView>(Resource.Id.txt_partido_verde);
                _verde.Click += _cvVerde_Click;
                _txt_partido_verde.Click += _cvVerde_Click;

                _pt = FindViewById<TextView>(Resource.Id.txt_pt);
                _txt_partido_pt = FindViewById<TextView>(Resource.Id.txt_partido_pt);
                _pt.Click += _cvPt_Click;
                _txt_partido_pt.Click += _cvPt_Click;

                _mc = FindViewById<TextView>(Resource.Id.txt_mc);
                _txt_partido_mc = FindViewById<TextView>(Resource.Id.txt_partido_mc);
                _mc.Click += _cvMc_Click;
                _txt_partido_mc.Click += _cvMc_Click;

                _na = FindViewById<TextView>(Resource.Id.txt_na);
                _txt_partido_na = FindViewById<TextView>(Resource.Id.txt_partido_na);
                _na.Click += _cvNa_Click;
                _txt_partido_na.Click += _cvNa_Click;

                _morena = FindViewById<TextView>(Resource.Id.txt_morena);
                _txt_partido_morena = FindViewById<TextView>(Resource.Id.txt_partido_morena);
                _morena.Click += _cvMorena_Click;
                _txt_partido_morena.Click += _cvMorena_Click;

                _es = FindViewById<TextView>(Resource.Id.txt_es);
                _txt_partido_es = FindViewById<TextView>(Resource.Id.txt_partido_es);
                _es.Click += _cvEs_Click;
                _txt_partido_es.Click += _cvEs_Click;

                _pi1 = FindViewById<TextView>(Resource.Id.txt_pi1);
                _txt_partido_pi1 = FindViewById<TextView>(Resource.Id.txt_partido_pi1);
                _pi1.Click += _cvPi1_Click;
                _txt_partido_pi1.Click += _cvPi1_Click;

                _pi2 = FindViewById<TextView>(Resource.Id.txt_pi2);
                _txt_partido_pi2 = FindViewById<TextView>(Resource.Id.txt_partido_pi2);
                _pi2.Click += _cvPi2_Click;
                _txt_partido_pi2.Click += _cvPi2_Click;

                _noregistrado = FindViewById<TextView>(Resource.Id.txt_noregistrado);
                _txt_partido_noregistrado = FindViewById<TextView>(Resource.Id.txt_partido_noregistrado);
                _noregistrado.Click += _cvnoregistrado_Click;
                _txt_partido_noregistrado.Click += _cvnoregistrado_Click;
                #endregion
            }
            catch (System.Exception ex)
            {
                var builder = new AlertDialog.Builder(this, Resource.Style.AppCompatAlertDialog);
                builder.SetTitle("Error");
                builder.SetMessage(ex.Message);
                builder.SetPositiveButton("Aceptar", (c, e) =>
                {
                    // The Accept button only disposes the builder; the dialog closes through the
                    // normal button behaviour.
                    builder.Dispose();
                });
                var dialog = builder.Create();
                dialog.Show();
            }
        }

        /// <summary>
        /// A null vote is stored in nombrePresidente as the marker "NULO", and idPresidente is left
        /// unset.
        /// </summary>
        void _cvnulo_Click(object sender, EventArgs e)
        {
            _votacion.nombrePresidente = "NULO";
            ContinuarVotacion();
        }

        /// <summary>
        /// Refusing sets only the rejected flag; no presidential id or name is stored.
        /// </summary>
        void _btnno_Click(object sender, EventArgs e)
        {
            _votacion.isrechazadopresidente = true;
            ContinuarVotacion();
        }

        /// <summary>
        /// A vote for an unregistered candidate is stored as the name marker "OTRO", with no id.
        /// </summary>
        void _cvnoregistrado_Click(object sender, EventArgs e)
        {
            _votacion.nombrePresidente = "OTRO";
            ContinuarVotacion();
        }

        /// <summary>
        /// Every party handler below works the same way: it writes a fixed id string into
        /// idPresidente and moves on. Several parties share the same id string, so the stored value
        /// alone does not tell them apart.
        /// </summary>
        void _cvPi2_Click(object sender, EventArgs e)
        {
            _votacion.idPresidente = "4";

            ContinuarVotacion();
        }

        void _cvPi1_Click(object sender, EventArgs e)
        {
            _votacion.idPresidente = "5";

            ContinuarVotacion();
        }

        void _cvEs_Click(object sender, EventArgs e)
        {
            _votacion.idPresidente = "3";
            ContinuarVotacion();
        }

        void _cvMorena_Click(object sender, EventArgs e)
        {
            _votacion.idPresidente = "3";

            ContinuarVotacion();
        }

        void _cvNa_Click(object sender, EventArgs e)
        {

            _votacion.idPresidente = "1";
            ContinuarVotacion();
        }

        void _cvMc_Click(object sender, EventArgs e)
        {
            _votacion.idPresidente = "2";

            ContinuarVotacion();
        }

        void _cvPt_Click(object sender, EventArgs e)
        {
            _votacion.idPresidente = "3";
            ContinuarVotacion();
        }

        void _cvVerde_Click(object sender, EventArgs e)
        {

            _votacion.idPresidente = "1";
            ContinuarVotacion();
        }

        void _cvPrd_Click(object sender, EventArgs e)
        {

            _votacion.idPresidente = "2";
            ContinuarVotacion();
        }




        void _cvPri_Click(object sender, EventArgs e)
        {

            _votacion.idPresidente = "1";





            ContinuarVotacion();
        }

        void _cvPan_Click(object sender, EventArgs e)
        {

            _votacion.idPresidente = "2";

            ContinuarVotacion();
        }

        /// <summary>
        /// Chooses the next screen from the registered user's flags in a fixed order: senate,
        /// federal deputies, governor, local deputies, mayor. The first flag that is true wins. For
        /// example, a user with both issenado and isgobernador set goes to SenadorActivity from
        /// here.
        /// </summary>
        void ContinuarVotacion()
        {
            try
            {
                var usuario = DataAccess.GetUsuarioRegistrado();
                if (usuario.issenado)
                {
                    var siguiente = new Intent(this, typeof(SenadorActivity));
                    // The whole vote travels to the next screen as a JSON string under the
                    // "votacion" key, so that screen has to deserialize it to add its own choices.
                    siguiente.PutExtra("votacion", JsonConvert.SerializeObject(_votacion));
                    // ClearTop and NewTask start the next ballot as a fresh task root.
                    // FinishAffinity then closes this activity and the ones beneath it in the same
                    // affinity, so the voter cannot go back to an earlier ballot.
                    siguiente.AddFlags(ActivityFlags.ClearTop);
                    siguiente.AddFlags(ActivityFlags.ClearWhenTaskReset);
                    siguiente.AddFlags(ActivityFlags.NewTask);
                    StartActivity(siguiente);
                    FinishAffinity();
                    return;
                }

                if (usuario.isfederales)
                {

                    var siguiente = new Intent(this, typeof(DiputadosFActivity));
                    siguiente.PutExtra("votacion", JsonConvert.SerializeObject(_votacion));


                    siguiente.AddFlags(ActivityFlags.ClearTop);
                    siguiente.AddFlags(ActivityFlags.ClearWhenTaskReset);
                    siguiente.AddFlags(ActivityFlags.NewTask);
                    StartActivity(siguiente);
                    FinishAffinity();
                    return;
                }

                if (usuario.isgobernador)
                {

                    var siguiente = new Intent(this, typeof(GobernadorActivity));
                    siguiente.PutExtra("votacion", JsonConvert.SerializeObject(_votacion));

                    siguiente.AddFlags(ActivityFlags.ClearTop);
                    siguiente.AddFlags(ActivityFlags.ClearWhenTaskReset);
                    siguiente.AddFlags(ActivityFlags.NewTask);
                    StartActivity(siguiente);
                    FinishAffinity();
                    return;
                }

                if (usuario.islocales)
                {

                    var siguiente = new Intent(this, typeof(DiputadosLActivity));
                    siguiente.PutExtra("votacion", JsonConvert.SerializeObject(_votacion));

                    siguiente.AddFlags(ActivityFlags.ClearTop);
                    siguiente.AddFlags(ActivityFlags.ClearWhenTaskReset);
                    siguiente.AddFlags(ActivityFlags.NewTask);
                    StartActivity(siguiente);
                    FinishAffinity();
                    return;
                }

                if (usuario.isalcalde)
                {

                    var siguiente = new Intent(this, typeof(AlcaldeActivity));
                    siguiente.PutExtra("votacion", JsonConvert.SerializeObject(_votacion));

                    siguiente.AddFlags(ActivityFlags.ClearTop);
                    siguiente.AddFlags(ActivityFlags.ClearWhenTaskReset);
                    siguiente.AddFlags(ActivityFlags.NewTask);
                    StartActivity(siguiente);
                    FinishAffinity();

                    return;
                }

                // This runs only when no further ballot applies, so the identifying fields are
                // filled in just before saving. The vote gets a new GUID, the user's booth, the
                // current local time and the user's id.
                _votacion.id = Guid.NewGuid().ToString();
                _votacion.casilla = usuario.idCasilla;
                _votacion.fechahora = DateTime.Now;
                _votacion.idUsuario = usuario.id;
                // procesado starts as false, marking the saved vote as not yet handled by whatever
                // later processes stored votes.
                _votacion.procesado = false;
                DataAccess.SetVotacion(_votacion);

                // After saving, the flow ends on the finished screen with the same stack-clearing
                // flags, leaving no voting screen to return to.
                var intent = new Intent(this, typeof(FinalizadoActivity));
                intent.AddFlags(ActivityFlags.ClearTop);
                intent.AddFlags(ActivityFlags.ClearWhenTaskReset);
                intent.AddFlags(ActivityFlags.NewTask);
                StartActivity(intent);
                FinishAffinity();

            }
            catch (System.Exception ex)
            {
                // A failure while reading the user, serializing, saving or navigating keeps the
                // voter on this screen and shows the error text.
                this.MostrarMensaje(GetString(Resource.String.Error), ex.Message);
            }
        }

        /// <summary>
        /// Any menu item, including the toolbar's home button, is routed to OnBackPressed, and true
        /// is returned to mark the item as handled.
        /// </summary>
        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            var id = item.ItemId;
            OnBackPressed();
            return true;
        }

        /// <summary>
        /// Empty override: the back key does nothing, so the voter can leave this screen only by
        /// making a choice.
        /// </summary>
        public override void OnBackPressed()
        {

        }
    }
}
