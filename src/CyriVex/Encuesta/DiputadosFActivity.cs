/*
 * Shows a ballot of federal-deputy candidates for the registered user's state and federal
 * district, and records one choice into a vote carried between screens. OnCreate waits one second
 * and builds the layout. It fills each party slot's label with a candidate's name and stores the
 * candidate id in that label's Tag, and it attaches click handlers only to slots that received a
 * candidate. Each handler writes an id, a fixed name or a rejection flag into the vote and calls
 * ContinuarVotacion. That method forwards the vote as JSON to the next ballot screen chosen by the
 * user's flags, or stores it and opens the finished screen. Back navigation is disabled.
 */
using Android.App;
using Android.OS;
using Android.Support.V7.App;
using Android.Widget;
using System;
using Com.OneSignal;
using Android.Content;
using DAL;
using Android.Telephony;
using CyriVex.Resultados;
using Android.Util;
using Android.Content.PM;
using System.IO;
using Android.Graphics;
using System.Threading.Tasks;
using System.Collections.Generic;
using Android.Views;
using Newtonsoft.Json;
using static Android.Views.View;
using Android.Content.Res;
using Newtonsoft.Json.Linq;
using Android.Support.V7.Widget;
using Android.Graphics.Drawables;

namespace CyriVex.Encuesta
{
    [Activity(ConfigurationChanges = Android.Content.PM.ConfigChanges.KeyboardHidden | Android.Content.PM.ConfigChanges.Orientation | Android.Content.PM.ConfigChanges.ScreenSize
, ScreenOrientation = Android.Content.PM.ScreenOrientation.Portrait
, Label = "@string/app_name"
, Icon = "@drawable/ic_launcher"
, Theme = "@style/MyTheme.SplashDiputadoF")]
    public class DiputadosFActivity : AppCompatActivity
    {
        /// <summary>
        /// Vote in progress, built from the "votacion" intent extra or created empty in OnCreate.
        /// The click handlers fill in the federal-deputy fields, and ContinuarVotacion serializes
        /// or saves it.
        /// </summary>
        Votacion _votacion;
        List<Candidato> _presidentes;
        /// <summary>
        /// Candidate-name labels, one per party slot. When a candidate matches the slot, its Tag
        /// holds the candidate id that the slot's click handler reads.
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
        /// Party labels beside each name; when the slot has a candidate they are wired to the same
        /// handler as the slot's card and name label.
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
        /// Card per slot; the optional slots (Pi1 to Pi4, mch, cu) are hidden at the end of
        /// OnCreate unless a candidate matched them.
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
        /// <summary>
        /// Button that marks the federal ballot as rejected instead of choosing a candidate.
        /// </summary>
        Button _btnno;
        UsuarioRegistrado _usuarioregistrado;
        /// <summary>
        /// Runs on every return to the foreground. When DAccesoDatos.ValidarModoProduccion returns
        /// true, this screen is closed and the main menu is opened, so the ballot cannot be used in
        /// that mode.
        /// </summary>
        protected override void OnResume()
        {
            base.OnResume();
            if (CyriVex.Resultados.DAccesoDatos.ValidarModoProduccion())
            {
                // Finish only schedules the close, so the StartActivity call below still runs from
                // this activity.
                this.Finish();
                var d = new Intent(this, typeof(CyriVex.Menu.MenuMainActivity));
                this.StartActivity(d);
            }
        }

        /// <summary>
        /// Awaitable pause used by OnCreate; it completes after the given number of milliseconds
        /// without blocking the UI thread.
        /// </summary>
        public static async Task Sleep(int ms)
        {
            await Task.Delay(ms);
        }

