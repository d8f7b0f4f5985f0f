/*
 * Runs one screen of a vote-capture flow where the registered user picks a governor candidate, an
 * "other" option or a null vote, or declines to answer. OnCreate takes the in-progress Votacion
 * from the "votacion" intent extra, loads the candidates for the user's idEstado through
 * DataAccess, and fills each slot whose combination lookup finds a row: the slot shows the
 * candidate's name, keeps the candidate's id in the view's Tag, and gets its click handlers. Each
 * choice handler writes one field of _votacion and then calls ContinuarVotacion. That method
 * either passes the serialized vote to the next screen or stamps and saves it and opens the
 * finished screen, depending on the user's flags. Back does nothing, and OnResume leaves for the
 * main menu when the production-mode check returns true.
 */
using System;

using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Media;
using Android.Net;
using Android.OS;
using Android.Runtime;
using Android.Support.V4.Content;
using Android.Views;
using Android.Widget;
using DAL;
using CyriVex.Resultados;
using Newtonsoft.Json;
using Android.Support.V7.App;
using System.Collections.Generic;
using Android.Support.V7.Widget;
using System.Threading.Tasks;
using Android.Support.V4.Widget;

namespace CyriVex.Encuesta
{
    [Activity(Label = "@string/app_name", Theme = "@style/MyTheme.SplashGobernador", Icon = "@drawable/ic_launcher", ScreenOrientation = ScreenOrientation.Portrait, ConfigurationChanges = (Android.Content.PM.ConfigChanges.Orientation | Android.Content.PM.ConfigChanges.ScreenSize | Android.Content.PM.ConfigChanges.KeyboardHidden))]
    public class GobernadorActivity : AppCompatActivity
    {
        /// <summary>
        /// The vote built up across the screens of the flow. It arrives as JSON in the "votacion"
        /// extra, is changed by the click handlers, and is either serialized on to the next
        /// activity or saved by ContinuarVotacion.
        /// </summary>
        Votacion _votacion;
        List<Candidato> _presidentes;
        /// <summary>
        /// Name slots: each shows a candidate name, or "POR DEFINIR" when no candidate matched. A
        /// filled slot keeps the candidate id as a Java.Lang.String in its Tag, and the matching
        /// click handler reads it from there.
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
        TextView _mch;
        TextView _cu;
        TextView _pi1;
        TextView _pi2;
        TextView _pi3;
        TextView _pi4;
        TextView _noregistrado;
        TextView _nulo;

        /// <summary>
        /// Party labels inside each card. A label gets the same click handler as its name slot, so
        /// tapping the label picks the same candidate.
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
        TextView _txt_partido_mch;
        TextView _txt_partido_cu;
        TextView _txt_partido_pi1;
        TextView _txt_partido_pi2;
        TextView _txt_partido_pi3;
        TextView _txt_partido_pi4;
        TextView _txt_partido_noregistrado;


        /// <summary>
        /// Card containers, one per slot. The six optional cards (_cvPi1 to _cvPi4, _cvmch, _cvcu)
        /// are collapsed when no candidate fills them.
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
        CardView _cvmch;
        CardView _cvcu;
        CardView _cvPi1;
        CardView _cvPi2;
        CardView _cvPi3;
        CardView _cvPi4;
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

        Android.Widget.Button _btnno;
        UsuarioRegistrado _usuarioregistrado;
        /// <summary>
        /// Runs on every return to the foreground, not only on first start.
        /// </summary>
        protected override void OnResume()
        {
            base.OnResume();

            // When DAccesoDatos.ValidarModoProduccion returns true, this screen closes and the
            // main menu opens. Finish only schedules the teardown, so StartActivity on the next
            // lines still runs with this activity as its context.
            if (DAccesoDatos.ValidarModoProduccion())
            {
                this.Finish();

                Intent intent = new Intent(this, typeof(Menu.MenuMainActivity));
                this.StartActivity(intent);
            }
        }

        /// <summary>
        /// Waits asynchronously through Task.Delay, so the UI thread stays free during the wait and
        /// is not blocked.
        /// </summary>
        public static async Task Sleep(int ms)
        {
            await Task.Delay(ms);
        }

