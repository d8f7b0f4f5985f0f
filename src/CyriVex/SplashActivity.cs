/*
 * Startup screen that plays an animated GIF from the app's assets, checks whether the web service
 * answers, and then starts one of two background tasks whose completion decides the next screen.
 * When the service is reachable, ProcessActualizarInfoSalvarBd may upload a gzip copy of the local
 * database, and its OnPostExecute calls ActualizarInfo, which starts ProcessActualizarInfo.
 * Offline, ProcessActualizarInfo starts directly. ProcessActualizarInfo downloads the zone,
 * casilla, user, candidates, combinations and phrases into local storage, then
 * AbrirSiguientePantalla opens the main menu or the certification screen.
 * GsmSignalStrengthListener passes GSM signal readings on through an event.
 */
using System;
using Felipecsl.GifImageViewLibrary;

using Android.App;
using Android.Content.PM;
using Android.OS;
using Android.Graphics;
using Android.Content;
using System.Collections.Generic;
using Android.Views;
using Android.Widget;
using Android.Runtime;
using Java.Lang;
using Com.OneSignal;
using System.Net;
using Newtonsoft.Json.Linq;
using Android.Media;
using Android.Net;

using System.Data.SqlClient;
using System.IO.Compression;
using System.Web.Services;
using Java.IO;
using SQLite;
using Path = System.IO.Path;
using Stream = System.IO.Stream;
using Environment = Android.OS.Environment;
using File = System.IO.File;
using FileInfo = System.IO.FileInfo;
using DirectoryInfo = System.IO.DirectoryInfo;
using FileStream = System.IO.FileStream;
using FileMode = System.IO.FileMode;
using Exception = System.Exception;
using Math = System.Math;
using AlertDialog = Android.App.AlertDialog;
using Fragment = Android.Support.V4.App.Fragment;
using FragmentManager = Android.Support.V4.App.FragmentManager;
using FragmentTransaction = Android.Support.V4.App.FragmentTransaction;
using Android.Telephony;
using Android.Support.V7.App;
using Android.Support.V7.Widget;
using Android.Support.Design.Widget;
using CyriVex.wsCyriVex;
using DSCyriVex = CyriVex.wsCyriVex.DSCyriVex;
using CyriVex.Menu;
using CyriVex.Certificacion;

namespace CyriVex
{
	/// <summary>
	/// NoHistory keeps the splash screen out of the back stack. Because rotation, keyboard and
	/// screen-size changes are declared as handled, they do not recreate the activity or rerun
	/// OnCreate and its tasks. The screen is locked to portrait.
	/// </summary>
	[Activity(Label = "@string/app_name", Icon = "@drawable/ic_launcher", Theme = "@style/MyTheme.Splash", NoHistory = true, ConfigurationChanges = Android.Content.PM.ConfigChanges.Orientation | Android.Content.PM.ConfigChanges.KeyboardHidden | Android.Content.PM.ConfigChanges.ScreenSize, ScreenOrientation = ScreenOrientation.Portrait)]
	public class SplashActivity : Activity
	{
		GifImageView gifImageView;
		private MediaPlayer player;
		private bool is_termino_proceso = false;