        /// <summary>
        /// async void, so nothing outside can await it; any exception thrown after base.OnCreate is
        /// caught below and shown in a dialog instead of crashing the app.
        /// </summary>
        protected override async void OnCreate(Bundle savedInstanceState)
        {
            try
            {
                base.OnCreate(savedInstanceState);
                // Until SetContentView runs one second later, the window shows only what the
                // activity theme draws.
                await Sleep(1000);
                SetContentView(Resource.Layout.diputados_f);
                // Without the extra this screen starts a new vote, so it can be the first ballot
                // in the sequence or receive a vote from an earlier one.
                if (this.Intent.GetStringExtra("votacion") != null)
                {
                    _votacion = JsonConvert.DeserializeObject<Votacion>(this.Intent.GetStringExtra("votacion"));
                }
                else
                {
                    _votacion = new Votacion();
                }
                _usuarioregistrado = DataAccess.GetUsuarioRegistrado();
                _btnno = FindViewById<Button>(Resource.Id.btnno);
                _btnno.Click += _btnno_Click;
                _cvPan = FindViewById<CardView>(Resource.Id.cvPan);
                _cvPri = FindViewById<CardView>(Resource.Id.cvPri);
                _cvPrd = FindViewById<CardView>(Resource.Id.cvPrd);
                _cvVerde = FindViewById<CardView>(Resource.Id.cvVerde);
                _cvPt = FindViewById<CardView>(Resource.Id.cvPt);
                _cvMc = FindViewById<CardView>(Resource.Id.cvMc);
                _cvNa = FindViewById<CardView>(Resource.Id.cvNa);
                _cvMorena = FindViewById<CardView>(Resource.Id.cvMorena);
                _cvEs = FindViewById<CardView>(Resource.Id.cvEs);
                _cvmch = FindViewById<CardView>(Resource.Id.cvmch);
                _cvcu = FindViewById<CardView>(Resource.Id.cvcu);
                _cvPi1 = FindViewById<CardView>(Resource.Id.cvPi1);
                _cvPi2 = FindViewById<CardView>(Resource.Id.cvPi2);
                _cvPi3 = FindViewById<CardView>(Resource.Id.cvPi3);
                _cvPi4 = FindViewById<CardView>(Resource.Id.cvPi4);
                // The "not registered" and "null vote" choices are always clickable; they are
                // wired before the candidate loop and do not depend on any candidate.
                _cvnoregistrado = FindViewById<CardView>(Resource.Id.cvnoregistrado);
                _cvnoregistrado.Click += _cvnoregistrado_Click;
                _cvnulo = FindViewById<CardView>(Resource.Id.cvnulo);
                _cvnulo.Click += _cvnulo_Click;
                _pan = FindViewById<TextView>(Resource.Id.pan);
                _pri = FindViewById<TextView>(Resource.Id.pri);
                _prd = FindViewById<TextView>(Resource.Id.prd);
                _verde = FindViewById<TextView>(Resource.Id.verde);
                _pt = FindViewById<TextView>(Resource.Id.pt);
                _mc = FindViewById<TextView>(Resource.Id.mc);
                _na = FindViewById<TextView>(Resource.Id.na);
                _morena = FindViewById<TextView>(Resource.Id.morena);
                _es = FindViewById<TextView>(Resource.Id.es);
                _mch = FindViewById<TextView>(Resource.Id.mch);
                _cu = FindViewById<TextView>(Resource.Id.cu);
                _pi1 = FindViewById<TextView>(Resource.Id.pi1);
                _pi2 = FindViewById<TextView>(Resource.Id.pi2);
                _pi3 = FindViewById<TextView>(Resource.Id.pi3);
                _pi4 = FindViewById<TextView>(Resource.Id.pi4);
                _noregistrado = FindViewById<TextView>(Resource.Id.noregistrado);
                _noregistrado.Click += _cvnoregistrado_Click;
                _nulo = FindViewById<TextView>(Resource.Id.nulo);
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
                // A null user or null box info makes the lookup below throw, which ends setup and
                // shows the error dialog with the layout partly wired.
                UsuarioRegistrado usuarioRegistrado = global::DAL.DataAccess.GetUsuarioRegistrado();
                CasillaInfo casillaInfo = global::CyriVex.Resultados.DAccesoDatos.CargarInfoCasilla();
                // Candidates are selected by the user's state id and the box's federal district;
                // an empty list leaves every slot at the placeholder with no click handlers.
                List<DiputadoF> candidatos = global::DAL.DataAccess.GetCandidatosDiputadosF(usuarioRegistrado.idEstado, casillaInfo.DistritoF);
                // Placeholder text for slots that no candidate matches; such slots get no handler,
                // so clicking them does nothing.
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
                // Visibility flags for the six optional slots; the first nine slots stay visible
                // even when they keep the placeholder.
                bool showPi1 = false;
                bool showPi2 = false;
                bool showPi3 = false;
                bool showPi4 = false;
                bool showMch = false;
                bool showCu = false;
                // Each candidate is tested against every slot key, so one candidate can fill
                // several slots. When several candidates match the same slot, the last one in list
                // order sets the name and Tag.
                foreach (var c in candidatos)
                {
                    // A non-null result from GetCombinacionDiputadoF for this candidate id and
                    // slot key means the candidate belongs in this slot. The card, name label and
                    // party label then all get the slot's handler.
                    if (DataAccess.GetCombinacionDiputadoF(c.Id, 1) != null)
                    {
                        _pan.Text = c.Nombre;
                        _pan.Tag = c.Id;
                        _cvPan.Click += _cvPan_Click;
                        _pan.Click += _cvPan_Click;
                        _txt_partido_pan.Click += _cvPan_Click;

                    }
                    if (DataAccess.GetCombinacionDiputadoF(c.Id, 2) != null)
                    {
                        _pri.Text = c.Nombre;
                        _pri.Tag = c.Id;
                        _cvPri.Click += _cvPri_Click;
                        _pri.Click += _cvPri_Click;
                        _txt_partido_pri.Click += _cvPri_Click;
                    }
                    if (DataAccess.GetCombinacionDiputadoF(c.Id, 3) != null)
                    {
                        _prd.Text = c.Nombre;
                        _prd.Tag = c.Id;
                        _cvPrd.Click += _cvPrd_Click;
                        _prd.Click += _cvPrd_Click;
                        _txt_partido_prd.Click += _cvPrd_Click;
                    }
                    if (DataAccess.GetCombinacionDiputadoF(c.Id, 4) != null)
                    {
                        _verde.Text = c.Nombre;
                        _verde.Tag = c.Id;
                        _cvVerde.Click += _cvVerde_Click;
                        _verde.Click += _cvVerde_Click;
                        _txt_partido_verde.Click += _cvVerde_Click;
                    }
                    if (DataAccess.GetCombinacionDiputadoF(c.Id, 5) != null)
                    {
                        _pt.Text = c.Nombre;
                        _pt.Tag = c.Id;
                        _cvPt.Click += _cvPt_Click;
                        _pt.Click += _cvPt_Click;
                        _txt_partido_pt.Click += _cvPt_Click;
                    }
                    if (DataAccess.GetCombinacionDiputadoF(c.Id, 6) != null)
                    {
                        _mc.Text = c.Nombre;
                        _mc.Tag = c.Id;
                        _cvMc.Click += _cvMc_Click;
                        _mc.Click += _cvMc_Click;
                        _txt_partido_mc.Click += _cvMc_Click;
                    }
                    if (DataAccess.GetCombinacionDiputadoF(c.Id, 7) != null)
                    {
                        _na.Text = c.Nombre;
                        _na.Tag = c.Id;
                        _cvNa.Click += _cvNa_Click;
                        _na.Click += _cvNa_Click;
                        _txt_partido_na.Click += _cvNa_Click;
                    }
                    if (DataAccess.GetCombinacionDiputadoF(c.Id, 8) != null)
                    {
                        _morena.Text = c.Nombre;
                        _morena.Tag = c.Id;
                        _cvMorena.Click += _cvMorena_Click;
                        _morena.Click += _cvMorena_Click;
                        _txt_partido_morena.Click += _cvMorena_Click;
                    }
                    if (DataAccess.GetCombinacionDiputadoF(c.Id, 9) != null)
                    {
                        _es.Text = c.Nombre;
                        _es.Tag = c.Id;
                        _cvEs.Click += _cvEs_Click;
                        _es.Click += _cvEs_Click;
                        _txt_partido_es.Click += _cvEs_Click;
                    }
                    // From here on, slots also set a flag so their card is shown; the keys checked
                    // jump from 9 to 13 and later to 26.
                    if (DataAccess.GetCombinacionDiputadoF(c.Id, 13) != null)
                    {
                        _pi1.Text = c.Nombre;
                        _pi1.Tag = c.Id;
                        _cvPi1.Click += _cvPi1_Click;
                        _pi1.Click += _cvPi1_Click;
                        _txt_partido_pi1.Click += _cvPi1_Click;
                        showPi1 = true;
                    }
                    if (DataAccess.GetCombinacionDiputadoF(c.Id, 14) != null)
                    {
                        _pi2.Text = c.Nombre;
                        _pi2.Tag = c.Id;
                        _cvPi2.Click += _cvPi2_Click;
                        _pi2.Click += _cvPi2_Click;
                        _txt_partido_pi2.Click += _cvPi2_Click;
                        showPi2 = true;
                    }
                    if (DataAccess.GetCombinacionDiputadoF(c.Id, 15) != null)
                    {
                        _pi3.Text = c.Nombre;
                        _pi3.Tag = c.Id;
                        _cvPi3.Click += _cvPi3_Click;
                        _pi3.Click += _cvPi3_Click;
                        _txt_partido_pi3.Click += _cvPi3_Click;
                        showPi3 = true;
                    }
                    if (DataAccess.GetCombinacionDiputadoF(c.Id, 26) != null)
                    {
                        _pi4.Text = c.Nombre;
                        _pi4.Tag = c.Id;
                        _cvPi4.Click += _cvPi4_Click;
                        _pi4.Click += _cvPi4_Click;
                        _txt_partido_pi4.Click += _cvPi4_Click;
                        showPi4 = true;
                    }
                    if (DataAccess.GetCombinacionDiputadoF(c.Id, 27) != null)
                    {
                        _mch.Text = c.Nombre;
                        _mch.Tag = c.Id;
                        _cvmch.Click += _cvmch_Click;
                        _mch.Click += _cvmch_Click;
                        _txt_partido_mch.Click += _cvmch_Click;
                        showMch = true;
                    }
                    if (DataAccess.GetCombinacionDiputadoF(c.Id, 28) != null)
                    {
                        _cu.Text = c.Nombre;
                        _cu.Tag = c.Id;
                        _cvcu.Click += _cvcu_Click;
                        _cu.Click += _cvcu_Click;
                        _txt_partido_cu.Click += _cvcu_Click;
                        showCu = true;
                    }
                }
                // Applies the flags gathered in the loop. Gone removes the card from layout, so
                // the remaining cards close up instead of leaving blank space.
                FindViewById<CardView>(Resource.Id.cvPi1).Visibility = showPi1 ? ViewStates.Visible : ViewStates.Gone;
                FindViewById<CardView>(Resource.Id.cvPi2).Visibility = showPi2 ? ViewStates.Visible : ViewStates.Gone;
                FindViewById<CardView>(Resource.Id.cvPi3).Visibility = showPi3 ? ViewStates.Visible : ViewStates.Gone;
                FindViewById<CardView>(Resource.Id.cvPi4).Visibility = showPi4 ? ViewStates.Visible : ViewStates.Gone;
                FindViewById<CardView>(Resource.Id.cvmch).Visibility = showMch ? ViewStates.Visible : ViewStates.Gone;
                FindViewById<CardView>(Resource.Id.cvcu).Visibility = showCu ? ViewStates.Visible : ViewStates.Gone;
            }
            catch (Exception ex)
            {
                // Shows the exception message. The dialog closes when its button is pressed, and
                // the activity stays open in whatever state setup reached.
                Android.Support.V7.App.AlertDialog.Builder builder = new Android.Support.V7.App.AlertDialog.Builder(this, Resource.Style.DialogTheme);
                builder.SetTitle("Error");
                builder.SetMessage(ex.Message);
                builder.SetPositiveButton("Aceptar", (c, e) =>
                {
                    builder.Dispose();
                });
                Android.Support.V7.App.AlertDialog dialog = builder.Create();
                dialog.Show();
            }
        }