        /// <summary>
        /// Because this is async void, no caller can observe an exception, so the try/catch below
        /// is the only handler. Any failure, such as a missing view or a null user, ends up as an
        /// error dialog, and the screen stays open.
        /// </summary>
        protected override async void OnCreate(Bundle savedInstanceState)
        {
            try
            {
                base.OnCreate(savedInstanceState);

                // The await hands control back to the UI thread, and OnCreate resumes a second
                // later. base.OnCreate has already run, but the layout is only set after the wait,
                // so views cannot be looked up before then.
                await Sleep(1000);

                SetContentView(Resource.Layout.layout_encuesta_gobernador);

                // Without the extra, this screen starts a fresh Votacion. The vote then holds only
                // what this screen and later ones set.
                if (Intent.GetStringExtra("votacion") != null)
                {
                    _votacion = JsonConvert.DeserializeObject<Votacion>(Intent.GetStringExtra("votacion"));
                }
                else
                {
                    _votacion = new Votacion();
                }

                _usuarioregistrado = DataAccess.GetUsuarioRegistrado();

                _btnno = FindViewById<Android.Widget.Button>(Resource.Id.btnno);
                // The decline button is wired here on its own. Candidate cards are wired only
                // inside the loop below, and only when a candidate fills them.
                _btnno.Click += _btnno_Click;
                _cvPan = FindViewById<CardView>(Resource.Id.cvEGPan);
                _cvPri = FindViewById<CardView>(Resource.Id.cvEGPri);
                _cvPrd = FindViewById<CardView>(Resource.Id.cvEGPrd);
                _cvVerde = FindViewById<CardView>(Resource.Id.cvEGVerde);
                _cvPt = FindViewById<CardView>(Resource.Id.cvPt);
                _cvMc = FindViewById<CardView>(Resource.Id.cvEGMc);
                _cvNa = FindViewById<CardView>(Resource.Id.cvNa);
                _cvMorena = FindViewById<CardView>(Resource.Id.cvEGMorena);
                _cvEs = FindViewById<CardView>(Resource.Id.cvES);
                _cvmch = FindViewById<CardView>(Resource.Id.cvMCH);
                _cvcu = FindViewById<CardView>(Resource.Id.cvcu);
                _cvPi1 = FindViewById<CardView>(Resource.Id.cvPi1);
                _cvPi2 = FindViewById<CardView>(Resource.Id.cvPi2);
                _cvPi3 = FindViewById<CardView>(Resource.Id.cvpi3);
                _cvPi4 = FindViewById<CardView>(Resource.Id.cvpi4);
                _cvnoregistrado = FindViewById<CardView>(Resource.Id.cvEGNoRegistrado);
                // The "not registered" and "null" choices are wired on the card, the text and (for
                // "not registered") the party label as well. Each of these views routes to one
                // handler per choice.
                _cvnoregistrado.Click += _cvnoregistrado_Click;
                _cvnulo = FindViewById<CardView>(Resource.Id.cvEGNulo);
                _cvnulo.Click += _cvnulo_Click;
                _pan = FindViewById<TextView>(Resource.Id.tvEGpan);
                _pri = FindViewById<TextView>(Resource.Id.tvEGpri);
                _prd = FindViewById<TextView>(Resource.Id.tvEGprd);
                _verde = FindViewById<TextView>(Resource.Id.tvEGverde);
                _pt = FindViewById<TextView>(Resource.Id.tvpt);
                _mc = FindViewById<TextView>(Resource.Id.tvEGmc);
                _na = FindViewById<TextView>(Resource.Id.tvna);
                _morena = FindViewById<TextView>(Resource.Id.tvEGmorena);
                _es = FindViewById<TextView>(Resource.Id.tvEGes);
                _mch = FindViewById<TextView>(Resource.Id.tvMCH);
                _cu = FindViewById<TextView>(Resource.Id.tvcu);
                _pi1 = FindViewById<TextView>(Resource.Id.tvpi1);
                _pi2 = FindViewById<TextView>(Resource.Id.tvpi2);
                _pi3 = FindViewById<TextView>(Resource.Id.tvpi3);
                _pi4 = FindViewById<TextView>(Resource.Id.tvpi4);
                _noregistrado = FindViewById<TextView>(Resource.Id.tvEGNoRegistrado);
                _noregistrado.Click += _cvnoregistrado_Click;
                _nulo = FindViewById<TextView>(Resource.Id.tvEGNulo);
                _nulo.Click += _cvnulo_Click;

                _txt_partido_pan = FindViewById<TextView>(Resource.Id.txt_partido_pan);
                _txt_partido_pri = FindViewById<TextView>(Resource.Id.txt_partido_pri);
                _txt_partido_prd = FindViewById<TextView>(Resource.Id.txt_partido_prd);
                _txt_partido_verde = FindViewById<TextView>(Resource.Id.txt_partido_verde);
                _txt_partido_pt = FindViewById<TextView>(Resource.Id.txt_partido_pt);
                _txt_partido_mc = FindViewById<TextView>(Resource.Id.txt_partido_mc);
                _txt_partido_na = FindViewById<TextView>(Resource.Id.txt_partido_na);
                _txt_partido_morena = FindViewById<TextView>(Resource.Id.txt_partido_morena);
                _txt_partido_es = FindViewById<TextView>(Resource.Id.txt_partido_es);
                _txt_partido_mch = FindViewById<TextView>(Resource.Id.txt_partido_mch);
                _txt_partido_cu = FindViewById<TextView>(Resource.Id.txt_partido_cu);
                _txt_partido_pi1 = FindViewById<TextView>(Resource.Id.txt_partido_pi1);
                _txt_partido_pi2 = FindViewById<TextView>(Resource.Id.txt_partido_pi2);
                _txt_partido_pi3 = FindViewById<TextView>(Resource.Id.txt_partido_pi3);
                _txt_partido_pi4 = FindViewById<TextView>(Resource.Id.txt_partido_pi4);
                _txt_partido_noregistrado = FindViewById<TextView>(Resource.Id.txt_partido_noregistrado);
                _txt_partido_noregistrado.Click += _cvnoregistrado_Click;



                // user.idEstado throws NullReferenceException if no registered user is stored; the
                // catch below then shows it as a dialog. An empty list leaves every slot at "POR
                // DEFINIR" and hides all six optional cards.
                UsuarioRegistrado user = DataAccess.GetUsuarioRegistrado();
                List<Gobernador> candidatosG = DataAccess.GetCandidatosGobernador(user.idEstado);

                // Default text for all fifteen name slots. A slot that no candidate fills keeps
                // this text and never gets a click handler, so tapping it does nothing. The "not
                // registered" and "null" texts keep whatever the layout sets.
                _pan.Text = "POR DEFINIR";
                _pri.Text = "POR DEFINIR";
                _prd.Text = "POR DEFINIR";
                _verde.Text = "POR DEFINIR";
                _pt.Text = "POR DEFINIR";
                _mc.Text = "POR DEFINIR";
                _na.Text = "POR DEFINIR";
                _morena.Text = "POR DEFINIR";
                _es.Text = "POR DEFINIR";
                _mch.Text = "POR DEFINIR";
                _cu.Text = "POR DEFINIR";
                _pi1.Text = "POR DEFINIR";
                _pi2.Text = "POR DEFINIR";
                _pi3.Text = "POR DEFINIR";
                _pi4.Text = "POR DEFINIR";

                // Visibility flags for the six optional cards. Each one becomes true only when at
                // least one candidate matches that card's code.
                bool pi1 = false;
                bool pi2 = false;
                bool pi3 = false;
                bool pi4 = false;
                bool mch = false;
                bool cu = false;
                // Every candidate is checked against every slot code, so one candidate can fill
                // several slots. For example, a candidate with Id 7 and rows for codes 1 and 2
                // puts its name in both _pan and _pri, and both Tags become "7". When two
                // candidates match the same code, the later one in the list overwrites that slot's
                // Text and Tag.
                foreach (Gobernador can in candidatosG)
                {

                    // The second argument picks the slot: codes 1 to 9 map in order to _pan
                    // through _es. A non-null result means the candidate has a row for that code.
                    if (DataAccess.GetCombinacionGobernador(can.Id, 1) != null)
                    {
                        _pan.Text = can.Nombre;
                        // View.Tag holds a Java.Lang.Object, so the id is wrapped as a
                        // Java.Lang.String. The click handlers cast it back and call ToString().
                        _pan.Tag = new Java.Lang.String(can.Id.ToString());
                        // The card, the name text and the party label all share this handler.
                        // Tapping anywhere on the card picks the same candidate.
                        _cvPan.Click += _cvPan_Click;
                        _pan.Click += _cvPan_Click;
                        _txt_partido_pan.Click += _cvPan_Click;
                    }

                    if (DataAccess.GetCombinacionGobernador(can.Id, 2) != null)
                    {
                        _pri.Text = can.Nombre;
                        _pri.Tag = new Java.Lang.String(can.Id.ToString());
                        _cvPri.Click += _cvPri_Click;
                        _pri.Click += _cvPri_Click;
                        _txt_partido_pri.Click += _cvPri_Click;
                    }

                    if (DataAccess.GetCombinacionGobernador(can.Id, 3) != null)
                    {
                        _prd.Text = can.Nombre;
                        _prd.Tag = new Java.Lang.String(can.Id.ToString());
                        _cvPrd.Click += _cvPrd_Click;
                        _prd.Click += _cvPrd_Click;
                        _txt_partido_prd.Click += _cvPrd_Click;
                    }

                    if (DataAccess.GetCombinacionGobernador(can.Id, 4) != null)
                    {
                        _verde.Text = can.Nombre;
                        _verde.Tag = new Java.Lang.String(can.Id.ToString());
                        _cvVerde.Click += _cvVerde_Click;
                        _verde.Click += _cvVerde_Click;
                        _txt_partido_verde.Click += _cvVerde_Click;
                    }

                    if (DataAccess.GetCombinacionGobernador(can.Id, 5) != null)
                    {
                        _pt.Text = can.Nombre;
                        _pt.Tag = new Java.Lang.String(can.Id.ToString());
                        _cvPt.Click += _cvPt_Click;
                        _pt.Click += _cvPt_Click;
                        _txt_partido_pt.Click += _cvPt_Click;
                    }

                    if (DataAccess.GetCombinacionGobernador(can.Id, 6) != null)
                    {
                        _mc.Text = can.Nombre;
                        _mc.Tag = new Java.Lang.String(can.Id.ToString());
                        _cvMc.Click += _cvMc_Click;
                        _mc.Click += _cvMc_Click;
                        _txt_partido_mc.Click += _cvMc_Click;
                    }

                    if (DataAccess.GetCombinacionGobernador(can.Id, 7) != null)
                    {
                        _na.Text = can.Nombre;
                        _na.Tag = new Java.Lang.String(can.Id.ToString());
                        _cvNa.Click += _cvNa_Click;
                        _na.Click += _cvNa_Click;
                        _txt_partido_na.Click += _cvNa_Click;
                    }

                    if (DataAccess.GetCombinacionGobernador(can.Id, 8) != null)
                    {
                        _morena.Text = can.Nombre;
                        _morena.Tag = new Java.Lang.String(can.Id.ToString());
                        _cvMorena.Click += _cvMorena_Click;
                        _morena.Click += _cvMorena_Click;
                        _txt_partido_morena.Click += _cvMorena_Click;
                    }

                    if (DataAccess.GetCombinacionGobernador(can.Id, 9) != null)
                    {
                        _es.Text = can.Nombre;
                        _es.Tag = new Java.Lang.String(can.Id.ToString());
                        _cvEs.Click += _cvEs_Click;
                        _es.Click += _cvEs_Click;
                        _txt_partido_es.Click += _cvEs_Click;
                    }


                    // Codes 13, 14, 15 and 26 fill _pi1 to _pi4, and codes 27 and 28 fill _mch and
                    // _cu. Unlike the fixed slots, these also set their visibility flag.
                    if (DataAccess.GetCombinacionGobernador(can.Id, 13) != null)
                    {
                        _pi1.Text = can.Nombre;
                        _pi1.Tag = new Java.Lang.String(can.Id.ToString());
                        _cvPi1.Click += _cvPi1_Click;
                        _pi1.Click += _cvPi1_Click;
                        _txt_partido_pi1.Click += _cvPi1_Click;
                        pi1 = true;
                    }

                    if (DataAccess.GetCombinacionGobernador(can.Id, 14) != null)
                    {
                        _pi2.Text = can.Nombre;
                        _pi2.Tag = new Java.Lang.String(can.Id.ToString());
                        _cvPi2.Click += _cvPi2_Click;
                        _pi2.Click += _cvPi2_Click;
                        _txt_partido_pi2.Click += _cvPi2_Click;
                        pi2 = true;
                    }

                    if (DataAccess.GetCombinacionGobernador(can.Id, 15) != null)
                    {
                        _pi3.Text = can.Nombre;
                        _pi3.Tag = new Java.Lang.String(can.Id.ToString());
                        _cvPi3.Click += _cvPi3_Click;
                        _pi3.Click += _cvPi3_Click;
                        _txt_partido_pi3.Click += _cvPi3_Click;
                        pi3 = true;
                    }

                    if (DataAccess.GetCombinacionGobernador(can.Id, 26) != null)
                    {
                        _pi4.Text = can.Nombre;
                        _pi4.Tag = new Java.Lang.String(can.Id.ToString());
                        _cvPi4.Click += _cvPi4_Click;
                        _pi4.Click += _cvPi4_Click;
                        _txt_partido_pi4.Click += _cvPi4_Click;
                        pi4 = true;
                    }

                    if (DataAccess.GetCombinacionGobernador(can.Id, 27) != null)
                    {
                        _mch.Text = can.Nombre;
                        _mch.Tag = new Java.Lang.String(can.Id.ToString());
                        _cvmch.Click += _cvmch_Click;
                        _mch.Click += _cvmch_Click;
                        _txt_partido_mch.Click += _cvmch_Click;
                        mch = true;
                    }

                    if (DataAccess.GetCombinacionGobernador(can.Id, 28) != null)
                    {
                        _cu.Text = can.Nombre;
                        _cu.Tag = new Java.Lang.String(can.Id.ToString());
                        _cvcu.Click += _cvcu_Click;
                        _cu.Click += _cvcu_Click;
                        _txt_partido_cu.Click += _cvcu_Click;
                        cu = true;
                    }

                }

                // These lookups use the same resource ids as _cvPi1 and the others above, so they
                // return the same card views.
                CardView cvpi1 = FindViewById<CardView>(Resource.Id.cvPi1);
                CardView cvpi2 = FindViewById<CardView>(Resource.Id.cvPi2);
                CardView cvpi3 = FindViewById<CardView>(Resource.Id.cvpi3);
                CardView cvpi4 = FindViewById<CardView>(Resource.Id.cvpi4);
                CardView cvmch = FindViewById<CardView>(Resource.Id.cvMCH);
                CardView cvcu = FindViewById<CardView>(Resource.Id.cvcu);

                // Gone, not Invisible, so an unfilled optional card takes no space and the cards
                // after it move up.
                cvpi1.Visibility = pi1 ? Android.Views.ViewStates.Visible : ViewStates.Gone;
                cvpi2.Visibility = pi2 ? Android.Views.ViewStates.Visible : ViewStates.Gone;
                cvpi3.Visibility = pi3 ? Android.Views.ViewStates.Visible : ViewStates.Gone;
                cvpi4.Visibility = pi4 ? Android.Views.ViewStates.Visible : ViewStates.Gone;
                cvmch.Visibility = mch ? Android.Views.ViewStates.Visible : ViewStates.Gone;
                cvcu.Visibility = cu ? Android.Views.ViewStates.Visible : ViewStates.Gone;



            }
            catch (Exception ex)
            {
                // The dialog shows only the exception message. Tapping "Aceptar" disposes the
                // builder, and the positive button also closes the dialog.
                var builder = new Android.Support.V7.App.AlertDialog.Builder(this, Resource.Style.MyThemeAlert);
                builder.SetTitle("Error");
                builder.SetMessage(ex.Message);
                builder.SetPositiveButton("Aceptar", delegate
                {
                    builder.Dispose();
                });
                var alertDialog = builder.Create();
                alertDialog.Show();

            }

        }

