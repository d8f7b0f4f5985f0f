/*
 * Records the mayoral choice for a vote record. OnCreate waits one second, loads the registered
 * user and the vote passed in as JSON (or starts a new one), and lists the mayoral candidates for
 * the user's state and municipality. Each candidate goes on the party card whose combination
 * lookup matches, and the candidate id is stored in that label's Tag. Tapping a filled card, the
 * null card, the unregistered card or the refuse button writes one field into the vote and calls
 * ContinuarVotacion. ContinuarVotacion stamps and saves the vote, then jumps to FinalizadoActivity
 * in a cleared task. Back is ignored, so these choices and the production-mode redirect in
 * OnResume are the only ways off the screen.
 */
using Android.App;
using Android.Content.PM;
using Android.OS;
using Android.Support.V7.App;
using Android.Widget;
using Android;
using CyriVex.Menu;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Threading.Tasks;
using CyriVex.Resultados;
using AlertDialog = Android.Support.V7.App.AlertDialog;

namespace CyriVex.Encuesta
{
    /// <summary>
    /// Fixed to portrait. Orientation, screen-size and keyboard changes are declared as handled, so
    /// they do not recreate the activity or rerun the async OnCreate.
    /// </summary>
    [Activity(Label = "@string/app_name", Icon = "@drawable/ic_launcher", Theme = "@style/MyTheme.SplashAlcalde", ConfigurationChanges = ConfigChanges.Orientation | ConfigChanges.ScreenSize | ConfigChanges.KeyboardHidden, ScreenOrientation = ScreenOrientation.Portrait)]
    public class AlcaldeActivity : AppCompatActivity
    {

        /// <summary>
        /// Vote record being built. It may arrive with choices already made on other screens, and
        /// those travel into the saved record alongside the mayoral field.
        /// </summary>
        private DAL.Votacion _votacion;
        private List<DAL.Candidato> _presidentes;

        /// <summary>
        /// Candidate-name labels, one per party card. For a filled card the label's Tag holds the
        /// candidate id, which the matching click handler reads back.
        /// </summary>
        private TextView _pan, _pri, _prd, _verde, _pt, _mc, _na, _morena, _es, _plc, _pi1, _pi2, _noregistrado, _nulo;
        /// <summary>
        /// Party-name labels. Once a candidate is placed on a card, tapping its party label acts
        /// like tapping the card.
        /// </summary>
        private TextView _txt_partido_pan, _txt_partido_pri, _txt_partido_prd, _txt_partido_verde, _txt_partido_pt, _txt_partido_mc, _txt_partido_na, _txt_partido_morena, _txt_partido_es, _txt_partido_plc, _txt_partido_pi1, _txt_partido_pi2, _txt_partido_noregistrado;

        /// <summary>
        /// Party cards. The last three in the list before the unregistered and null cards can be
        /// hidden when no candidate matches them.
        /// </summary>
        private Android.Support.V7.Widget.CardView _cvPan, _cvPri, _cvPrd, _cvVerde, _cvPt, _cvMc, _cvNa, _cvMorena, _cvEs, _cvplc, _cvPi1, _cvPi2, _cvnoregistrado, _cvnulo;


        DAL.Candidato pan, pri, prd, verde, pt, mc, na, morena, es, pi1, pi2;

        private Button _btnno;
        /// <summary>
        /// Registered user. Its state and municipality select the candidate list, and its id and
        /// casilla are stamped onto the saved vote.
        /// </summary>
        private DAL.UsuarioRegistrado _usuarioregistrado;

        /// <summary>
        /// Awaitable delay that keeps the splash theme on screen before the layout is set.
        /// </summary>
        public static async Task Sleep(int ms)
        {
            await Task.Delay(ms);
        }

