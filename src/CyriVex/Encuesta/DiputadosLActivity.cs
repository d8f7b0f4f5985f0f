/*
 * This screen records the local-deputy choice in a survey flow that arrives as a JSON `Votacion`
 * passed between activities. `OnCreate` waits about a second and then inflates the layout. It
 * loads the candidates for the registered user's state and the district from the polling-station
 * info. It matches each candidate to a card through `DataAccess.GetCombinacionDiputadoL` and wires
 * click handlers only on cards that got a match. Every choice, including null, other and the
 * not-found button, ends in `ContinuarVotacion`. That method either hands the record on to
 * `AlcaldeActivity` or stamps and stores it, then clears the task and opens `FinalizadoActivity`.
 */
using System;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Widget;
using Android.Views;
using System.Collections.Generic;
using Android.Support.V4.Content;
using Android.Content.Res;
using Android.Graphics;
using DAL;
using Android.Support.V7.Widget;
using Android.Support.V7.App;
using CyriVex.Menu;
using Newtonsoft.Json;
using CyriVex.Resultados;
using System.Threading.Tasks;

namespace CyriVex.Encuesta
{
    /// <summary>
    /// Portrait is fixed, and the listed configuration changes are handled in place, so rotation or
    /// keyboard changes do not recreate the activity and rerun the candidate matching in
    /// `OnCreate`.
    /// </summary>
    [Activity(Label = "@string/app_name", Icon = "@drawable/ic_launcher", Theme = "@style/MyTheme.SplashDiputadoL", ScreenOrientation = Android.Content.PM.ScreenOrientation.Portrait, ConfigurationChanges = Android.Content.PM.ConfigChanges.KeyboardHidden | Android.Content.PM.ConfigChanges.Orientation | Android.Content.PM.ConfigChanges.ScreenSize)]
    public class DiputadosLActivity :Android.Support.V7.App.AppCompatActivity
    {
        /// <summary>
        /// This record is shared by every click handler: each handler writes one field into it
        /// before `ContinuarVotacion` serializes it or stores it.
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
        private TextView _mch;
        private TextView _cu;
        private TextView _pi1;
        private TextView _pi2;
        private TextView _pi3;
        private TextView _pi4;
        private TextView _noregistrado;
        private TextView _nulo;
        private TextView _txt_partido_pan;
        private TextView _txt_partido_pri;
        private TextView _txt_partido_prd;
        private TextView _txt_partido_verde;
        private TextView _txt_partido_pt;
        private TextView _txt_partido_mc;
        private TextView _txt_partido_na;
        private TextView _txt_partido_morena;
        private TextView _txt_partido_es;
        private TextView _txt_partido_mch;
        private TextView _txt_partido_cu;
        private TextView _txt_partido_pi1;
        private TextView _txt_partido_pi2;
        private TextView _txt_partido_pi3;
        private TextView _txt_partido_pi4;
        private TextView _txt_partido_noregistrado;

        private CardView _cvPan;
        private CardView _cvPri;
        private CardView _cvPrd;
        private CardView _cvVerde;
        private CardView _cvPt;
        private CardView _cvMc;
        private CardView _cvNa;
        private CardView _cvMorena;
        private CardView _cvEs;

        private CardView _cvmch;
        private CardView _cvcu;

        private CardView _cvPi1;
        private CardView _cvPi2;
        private CardView _cvPi3;
        private CardView _cvPi4;

        private CardView _cvnoregistrado;
        private CardView _cvnulo;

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

        private Button _btnno;
        private UsuarioRegistrado _usuarioregistrado;

        protected override void OnResume()
        {
            base.OnResume();
            // This check runs on every resume, including the first one, which can arrive while
            // `OnCreate` is still in its one-second wait. When the check is true, this screen is
            // closed and the main menu is opened instead.
            if (Resultados.DAccesoDatos.ValidarModoProduccion())
            {
                Finish();
                Intent intent = new Intent(this, typeof(MenuMainActivity));
                StartActivity(intent);
            }
        }

