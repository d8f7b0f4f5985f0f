/*
 * Runs the main menu with a navigation drawer. OnCreate first compares six per-office candidate
 * totals from DAL's validation data against their local counterparts, and on any mismatch it only
 * shows an error that leads to LoginFbAfiliacionActivity. Otherwise it starts CyriVexService,
 * initializes OneSignal and loads the casilla representative. If a representative exists, it fills
 * the drawer header and casilla button, shows the app version and compares that version with the
 * web service's off the UI thread. Drawer items and the casilla button route to other screens, the
 * admin items place phone calls, and back either closes the drawer or asks before killing the
 * process.
 */
using System;
using System.Net;

using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Net;
using Android.OS;
using Android.Support.Design.Widget;
using Android.Support.V4.Widget;
using Android.Support.V7.App;
using Android.Support.V7.Widget;
using Android.Util;
using Android.Views;
using Android.Widget;
using Com.OneSignal;
using CyriVex.Resultados;
using Exception = System.Exception;
using ISpannable = Android.Text.ISpannable;
using Linkify = Android.Text.Util.Linkify;
using Uri = Android.Net.Uri;
using Debug = System.Diagnostics.Debug;
using AlertDialog = Android.Support.V7.App.AlertDialog;

namespace CyriVex.Menu
{
	/// <summary>
	/// Orientation and screen-size changes are handled without recreating the activity.
	/// </summary>
	[Activity(Label = "Principal", Theme = "@style/AppTheme", ScreenOrientation = ScreenOrientation.Portrait,ConfigurationChanges = ConfigChanges.Orientation | ConfigChanges.ScreenSize)]
    public class MenuMainActivity : AppCompatActivity
	{
		DrawerLayout _drawerLayout;
		NavigationView _navigationView;
		DAL.Configuracion _conf;
		/// <summary>
		/// Representative data for the casilla, used to fill the drawer header and the casilla
		/// button. Null after loading means the user must register first.
		/// </summary>
		wsDorlaVikD.RepCasilla _rc;