        /// <summary>
        /// The id is read from the _cu Tag at click time, not from sender. The card, text and label
        /// all give the same id, and the value reflects the last candidate that matched code 28.
        /// </summary>
        private void _cvcu_Click(object sender, EventArgs e)
        {
            _votacion.idGobernador = ((Java.Lang.String)_cu.Tag).ToString();
            ContinuarVotacion();
        }

        private void _cvmch_Click(object sender, EventArgs e)
        {
            _votacion.idGobernador = ((Java.Lang.String)_mch.Tag).ToString();
            ContinuarVotacion();
        }

        private void _cvPi4_Click(object sender, EventArgs e)
        {
            _votacion.idGobernador = ((Java.Lang.String)_pi4.Tag).ToString();
            ContinuarVotacion();
        }

        private void _cvPi3_Click(object sender, EventArgs e)
        {
            _votacion.idGobernador = ((Java.Lang.String)_pi3.Tag).ToString();
            ContinuarVotacion();
        }

        /// <summary>
        /// The choice is recorded by name only. idGobernador is left as it came in the incoming
        /// vote.
        /// </summary>
        private void _cvnulo_Click(object sender, EventArgs e)
        {
            _votacion.nombreGobernador = "NULO";
            ContinuarVotacion();
        }

        /// <summary>
        /// Declining sets only the flag. The name and id fields stay as they arrived, and the flow
        /// continues the same way as for any other choice.
        /// </summary>
        private void _btnno_Click(object sender, EventArgs e)
        {
            _votacion.isrechazadogobernador = true;
            ContinuarVotacion();
        }