        /// <summary>
        /// Every candidate handler follows the same pattern: read the id stored in its label's Tag
        /// and continue. It is attached only when that Tag was set in the loop.
        /// </summary>
        private void _cvcu_Click(object sender, EventArgs e)
        {
            _votacion.idDiputadoF = _cu.Tag.ToString();
            ContinuarVotacion();
        }

        private void _cvmch_Click(object sender, EventArgs e)
        {
            _votacion.idDiputadoF = _mch.Tag.ToString();
            ContinuarVotacion();
        }

        private void _cvPi4_Click(object sender, EventArgs e)
        {
            _votacion.idDiputadoF = _pi4.Tag.ToString();
            ContinuarVotacion();
        }

        private void _cvPi3_Click(object sender, EventArgs e)
        {
            _votacion.idDiputadoF = _pi3.Tag.ToString();
            ContinuarVotacion();
        }

        /// <summary>
        /// Records a null vote by name only; no candidate id is written for this choice.
        /// </summary>
        private void _cvnulo_Click(object sender, EventArgs e)
        {
            _votacion.nombreDiputadoF = "NULO";
            ContinuarVotacion();
        }

        /// <summary>
        /// Marks the federal ballot as rejected; the candidate fields of the vote are left as they
        /// are.
        /// </summary>
        private void _btnno_Click(object sender, EventArgs e)
        {
            _votacion.isrechazadofederal = true;
            ContinuarVotacion();
        }