        /// <summary>
        /// Because this is async void, Android regains control at the first await, so the rest runs
        /// about a second later, after the lifecycle has moved on. Any exception after that point,
        /// such as a missing view or user, is caught and shown as a dialog with its message instead
        /// of ending the app.
        /// </summary>
        protected async override void OnCreate(Bundle savedInstanceState)
        {
            try
            {
                base.OnCreate(savedInstanceState);



                // The activity theme is a splash style, and the real layout replaces it only after
                // this wait.
                await Sleep(1000);
                SetContentView(Resource.Layout.activity_alcalde);
                _usuarioregistrado = DAL.DataAccess.GetUsuarioRegistrado();

                // With no "votacion" extra a blank vote is used, so only the mayoral field and the
                // stamps from ContinuarVotacion get filled.
                if (this.Intent.GetStringExtra("votacion") != null)
                {
                    _votacion = JsonConvert.DeserializeObject<DAL.Votacion>(this.Intent.GetStringExtra("votacion"));
                }
                else
                {
                    _votacion = new DAL.Votacion();
                }


                this._btnno = FindViewById<Button>(Resource.Id.btn_alc_no);
                _btnno.Click += _btnno_Click;

                _cvPan = this.FindViewById<Android.Support.V7.Widget.CardView>(Resource.Id.cv_alc_pan);
                _cvPri = this.FindViewById<Android.Support.V7.Widget.CardView>(Resource.Id.cv_alc_pri);
                _cvPrd = this.FindViewById<Android.Support.V7.Widget.CardView>(Resource.Id.cv_alc_prd);
                _cvVerde = this.FindViewById<Android.Support.V7.Widget.CardView>(Resource.Id.cv_alc_verde);
                _cvPt = this.FindViewById<Android.Support.V7.Widget.CardView>(Resource.Id.cv_alc_pt);
                _cvMc = this.FindViewById<Android.Support.V7.Widget.CardView>(Resource.Id.cv_alc_mc);
                _cvNa = this.FindViewById<Android.Support.V7.Widget.CardView>(Resource.Id.cv_alc_na);
                _cvMorena = this.FindViewById<Android.Support.V7.Widget.CardView>(Resource.Id.cv_alc_morena);
                _cvEs = this.FindViewById<Android.Support.V7.Widget.CardView>(Resource.Id.cv_alc_es);
                _cvplc = this.FindViewById<Android.Support.V7.Widget.CardView>(Resource.Id.cv_alc_plc);
                _cvPi1 = this.FindViewById<Android.Support.V7.Widget.CardView>(Resource.Id.cv_alc_pi1);
                _cvPi2 = this.FindViewById<Android.Support.V7.Widget.CardView>(Resource.Id.cv_alc_pi2);
                _cvnoregistrado = this.FindViewById<Android.Support.V7.Widget.CardView>(Resource.Id.cv_alc_noregistrado);
                _cvnulo = this.FindViewById<Android.Support.V7.Widget.CardView>(Resource.Id.cv_alc_nulo);

                // The unregistered and null options need no candidate, so they are wired straight
                // away, and taps on their labels go to the same handlers.
                _cvnoregistrado.Click += _cvnoregistrado_Click;
                _cvnulo.Click += _cvnulo_Click;

                _pan = this.FindViewById<TextView>(Resource.Id.txt_alc_pan);
                _pri = this.FindViewById<TextView>(Resource.Id.txt_alc_pri);
                _prd = this.FindViewById<TextView>(Resource.Id.txt_alc_prd);
                _verde = this.FindViewById<TextView>(Resource.Id.txt_alc_verde);
                _pt = this.FindViewById<TextView>(Resource.Id.txt_alc_pt);
                _mc = this.FindViewById<TextView>(Resource.Id.txt_alc_mc);
                _na = this.FindViewById<TextView>(Resource.Id.txt_alc_na);
                _morena = this.FindViewById<TextView>(Resource.Id.txt_alc_morena);
                _es = this.FindViewById<TextView>(Resource.Id.txt_alc_es);
                _plc = this.FindViewById<TextView>(Resource.Id.txt_alc_plc);
                _pi1 = this.FindViewById<TextView>(Resource.Id.txt_alc_pi1);
                _pi2 = this.FindViewById<TextView>(Resource.Id.txt_alc_pi2);
                _noregistrado = this.FindViewById<TextView>(Resource.Id.txt_alc_noregistrado);
                _noregistrado.Click += _cvnoregistrado_Click;
                _nulo = this.FindViewById<TextView>(Resource.Id.txt_alc_nulo);
                _nulo.Click += _cvnulo_Click;

                _txt_partido_pan = this.FindViewById<TextView>(Resource.Id.txt_partido_alc_pan);
                _txt_partido_pri = this.FindViewById<TextView>(Resource.Id.txt_partido_alc_pri);
                _txt_partido_prd = this.FindViewById<TextView>(Resource.Id.txt_partido_alc_prd);
                _txt_partido_verde = this.FindViewById<TextView>(Resource.Id.txt_partido_alc_verde);
                _txt_partido_pt = this.FindViewById<TextView>(Resource.Id.txt_partido_alc_pt);
                _txt_partido_mc = this.FindViewById<TextView>(Resource.Id.txt_partido_alc_mc);
                _txt_partido_na = this.FindViewById<TextView>(Resource.Id.txt_partido_alc_na);
                _txt_partido_morena = this.FindViewById<TextView>(Resource.Id.txt_partido_alc_morena);
                _txt_partido_es = this.FindViewById<TextView>(Resource.Id.txt_partido_alc_es);
                _txt_partido_plc = this.FindViewById<TextView>(Resource.Id.txt_partido_alc_plc);
                _txt_partido_pi1 = this.FindViewById<TextView>(Resource.Id.txt_partido_alc_pi1);
                _txt_partido_pi2 = this.FindViewById<TextView>(Resource.Id.txt_partido_alc_pi2);
                _txt_partido_noregistrado = this.FindViewById<TextView>(Resource.Id.txt_partido_alc_noregistrado);
                _txt_partido_noregistrado.Click += _cvnoregistrado_Click;

                _usuarioregistrado = DAL.DataAccess.GetUsuarioRegistrado();
                // Candidates are limited to the user's state and municipality.
                var candidatos = DAL.DataAccess.GetCandidatosAlcalde(_usuarioregistrado.idEstado, _usuarioregistrado.idMunicipio);


                // Every candidate label starts with this placeholder. A party with no matching
                // candidate keeps it, gets no click handler, and does nothing when tapped.
                _pan.Text = "POR DEFINIR";
                _pri.Text = "POR DEFINIR";
                _prd.Text = "POR DEFINIR";
                _verde.Text = "POR DEFINIR";
                _pt.Text = "POR DEFINIR";
                _mc.Text = "POR DEFINIR";
                _na.Text = "POR DEFINIR";
                _morena.Text = "POR DEFINIR";
                _es.Text = "POR DEFINIR";
                _plc.Text = "POR DEFINIR";
                _pi1.Text = "POR DEFINIR";
                _pi2.Text = "POR DEFINIR";

                // Flags for the three optional cards. Each is set when a candidate matches, and
                // they decide visibility after the loop.
                var pi1 = false;
                var pi2 = false;
                var plc = false;

                // Each candidate is tested against every party code, and a non-null
                // GetCombinacionAlcalde(candidate, code) places that candidate on the party's
                // card. A candidate linked to codes 1 and 2 fills both the first and the second
                // card. If two candidates match the same code, the later one in the list leaves
                // its name and Tag on the card.
                foreach (var item in candidatos)
                {
                    if (DAL.DataAccess.GetCombinacionAlcalde(item.Id, 1) != null)
                    {
                        _pan.Text = item.Nombre;

                        // The Tag carries the candidate id for _cvPan_Click. The handler is
                        // attached only in this block, right after the Tag is set, so the handler
                        // never sees an unset Tag.
                        _pan.Tag = item.Id;
                        _cvPan.Click += _cvPan_Click;
                        _pan.Click += _cvPan_Click;
                        _txt_partido_pan.Click += _cvPan_Click;
                    }


                    if (DAL.DataAccess.GetCombinacionAlcalde(item.Id, 2) != null)
                    {
                        _pri.Text = item.Nombre;
                        _pri.Tag = item.Id;

                        _cvPri.Click += _cvPri_Click;
                        _pri.Click += _cvPri_Click;
                        _txt_partido_pri.Click += _cvPri_Click;
                    }


                    if (DAL.DataAccess.GetCombinacionAlcalde(item.Id, 3) != null)
                    {
                        _prd.Text = item.Nombre;
                        _prd.Tag = item.Id;
                        _cvPrd.Click += _cvPrd_Click;
                        _prd.Click += _cvPrd_Click;
                        _txt_partido_prd.Click += _cvPrd_Click;
                    }


                    if (DAL.DataAccess.GetCombinacionAlcalde(item.Id, 4) != null)
                    {
                        _verde.Text = item.Nombre;
                        _verde.Tag = item.Id;
                        _cvVerde.Click += _cvVerde_Click;
                        _verde.Click += _cvVerde_Click;
                        _txt_partido_verde.Click += _cvVerde_Click;
                    }


                    if (DAL.DataAccess.GetCombinacionAlcalde(item.Id, 5) != null)
                    {
                        _pt.Text = item.Nombre;
                        _pt.Tag = item.Id;
                        _cvPt.Click += _cvPt_Click;
                        _pt.Click += _cvPt_Click;
                        _txt_partido_pt.Click += _cvPt_Click;
                    }


                    if (DAL.DataAccess.GetCombinacionAlcalde(item.Id, 6) != null)
                    {
                        _mc.Text = item.Nombre;
                        _mc.Tag = item.Id;
                        _cvMc.Click += _cvMc_Click;
                        _mc.Click += _cvMc_Click;
                        _txt_partido_mc.Click += _cvMc_Click;
                    }



                    if (DAL.DataAccess.GetCombinacionAlcalde(item.Id, 7) != null)
                    {
                        _na.Text = item.Nombre;
                        _na.Tag = item.Id;
                        _cvNa.Click += _cvNa_Click;
                        _na.Click += _cvNa_Click;
                        _txt_partido_na.Click += _cvNa_Click;
                    }


                    if (DAL.DataAccess.GetCombinacionAlcalde(item.Id, 8) != null)
                    {
                        _morena.Text = item.Nombre;
                        _morena.Tag = item.Id;
                        _cvMorena.Click += _cvMorena_Click;
                        _morena.Click += _cvMorena_Click;
                        _txt_partido_morena.Click += _cvMorena_Click;
                    }


                    if (DAL.DataAccess.GetCombinacionAlcalde(item.Id, 9) != null)
                    {
                        _es.Text = item.Nombre;
                        _es.Tag = item.Id;
                        _cvEs.Click += _cvEs_Click;
                        _es.Click += _cvEs_Click;
                        _txt_partido_es.Click += _cvEs_Click;
                    }


                    // Codes 13, 14 and 33 fill the three optional cards and also set the flags
                    // that keep those cards visible.
                    if (DAL.DataAccess.GetCombinacionAlcalde(item.Id, 13) != null)
                    {
                        _pi1.Text = item.Nombre;
                        _pi1.Tag = item.Id;
                        _cvPi1.Click += _cvPi1_Click;
                        _pi1.Click += _cvPi1_Click;
                        _txt_partido_pi1.Click += _cvPi1_Click;
                        pi1 = true;
                    }

                    if (DAL.DataAccess.GetCombinacionAlcalde(item.Id, 14) != null)
                    {
                        _pi2.Text = item.Nombre;
                        _pi2.Tag = item.Id;
                        _cvPi2.Click += _cvPi2_Click;
                        _pi2.Click += _cvPi2_Click;
                        _txt_partido_pi2.Click += _cvPi2_Click;
                        pi2 = true;
                    }

                    if (DAL.DataAccess.GetCombinacionAlcalde(item.Id, 33) != null)
                    {
                        _plc.Text = item.Nombre;
                        _plc.Tag = item.Id;
                        _cvplc.Click += _cvplc_Click;
                        _plc.Click += _cvplc_Click;
                        _txt_partido_plc.Click += _cvplc_Click;
                        plc = true;
                    }





                }

                // Only these three cards are hidden when no candidate matched; the other party
                // cards stay visible with the placeholder. A fresh lookup is used here, although
                // the same cards are held in fields.
                FindViewById<Android.Support.V7.Widget.CardView>(Resource.Id.cv_alc_pi1).Visibility = pi1 ? Android.Views.ViewStates.Visible : Android.Views.ViewStates.Gone;
                FindViewById<Android.Support.V7.Widget.CardView>(Resource.Id.cv_alc_pi2).Visibility = pi2 ? Android.Views.ViewStates.Visible : Android.Views.ViewStates.Gone;
                FindViewById<Android.Support.V7.Widget.CardView>(Resource.Id.cv_alc_plc).Visibility = plc ? Android.Views.ViewStates.Visible : Android.Views.ViewStates.Gone;

            }
            catch (Exception ex)
            {
                // Dismissing the dialog only disposes the builder. The activity stays open with
                // whatever part of the setup finished before the exception.
                AlertDialog.Builder builder = new AlertDialog.Builder(this, Resource.Style.MyAlertDialogTheme);
                builder.SetTitle("Error");
                builder.SetMessage(ex.Message);
                builder.SetPositiveButton("Aceptar", delegate { builder.Dispose(); });
                AlertDialog alert = builder.Create();
                alert.Show();
            }

        }