        /// <summary>
        /// "Not registered" is recorded as the fixed name "OTRO" with no candidate id, in the same
        /// way as the null option.
        /// </summary>
        private void _cvnoregistrado_Click(object sender, EventArgs e)
        {
            _votacion.nombreGobernador = "OTRO";
            ContinuarVotacion();
        }

        private void _cvPi2_Click(object sender, EventArgs e)
        {
            _votacion.idGobernador = ((Java.Lang.String)_pi2.Tag).ToString();
            ContinuarVotacion();
        }

        private void _cvPi1_Click(object sender, EventArgs e)
        {
            _votacion.idGobernador = ((Java.Lang.String)_pi1.Tag).ToString();
            ContinuarVotacion();
        }

        private void _cvEs_Click(object sender, EventArgs e)
        {
            _votacion.idGobernador = ((Java.Lang.String)_es.Tag).ToString();
            ContinuarVotacion();
        }

        private void _cvMorena_Click(object sender, EventArgs e)
        {
            _votacion.idGobernador = ((Java.Lang.String)_morena.Tag).ToString();
            ContinuarVotacion();
        }

        private void _cvNa_Click(object sender, EventArgs e)
        {
            _votacion.idGobernador = ((Java.Lang.String)_na.Tag).ToString();
            ContinuarVotacion();
        }