        /// <summary>
        /// Records a vote for an unregistered candidate by the fixed name "OTRO" instead of an id.
        /// </summary>
        private void _cvnoregistrado_Click(object sender, EventArgs e)
        {
            _votacion.nombreDiputadoF = "OTRO";
            ContinuarVotacion();
        }

        private void _cvPi2_Click(object sender, EventArgs e)
        {
            _votacion.idDiputadoF = _pi2.Tag.ToString();
            ContinuarVotacion();
        }

        private void _cvPi1_Click(object sender, EventArgs e)
        {
            _votacion.idDiputadoF = _pi1.Tag.ToString();
            ContinuarVotacion();
        }

        private void _cvEs_Click(object sender, EventArgs e)
        {
            _votacion.idDiputadoF = _es.Tag.ToString();
            ContinuarVotacion();
        }

        private void _cvMorena_Click(object sender, EventArgs e)
        {
            _votacion.idDiputadoF = _morena.Tag.ToString();
            ContinuarVotacion();
        }

        private void _cvNa_Click(object sender, EventArgs e)
        {
            _votacion.idDiputadoF = _na.Tag.ToString();
            ContinuarVotacion();
        }

        private void _cvMc_Click(object sender, EventArgs e)
        {
            _votacion.idDiputadoF = _mc.Tag.ToString();
            ContinuarVotacion();
        }