		/// <summary>
		/// The method is async void so the blocking connectivity probe can run on a pool thread
		/// without freezing the UI. The try block still catches exceptions raised after the await.
		/// </summary>
		protected override async void OnCreate(Bundle bundle)
		{
			try
			{
				base.OnCreate(bundle);

				SetContentView(Resource.Layout.SplashScreen__Layout);
				//Carga
				gifImageView = FindViewById<GifImageView>(Resource.Id.galla22);

				// Listing the assets only decides whether to load the animation. When the asset
				// root is empty, the GIF is skipped and startup continues.
				string[] listaAsset = Assets.List("");
				if (listaAsset.Length > 0)
				{
					string Imagen = "cargando1.gif";
					if (!string.IsNullOrWhiteSpace(Imagen))
					{
						var _fileDescriptor = Assets.OpenFd(Imagen);

						using (Stream _streamReader = Assets.Open(Imagen))
						{
							// The buffer is sized from the asset descriptor's length and filled
							// with a single Read call before the bytes go to the GIF view.
							long _arraySize = _fileDescriptor.Length;
							byte[] _imageData = new byte[_arraySize];
							_streamReader.Read(_imageData, 0, (int)_arraySize);
							gifImageView.SetBytes(_imageData);
							gifImageView.StartAnimation();
						}
						_fileDescriptor.Close();
					}
				}

				// The probe runs on a pool thread because IsConnected makes a blocking HTTP
				// request.
				if (await System.Threading.Tasks.Task.Run(() => IsConnected()))
				{
					new ProcessActualizarInfoSalvarBd(this).Execute();
				}
				else
				{
					new ProcessActualizarInfo(this).Execute();
				}
			}
			catch (Exception ex)
			{
				// Any failure shows its message in a dialog that cannot be cancelled. If the
				// failure happens before Execute, no task starts and the screen stays on the
				// splash.
				AlertDialog.Builder alert = new AlertDialog.Builder(this);
				alert.SetMessage(ex.Message);
				alert.SetTitle(Resource.String.Error);
				alert.SetCancelable(false);
				alert.SetPositiveButton(Resource.String.Aceptar, (c, e) =>
				{
					alert.Dispose();
				});
				alert.Show();
			}
		}

		private int NewSize(int size)
		{
			Android.Util.DisplayMetrics densityInfo = Resources.DisplayMetrics;
			// Converts dp to pixels: a size of 10 at density 2.0 gives 20, and at density 1.33 it
			// gives 13.3, which rounds to 13.
			return (int)Math.Round(size * densityInfo.Density);
		}

		public void AbrirSiguientePantalla(string msg, string publicidad)
		{
			try
			{
				//Obtener si ya hizo la certificación
				DAL.CertificacionApp certificacion = DAL.DataAccess.GetCertificacionApp();
				// A missing certification record, or one that is not finished, leads to the
				// certification screen. Finish closes the splash after the next activity starts.
				if (certificacion != null && certificacion.isfinalizado) //Ya realizó la certificación 
				{
					StartActivity(new Intent(this, typeof(MenuMainActivity)));
					Finish();
				}
				else
				{
					StartActivity(new Intent(this, typeof(CertificacionActivity)));
					Finish();
				}
			}
			catch (Exception ex)
			{
				AlertDialog.Builder alert = new AlertDialog.Builder(this);
				alert.SetMessage(ex.Message);
				alert.SetTitle(Resource.String.Error);
				alert.SetCancelable(false);
				alert.SetPositiveButton(Resource.String.Aceptar, (c, e) =>
				{
					alert.Dispose();
				});
				alert.Show();
			}
		}

		public void ActualizarInfo(int msg, string publicidad)
		{
			try
			{
				// Called from ProcessActualizarInfoSalvarBd.OnPostExecute on the UI thread, so the
				// label can be changed before the download task starts.
				FindViewById<TextView>(Resource.Id.textoC).Text = "Cargando Datos";
				new ProcessActualizarInfo(this).Execute();
			}
			catch (Exception ex)
			{
				AlertDialog.Builder alert = new AlertDialog.Builder(this);
				alert.SetMessage(ex.Message);
				alert.SetTitle(Resource.String.Error);
				alert.SetCancelable(false);
				alert.SetPositiveButton(Resource.String.Aceptar, (c, e) =>
				{
					alert.Dispose();
				});
				alert.Show();
			}
		}