        /// <summary>
        /// The method is `async void` so it can await the delay. The lifecycle continues
        /// (`OnStart`, `OnResume`) while it waits, and everything after the `await` runs later on
        /// the UI thread. Any exception in the setup lands in the catch below, leaving whatever
        /// views were already wired.
        /// </summary>
        protected override async void OnCreate(Bundle savedInstanceState)
        {
            try
            {
                base.OnCreate(savedInstanceState);
                // The layout is set only after this delay, so for about one second the window
                // shows just the activity theme.
                await Sleep(1000);
                SetContentView(Resource.Layout.activity_diputadol);
                // The survey state arrives as a JSON string extra. Without it, a blank `Votacion`
                // is used, so only the field set on this screen will be filled.
                if (Intent.GetStringExtra("votacion") != null)
                {
                    _votacion = JsonConvert.DeserializeObject<Votacion>(Intent.GetStringExtra("votacion"));
                }
                else
                {
                    _votacion = new Votacion();
                }
                _usuarioregistrado = DataAccess.GetUsuarioRegistrado();

                // The not-found button is wired unconditionally, so it works even when no
                // candidate matched.
                _btnno = FindViewById<Button>(Resource.Id.btnnoencontre);
                _btnno.Click += _btnno_Click;

                //Buscar los cards (para cambiar tamaño posteriormente
                _cvPan = FindViewById<CardView>(Resource.Id.cvPan);
                _cvPri = FindViewById<CardView>(Resource.Id.cvPri);
                _cvPrd = FindViewById<CardView>(Resource.Id.cvPrd);
                _cvVerde = FindViewById<CardView>(Resource.Id.cvVerde);
                _cvPt = FindViewById<CardView>(Resource.Id.cvPt);
                _cvMc = FindViewById<CardView>(Resource.Id.cvMc);
                _cvNa = FindViewById<CardView>(Resource.Id.cvNa);
                _cvMorena = FindViewById<CardView>(Resource.Id.cvMorena);
                _cvEs = FindViewById<CardView>(Resource.Id.cvEs);
                _cvmch = FindViewById<CardView>(Resource.Id.cvMch);
                _cvcu = FindViewById<CardView>(Resource.Id.cvCu);
                _cvPi1 = FindViewById<CardView>(Resource.Id.cvPi1);
                _cvPi2 = FindViewById<CardView>(Resource.Id.cvPi2);
                _cvPi3 = FindViewById<CardView>(Resource.Id.cvPi3);
                _cvPi4 = FindViewById<CardView>(Resource.Id.cvPi4);
                _cvnoregistrado = FindViewById<CardView>(Resource.Id.cvNoRegistrado);
                // The null and other cards, and their texts, are wired here once and
                // unconditionally, unlike the party cards, which are wired only inside the
                // matching loop below.
                _cvnoregistrado.Click += _cvnoregistrado_Click;
                _cvnulo = FindViewById<CardView>(Resource.Id.cvNulo);
                _cvnulo.Click += _cvnulo_Click;
                //Buscar los Textboxs a asginar candidatos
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
                // The name text and the party-label text get the same handler as the card, so a
                // tap anywhere on the card area selects that option.
                _noregistrado.Click += _cvnoregistrado_Click;
                _nulo = FindViewById<TextView>(Resource.Id.nulo);
                _nulo.Click += _cvnulo_Click;
                //Buscar los txt Partidos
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
                //Obtener la lista de candidatos a diputados locales
                UsuarioRegistrado _usuario = DataAccess.GetUsuarioRegistrado();
                CasillaInfo casillaInfo = DAccesoDatos.CargarInfoCasilla();
                // Candidates are filtered by the user's state and the polling station's local
                // district. If the user or the station info is null, the resulting exception is
                // shown by the catch dialog and the loop below never runs.
                List<DAL.DiputadoL> list = DataAccess.GetCandidatosDiputadosL(_usuario.idEstado, casillaInfo.DistritoL);
                // These placeholders remain on any card that no candidate matches. Such cards also
                // get no click handler, so tapping them does nothing and their `Tag` stays null.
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
                // The flags start false and flip only on a match. They decide below whether the
                // optional cards are shown at all.
                bool mostrarPi1 = false;
                bool mostrarPi2 = false;
                bool mostrarPi3 = false;
                bool mostrarPi4 = false;
                bool mostrarmch = false;
                bool mostrarcu = false;

                // Each candidate is tested against every code in turn, which is 15 lookups per
                // candidate; for example, 3 candidates make 45 calls. A candidate matching several
                // codes fills several cards with the same name. A later candidate matching a code
                // overwrites the earlier one's `Text` and `Tag`.
                foreach (DiputadoL pp in list)
                {
                    // A non-null combination means this candidate belongs to the card for code 1.
                    // The name is shown, the candidate id is stored in `Tag` for the click handler
                    // to read back, and the card, name and party label are all wired to the same
                    // handler.
                    if (DataAccess.GetCombinacionDiputadoL(pp.Id, 1) != null)//Buscar PAN
                    {
                        _pan.Text = pp.Nombre;
                        _pan.Tag = pp.Id;
                        _cvPan.Click += _cvPan_Click;
                        _pan.Click += _cvPan_Click;
                        _txt_partido_pan.Click += _cvPan_Click;
                    }
                    if (DataAccess.GetCombinacionDiputadoL(pp.Id, 2) != null)//Buscar PRI
                    {
                        _pri.Text = pp.Nombre;
                        _pri.Tag = pp.Id;
                        _cvPri.Click += _cvPri_Click;
                        _pri.Click += _cvPri_Click;
                        _txt_partido_pri.Click += _cvPri_Click;
                    }
                    if (DataAccess.GetCombinacionDiputadoL(pp.Id, 3) != null)//Buscar PRD
                    {
                        _prd.Text = pp.Nombre;
                        _prd.Tag = pp.Id;
                        _cvPrd.Click += _cvPrd_Click;
                        _prd.Click += _cvPrd_Click;
                        _txt_partido_prd.Click += _cvPrd_Click;
                    }
                    if (DataAccess.GetCombinacionDiputadoL(pp.Id, 4) != null)//Buscar VERDE
                    {
                        _verde.Text = pp.Nombre;
                        _verde.Tag = pp.Id;
                        _cvVerde.Click += _cvVerde_Click;
                        _verde.Click += _cvVerde_Click;
                        _txt_partido_verde.Click += _cvVerde_Click;
                    }
                    if (DataAccess.GetCombinacionDiputadoL(pp.Id, 5) != null)//Buscar PT
                    {
                        _pt.Text = pp.Nombre;
                        _pt.Tag = pp.Id;
                        _cvPt.Click += _cvPt_Click;
                        _pt.Click += _cvPt_Click;
                        _txt_partido_pt.Click += _cvPt_Click;
                    }
                    if (DataAccess.GetCombinacionDiputadoL(pp.Id, 6) != null)//Buscar MC
                    {
                        _mc.Text = pp.Nombre;
                        _mc.Tag = pp.Id;
                        _cvMc.Click += _cvMc_Click;
                        _mc.Click += _cvMc_Click;
                        _txt_partido_mc.Click += _cvMc_Click;
                    }
                    if (DataAccess.GetCombinacionDiputadoL(pp.Id, 7) != null)//Buscar NA
                    {
                        _na.Text = pp.Nombre;
                        _na.Tag = pp.Id;
                        _cvNa.Click += _cvNa_Click;
                        _na.Click += _cvNa_Click;
                        _txt_partido_na.Click += _cvNa_Click;
                    }
                    if (DataAccess.GetCombinacionDiputadoL(pp.Id, 8) != null)//Buscar MORENA
                    {
                        _morena.Text = pp.Nombre;
                        _morena.Tag = pp.Id;
                        _cvMorena.Click += _cvMorena_Click;
                        _morena.Click += _cvMorena_Click;
                        _txt_partido_morena.Click += _cvMorena_Click;
                    }
                    if (DataAccess.GetCombinacionDiputadoL(pp.Id, 9) != null)//Buscar ES
                    {
                        _es.Text = pp.Nombre;
                        _es.Tag = pp.Id;
                        _cvEs.Click += _cvEs_Click;
                        _es.Click += _cvEs_Click;
                        _txt_partido_es.Click += _cvEs_Click;
                    }
                    // From this code on, a match also sets a visibility flag, because these cards
                    // are hidden when nothing matches them.
                    if (DataAccess.GetCombinacionDiputadoL(pp.Id, 13) != null)//Buscar Pi1
                    {
                        _pi1.Text = pp.Nombre;
                        _pi1.Tag = pp.Id;
                        _cvPi1.Click += _cvPi1_Click;
                        _pi1.Click += _cvPi1_Click;
                        _txt_partido_pi1.Click += _cvPi1_Click;
                        mostrarPi1 = true;
                    }
                    if (DataAccess.GetCombinacionDiputadoL(pp.Id, 14) != null)//Buscar Pi2
                    {
                        _pi2.Text = pp.Nombre;
                        _pi2.Tag = pp.Id;
                        _cvPi2.Click += _cvPi2_Click;
                        _pi2.Click += _cvPi2_Click;
                        _txt_partido_pi2.Click += _cvPi2_Click;
                        mostrarPi2 = true;
                    }
                    if (DataAccess.GetCombinacionDiputadoL(pp.Id, 15) != null)//Buscar Pi3
                    {
                        _pi3.Text = pp.Nombre;
                        _pi3.Tag = pp.Id;
                        _cvPi3.Click += _cvPi3_Click;
                        _pi3.Click += _cvPi3_Click;
                        _txt_partido_pi3.Click += _cvPi3_Click;
                        mostrarPi3 = true;
                    }
                    // This card received no `POR DEFINIR` placeholder above, so it relies on
                    // staying hidden when unmatched.
                    if (DataAccess.GetCombinacionDiputadoL(pp.Id, 26) != null)//Buscar Pi4
                    {
                        _pi4.Text = pp.Nombre;
                        _pi4.Tag = pp.Id;
                        _cvPi4.Click += _cvPi4_Click;
                        _pi4.Click += _cvPi4_Click;
                        _txt_partido_pi4.Click += _cvPi4_Click;
                        mostrarPi4 = true;
                    }
                    if (DataAccess.GetCombinacionDiputadoL(pp.Id, 27) != null)//Buscar MCH
                    {
                        _mch.Text = pp.Nombre;
                        _mch.Tag = pp.Id;
                        _cvmch.Click += _cvmch_Click;
                        _mch.Click += _cvmch_Click;
                        _txt_partido_mch.Click += _cvmch_Click;
                        mostrarmch = true;
                    }
                    if (DataAccess.GetCombinacionDiputadoL(pp.Id, 28) != null)//Buscar CU
                    {
                        _cu.Text = pp.Nombre;
                        _cu.Tag = pp.Id;
                        _cvcu.Click += _cvcu_Click;
                        _cu.Click += _cvcu_Click;
                        _txt_partido_cu.Click += _cvcu_Click;
                        mostrarcu = true;
                    }
                }

                // Only these six optional cards are hidden. The nine fixed party cards stay
                // visible even when unmatched, showing their placeholder. `Gone` also removes the
                // hidden cards from the layout, so the remaining cards close the gap.
                FindViewById<CardView>(Resource.Id.cvPi1).Visibility = mostrarPi1 ? ViewStates.Visible : ViewStates.Gone;
                FindViewById<CardView>(Resource.Id.cvPi2).Visibility = mostrarPi2 ? ViewStates.Visible : ViewStates.Gone;
                FindViewById<CardView>(Resource.Id.cvPi3).Visibility = mostrarPi3 ? ViewStates.Visible : ViewStates.Gone;
                FindViewById<CardView>(Resource.Id.cvPi4).Visibility = mostrarPi4 ? ViewStates.Visible : ViewStates.Gone;
                FindViewById<CardView>(Resource.Id.cvMch).Visibility = mostrarmch ? ViewStates.Visible : ViewStates.Gone;
                FindViewById<CardView>(Resource.Id.cvCu).Visibility = mostrarcu ? ViewStates.Visible : ViewStates.Gone;
            }
            catch (Exception ex)
            {
                //Crear alerta de que no se pudo cargar la actividad
                Android.Support.V7.App.AlertDialog.Builder builder = new Android.Support.V7.App.AlertDialog.Builder(this, Resource.Style.MyThemeAlertDialog);
                // The exception message is shown as is, and pressing the button only disposes the
                // builder, so the user stays on this screen with whatever state the setup reached.
                builder.SetTitle("Error");
                builder.SetMessage(ex.Message);
                builder.SetPositiveButton("Aceptar", (c, e) =>
                {
                    builder.Dispose();
                });
                Android.Support.V7.App.AlertDialog _dialog = builder.Create();
                _dialog.Show();
            }
        }
        /// <summary>
        /// Each party handler copies the id stored in its name view's `Tag` during matching into
        /// `idDiputadol` and continues. These handlers are attached only when a match set that
        /// `Tag`.
        /// </summary>
        private void _cvcu_Click(object sender, EventArgs e)
        {
            _votacion.idDiputadol = _cu.Tag.ToString();
            ContinuarVotacion();
        }