        /// <summary>
        /// Each candidate handler copies its label's Tag into idAlcalde and saves at once, with no
        /// confirmation step.
        /// </summary>
        private void _cvplc_Click(object sender, EventArgs e)
        {
            _votacion.idAlcalde = _plc.Tag.ToString();
            ContinuarVotacion();
        }

        /// <summary>
        /// A null vote is recorded by name, and idAlcalde is left as it arrived.
        /// </summary>
        private void _cvnulo_Click(object sender, EventArgs e)
        {
            _votacion.nombreAlcalde = "NULO";
            ContinuarVotacion();
        }

        /// <summary>
        /// Refusal sets only this flag. Any mayoral fields the vote already carried are left as
        /// they are.
        /// </summary>
        private void _btnno_Click(object sender, EventArgs e)
        {
            _votacion.isrechazadoalcalde = true;
            ContinuarVotacion();
        }

        /// <summary>
        /// A candidate not on the list is recorded as the name OTRO, with no id.
        /// </summary>
        private void _cvnoregistrado_Click(object sender, EventArgs e)
        {
            _votacion.nombreAlcalde = "OTRO";
            ContinuarVotacion();
        }

        private void _cvPi2_Click(object sender, EventArgs e)
        {
            _votacion.idAlcalde = _pi2.Tag.ToString();
            ContinuarVotacion();
        }