		/// <summary>
		/// Declared async void so it can await the connectivity and version checks without blocking
		/// the UI thread; code after each await resumes on the UI thread, where the dialogs are
		/// shown.
		/// </summary>
		protected override async void OnCreate(Bundle savedInstanceState)
		{
            DAL.TValidacionCandidatos validacion = DAL.DataAccess.GetValidacionCandidatos();
            DAL.TValidacionCandidatosLocal validacionlocal = DAL.DataAccess.GetValidacionCandidatosLocal();

            // A single differing total is enough. For example, a Total_Senador of 5 against a
            // local 4 shows the update error even if the other five match.
            if (validacion.Total_Presidente != validacionlocal.Total_Presidente ||
                validacion.Total_Senador != validacionlocal.Total_Senador ||
                validacion.Total_DF != validacionlocal.Total_DF ||
                validacion.Total_Gobernador != validacionlocal.Total_Gobernador ||
                validacion.Total_DL != validacionlocal.Total_DL ||
                validacion.Total_Alcalde != validacionlocal.Total_Alcalde)
            {
                // base.OnCreate must still run in this branch, but no layout is set, so only the
                // dialog appears.
                base.OnCreate(savedInstanceState);

                var alert = new AlertDialog.Builder(this, Resource.Style.AlertDialogTheme);
                alert.SetTitle("Error de Actualización");
                alert.SetMessage("La información local no coincide con la configuración de la casilla por favor de actualizar dispositivo.");
                // Accepting sends the user to LoginFbAfiliacionActivity and finishes this menu.
                alert.SetPositiveButton("Aceptar", (c, ev) =>
                {
                    alert.Dispose();
                    var loginactivity = new Intent(this, typeof(CyriVex.Configurar.LoginFbAfiliacionActivity));
                    StartActivity(loginactivity);
                    Finish();
                });

                AlertDialog dialog = alert.Create();
                dialog.Show();
            }
            else
            {
                var intent = new Intent(this, typeof(CyriVexService));
                // Passes this process id to the service under the "Pid" extra.
                intent.PutExtra("Pid", Android.OS.Process.MyPid());
                StartService(intent);

                //*****NOTIFICACIONES DEL SISTEMA*****
                OneSignal.Current.StartInit("YOUR_ONESIGNAL_APP_ID").EndInit();
                base.OnCreate(savedInstanceState);

                // On re-creation from saved state the method stops here, so the layout, drawer and
                // version check below run only on a fresh start.
                if (savedInstanceState != null)
                {
                    return;
                }

                // Takes the first configuration entry.
                _conf = DAL.DataAccess.GetConfiguracion()[0];
                _rc = DAccesoDatos.CargarRepCasilla();

                //Validar que la opción del representante fue cargada correctamente
                if (_rc == null)
                {
                    // Without representative data the menu cannot be filled, so this dialog sends
                    // the user to register, and the method returns before SetContentView.
                    var alert = new AlertDialog.Builder(this, Resource.Style.AlertDialogTheme);
                    alert.SetTitle("Representante de casilla desconocido");
                    alert.SetMessage("La información del representante de casilla no ha sido caragada correctamente. Por favor regístrese para poder acceder al contenido de la aplicación.");
                    alert.SetPositiveButton("Aceptar", (c, ev) =>
                    {
                        alert.Dispose();
                        var loginactivity = new Intent(this, typeof(CyriVex.Configurar.LoginFbAfiliacionActivity));
                        StartActivity(loginactivity);
                        Finish();
                    });

                    AlertDialog dialog = alert.Create();
                    dialog.Show();
                    return;
                }
                
                SetContentView(Resource.Layout.MenuMain);
                _drawerLayout = FindViewById<DrawerLayout>(Resource.Id.drawer_layout);

                var toolbar = FindViewById<Android.Support.V7.Widget.Toolbar>(Resource.Id.toolbar);
                SetSupportActionBar(toolbar);

                // The toggle links the toolbar's drawer icon to the drawer; SyncState makes the
                // icon match the drawer's current open state.
                ActionBarDrawerToggle toggle = new ActionBarDrawerToggle(this, _drawerLayout, toolbar, Resource.String.oppen_drawer, Resource.String.close_drawer);
                _drawerLayout.AddDrawerListener(toggle);
                toggle.SyncState();

                _navigationView = FindViewById<NavigationView>(Resource.Id.nav_view);
                SetupDrawerContent();
                // The header rows show the representative's name, then "Municipio, Estado", then
                // the section id followed directly by the casilla. For example, IdSeccion 1234 and
                // Casilla "B1" give "1234B1".
                _navigationView.GetHeaderView(0).FindViewById<TextView>(Resource.Id.nombre).Text = _rc.Nombre;
                _navigationView.GetHeaderView(0).FindViewById<TextView>(Resource.Id.menu_seccion).Text = _rc.Municipio + ", " + _rc.Estado;
                _navigationView.GetHeaderView(0).FindViewById<TextView>(Resource.Id.menu_casilla).Text = _rc.IdSeccion.ToString() + _rc.Casilla;

                var btnimagen = FindViewById<Button>(Resource.Id.btnimagen);
                btnimagen.Click += Btnimagen_Click;
                // The button shows the same two values on separate lines, "1234" then "B1".
                btnimagen.Text = _rc.IdSeccion + "\r\n" + _rc.Casilla;

                //Muestra versión de la app
                PackageManager manager = PackageManager;
                // Flags value 0 requests only basic package info, which is enough to read
                // VersionName.
                PackageInfo info = manager.GetPackageInfo(PackageName, 0);
                String version = info.VersionName;
                FindViewById<TextView>(Resource.Id.txtversion).Text = "v" + version;
                FindViewById<TextView>(Resource.Id.txtpush).Text = "";

                // Task.Run moves the blocking HTTP probe in IsConnected onto the thread pool. When
                // offline, the version check is skipped and the menu stays usable.
                if (await System.Threading.Tasks.Task.Run(() => IsConnected()))
                {
                    wsCyriVex.CyriVex servicio = new wsCyriVex.CyriVex();

                    // The web service's GetVersion also runs on the thread pool and is keyed by
                    // this package name.
                    string versioncurrent = await System.Threading.Tasks.Task.Run(() => servicio.GetVersion(this.PackageName));

                    // Any string difference counts, not only a newer version: "1.2.0" against an
                    // installed "1.2" still shows the update dialog.
                    if (versioncurrent != version)
                    {
                        var alert = new AlertDialog.Builder(this, Resource.Style.AlertDialogTheme);
                        alert.SetTitle("Nueva versión disponible");
                        alert.SetMessage("Existe una nueva versión de la aplicación. Debe actualizar para poder continuar.");

                        alert.SetPositiveButton("Actualizar", (c, e) =>
                        {
                            string appPackageName = Android.App.Application.Context.PackageName;
                            // The market: URI opens this package's store page, and the process is
                            // killed right after, so the app does not continue on the installed
                            // version.
                            Uri uri = Uri.Parse("market://details?id=" + appPackageName);
                            Intent marketIntent = new Intent(Intent.ActionView).SetData(uri);

                            StartActivity(marketIntent);

                            Android.OS.Process.KillProcess(Android.OS.Process.MyPid());
                        });

                        alert.SetNegativeButton("Salir", (c, e) =>
                        {
                            // Salir kills the process without updating.
                            Android.OS.Process.KillProcess(Android.OS.Process.MyPid());
                        });

                        AlertDialog dialog = alert.Create();
                        dialog.Show();
                    }
                }
            }
		}