        private void _cvmch_Click(object sender, EventArgs e)
        {
            _votacion.idDiputadol = _mch.Tag.ToString();
            ContinuarVotacion();
        }

        private void _cvPi4_Click(object sender, EventArgs e)
        {
            _votacion.idDiputadol = _pi4.Tag.ToString();
            ContinuarVotacion();
        }

        private void _cvPi3_Click(object sender, EventArgs e)
        {
            _votacion.idDiputadol = _pi3.Tag.ToString();
            ContinuarVotacion();
        }

        /// <summary>
        /// Null is recorded by name only: `idDiputadol` is left as it arrived.
        /// </summary>
        private void _cvnulo_Click(object sender, EventArgs e)
        {
            _votacion.nombreDiputadoL = "NULO";
            ContinuarVotacion();
        }

        /// <summary>
        /// The not-found button sets a flag instead of any name or id, so the vote goes on with no
        /// local-deputy choice filled by this screen.
        /// </summary>
        private void _btnno_Click(object sender, EventArgs e)
        {
            _votacion.isrechazadolocal = true;
            ContinuarVotacion();
        }

        /// <summary>
        /// Other works like null: only `nombreDiputadoL` is set, to a fixed label.
        /// </summary>
        private void _cvnoregistrado_Click(object sender, EventArgs e)
        {
            _votacion.nombreDiputadoL = "OTRO";
            ContinuarVotacion();
        }