        private void _cvPi1_Click(object sender, EventArgs e)
        {
            _votacion.idAlcalde = _pi1.Tag.ToString();
            ContinuarVotacion();
        }

        private void _cvEs_Click(object sender, EventArgs e)
        {
            _votacion.idAlcalde = _es.Tag.ToString();
            ContinuarVotacion();
        }

        private void _cvMorena_Click(object sender, EventArgs e)
        {
            _votacion.idAlcalde = _morena.Tag.ToString();
            ContinuarVotacion();
        }

        private void _cvNa_Click(object sender, EventArgs e)
        {
            _votacion.idAlcalde = _na.Tag.ToString();
            ContinuarVotacion();
        }

        private void _cvMc_Click(object sender, EventArgs e)
        {
            _votacion.idAlcalde = _mc.Tag.ToString();
            ContinuarVotacion();
        }

        private void _cvPt_Click(object sender, EventArgs e)
        {
            _votacion.idAlcalde = _pt.Tag.ToString();
            ContinuarVotacion();
        }

        private void _cvVerde_Click(object sender, EventArgs e)
        {
            _votacion.idAlcalde = _verde.Tag.ToString();
            ContinuarVotacion();
        }

        private void _cvPrd_Click(object sender, EventArgs e)
        {
            _votacion.idAlcalde = _prd.Tag.ToString();
            ContinuarVotacion();
        }