		/// <summary>
		/// Returns true only if the device reports an active network and a GET of the service's
		/// WSDL returns 200 within 3000 ms. With no active network, ActiveNetworkInfo is null, the
		/// member access throws, and the outer catch returns false.
		/// </summary>
		private bool IsConnected()
		{
			try
			{
				ConnectivityManager connectivityManager = (ConnectivityManager)GetSystemService(Context.ConnectivityService);

				NetworkInfo networkInfo = connectivityManager.ActiveNetworkInfo;
				if (networkInfo.IsConnected)
				{
					try
					{
						string url = "http://www.service-host.example/wsPoliticas/wsCyriVex/CyriVex.asmx?WSDL";
						var request = System.Net.WebRequest.Create(url) as System.Net.HttpWebRequest;
						request.Timeout = 3000;
						var response = request.GetResponse() as System.Net.HttpWebResponse;
						if (response.StatusCode == System.Net.HttpStatusCode.OK)
						{
							response.Close();
							// The response is closed and the request aborted before returning, so
							// the connection is released on both the OK and non-OK paths.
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
					catch (Exception ex)
					{
						return false;
					}
				}
				else
				{
					return false;
				}
			}
			catch (Exception ex)
			{
				return false;
			}
		}

		/// <summary>
		/// Choosing Si kills the whole process, not just this activity. Choosing No only dismisses
		/// the dialog.
		/// </summary>
		public override void OnBackPressed()
		{
			try
			{
				AlertDialog.Builder alert = new AlertDialog.Builder(this);
				alert.SetMessage(GetString(Resource.String.Preguntar_Cerrar_Aplicacion));
				alert.SetCancelable(false);
				alert.SetNegativeButton("No", (c, e) =>
				{
					alert.Dispose();
				});
				alert.SetPositiveButton("Si", (c, e) =>
				{
					Android.OS.Process.KillProcess(Android.OS.Process.MyPid());
				});
				alert.Show();
			}
			catch (Exception ex)
			{
				AlertDialog.Builder alert = new AlertDialog.Builder(this);
				alert.SetMessage(ex.Message);
				alert.SetTitle(Resource.String.Error);
				alert.SetCancelable(false);
				alert.SetPositiveButton(Resource.String.Aceptar, (c, e) =>
				{
					alert.Dispose();
				});
				alert.Show();
			}
		}
	}

	//Task (tarea)
	public class ProcessActualizarInfo : AsyncTask
	{
		/// <summary>
		/// The owner supplies GetSystemService for the connectivity probe and receives the
		/// completion callback.
		/// </summary>
		private readonly SplashActivity _ownerActivity;
		private string publicidad = "";

		public ProcessActualizarInfo(SplashActivity owner)
		{
			_ownerActivity = owner;
		}

		/// <summary>
		/// Runs on a background thread. An exception returns false, but OnPostExecute ignores the
		/// result and moves on to the next screen either way.
		/// </summary>
		protected override Java.Lang.Object DoInBackground(params Java.Lang.Object[] @params)
		{
			try
			{
				CyriVex.wsCyriVex.CyriVex ws = new CyriVex.wsCyriVex.CyriVex();
				if (IsConnected())
				{
					string root = Android.OS.Environment.ExternalStorageDirectory.Path;

					// Each call names a table, a column and an SQL type. These calls run on every
					// start where the service is reachable, before the downloads that fill these
					// tables.
					DAL.DataAccess.ModificarTabla("Usuario", "isfederales", "boolean");
					DAL.DataAccess.ModificarTabla("Usuario", "islocales", "boolean");

					DAL.DataAccess.ModificarTabla("UsuarioRegistrado", "isfederales", "boolean");
					DAL.DataAccess.ModificarTabla("UsuarioRegistrado", "islocales", "boolean");

					DAL.DataAccess.ModificarTabla("Votacion", "idDiputadol", "varchar");
					DAL.DataAccess.ModificarTabla("Votacion", "idDiputadoF", "varchar");
					DAL.DataAccess.ModificarTabla("Votacion", "nombreDiputadoL", "varchar");
					DAL.DataAccess.ModificarTabla("Votacion", "nombreDiputadoF", "varchar");

					DAL.DataAccess.ModificarTabla("Votacion", "isrechazado", "boolean");
					DAL.DataAccess.ModificarTabla("Votacion", "isrechazadopresidente", "boolean");
					DAL.DataAccess.ModificarTabla("Votacion", "isrechazadosenador", "boolean");
					DAL.DataAccess.ModificarTabla("Votacion", "isrechazadofederal", "boolean");
					DAL.DataAccess.ModificarTabla("Votacion", "isrechazadogobernador", "boolean");
					DAL.DataAccess.ModificarTabla("Votacion", "isrechazadolocal", "boolean");
					DAL.DataAccess.ModificarTabla("Votacion", "isrechazadoalcalde", "boolean");

					// The service is probed a second time after the table changes and before any
					// download.
					if (IsConnected())
					{
						CyriVex.wsPos.PosServices PosSW = new CyriVex.wsPos.PosServices();

						//Obtener Terminal
						DAL.Configuracion config = DAL.DataAccess.GetConfiguracion()[0];

						//1.- Salvar zona
						string zona = PosSW.GetZona(config.terminal);
						// Step 1 stores the zone returned for this device's terminal, which comes
						// from the first Configuracion row.
						DAL.DataAccess.SalvarZona(zona);

						//2.- Salvar Info Casilla
						Resultados.DAccesoDatos.ActualizarInfoCasilla(config.terminal, this._ownerActivity);

						//3.- Algunos cargues adicionales
						wsDorlaVikD.RepCasilla casilla = Resultados.DAccesoDatos.CargarRepCasilla();
						// The steps below read members of these two objects. If either is null,
						// because there is no representative or the casilla download failed
						// silently, the first access throws and the catch skips every later step.
						Resultados.CasillaInfo CasillaInf = Resultados.DAccesoDatos.CargarInfoCasilla();

						//4.- Registrar Usuario
						RegistrarUsuarioRegistrado(casilla.Id);
						// Step 4 uses casilla.Id from step 3, and step 5 reads this stored user's
						// isfederales and islocales flags.
						DAL.UsuarioRegistrado usrReg = DAL.DataAccess.GetUsuarioRegistrado();

						//5.- Secciones Activas
						int dtF = usrReg.isfederales ? Convert.ToInt32(CasillaInf.DistritoF) : -1;
						// A level the user does not cover is sent as -1. For example, isfederales
						// true, islocales false and DistritoF 7 give dtF 7 and dtL -1.
						int dtL = usrReg.islocales ? Convert.ToInt32(CasillaInf.DistritoL) : -1;
						ValidacionCandidatos vCandidatos = ws.GetValidacionCandidatos(casilla.IdEstado, dtF, dtL, casilla.IdMunicipio);
						DAL.DataAccess.SetValidacionCandidatos(vCandidatos);

						//6.- Nuevo Candidato
						string candidato = PosSW.GetCandidatoDispositivo(config.terminal);
						DAL.DataAccess.NuevoCandidato(candidato);

						//7.- Frases
						string[] frases = PosSW.GetFrases(config.terminal);
						DAL.DataAccess.SalvarFrases(frases);

						//8.- Usuarios
						DSCyriVex.tUsuariosDataTable Usuarios = ws.GetUsuarios();
						// All tables are downloaded before any Set call writes. A failed download
						// therefore writes nothing from this group, while a failure during the Set
						// calls leaves the earlier ones written.
						DSCyriVex.DiaDCPresidenteDataTable Presidente = ws.GetPresidentes();
						DSCyriVex.DiaDCSenadoDataTable Senado = ws.GetSenadores();
						DSCyriVex.DiaDCGobDataTable Gobernador = ws.GetGobernadores();
						DSCyriVex.DiaDCAlcaldeDataTable Alcalde = ws.GetAlcaldes();
						DSCyriVex.DiaDCDiputadosFDataTable DiputadosF = ws.GetDiputadosF();
						DSCyriVex.DiaDCDiputadosLDataTable DiputadosL = ws.GetDiputadosL();
						DSCyriVex.DiaDPartidosDataTable Partidos = ws.GetPartidos();

						DSCyriVex.rCombinacionPartidoDataTable CombPartido = ws.GetCombinacionPartido();
						DSCyriVex.rCombinacionPresidenteDataTable CombPresidente = ws.GetCombinacionPresidente();
						DSCyriVex.rCombinacionSenadoDataTable CombSenador = ws.GetCombinacionSenado(casilla.IdEstado);
						DSCyriVex.rCombinacionGobernadorDataTable CombGobernador = ws.GetCombinacionGobernador(casilla.IdEstado);
						DSCyriVex.rCombinacionAlcaldeDataTable CombAlcalde = ws.GetCombinacionAlcalde(casilla.IdEstado, casilla.IdMunicipio);
						// The distrito combinations are requested from both districts whatever the
						// user's flags, unlike step 5.
						DSCyriVex.rCombinacionDiputadoFDataTable CombDiputadosF = ws.GetCombinacionDiputadosF(casilla.IdEstado, Convert.ToInt32(CasillaInf.DistritoF));
						DSCyriVex.rCombinacionDiputadoLDataTable CombDiputadosL = ws.GetCombinacionDiputadosL(casilla.IdEstado, Convert.ToInt32(CasillaInf.DistritoL));

						DAL.DataAccess.SetUsuarios(Usuarios);
						DAL.DataAccess.SetCandidatosPresidente(Presidente);
						DAL.DataAccess.SetCandidatosSenado(Senado);
						DAL.DataAccess.SetCandidatosGobernador(Gobernador);
						DAL.DataAccess.SetCandidatosAlcalde(Alcalde);
						DAL.DataAccess.SetCandidatosDiputadosF(DiputadosF);
						DAL.DataAccess.SetCandidatosDiputadosL(DiputadosL);
						DAL.DataAccess.SetPartidos(Partidos);

						DAL.DataAccess.SetCombinacionPartido(CombPartido);
						DAL.DataAccess.SetCombinacionPresidente(CombPresidente);
						DAL.DataAccess.SetCombinacionSenador(CombSenador);
						DAL.DataAccess.SetCombinacionGobernador(CombGobernador);
						DAL.DataAccess.SetCombinacionAlcalde(CombAlcalde);
						DAL.DataAccess.SetCombinacionDiputadoF(CombDiputadosF);
						DAL.DataAccess.SetCombinacionDiputadoL(CombDiputadosL);
					}
				}
				// Also returns true when the service is unreachable, in which case only the table
				// changes above have run.
				return true;
			}
			catch (Exception ex)
			{
				return false;
			}
		}

		/// <summary>
		/// Looks the user up by id, converted from long to int. A value outside the int range
		/// throws and returns false, and with no matching rows the method returns false without
		/// writing anything.
		/// </summary>
		private static bool RegistrarUsuarioRegistrado(long id)
		{
			try
			{
				CyriVex.wsCyriVex.CyriVex ws = new CyriVex.wsCyriVex.CyriVex();
				DSCyriVex.tUsuariosDataTable data = ws.ExisteUsuarioBy(Convert.ToInt32(id));
				if (data.Rows.Count > 0)
				{
					//Obtener datos del usuario
					DAL.UsuarioRegistrado usuario = new DAL.UsuarioRegistrado();
					usuario.id = data[0].idUsuario;
					usuario.usuario = data[0].usuario;
					usuario.clave = data[0].clave;
					// Only the first returned row is used. The full name is the first name, a
					// space, then the surnames.
					usuario.nombre = (data[0].nombre + ' ' + data[0].apellidos);
					usuario.idEstado = data[0].idEstado;
					usuario.idMunicipio = data[0].idMunicipio;
					usuario.idCasilla = data[0].idCasilla;
					usuario.idSecion = data[0].idSecion;
					usuario.recordar = false;
					usuario.ispresidente = data[0].ispresidente;
					usuario.issenado = data[0].issenado;
					usuario.isgobernador = data[0].isgobernador;
					usuario.isalcalde = data[0].isalcalde;
					usuario.isfederales = data[0].isfederales;
					usuario.islocales = data[0].islocales;

					//Insertar y salvar datos del usuario
					DAL.DataAccess.SetUsuarioRegistrado(usuario);

					return true;
				}
				else
				{
					return false;
				}
			}
			catch (Exception ex)
			{
				return false;
			}
		}

		private bool IsConnected()
		{
			try
			{
				// This is the same two-stage probe as SplashActivity.IsConnected, but it gets the
				// connectivity service through the owner activity.
				ConnectivityManager connectivityManager = (ConnectivityManager)_ownerActivity.GetSystemService(Context.ConnectivityService);

				NetworkInfo networkInfo = connectivityManager.ActiveNetworkInfo;
				if (networkInfo.IsConnected)
				{
					try
					{
						string url = "http://www.service-host.example/wsPoliticas/wsCyriVex/CyriVex.asmx?WSDL";
						var request = System.Net.WebRequest.Create(url) as System.Net.HttpWebRequest;
						request.Timeout = 3000;
						var response = request.GetResponse() as System.Net.HttpWebResponse;
						if (response.StatusCode == System.Net.HttpStatusCode.OK)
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
					catch (Exception ex)
					{
						return false;
					}
				}
				else
				{
					return false;
				}
			}
			catch (Exception ex)
			{
				return false;
			}
		}

		protected override void OnPostExecute(Java.Lang.Object result)
		{
			// The result from DoInBackground is not checked, so the next screen opens after both
			// success and failure.
			_ownerActivity.AbrirSiguientePantalla("Actualización Finalizada", publicidad);
		}
	}

	public class ProcessActualizarInfoSalvarBd : AsyncTask
	{
		private readonly SplashActivity _ownerActivity;
		private string _publicidad = "";

		public ProcessActualizarInfoSalvarBd(SplashActivity owner)
		{
			_ownerActivity = owner;
		}

		public async static System.Threading.Tasks.Task Sleep(int ms)
		{
			await System.Threading.Tasks.Task.Delay(ms);
		}

		protected void Compress1(string filePath)
		{
			string root = Android.OS.Environment.ExternalStorageDirectory.Path;
			var file_stream = System.IO.File.OpenRead(filePath);
			var bd_compress_file = System.IO.File.Create(System.IO.Path.Combine(root + "/CyriVex", "CyriVex.gzip"));
			var stream_write = new byte[file_stream.Length];
			System.IO.Compression.GZipStream zip_stream = null;
			try
			{
				//read our file and copy it to the array
				file_stream.Read(stream_write, 0, stream_write.Length);

				//Instantiate the GZipStream by passing the filestream we want to save to and the compression method (should be compress obviously)
				zip_stream = new System.IO.Compression.GZipStream(bd_compress_file, System.IO.Compression.CompressionMode.Compress);

				//Write our data to the GZip Stream
				zip_stream.Write(stream_write, 0, stream_write.Length);
			}
			catch (Exception Ex)
			{

			}
			finally
			{
				if (zip_stream != null)
					zip_stream.Close();

				file_stream.Close();
				bd_compress_file.Close();
			}
		}

		public static void Compress(DirectoryInfo directorySelected)
		{
			// Each file in the folder that is not hidden and does not end in .gz gets a sibling
			// named with .gz added, so CyriVex.db becomes CyriVex.db.gz, the name the upload
			// reads. File.Create overwrites an existing .gz copy.
			foreach (FileInfo fileToCompress in directorySelected.GetFiles())
			{
				using (FileStream originalFileStream = fileToCompress.OpenRead())
				{
					// The non-short-circuit & evaluates both tests, but the result is the same as
					// with &&.
					if ((File.GetAttributes(fileToCompress.FullName) & System.IO.FileAttributes.Hidden) != System.IO.FileAttributes.Hidden & fileToCompress.Extension != ".gz")
					{
						using (FileStream compressedFileStream = File.Create(fileToCompress.FullName + ".gz"))
						{
							using (GZipStream compressionStream = new GZipStream(compressedFileStream, CompressionMode.Compress))
							{
								originalFileStream.CopyTo(compressionStream);
							}
						}
					}
				}
			}
		}

		public static void Decompress(FileInfo fileToDecompress)
		{
			using (FileStream originalFileStream = fileToDecompress.OpenRead())
			{
				string currentFileName = fileToDecompress.FullName;
				string newFileName = currentFileName.Remove(currentFileName.Length - fileToDecompress.Extension.Length);

				using (FileStream decompressedFileStream = File.Create(newFileName))
				{
					using (GZipStream decompressionStream = new GZipStream(originalFileStream, CompressionMode.Decompress))
					{
						decompressionStream.CopyTo(decompressedFileStream);
						System.Console.WriteLine("Decompressed: {0}", fileToDecompress.Name);
					}
				}
			}
		}

		protected void Decompress1(string filePath)
		{
			string root = Android.OS.Environment.ExternalStorageDirectory.Path;
			var file_to_decompress = System.IO.File.OpenRead(filePath);
			var archivoDestino = System.IO.Path.Combine(root + "/CyriVex", "CyriVex1.db");
			var decompressed_file = System.IO.File.Create(archivoDestino);
			System.IO.Compression.GZipStream decompress_stream = null;

			try
			{

				//Instantiate GZipStream
				decompress_stream = new System.IO.Compression.GZipStream(file_to_decompress, System.IO.Compression.CompressionMode.Decompress, true);
				//Copy the decompressed data to the file
				decompress_stream.CopyTo(decompressed_file);
			}
			catch (Exception Ex)
			{

			}
			finally
			{
				//Close everything...
				file_to_decompress.Close();
				decompressed_file.Close();

				if (decompress_stream != null)
					decompress_stream.Close();
			}
		}

		protected override Java.Lang.Object DoInBackground(params Java.Lang.Object[] @params)
		{
			try
			{
				CyriVex.wsPos.PosServices PosSW = new CyriVex.wsPos.PosServices();
				//Obtener Terminal y caja
				DAL.Configuracion config = DAL.DataAccess.GetConfiguracion()[0];

				string root = Android.OS.Environment.ExternalStorageDirectory.Path;
				DirectoryInfo dirCarga = new DirectoryInfo(root + "/CyriVex");

				// The && chain short-circuits, so PoderSalvarBD is called only after terminal and
				// caja are both non-empty. The upload also requires CyriVex.db to exist.
				if (config.terminal != "" && config.caja != "" && PosSW.PoderSalvarBD("CyriVex.db.gz", config.terminal, config.caja) && System.IO.File.Exists(System.IO.Path.Combine(root + "/CyriVex", "CyriVex.db")) && config.terminal != "")
				{
					// Compresses every eligible file in the folder, not only the database.
					Compress(dirCarga);
					//Salvar al sistema y mandar llamar Método SalvarBD
					if (PosSW.PoderSalvarBD("CyriVex.db.gz", config.terminal, config.caja))
					{
						using (FileStream fileStream = new FileStream(System.IO.Path.Combine(root + "/CyriVex", "CyriVex.db.gz"), FileMode.Open, System.IO.FileAccess.Read))
						{
							int size = (int)fileStream.Length;
							byte[] bytes = new byte[size];
							// The whole compressed file is read into memory in one Read call and
							// sent as a single byte array.
							fileStream.Read(bytes, 0, size);
							//Salvar en el WEB
							PosSW.SalvarBD(bytes, "CyriVex.db.gz", config.terminal, config.caja);

							fileStream.Close();
						}
						// The backup time is recorded only when SalvarBD returns without throwing.
						config.fecha_ultima_backup = System.DateTime.Now;
						DAL.DataAccess.ActualizarConfiguracion(config);
						// Deleting the .gz file lets the next run compress a fresh copy and keeps
						// Compress from skipping a stale one.
						System.IO.File.Delete(System.IO.Path.Combine(root + "/CyriVex", "CyriVex.db.gz"));
					}
				}
				return true;
			}
			catch (Exception ex)
			{
				return false;
			}
		}

		protected override void OnPostExecute(Java.Lang.Object result)
		{
			// Starts the download task from here, so the upload and the download run one after the
			// other and never at the same time.
			_ownerActivity.ActualizarInfo(Resource.String.Actulizado, _publicidad.Replace(".gz", ""));
		}
	}

	public class GsmSignalStrengthListener : PhoneStateListener
	{
		public delegate void SignalStrengthChangedDelegate(int strength);
		public event SignalStrengthChangedDelegate SignalStrengthChanged;

		public override void OnSignalStrengthsChanged(SignalStrength newSignalStrength)
		{
			// Readings are passed on only when the signal is GSM and at least one handler is
			// subscribed. Other readings are dropped.
			if (newSignalStrength.IsGsm && SignalStrengthChanged != null)
				SignalStrengthChanged(newSignalStrength.GsmSignalStrength);
		}
	}
}