        /// <summary>
        /// Uses the same two-stage check as MenuActivity: a connected active network, then a 200
        /// reply from the service description within 3000 ms. Any exception, including a null
        /// ActiveNetworkInfo or a WebException for an error status, gives false. Here it is called
        /// through Task.Run, so the synchronous request stays off the UI thread.
        /// </summary>
        private bool IsConnected()
        {
            try
            {
                var cm = (ConnectivityManager)this.GetSystemService(ConnectivityService);

                if (cm.ActiveNetworkInfo.IsConnected)
                {
                    try
                    {
                        var url = "http://ws.example/wsPoliticas/wsCyriVex/CyriVex.asmx?WSDL";
                        HttpWebRequest request = (HttpWebRequest)WebRequest.Create(url);
                        request.Timeout = 3000;
                        HttpWebResponse response = (HttpWebResponse)request.GetResponse();

                        if (response.StatusCode == HttpStatusCode.OK)
                        {
                            response.Close();
                            request.Abort();
                            return true;
                        }
                        else
                        {
                            response.Close();
                            request.Abort();
                            return false;
                        }
                    }
                    catch (Exception)
                    {
                        return false;
                    }
                }
                else
                {
                    return false;
                }
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Routes by whether the casilla is already registered: registered goes to
        /// MainDiaDActivity, otherwise to MiCasillaActivity, and this menu is finished either way.
        /// A failure while loading the data is swallowed and the menu stays open.
        /// </summary>
        private void Btnimagen_Click(object sender, EventArgs e)
        {
            try
            {
                var datoscasilla = DAccesoDatos.CargarDatosCasilla();

                Intent intent = null;
                if (datoscasilla.Registrado)
                {
                    intent = new Intent(this, typeof(Dia_D.MainDiaDActivity));
                }
                else
                {
                    intent = new Intent(this, typeof(Dia_D.MiCasillaActivity));
                }

                StartActivity(intent);
                Finish();
            }
            catch (Exception)
            { }
        }

		/// <summary>
		/// Attaches one handler for all drawer items. The navigation items open their screen and
		/// finish this menu; the three admin items place a phone call and only close the drawer,
		/// leaving the menu open.
		/// </summary>
		private void SetupDrawerContent()
		{
			_navigationView.NavigationItemSelected += (sender, e) => {
				Intent intent = null;
				switch (e.MenuItem.ItemId)
				{
					// Uses the same registered check as the casilla button.
					case Resource.Id.nav_miCasilla:						
						try
						{
                            var datoscasilla = DAccesoDatos.CargarDatosCasilla();

                            if (datoscasilla.Registrado)
                            {
                                intent = new Intent(this, typeof(Dia_D.MainDiaDActivity));
                            }
                            else
                            {
                                intent = new Intent(this, typeof(Dia_D.MiCasillaActivity));
                            }

                            StartActivity(intent);
                            Finish();
						}
						catch (Exception)
						{ }
						break;
                    case Resource.Id.nav_ubicaCasilla:
                        intent = new Intent(this, typeof(UbicaCasilla.UbicaCasillaActivity));
                        StartActivity(intent);
                        Finish();
                        break;
                    case Resource.Id.nav_verificaCasilla:
                        intent = new Intent(this, typeof(UbicaCasilla.VerificaCredencialActivity));
                        StartActivity(intent);
                        Finish();
                        break;
                    case Resource.Id.nav_admin1:
						try
						{
							// ActionCall dials immediately instead of opening the dialer. Without
							// the call permission, StartActivity throws and the catch ignores it,
							// but the drawer still closes.
							var call = new Intent(Intent.ActionCall);
							call.SetData(Uri.Parse("tel:+52 1 55 0000 0001"));
							StartActivity(call);
						}
						catch (Exception)
						{ }
						_drawerLayout.CloseDrawers();
						break;
					case Resource.Id.nav_admin2:
						try
						{
							var call = new Intent(Intent.ActionCall);
							call.SetData(Uri.Parse("tel:+52 1 55 0000 0002"));
							StartActivity(call);
						}
						catch(Exception)
						{ }
						_drawerLayout.CloseDrawers();
						break;
					case Resource.Id.nav_admin3:
						try
						{
							var call = new Intent(Intent.ActionCall);
							call.SetData(Uri.Parse("tel:+52 1 55 0000 0003"));
							StartActivity(call);
						}
						catch(Exception)
						{ }
						_drawerLayout.CloseDrawers();
						break;
					
				}
			};
		}

        /// <summary>
        /// When ValidarModoProduccion returns true, this activity finishes and starts a new
        /// MenuMainActivity, which runs the full OnCreate again.
        /// </summary>
        protected override void OnResume()
        {
            base.OnResume();

			if (DAccesoDatos.ValidarModoProduccion())
			{
				Finish();
				var intent = new Intent(this, typeof(MenuMainActivity));
				StartActivity(intent);
			}
		}

        /// <summary>
        /// Inflates the drawer menu into the navigation view instead of the toolbar. The null check
        /// covers the OnCreate branches that return before the view is found; returning true lets
        /// the options menu be displayed.
        /// </summary>
        public override bool OnCreateOptionsMenu(IMenu menu)
        {
            _navigationView?.InflateMenu(Resource.Menu.nav_drawer);

            return true;
        }

		public override void OnBackPressed()
		{
			// The == true comparison treats a null drawer (layout never set) as closed, so back
			// then goes straight to the exit prompt.
			if (_drawerLayout?.IsDrawerOpen(GravityCompat.Start) == true)
			{
				_drawerLayout.CloseDrawers();
			}else
			{
                var alert = new AlertDialog.Builder(this, Resource.Style.AlertDialogTheme);
				alert.SetTitle("¿Salir de la aplicación?");
				alert.SetMessage(GetString(Resource.String.exitmessage));
				alert.SetPositiveButton("Salir", (c, ev) =>
				{
					// Exiting kills the whole process, not just this activity.
					Android.OS.Process.KillProcess(Android.OS.Process.MyPid());
				});
				alert.SetNegativeButton("Cancelar", (c, ev) =>
				{
                    alert.Dispose();
				});

				AlertDialog dialog = alert.Create();
				dialog.Show();				
			}
		}

	}
}