        private void _cvPi2_Click(object sender, EventArgs e)
        {
            _votacion.idDiputadol = _pi2.Tag.ToString();
            ContinuarVotacion();
        }

        private void _cvPi1_Click(object sender, EventArgs e)
        {
            _votacion.idDiputadol = _pi1.Tag.ToString();
            ContinuarVotacion();
        }

        private void _cvEs_Click(object sender, EventArgs e)
        {
            _votacion.idDiputadol = _es.Tag.ToString();
            ContinuarVotacion();
        }

        private void _cvMorena_Click(object sender, EventArgs e)
        {
            _votacion.idDiputadol = _morena.Tag.ToString();
            ContinuarVotacion();
        }

        private void _cvNa_Click(object sender, EventArgs e)
        {
            _votacion.idDiputadol = _na.Tag.ToString();
            ContinuarVotacion();
        }

        private void _cvMc_Click(object sender, EventArgs e)
        {
            _votacion.idDiputadol = _mc.Tag.ToString();
            ContinuarVotacion();
        }

        private void _cvPt_Click(object sender, EventArgs e)
        {
            _votacion.idDiputadol = _pt.Tag.ToString();
            ContinuarVotacion();
        }

        private void _cvVerde_Click(object sender, EventArgs e)
        {
            _votacion.idDiputadol = _verde.Tag.ToString();
            ContinuarVotacion();
        }

