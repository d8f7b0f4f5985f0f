/*
 * Shows one senate candidate per party slot for the registered user's state and turns the user's
 * choice into a field on a Votacion record. OnCreate restores that record from the "votacion"
 * intent extra, or creates a new one. It then fills each slot that has a matching candidate and
 * wires clicks only for those slots. Every click handler sets one field on the record and calls
 * ContinuarVotacion. That method either passes the record as JSON to the next screen, chosen from
 * the user's flags, or completes and stores it and opens the final screen. OnResume sends the user
 * to the main menu whenever DAccesoDatos.ValidarModoProduccion returns true, and back navigation
 * is swallowed.
 */
using System;
using System.Collections.Generic;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Views;
using Android.Widget;
using CyriVex.Menu;
using CyriVex.Resultados;
using Android.Support.V4.Content;
using Newtonsoft.Json;
using DAL;
using Android.Content.PM;
using Android.Support.V7.App;
using System.Threading.Tasks;
using Android.Support.V7.Widget;

namespace CyriVex.Encuesta
{
    /// <summary>
    /// Because rotation, keyboard and screen-size changes are listed in ConfigurationChanges, they
    /// do not recreate the activity. OnCreate's delay and data loading therefore run once per
    /// launch, not once per rotation.
    /// </summary>
    [Activity(Label = "@string/app_name", Icon = "@drawable/ic_launcher", Theme = "@style/MyTheme.SplashSenador", 
        ScreenOrientation = ScreenOrientation.Portrait, ConfigurationChanges = Android.Content.PM.ConfigChanges.KeyboardHidden | Android.Content.PM.ConfigChanges.Orientation | Android.Content.PM.ConfigChanges.ScreenSize)]
    public class SenadorActivity : AppCompatActivity
    {

        /// <summary>
        /// Vote record carried between screens. It is built in OnCreate, changed by exactly one
        /// click handler, and then serialized onward or saved by ContinuarVotacion.
        /// </summary>
        private Votacion _votacion;
        List<Candidato> _presidentes;
        /// <summary>
        /// Candidate name views, one per party slot. When a candidate matches a slot, its Tag holds
        /// that candidate's Id, which the slot's click handler reads back.
        /// </summary>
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

        /// <summary>
        /// Party label views. Once a slot is filled, each one gets the same click handler as its
        /// slot, so tapping the label counts like tapping the card.
        /// </summary>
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



        /// <summary>
        /// Whole-card tap targets for each slot. The null-vote and not-registered cards are wired
        /// unconditionally; the others only when a candidate fills them.
        /// </summary>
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


        /// <summary>
        /// Refusal button; it sets isrechazadosenador instead of naming a candidate.
        /// </summary>
        Button _btnno;


        /// <summary>
        /// Runs every time the activity comes to the foreground, so the check repeats on each
        /// return, not only at first launch.
        /// </summary>
        protected override void OnResume()
        {
            base.OnResume();


            if(DAccesoDatos.ValidarModoProduccion())
            {
                // Finish is called before the menu is started, so this screen is not kept below
                // the menu.
                Finish();
                var intent = new Intent(this, typeof(MenuMainActivity));
                StartActivity(intent);
            }

        }

        
      

        /// <summary>
        /// Awaits Task.Delay, so the caller resumes after ms milliseconds without blocking the UI
        /// thread.
        /// </summary>
        public static async Task Sleep(int ms)
        {
            await Task.Delay(ms);
        }

