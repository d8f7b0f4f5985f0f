/*
 * Background login task started by MainActivity. With an active network and an HTTP 200 from the
 * service within 3 seconds, credentials go to the web service's ExisteUsuario. Otherwise
 * DataAccess.GetUsuario searches locally, and a match is copied into a one-row table of the same
 * type. OnPostExecute passes that table to MainActivity.ValidateUser on the UI thread, where zero
 * rows means rejection.
 */
using Android.OS;
using Android.Widget;
using DAL;
using CyriVex.wsCyriVex;
using System;
using System.IO;
using static Android.OS.AsyncTask;
using static CyriVex.wsCyriVex.DSCyriVex;

namespace CyriVex
{
    public class ProcessLoginInfo : Android.OS.AsyncTask
    {
        /// <summary>
        /// Receives the result, and also serves as the Context for the connectivity probe and the
        /// error Toasts.
        /// </summary>
        private readonly MainActivity _ownerActivity;
        private string _user, _password;
        /// <summary>
        /// Set in DoInBackground and read in OnPostExecute. It stays null when DoInBackground
        /// throws before assigning it.
        /// </summary>
        private tUsuariosDataTable _logininfo;

        public ProcessLoginInfo(MainActivity owner, string user, string pass)
        {
            try
            {
                _ownerActivity = owner;
                _user = user;
                _password = pass;
            }
            catch (Exception ex)
            {
                Toast.MakeText(owner, ex.Message, ToastLength.Short).Show();
            }
        }

        protected override Java.Lang.Object DoInBackground(params Java.Lang.Object[] @params)
        {
            try
            {
                // The network probe runs here, off the UI thread, along with the service call that
                // follows.
                if (IsConnected())
                {
                    CyriVex.wsCyriVex.CyriVex cyriVex = new wsCyriVex.CyriVex();
                    _logininfo = cyriVex.ExisteUsuario(_user, _password);
                }
                else// offline
                {
                    // Starting from an empty table means a missing local user yields zero rows,
                    // the same shape as a rejected online login.
                    _logininfo = new tUsuariosDataTable();
                    // NewtUsuariosRow creates a detached row; it joins the table only through
                    // AddtUsuariosRow below.
                    tUsuariosRow row = _logininfo.NewtUsuariosRow();

                    Usuario usuario = DataAccess.GetUsuario(_user, _password);
                    if (usuario != null)
                    {
                        // Local user fields are copied into the same columns the web service
                        // fills, so ValidateUser reads either source the same way.
                        row.idUsuario = usuario.id;
                        row.usuario = usuario.usuario;
                        row.clave = usuario.clave;
                        row.nombre = usuario.nombre;
                        row.apellidos = usuario.apellidos;
                        row.idEstado = usuario.idEstado;
                        row.idMunicipio = usuario.idMunicipio;
                        row.idCasilla = usuario.idCasilla;
                        row.idSecion = usuario.idSecion;
                        row.activo = usuario.activo;
                        row.ispresidente = usuario.ispresidente;
                        row.issenado = usuario.issenado;
                        row.isfederales = usuario.isfederales;
                        row.isgobernador = usuario.isgobernador;
                        row.islocales = usuario.islocales;
                        row.isalcalde = usuario.isalcalde;

                        _logininfo.AddtUsuariosRow(row);
                    }
                }

                // OnPostExecute ignores this value; the outcome reaches the activity only through
                // _logininfo.
                return true;
            }
            catch (Exception ex)
            {
                // Because this runs off the UI thread, the Toast is posted through RunOnUiThread.
                _ownerActivity.RunOnUiThread(() => Toast.MakeText(_ownerActivity, ex.Message, ToastLength.Short).Show());
                return false;
            }
        }
        /// <summary>
        /// This runs on the UI thread, so ValidateUser may update views directly.
        /// </summary>
        protected override void OnPostExecute(Java.Lang.Object result)
        {
            try
            {
                _ownerActivity.ValidateUser(_logininfo);
            }
            catch (Exception ex)
            {
                Toast.MakeText(_ownerActivity, ex.Message, ToastLength.Short).Show();
            }
        }

        private bool IsConnected()
        {
            try
            {
                // Without an active network, ActiveNetworkInfo is null and the exception is
                // reported as false. Otherwise a GET of the service description must return 200
                // within 3000 ms.
                Android.Net.ConnectivityManager connectivityManager = (Android.Net.ConnectivityManager)_ownerActivity.GetSystemService(Android.Content.Context.ConnectivityService);
                if (connectivityManager.ActiveNetworkInfo.IsConnected)
                {
                    try
                    {
                        string URL = "http://ws.example/wsPoliticas/wsCyriVex/CyriVex.asmx?WSDL";
                        System.Net.HttpWebRequest req = (System.Net.HttpWebRequest)System.Net.WebRequest.Create(URL);
                        req.Timeout = 3000;
                        System.Net.HttpWebResponse resp = (System.Net.HttpWebResponse)req.GetResponse();
                        if (resp.StatusCode == System.Net.HttpStatusCode.OK)
                        {
                            resp.Close();
                            req.Abort();
                            return true;
                        }
                        resp.Close();
                        req.Abort();
                        return false;
                    }
                    catch (Exception) { return false; }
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
    }
}