        private void _cvPt_Click(object sender, EventArgs e)
        {
            _votacion.idDiputadoF = _pt.Tag.ToString();
            ContinuarVotacion();
        }

        private void _cvVerde_Click(object sender, EventArgs e)
        {
            _votacion.idDiputadoF = _verde.Tag.ToString();
            ContinuarVotacion();
        }

        private void _cvPrd_Click(object sender, EventArgs e)
        {
            _votacion.idDiputadoF = _prd.Tag.ToString();
            ContinuarVotacion();
        }

        private void _cvPri_Click(object sender, EventArgs e)
        {
            _votacion.idDiputadoF = _pri.Tag.ToString();
            ContinuarVotacion();
        }

        /// <summary>
        /// Tag was set to the matching candidate's Id in OnCreate; ToString turns it into the
        /// string form that idDiputadoF stores.
        /// </summary>
        private void _cvPan_Click(object sender, EventArgs e)
        {
            _votacion.idDiputadoF = _pan.Tag.ToString();
            ContinuarVotacion();
        }
        /// <summary>
        /// Decides where the vote goes next. It re-reads the registered user, then checks the flags
        /// in the order governor, local deputies, mayor, and uses the first one that is true.
        /// Example: with isgobernador false and islocales true, the vote goes to DiputadosLActivity
        /// even if isalcalde is also true. When no flag is set, the vote is completed and saved
        /// here.
        /// </summary>
        void ContinuarVotacion()
        {
            try
            {
                UsuarioRegistrado usuarioRegistrado = global::DAL.DataAccess.GetUsuarioRegistrado();
                if (usuarioRegistrado.isgobernador)
                {
                    Intent l = new Intent(this, typeof(GobernadorActivity));
                    // The next screen reads the same "votacion" extra that OnCreate reads here, so
                    // the vote is passed forward through every ballot screen as JSON.
                    l.PutExtra("votacion", JsonConvert.SerializeObject(_votacion));
                    // NewTask with ClearTask makes the next screen the only activity in a fresh
                    // task, and FinishAffinity closes this one and the screens below it. The user
                    // therefore cannot go back to an earlier ballot.
                    l.AddFlags(ActivityFlags.ClearTop);
                    l.AddFlags(ActivityFlags.ClearTask);
                    l.AddFlags(ActivityFlags.NewTask);
                    StartActivity(l);
                    FinishAffinity();
                }
                else if (usuarioRegistrado.islocales)
                {
                    Intent l = new Intent(this, typeof(DiputadosLActivity));
                    l.PutExtra("votacion", JsonConvert.SerializeObject(_votacion));
                    l.AddFlags(ActivityFlags.ClearTop);
                    l.AddFlags(ActivityFlags.ClearTask);
                    l.AddFlags(ActivityFlags.NewTask);
                    StartActivity(l);
                    FinishAffinity();
                }
                else if (usuarioRegistrado.isalcalde)
                {
                    Intent i = new Intent(this, typeof(AlcaldeActivity));
                    i.PutExtra("votacion", JsonConvert.SerializeObject(_votacion));
                    i.AddFlags(ActivityFlags.ClearTop);
                    i.AddFlags(ActivityFlags.ClearTask);
                    i.AddFlags(ActivityFlags.NewTask);
                    StartActivity(i);
                    FinishAffinity();
                }
                else
                {
                    // Final step: the vote gets a new GUID as its id, the user's box, the current
                    // local time and the user id. It is marked with procesado set to false before
                    // SetVotacion stores it.
                    _votacion.id = Guid.NewGuid().ToString();
                    _votacion.casilla = usuarioRegistrado.idCasilla;
                    _votacion.fechahora = DateTime.Now;
                    _votacion.idUsuario = usuarioRegistrado.id;
                    _votacion.procesado = false;
                    DataAccess.SetVotacion(_votacion);
                    // The finished screen gets no extra; the vote exists only in storage from this
                    // point.
                    Intent f = new Intent(this, typeof(FinalizadoActivity));
                    f.AddFlags(ActivityFlags.ClearTop);
                    f.AddFlags(ActivityFlags.ClearTask);
                    f.AddFlags(ActivityFlags.NewTask);
                    StartActivity(f);
                    FinishAffinity();
                }
            }
            catch (Exception ex)
            {
                // When forwarding or saving throws, the message is shown and this screen stays
                // open, so the user can choose again.
                Android.Support.V7.App.AlertDialog.Builder builder = new Android.Support.V7.App.AlertDialog.Builder(this, Resource.Style.DialogTheme);
                builder.SetTitle("Error");
                builder.SetMessage(ex.Message);
                builder.SetPositiveButton("Aceptar", (c, e) =>
                {
                    builder.Dispose();
                });
                Android.Support.V7.App.AlertDialog dialog = builder.Create();
                dialog.Show();
            }
        }

        /// <summary>
        /// Every menu item, including the toolbar's home button, is sent to OnBackPressed, which
        /// does nothing. Returning true marks the item as handled.
        /// </summary>
        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            switch (item.ItemId)
            {
                default:
                    OnBackPressed();
                    break;
            }
            return true;
        }

        /// <summary>
        /// Empty override that never calls base, so the back key cannot leave the ballot. The
        /// screen is left only by making a choice or through OnResume's redirect.
        /// </summary>
        public override void OnBackPressed()
        {

        }
    }
}