        /// <summary>
        /// Because this is async void, OnCreate returns to Android at the first await. OnResume can
        /// therefore run before the layout is set. Any exception inside the try, including ones
        /// after the await, ends up in the error dialog below.
        /// </summary>
        protected async override void OnCreate(Bundle savedInstanceState)
        {
            try
            {
                base.OnCreate(savedInstanceState);


                // During this second no content view exists, so the window keeps showing the
                // SplashSenador theme from the Activity attribute.
                await Sleep(1000);


                SetContentView(Resource.Layout.EncuestaSenador);

                // The extra is the JSON written by the previous screen's intent. When it is
                // absent, the vote starts from an empty record.
                if (Intent.GetStringExtra("votacion") != null)
                {
                    _votacion = JsonConvert.DeserializeObject<Votacion>(Intent.GetStringExtra("votacion"));
                }
                else
                {
                    _votacion = new Votacion();
                }



                _btnno = FindViewById<Button>(Resource.Id.btnNo);
                _btnno.Click += _btnno_Click;



                _cvPan = FindViewById<CardView>(Resource.Id.cv_pan);
                _cvPri = FindViewById<CardView>(Resource.Id.cv_pri);
                _cvPrd = FindViewById<CardView>(Resource.Id.cv_prd);
                _cvVerde = FindViewById<CardView>(Resource.Id.cv_verde);
                _cvPt = FindViewById<CardView>(Resource.Id.cv_pt);
                _cvMc = FindViewById<CardView>(Resource.Id.cv_mc);
                _cvNa = FindViewById<CardView>(Resource.Id.cv_na);
                _cvMorena = FindViewById<CardView>(Resource.Id.cv_morena);
                _cvEs = FindViewById<CardView>(Resource.Id.cv_es);
                _cvPi1 = FindViewById<CardView>(Resource.Id.cv_pi1);
                _cvPi2 = FindViewById<CardView>(Resource.Id.cv_pi2);
                _cvnoregistrado = FindViewById<CardView>(Resource.Id.cv_noregistrado);
                // Null and not-registered choices are always clickable, even if no candidate data
                // loads.
                _cvnoregistrado.Click += _cvnoregistrado_Click;
                _cvnulo = FindViewById<CardView>(Resource.Id.cv_nulo);
                _cvnulo.Click += _cvnulo_Click;

                _txt_partido_pan = FindViewById<TextView>(Resource.Id.txt_partido_pan);
                _txt_partido_pri = FindViewById<TextView>(Resource.Id.txt_partido_pri);
                _txt_partido_prd = FindViewById<TextView>(Resource.Id.txt_partido_prd);
                _txt_partido_verde = FindViewById<TextView>(Resource.Id.txt_partido_verde);
                _txt_partido_pt = FindViewById<TextView>(Resource.Id.txt_partido_pt);
                _txt_partido_mc = FindViewById<TextView>(Resource.Id.txt_partido_mc);
                _txt_partido_na = FindViewById<TextView>(Resource.Id.txt_partido_na);
                _txt_partido_morena = FindViewById<TextView>(Resource.Id.txt_partido_morena);
                _txt_partido_es = FindViewById<TextView>(Resource.Id.txt_partido_es);
                _txt_partido_pi1 = FindViewById<TextView>(Resource.Id.txt_partido_pi1);
                _txt_partido_pi2 = FindViewById<TextView>(Resource.Id.txt_partido_pi2);
                _txt_partido_noregistrado = FindViewById<TextView>(Resource.Id.txt_partido_noregistrado);
                // The not-registered label shares the card's handler, so both record "OTRO".
                _txt_partido_noregistrado.Click += _cvnoregistrado_Click;


                _pan = FindViewById<TextView>(Resource.Id.txt_pan);
                _pri = FindViewById<TextView>(Resource.Id.txt_pri);
                _prd = FindViewById<TextView>(Resource.Id.txt_prd);
                _verde = FindViewById<TextView>(Resource.Id.txt_verde);
                _pt = FindViewById<TextView>(Resource.Id.txt_pt);
                _mc = FindViewById<TextView>(Resource.Id.txt_mc);
                _na = FindViewById<TextView>(Resource.Id.txt_na);
                _morena = FindViewById<TextView>(Resource.Id.txt_morena);
                _es = FindViewById<TextView>(Resource.Id.txt_es);
                _pi1 = FindViewById<TextView>(Resource.Id.txt_pi1);
                _pi2 = FindViewById<TextView>(Resource.Id.txt_pi2);
                _noregistrado = FindViewById<TextView>(Resource.Id.txt_noregistrado);



                // The candidate list depends on the user's idEstado. If the user lookup gives
                // null, reading idEstado throws, and the catch shows the message in a dialog.
                var usuario = DataAccess.GetUsuarioRegistrado();

                var lstcandidatos = DataAccess.GetCandidatosSenado(usuario.idEstado);

                // Placeholder for every slot. A slot that no candidate matches keeps this text,
                // has no Tag and has no click handler, so tapping it does nothing.
                _pan.Text = "POR DEFINIR";
                _pri.Text = "POR DEFINIR";
                _prd.Text = "POR DEFINIR";
                _verde.Text = "POR DEFINIR";
                _pt.Text = "POR DEFINIR";
                _mc.Text = "POR DEFINIR";
                _na.Text = "POR DEFINIR";
                _morena.Text = "POR DEFINIR";
                _es.Text = "POR DEFINIR";
                _pi1.Text = "POR DEFINIR";
                _pi2.Text = "POR DEFINIR";

                // Set only when some candidate matches slot 13 or 14. They decide below whether
                // those two cards are shown at all.
                bool mostrarPi1 = false;
                bool mostrarPi2 = false;

                // Each candidate is tested against every slot number in turn. One candidate can
                // fill several slots. If two candidates match the same slot, the later one in the
                // list leaves its Nombre and Id in the views.
                foreach (var item in lstcandidatos)
                {

                    // For example, a candidate with Id 7 for which GetCombinacionSenador(7, 1) is
                    // non-null puts its Nombre in the first row and 7 in _pan.Tag. Clicking that
                    // row then sets idSenador to "7".
                    if (DataAccess.GetCombinacionSenador(item.Id, 1) != null)
                    {

                        _pan.Text = item.Nombre;
                        _pan.Tag = item.Id;
                        _cvPan.Click += _cvPan_Click;
                        _pan.Click += _cvPan_Click;
                        _txt_partido_pan.Click += _cvPan_Click;
                    }

                    if (DataAccess.GetCombinacionSenador(item.Id, 2) != null)
                    {
                        _pri.Text = item.Nombre;
                        _pri.Tag = item.Id;
                        _cvPri.Click += _cvPri_Click;
                        _pri.Click += _cvPri_Click;
                        _txt_partido_pri.Click += _cvPri_Click;
                    }
                    if (DataAccess.GetCombinacionSenador(item.Id, 3) != null)
                    {
                        _prd.Text = item.Nombre;
                        _prd.Tag = item.Id;
                        _cvPrd.Click += _cvPrd_Click;
                        _prd.Click += _cvPrd_Click;
                        _txt_partido_prd.Click += _cvPrd_Click;
                    }

                    if (DataAccess.GetCombinacionSenador(item.Id, 4) != null)
                    {
                        _verde.Text = item.Nombre;
                        _verde.Tag = item.Id;
                        _cvVerde.Click += _cvVerde_Click;
                        _verde.Click += _cvVerde_Click;
                        _txt_partido_verde.Click += _cvVerde_Click;
                    }


                    if (DataAccess.GetCombinacionSenador(item.Id, 5) != null)
                    {
                        _pt.Text = item.Nombre;
                        _pt.Tag = item.Id;
                        _cvPt.Click += _cvPt_Click;
                        _pt.Click += _cvPt_Click;
                        _txt_partido_pt.Click += _cvPt_Click;
                    }






                    if (DataAccess.GetCombinacionSenador(item.Id, 6) != null)
                    {
                        _mc.Text = item.Nombre;
                        _mc.Tag = item.Id;
                        _cvMc.Click += _cvMc_Click;
                        _mc.Click += _cvMc_Click;
                        _txt_partido_mc.Click += _cvMc_Click;

                    }




                    if (DataAccess.GetCombinacionSenador(item.Id, 7) != null)
                    {
                        _na.Text = item.Nombre;
                        _na.Tag = item.Id;
                        _cvNa.Click += _cvNa_Click;
                        _na.Click += _cvNa_Click;
                        _txt_partido_na.Click += _cvNa_Click;
                    }




                    if (DataAccess.GetCombinacionSenador(item.Id, 8) != null)
                    {
                        _morena.Text = item.Nombre;
                        _morena.Tag = item.Id;
                        _cvMorena.Click += _cvMorena_Click;
                        _morena.Click += _cvMorena_Click;
                        _txt_partido_morena.Click += _cvMorena_Click;
                    }



                    if (DataAccess.GetCombinacionSenador(item.Id, 9) != null)
                    {
                        _es.Text = item.Nombre;
                        _es.Tag = item.Id;
                        _cvEs.Click += _cvEs_Click;
                        _es.Click += _cvEs_Click;
                        _txt_partido_es.Click += _cvEs_Click;
                    }





                    // Slots 13 and 14 work like the others, but they also set their visibility
                    // flag.
                    if (DataAccess.GetCombinacionSenador(item.Id, 13) != null)
                    {
                        _pi1.Text = item.Nombre;
                        _pi1.Tag = item.Id;
                        _cvPi1.Click += _cvPi1_Click;
                        _pi1.Click += _cvPi1_Click;
                        _txt_partido_pi1.Click += _cvPi1_Click;
                        mostrarPi1 = true;
                    }

                    if (DataAccess.GetCombinacionSenador(item.Id, 14) != null)
                    {
                        _pi2.Text = item.Nombre;
                        _pi2.Tag = item.Id;
                        _cvPi2.Click += _cvPi2_Click;
                        _pi2.Click += _cvPi2_Click;
                        _txt_partido_pi2.Click += _cvPi2_Click;
                        mostrarPi2 = true;
                    }




                }

                // Cards for slots 13 and 14 collapse to Gone when no candidate matched, so they
                // take no space in the layout. When a candidate matched, they are made Visible.
                FindViewById<CardView>(Resource.Id.cv_pi1).Visibility = mostrarPi1 ? Android.Views.ViewStates.Visible : Android.Views.ViewStates.Gone;
                FindViewById<CardView>(Resource.Id.cv_pi2).Visibility = mostrarPi2 ? Android.Views.ViewStates.Visible : Android.Views.ViewStates.Gone;


            }
            catch (Exception ex)
            {





                // On failure the activity stays open with whatever was filled so far. The dialog
                // shows the exception text, and its button only disposes the builder.
                Android.Support.V7.App.AlertDialog.Builder builder = new Android.Support.V7.App.AlertDialog.Builder(this, Resource.Style.AlertDialogCustom);
                builder.SetTitle("Error");
                builder.SetMessage(ex.Message);
                builder.SetPositiveButton("Aceptar", delegate
                {
                    builder.Dispose();
                });
                Android.Support.V7.App.AlertDialog alert = builder.Create();


                alert.Show();



            }


        }



