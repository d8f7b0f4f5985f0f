/*
 * Shows a grid of candidate cards and labels for casting a vote, and moves the user on to the next
 * step. A tap stores a president id string in the shared _votacion. ContinuarVotacion then picks
 * the next screen from the registered user's flags. For senado, gobernador or alcalde, the vote
 * goes on as JSON in the "votacion" extra. If none of those flags is set, the vote is stamped,
 * saved through DataAccess.SetVotacion and the finished screen opens. OnResume sends the user to
 * the main menu when DAccesoDatos.ValidarModoProduccion returns true, and back or menu presses ask
 * for confirmation before leaving.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Support.V7.App;
using Android.Support.V7.Widget;
using Android.Views;
using Android.Widget;
using DAL;
using CyriVex.Resultados;
using Java.Lang;
using Newtonsoft.Json;
using Exception = System.Exception;
using AlertDialog = Android.Support.V7.App.AlertDialog;

namespace CyriVex.Encuesta
{
    /// <summary>
    /// Listing screen size, keyboard and orientation in ConfigurationChanges lets the activity
    /// handle those changes itself instead of being recreated, so _votacion and the wired handlers
    /// stay in place; the screen is also locked to portrait.
    /// </summary>
    [Activity(Label = "@string/app_name", Icon = "@drawable/ic_launcher", ConfigurationChanges = ConfigChanges.ScreenSize | ConfigChanges.KeyboardHidden | ConfigChanges.Orientation, ScreenOrientation = ScreenOrientation.Portrait)]
    public class VotarActivity : AppCompatActivity
    {
        /// <summary>
        /// Created in OnCreate, filled in by the click handlers and ContinuarVotacion, then
        /// serialized into the intent for whichever screen comes next.
        /// </summary>
        private Votacion _votacion;

        private List<Candidato> _presidentes;

        private TextView _pan;
        private TextView _pri;
        private TextView _prd;
        private TextView _verde;
        private TextView _pt;
        private TextView _mc;
        private TextView _na;
        private TextView _morena;
        private TextView _es;
        private TextView _pi1;
        private TextView _pi2;
        private TextView _noregistrado;

        private CardView _cvPan;
        private CardView _cvPri;
        private CardView _cvPrd;
        private CardView _cvVerde;
        private CardView _cvPt;
        private CardView _cvMc;
        private CardView _cvNa;
        private CardView _cvMorena;
        private CardView _cvEs;
        private CardView _cvPi1;
        private CardView _cvPi2;
        private CardView _cvnoregistrado;

        private Candidato pan;
        private Candidato pri;
        private Candidato prd;
        private Candidato verde;
        private Candidato pt;
        private Candidato mc;
        private Candidato na;
        private Candidato morena;
        private Candidato es;
        private Candidato pi1;
        private Candidato pi2;

        /// <summary>
        /// Applied in OnCreate before base.OnCreate so the window picks up this style.
        /// </summary>
        int mytheme = Resource.Style.AppTheme;

        protected override void OnResume()
        {
            base.OnResume();

            // OnResume can run while OnCreate is still paused in its one-second await, because
            // async void OnCreate returns to the framework at that await. So this redirect may
            // happen before the layout is ever set.
            if (DAccesoDatos.ValidarModoProduccion())
            {
                Finish();
                var intent = new Intent(this, typeof(Menu.MenuMainActivity));
                StartActivity(intent);
            }

        }

        /// <summary>
        /// Awaiting Task.Delay frees the UI thread during the wait instead of blocking it.
        /// </summary>
        public static async Task Sleep(int ms)
        {
            await Task.Delay(ms);
        }

        protected override async void OnCreate(Bundle savedInstanceState)
        {
            try
            {

                // Android applies a theme set with SetTheme only if it comes before base.OnCreate
                // creates the window, so these two lines must stay in this order.
                SetTheme(mytheme);
                base.OnCreate(savedInstanceState);

                // OnCreate returns to the framework here, and the activity stays without a layout
                // for 1000 ms. The rest of the method resumes on the UI thread, so the view
                // lookups below run there.
                await Sleep(1000);

                SetContentView(Resource.Layout.vota_activity);

                // Each creation of the activity starts from an empty vote, so nothing chosen in an
                // earlier instance carries over.
                _votacion = new Votacion();

                // Cards and their matching labels share one handler per candidate, so tapping
                // either the card or the text stores the same id.
                _cvPan = FindViewById<CardView>(Resource.Id.candidato_pan);
                _cvPan.Click += _cvPan_Click;

                _cvPri = FindViewById<CardView>(Resource.Id.candidato_pri);
                _cvPri.Click += _cvPri_Click;

                _cvPrd = FindViewById<CardView>(Resource.Id.candidato_prd);
                _cvPrd.Click += _cvPrd_Click;

                _cvVerde = FindViewById<CardView>(Resource.Id.candidato_verde);
                _cvVerde.Click += _cvVerde_Click;

                _cvPt = FindViewById<CardView>(Resource.Id.candidato_pt);
                _cvPt.Click += _cvPt_Click;

                _cvMc = FindViewById<CardView>(Resource.Id.candidato_mc);
                _cvMc.Click += _cvMc_Click;

                _cvNa = FindViewById<CardView>(Resource.Id.candidato_na);
                _cvNa.Click += _cvNa_Click;

                _cvMorena = FindViewById<CardView>(Resource.Id.candidato_morena);
                _cvMorena.Click += _cvMorena_Click;

                _cvPi1= FindViewById<CardView>(Resource.Id.candidato_pi1);
                _cvPi1.Click += _cvPi1_Click;

                _cvPi2 = FindViewById<CardView>(Resource.Id.candidato_pi2);
                _cvPi2.Click += _cvPi2_Click;

                _cvnoregistrado = FindViewById<CardView>(Resource.Id.candidato_nr);
                _cvnoregistrado.Click += _cvnoregistrado_Click;

                // Each label is wired to the same handler as its card, except presidente_es, which
                // uses _cvEs_Click.
                _pan = FindViewById<TextView>(Resource.Id.presidente_pan);
                _pan.Click += _cvPan_Click;

                _pri = FindViewById<TextView>(Resource.Id.presidente_pri);
                _pri.Click += _cvPri_Click;

                _prd = FindViewById<TextView>(Resource.Id.presidente_prd);
                _prd.Click += _cvPrd_Click;

                _verde = FindViewById<TextView>(Resource.Id.presidente_verde);
                _verde.Click += _cvVerde_Click;

                _pt = FindViewById<TextView>(Resource.Id.presidente_pt);
                _pt.Click += _cvPt_Click;

                _mc = FindViewById<TextView>(Resource.Id.presidente_mc);
                _mc.Click += _cvMc_Click;

                _na = FindViewById<TextView>(Resource.Id.presidente_na);
                _na.Click += _cvNa_Click;

                _morena = FindViewById<TextView>(Resource.Id.presidente_morena);
                _morena.Click += _cvMorena_Click;

                _es = FindViewById<TextView>(Resource.Id.presidente_es);
                _es.Click += _cvEs_Click;

                _pi1 = FindViewById<TextView>(Resource.Id.presidente_pi1);
                _pi1.Click += _cvPi1_Click;

                _pi2 = FindViewById<TextView>(Resource.Id.presidente_pi2);
                _pi2.Click += _cvPi2_Click;

                _noregistrado = FindViewById<TextView>(Resource.Id.presidente_nr);
                _noregistrado.Click += _cvnoregistrado_Click;
                
            }
            catch (System.Exception ex)
            {
                // Because OnCreate is async void, this catch is what keeps a failed lookup or
                // subscription from escaping as an unhandled exception. The error text is shown
                // instead, and the Aceptar button disposes the builder.
                var mensaje = new AlertDialog.Builder(this, Resource.Style.MyAlertDialog);
                mensaje.SetTitle("Error");
                mensaje.SetMessage(ex.Message);
                mensaje.SetPositiveButton("Aceptar", (c, ev) => { mensaje.Dispose(); });
                AlertDialog dialog = mensaje.Create();
                dialog.Show();
            }
        }

        private async void _cvnoregistrado_Click(object sender, EventArgs e)
        {
        }

        private void _cvPi2_Click(object sender, EventArgs e)
        {
            // Candidate handlers follow one pattern: store a fixed id string on the vote, then let
            // ContinuarVotacion decide where to go.
            _votacion.idPresidente = "5";
            ContinuarVotacion();
        }

        private void _cvPi1_Click(object sender, EventArgs e)
        {
            _votacion.idPresidente = "4";
            ContinuarVotacion();
        }

        private void _cvEs_Click(object sender, EventArgs e)
        {
            // Unlike the other handlers, this one skips ContinuarVotacion entirely. There is no
            // user lookup and no save; the serialized vote goes straight to EncuestaActivity.
            // Finish is called without clear-task flags, so any activities below this one stay on
            // the back stack.
            _votacion.idPresidente = "9";

            var siguiente = new Intent(this, typeof(EncuestaActivity));
            siguiente.PutExtra("votacion", JsonConvert.SerializeObject(_votacion));
            StartActivity(siguiente);
            Finish();
        }

        private void _cvMorena_Click(object sender, EventArgs e)
        {
            _votacion.idPresidente = "3";
            ContinuarVotacion();
        }

        private void _cvNa_Click(object sender, EventArgs e)
        {
            _votacion.idPresidente = "1";
            ContinuarVotacion();
        }

        private void _cvMc_Click(object sender, EventArgs e)
        {
            _votacion.idPresidente = "2";
            ContinuarVotacion();
        }

        private void _cvPt_Click(object sender, EventArgs e)
        {
            _votacion.idPresidente = "3";
            ContinuarVotacion();
        }

        private void _cvVerde_Click(object sender, EventArgs e)
        {
            _votacion.idPresidente = "1";
            ContinuarVotacion();
        }

        private void _cvPrd_Click(object sender, EventArgs e)
        {
            _votacion.idPresidente = "2";
            ContinuarVotacion();
        }

        private void _cvPri_Click(object sender, EventArgs e)
        {
            _votacion.idPresidente = "1";
            ContinuarVotacion();
        }

        private void _cvPan_Click(object sender, EventArgs e)
        {
            _votacion.idPresidente = "2";
            ContinuarVotacion();
        }


        /// <summary>
        /// Routes the vote by the registered user's flags, checked in this order: issenado, then
        /// isgobernador, then isalcalde. A user with more than one flag set goes only to the first
        /// match; for example, issenado and isalcalde both true leads to SenadorActivity.
        /// </summary>
        private void ContinuarVotacion()
        {
            try
            {
                // If this returns null, reading issenado throws a NullReferenceException, which
                // the catch below reports through MostrarMensaje.
                var usuario = DataAccess.GetUsuarioRegistrado();
                if (usuario.issenado)
                {
                    var siguiente = new Intent(this, typeof(SenadorActivity));
                    // The next screen receives the vote without id, casilla, time or user filled
                    // in, because those fields are set only in the final branch.
                    siguiente.PutExtra("votacion", JsonConvert.SerializeObject(_votacion));
                    // ClearTop, ClearTask and NewTask together make the next screen the root of a
                    // fresh task, and FinishAffinity closes this one, so Back cannot return to the
                    // voting grid.
                    siguiente.AddFlags(ActivityFlags.ClearTop);
                    siguiente.AddFlags(ActivityFlags.ClearTask);
                    siguiente.AddFlags(ActivityFlags.NewTask);
                    StartActivity(siguiente);
                    FinishAffinity();
                }
                else
                {
                    if (usuario.isgobernador)
                    {
                        var siguiente = new Intent(this, typeof(GobernadorActivity));
                        siguiente.PutExtra("votacion", JsonConvert.SerializeObject(_votacion));
                        siguiente.AddFlags(ActivityFlags.ClearTop);
                        siguiente.AddFlags(ActivityFlags.ClearTask);
                        siguiente.AddFlags(ActivityFlags.NewTask);
                        StartActivity(siguiente);
                        FinishAffinity();
                    }
                    else
                    {
                        if (usuario.isalcalde)
                        {
                            var siguiente = new Intent(this, typeof(AlcaldeActivity));
                            siguiente.PutExtra("votacion", JsonConvert.SerializeObject(_votacion));
                            siguiente.AddFlags(ActivityFlags.ClearTop);
                            siguiente.AddFlags(ActivityFlags.ClearTask);
                            siguiente.AddFlags(ActivityFlags.NewTask);
                            StartActivity(siguiente);
                            FinishAffinity();
                        }
                        else
                        {
                            // Reached only when no further office applies. This branch assigns a
                            // new GUID id, the user's casilla and id, the local time, and
                            // procesado = false before storing the vote.
                            _votacion.id = Guid.NewGuid().ToString();
                            _votacion.casilla = usuario.idCasilla;
                            _votacion.fechahora = DateTime.Now;
                            _votacion.idUsuario = usuario.id;
                            _votacion.procesado = false;

                            // The save comes before navigation. If SetVotacion throws, the catch
                            // shows the error and the user stays on this screen instead of
                            // reaching FinalizadoActivity.
                            DataAccess.SetVotacion(_votacion);

                            var siguiente = new Intent(this, typeof(FinalizadoActivity));
                            siguiente.AddFlags(ActivityFlags.ClearTop);
                            siguiente.AddFlags(ActivityFlags.ClearTask);
                            siguiente.AddFlags(ActivityFlags.NewTask);
                            StartActivity(siguiente);
                            FinishAffinity();
                        }
                    }
                }
            }
            catch (System.Exception ex)
            {
                // Any failure in the routing above, including an exception from the user lookup or
                // the save, is shown with the Error string as title and the exception message as
                // text.
                this.MostrarMensaje(GetString(Resource.String.Error), ex.Message);
            }
        }

        /// <summary>
        /// Every menu item, whatever its ItemId, is handled the same way as the back button.
        /// Returning true marks the selection as handled.
        /// </summary>
        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            var id = item.ItemId;
            OnBackPressed();
            return true;
        }

        /// <summary>
        /// Back does not close the screen directly. It opens a dialog that cannot be cancelled,
        /// where "No" disposes the builder and stays here, and "Si" opens MenuActivity and finishes
        /// this activity. Any exception while building or showing the dialog is ignored, leaving
        /// the screen unchanged.
        /// </summary>
        public override void OnBackPressed()
        {
            try
            {
                var alert = new AlertDialog.Builder(this);
                alert.SetMessage(Resource.String.menudesicion);
                alert.SetCancelable(false);
                alert.SetNegativeButton("No", (c, e) => { alert.Dispose(); });
                alert.SetPositiveButton("Si", (c, e) => {
                    var intent = new Intent(this, typeof(Menu.MenuActivity));
                    StartActivity(intent);
                    Finish();
                });
                alert.Show();
            }
            catch (System.Exception e)
            {
                //ignored
            }
        }
    }
}