        private void _cvMc_Click(object sender, EventArgs e)
        {
            _votacion.idGobernador = ((Java.Lang.String)_mc.Tag).ToString();
            ContinuarVotacion();
        }

        private void _cvPt_Click(object sender, EventArgs e)
        {
            _votacion.idGobernador = ((Java.Lang.String)_pt.Tag).ToString();
            ContinuarVotacion();
        }

        private void _cvVerde_Click(object sender, EventArgs e)
        {
            _votacion.idGobernador = ((Java.Lang.String)_verde.Tag).ToString();
            ContinuarVotacion();
        }

        private void _cvPrd_Click(object sender, EventArgs e)
        {
            _votacion.idGobernador = ((Java.Lang.String)_prd.Tag).ToString();
            ContinuarVotacion();
        }

        private void _cvPri_Click(object sender, EventArgs e)
        {
            _votacion.idGobernador = ((Java.Lang.String)_pri.Tag).ToString();
            ContinuarVotacion();
        }

        /// <summary>
        /// Every candidate handler follows the same pattern: copy the slot's Tag into idGobernador,
        /// then move on.
        /// </summary>
        private void _cvPan_Click(object sender, EventArgs e)
        {
            _votacion.idGobernador = ((Java.Lang.String)_pan.Tag).ToString();
            ContinuarVotacion();
        }