        /// <summary>
        /// A null vote is stored as nombreSenador "NULO"; idSenador is left as it came in.
        /// </summary>
        private void _cvnulo_Click(object sender, EventArgs e)
        {
            _votacion.nombreSenador = "NULO";
            ContinuarVotacion();
        }

        /// <summary>
        /// A refusal is recorded through the flag alone. Neither the name nor the Id is set.
        /// </summary>
        private void _btnno_Click(object sender, EventArgs e)
        {

            _votacion.isrechazadosenador = true;
            ContinuarVotacion();
        }

        /// <summary>
        /// The not-registered choice is stored as the literal "OTRO" in nombreSenador.
        /// </summary>
        private void _cvnoregistrado_Click(object sender, EventArgs e)
        {
            _votacion.nombreSenador = "OTRO";
            ContinuarVotacion();
        }

        /// <summary>
        /// This handler is attached only in the loop right after Tag is set, so Tag holds a
        /// candidate Id whenever it runs. The same holds for the other party handlers below.
        /// </summary>
        private void _cvPi2_Click(object sender, EventArgs e)
        {
            _votacion.idSenador = _pi2.Tag.ToString();
            ContinuarVotacion();
        }

        private void _cvPi1_Click(object sender, EventArgs e)
        {
            _votacion.idSenador = _pi1.Tag.ToString();
            ContinuarVotacion();
        }

