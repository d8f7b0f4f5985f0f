/*
 * Collects the polling-station opening record (opening time plus the president, two secretaries
 * and three scrutineers) and stores it locally through DAccesoDatos.GuardarApertura, then returns
 * to MainDiaDActivity. Only the time and the president are required; the other five fields are
 * saved as typed, even when empty. Back and Up both lead to MainDiaDActivity, while OnResume sends
 * the user to MenuMainActivity whenever DAccesoDatos.ValidarModoProduccion returns true.
 */
using System;

using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Support.V7.App;
using Android.Widget;
using CyriVex.Menu;
using CyriVex.Resultados;
using Exception = System.Exception;

namespace CyriVex.Apertura
{
    [Activity(Label = "Apertura de casilla", Theme = "@style/AppTheme", ScreenOrientation = ScreenOrientation.Portrait, ConfigurationChanges = ConfigChanges.Orientation | ConfigChanges.ScreenSize | ConfigChanges.KeyboardHidden)]
    public class AperturaActivity : AppCompatActivity
    {
        /// <summary>
        /// Form inputs bound in OnCreate; the click handler reads them through Texto.
        /// </summary>
        EditText _txthora;
        EditText _txtpresidente;
        EditText _txtsecretario1;
        EditText _txtsecretario2;
        EditText _txtescrutador1;
        EditText _txtescrutador2;
        EditText _txtescrutador3;
        Button _btnguardar;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            try
            {
                base.OnCreate(savedInstanceState);

                SetContentView(Resource.Layout.Apertura);

                var toolbar = FindViewById<Android.Support.V7.Widget.Toolbar>(Resource.Id.toolbar);
                toolbar.Title = GetString(Resource.String.apertura_titulo);
                SetSupportActionBar(toolbar);

                SupportActionBar.SetDisplayHomeAsUpEnabled(true);
                SupportActionBar.SetDisplayShowHomeEnabled(true);

                _txthora = FindViewById<EditText>(Resource.Id.edt_ap_hora);
                _txtpresidente = FindViewById<EditText>(Resource.Id.edt_ap_presidente);
                _txtsecretario1 = FindViewById<EditText>(Resource.Id.edt_ap_secretario1);
                _txtsecretario2 = FindViewById<EditText>(Resource.Id.edt_ap_secretario2);
                _txtescrutador1 = FindViewById<EditText>(Resource.Id.edt_ap_escrutador1);
                _txtescrutador2 = FindViewById<EditText>(Resource.Id.edt_ap_escrutador2);
                _txtescrutador3 = FindViewById<EditText>(Resource.Id.edt_ap_escrutador3);

                _btnguardar = FindViewById<Button>(Resource.Id.btn_ap_guardar);
                // The handler is attached only after every field is bound, so a failed lookup
                // above leaves the button without a handler and shows the error instead.
                _btnguardar.Click += _btnguardar_Click;
            }
            catch (Exception ex)
            {
                this.MostrarMensaje(GetString(Resource.String.Error), ex.Message);
            }
        }

        /// <summary>
        /// Turns a null Text into "" and trims it, so a field holding only spaces, such as "   ",
        /// counts as empty in the checks below.
        /// </summary>
        private static string Texto(EditText campo)
        {
            return (campo.Text ?? "").Trim();
        }

        private void _btnguardar_Click(object sender, EventArgs e)
        {
            try
            {
                // The time is checked before the president, so when both are empty only the
                // missing-time message appears and nothing is saved.
                if (Texto(_txthora) == "")
                {
                    this.MostrarMensaje(GetString(Resource.String.titulo_datos_incompletos), GetString(Resource.String.apertura_falta_hora));
                    return;
                }
                if (Texto(_txtpresidente) == "")
                {
                    this.MostrarMensaje(GetString(Resource.String.titulo_datos_incompletos), GetString(Resource.String.apertura_falta_presidente));
                    return;
                }

                //Acta de apertura (la envía el Día D)
                AperturaCasilla apertura = new AperturaCasilla();
                apertura.HoraApertura = Texto(_txthora);
                apertura.Presidente = Texto(_txtpresidente);
                apertura.Secretario1 = Texto(_txtsecretario1);
                apertura.Secretario2 = Texto(_txtsecretario2);
                apertura.Escrutador1 = Texto(_txtescrutador1);
                apertura.Escrutador2 = Texto(_txtescrutador2);
                apertura.Escrutador3 = Texto(_txtescrutador3);
                // The record is saved before navigating; if saving throws, the catch shows the
                // message and the user stays on the filled-in form.
                DAccesoDatos.GuardarApertura(apertura);

                var intent = new Intent(this, typeof(Dia_D.MainDiaDActivity));
                StartActivity(intent);
                // Finishing removes the form from the back stack, so Back on the Day D screen does
                // not return here.
                Finish();
            }
            catch (Exception ex)
            {
                this.MostrarMensaje(GetString(Resource.String.Error), ex.Message);
            }
        }

        public override bool OnSupportNavigateUp()
        {
            // Up is handled exactly like Back, and returning true marks the event as consumed.
            OnBackPressed();
            return true;
        }

        public override void OnBackPressed()
        {
            try
            {
                // The base OnBackPressed is never called, so Back always opens the Day D screen
                // rather than whatever came before.
                var intent = new Intent(this, typeof(Dia_D.MainDiaDActivity));
                Finish();
                StartActivity(intent);
            }
            catch (Exception)
            { }
        }

        protected override void OnResume()
        {
            base.OnResume();

            // Checked on every resume, not only at creation, so a mode change made while the
            // screen was in the background still takes effect.
            if (DAccesoDatos.ValidarModoProduccion())
            {
                Finish();
                var intent = new Intent(this, typeof(MenuMainActivity));
                StartActivity(intent);
            }
        }
    }
}