        /// <summary>
        /// Picks the next step from the stored user's flags. islocales is checked first, then
        /// isalcalde, so a user with both set goes to DiputadosLActivity. Only when neither is set
        /// is the vote finished and saved here.
        /// </summary>
        void ContinuarVotacion()
        {
            try
            {
                // The user is read again from DataAccess at the moment of the choice. A null user
                // throws here and shows up as the error dialog.
                UsuarioRegistrado usr = DataAccess.GetUsuarioRegistrado();

                if (usr.islocales)
                {
                    Intent actividadDiputados = new Intent(this, typeof(DiputadosLActivity));
                    // The whole vote travels as JSON in the "votacion" extra. That is the same key
                    // OnCreate reads, so the next screen can rebuild it.
                    actividadDiputados.PutExtra("votacion", JsonConvert.SerializeObject(_votacion));
                    // ClearTop, ClearTask and NewTask make the next screen the root of a fresh
                    // task. Together with FinishAffinity, this screen and those under it are
                    // closed, so the flow cannot be re-entered from behind.
                    actividadDiputados.AddFlags(ActivityFlags.ClearTop);
                    actividadDiputados.AddFlags(ActivityFlags.ClearTask);
                    actividadDiputados.AddFlags(ActivityFlags.NewTask);
                    StartActivity(actividadDiputados);
                    FinishAffinity();
                }
                else if (usr.isalcalde)
                {
                    Intent actividadAlcalde = new Intent(this, typeof(AlcaldeActivity));
                    actividadAlcalde.PutExtra("votacion", JsonConvert.SerializeObject(_votacion));
                    actividadAlcalde.AddFlags(ActivityFlags.ClearTop);
                    actividadAlcalde.AddFlags(ActivityFlags.ClearTask);
                    actividadAlcalde.AddFlags(ActivityFlags.NewTask);
                    StartActivity(actividadAlcalde);
                    FinishAffinity();
                }
                else
                {
                    // Finalizing stamps a new Guid as the id, the user's casilla and id, the local
                    // device time and procesado = false. Only then is the vote stored with
                    // SetVotacion.
                    _votacion.id = Guid.NewGuid().ToString();
                    _votacion.casilla = usr.idCasilla;
                    _votacion.fechahora = DateTime.Now;
                    _votacion.idUsuario = usr.id;
                    _votacion.procesado = false;

                    DataAccess.SetVotacion(_votacion);

                    // No extra is passed here: the vote is already stored, and FinalizadoActivity
                    // is started with the same task-clearing flags.
                    Intent actividadFinalizada = new Intent(this, typeof(FinalizadoActivity));
                    actividadFinalizada.AddFlags(ActivityFlags.ClearTop);
                    actividadFinalizada.AddFlags(ActivityFlags.ClearTask);
                    actividadFinalizada.AddFlags(ActivityFlags.NewTask);
                    StartActivity(actividadFinalizada);
                    FinishAffinity();
                }
            }
            catch (Exception ex)
            {
                // The same error dialog as in OnCreate. If SetVotacion throws, no activity is
                // started and the user stays on this screen.
                var builder = new Android.Support.V7.App.AlertDialog.Builder(this, Resource.Style.MyThemeAlert);
                builder.SetTitle("Error");
                builder.SetMessage(ex.Message);
                builder.SetPositiveButton("Aceptar", delegate
                {
                    builder.Dispose();
                });
                var alertDialog = builder.Create();
                alertDialog.Show();

            }

        }

        /// <summary>
        /// Every menu item, including the toolbar's Up arrow, goes to OnBackPressed, which does
        /// nothing. Returning true marks the item as handled.
        /// </summary>
        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            int id = item.ItemId;

            OnBackPressed();

            return true;
        }

        /// <summary>
        /// Left empty on purpose in effect: the hardware Back key does nothing. Leaving this screen
        /// takes one of the choices or the production-mode redirect in OnResume.
        /// </summary>
        public override void OnBackPressed()
        {
        }
    }
}