        private void _cvEs_Click(object sender, EventArgs e)
        {
            _votacion.idSenador = _es.Tag.ToString();
            ContinuarVotacion();
        }

        private void _cvMorena_Click(object sender, EventArgs e)
        {
            _votacion.idSenador = _morena.Tag.ToString();
            ContinuarVotacion();
        }

        private void _cvNa_Click(object sender, EventArgs e)
        {
            _votacion.idSenador = _na.Tag.ToString();
            ContinuarVotacion();
        }

        private void _cvMc_Click(object sender, EventArgs e)
        {
            _votacion.idSenador = _mc.Tag.ToString();
            ContinuarVotacion();
        }

        private void _cvPt_Click(object sender, EventArgs e)
        {
            _votacion.idSenador = _pt.Tag.ToString();
            ContinuarVotacion();
        }

        private void _cvVerde_Click(object sender, EventArgs e)
        {
            _votacion.idSenador = _verde.Tag.ToString();
            ContinuarVotacion();
        }

        private void _cvPrd_Click(object sender, EventArgs e)
        {
            _votacion.idSenador = _prd.Tag.ToString();
            ContinuarVotacion();
        }

        private void _cvPri_Click(object sender, EventArgs e)
        {
            _votacion.idSenador = _pri.Tag.ToString();
            ContinuarVotacion();
        }

        private void _cvPan_Click(object sender, EventArgs e)
        {
            _votacion.idSenador = _pan.Tag.ToString();
            ContinuarVotacion();
        }