        private void _cvPri_Click(object sender, EventArgs e)
        {
            _votacion.idAlcalde = _pri.Tag.ToString();
            ContinuarVotacion();
        }

        private void _cvPan_Click(object sender, EventArgs e)
        {
            _votacion.idAlcalde = _pan.Tag.ToString();
            ContinuarVotacion();
        }

        /// <summary>
        /// Completes and persists the vote, then ends the voting flow. Every option on this screen
        /// funnels through here.
        /// </summary>
        private void ContinuarVotacion()
        {
            try
            {
                // A fresh GUID is used on every call, so the saved record never keeps an id that
                // came in with the vote. procesado is reset to false before saving.
                _votacion.id = Guid.NewGuid().ToString();
                _votacion.casilla = _usuarioregistrado.idCasilla;
                _votacion.fechahora = DateTime.Now;
                _votacion.idUsuario = _usuarioregistrado.id;
                _votacion.procesado = false;
                // Saving comes before navigation, so if SetVotacion throws, the error dialog
                // appears and the user stays here to choose again.
                DAL.DataAccess.SetVotacion(_votacion);

                var intent = new Android.Content.Intent(this, typeof(FinalizadoActivity));
                // ClearTask with NewTask starts FinalizadoActivity in an emptied task, and
                // FinishAffinity closes this activity and the ones below it in the task, so Back
                // cannot return to the ballot.
                intent.AddFlags(Android.Content.ActivityFlags.ClearTop);
                intent.AddFlags(Android.Content.ActivityFlags.ClearTask);
                intent.AddFlags(Android.Content.ActivityFlags.NewTask);
                StartActivity(intent);
                FinishAffinity();
            }
            catch (Exception ex)
            {
                AlertDialog.Builder builder = new AlertDialog.Builder(this, Resource.Style.MyAlertDialogTheme);
                builder.SetTitle("Error");
                builder.SetMessage(ex.Message);
                builder.SetPositiveButton("Aceptar", delegate { builder.Dispose(); });
                AlertDialog alert = builder.Create();
                alert.Show();
            }
        }
        /// <summary>
        /// Every menu item, including the toolbar's home action, is routed to OnBackPressed, which
        /// does nothing here.
        /// </summary>
        public override bool OnOptionsItemSelected(Android.Views.IMenuItem item)
        {
            int id = item.ItemId;
            OnBackPressed();
            return true;
        }
        /// <summary>
        /// An empty override disables Back on this screen.
        /// </summary>
        public override void OnBackPressed()
        {
        }


        /// <summary>
        /// This is checked on every resume. When ValidarModoProduccion returns true, the screen
        /// closes and MenuMainActivity opens without saving the vote.
        /// </summary>
        protected override void OnResume()
        {
            base.OnResume();
            if (DAccesoDatos.ValidarModoProduccion())
            {
                Finish();
                Android.Content.Intent intent = new Android.Content.Intent(this, typeof(MenuMainActivity));
                StartActivity(intent);
            }
        }
    }
}