        private void _cvPrd_Click(object sender, EventArgs e)
        {
            _votacion.idDiputadol = _prd.Tag.ToString();
            ContinuarVotacion();
        }

        private void _cvPri_Click(object sender, EventArgs e)
        {
            _votacion.idDiputadol = _pri.Tag.ToString();
            ContinuarVotacion();
        }

        /// <summary>
        /// This follows the same pattern as the other party handlers, reading the id from
        /// `_pan.Tag`.
        /// </summary>
        private void _cvPan_Click(object sender, EventArgs e)
        {
            _votacion.idDiputadol = _pan.Tag.ToString();
            ContinuarVotacion();
        }
        /// <summary>
        /// This is the single exit of the screen for every option. The user is read again at tap
        /// time, so the branch follows the stored user's `isalcalde` flag at that moment.
        /// </summary>
        private void ContinuarVotacion()
        {
            try
            {

                UsuarioRegistrado _usuario = DataAccess.GetUsuarioRegistrado();
                // When true, the record goes on unsaved as JSON to the mayor screen. The id,
                // station, time and user stamping happen only in the other branch.
                if (_usuario.isalcalde)
                {
                    //Continuar con alcaldes
                    Intent intent = new Intent(this, typeof(AlcaldeActivity));
                    intent.PutExtra("votacion", JsonConvert.SerializeObject(_votacion));
                    // `ClearTask` with `NewTask` makes the next screen the root of a fresh task.
                    // Together with `FinishAffinity` below, no earlier survey screen can be
                    // returned to.
                    intent.AddFlags(ActivityFlags.ClearTask);
                    intent.AddFlags(ActivityFlags.NewTask);
                    intent.AddFlags(ActivityFlags.ClearTop);
                    StartActivity(intent);
                    // `FinishAffinity` also finishes the activities below this one in the same
                    // task, in case any remain after starting the cleared task.
                    FinishAffinity();
                }
                else
                {
                    //Guardar votacion
                    _votacion.id = Guid.NewGuid().ToString();
                    // A fresh GUID makes each stored vote a distinct record. The station, user and
                    // local time are stamped at save time, and `procesado` false marks it as not
                    // yet handled by whatever reads stored votes.
                    _votacion.casilla = _usuario.idCasilla;
                    _votacion.fechahora = System.DateTime.Now;
                    _votacion.idUsuario = _usuario.id;
                    _votacion.procesado = false;
                    // The vote is stored before navigating. If `SetVotacion` throws, the catch
                    // shows the message and the user stays here, so the same choice can be retried
                    // with a new id.
                    DataAccess.SetVotacion(_votacion);
                    //OJO..ESTE ES EL ULTIMO CONTROL EN CAPTURAR
                    Intent intent = new Intent(this, typeof(FinalizadoActivity));
                    // As in the other branch, the final screen becomes the root of a cleared task,
                    // so the survey cannot be reopened with back.
                    intent.AddFlags(ActivityFlags.ClearTask);
                    intent.AddFlags(ActivityFlags.NewTask);
                    intent.AddFlags(ActivityFlags.ClearTop);
                    StartActivity(intent);
                    FinishAffinity();
                }
            }
            catch (Exception ex)
            {
                //Crear alerta de que no se pudo cargar la actividad
                Android.Support.V7.App.AlertDialog.Builder builder = new Android.Support.V7.App.AlertDialog.Builder(this, Resource.Style.MyThemeAlertDialog);
                builder.SetTitle("Error");
                builder.SetMessage(ex.Message);
                builder.SetPositiveButton("Aceptar", (c, e) =>
                {
                    builder.Dispose();
                });
                Android.Support.V7.App.AlertDialog _dialog = builder.Create();
                _dialog.Show();
            }
        }
        /// <summary>
        /// Any toolbar item is routed to the empty back handler and reported as handled by
        /// returning true, so menu and up actions do nothing here.
        /// </summary>
        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            OnBackPressed();

            return true;
        }
        /// <summary>
        /// The empty override keeps the base back behavior from running, so hardware back never
        /// leaves this screen. The only ways out are the choice handlers and the production-mode
        /// check in `OnResume`.
        /// </summary>
        public override void OnBackPressed()
        {
        }
        /// <summary>
        /// This is a thin awaitable wrapper over `Task.Delay`. When awaited from `OnCreate`, the
        /// continuation resumes on the UI thread, so view calls after it are made from that thread.
        /// </summary>
        public static async Task Sleep(int ms)
        {
            await Task.Delay(ms);
        }
    }
}