        /// <summary>
        /// The user flags are checked in a fixed order: federales, gobernador, locales, alcalde.
        /// The first flag that is true picks the next screen, so a user with both isgobernador and
        /// islocales set goes to GobernadorActivity. Only when no flag is set is the record
        /// completed and stored here.
        /// </summary>
        private void ContinuarVotacion()
        {

            try
            {

                var usuario = DataAccess.GetUsuarioRegistrado();


                if (usuario.isfederales)
                {
                    var intent = new Intent(this, typeof(DiputadosFActivity));
                    // The whole record, including this screen's choice, travels as JSON in the
                    // same "votacion" extra that OnCreate reads.
                    intent.PutExtra("votacion", JsonConvert.SerializeObject(_votacion));
                    // ClearTask with NewTask starts the next screen in a fresh task.
                    // FinishAffinity also closes this activity and those below it, so the user
                    // cannot go back to an earlier ballot.
                    intent.SetFlags(Android.Content.ActivityFlags.ClearTop | Android.Content.ActivityFlags.ClearTask | Android.Content.ActivityFlags.NewTask);
                    StartActivity(intent);
                    FinishAffinity();
                }
                else if (usuario.isgobernador)
                {
                    var intent = new Intent(this, typeof(GobernadorActivity));
                    intent.PutExtra("votacion", JsonConvert.SerializeObject(_votacion));
                    intent.SetFlags(Android.Content.ActivityFlags.ClearTop | Android.Content.ActivityFlags.ClearTask | Android.Content.ActivityFlags.NewTask);
                    StartActivity(intent);
                    FinishAffinity();
                }
                else if (usuario.islocales)
                {
                    var intent = new Intent(this, typeof(DiputadosLActivity));
                    intent.PutExtra("votacion", JsonConvert.SerializeObject(_votacion));
                    intent.SetFlags(Android.Content.ActivityFlags.ClearTop | Android.Content.ActivityFlags.ClearTask | Android.Content.ActivityFlags.NewTask);
                    StartActivity(intent);
                    FinishAffinity();
                }
                else if (usuario.isalcalde)
                {
                    var intent = new Intent(this, typeof(AlcaldeActivity));
                    intent.PutExtra("votacion", JsonConvert.SerializeObject(_votacion));
                    intent.SetFlags(Android.Content.ActivityFlags.ClearTop | Android.Content.ActivityFlags.ClearTask | Android.Content.ActivityFlags.NewTask);
                    StartActivity(intent);
                    FinishAffinity();
                }
                else
                {
                    // Identity, polling place, local timestamp, user and procesado=false are set
                    // only on the last screen, just before saving. Each save gets a new GUID.
                    _votacion.id = Guid.NewGuid().ToString();
                    _votacion.casilla = usuario.idCasilla;
                    _votacion.fechahora = DateTime.Now;
                    _votacion.idUsuario = usuario.id;
                    _votacion.procesado = false;



                    // The record is stored before navigating. If SetVotacion throws, the catch
                    // keeps this screen open, and a later tap runs this branch again with a new
                    // id.
                    DataAccess.SetVotacion(_votacion);



                    // No extra is passed on; the finished record exists only in storage from here
                    // on.
                    var intent = new Intent(this, typeof(FinalizadoActivity));

                    intent.SetFlags(Android.Content.ActivityFlags.ClearTop | Android.Content.ActivityFlags.ClearTask | Android.Content.ActivityFlags.NewTask);
                    StartActivity(intent);
                    FinishAffinity();

                }

            }
            catch (Exception ex)
            {





                // Same error dialog as in OnCreate; the activity stays and the choice already
                // written into _votacion is kept.
                Android.Support.V7.App.AlertDialog.Builder builder = new Android.Support.V7.App.AlertDialog.Builder(this, Resource.Style.AlertDialogCustom);
                builder.SetTitle("Error");
                builder.SetMessage(ex.Message);
                builder.SetPositiveButton("Aceptar", delegate
                {
                    builder.Dispose();
                });
                Android.Support.V7.App.AlertDialog alert = builder.Create();


                alert.Show();



            }
        }






















        /// <summary>
        /// Every menu item, including the toolbar's up arrow, is routed to OnBackPressed. Returning
        /// true marks the event as handled.
        /// </summary>
        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            OnBackPressed();

            return true;
        }







        /// <summary>
        /// The base method is not called, so the back key and the up arrow leave the user on this
        /// screen. Leaving is possible only through a choice or the OnResume redirect.
        /// </summary>
        public override void OnBackPressed()
        {
        }
    }
}
