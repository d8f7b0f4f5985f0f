/*
 * Android background service that starts a System.Timers.Timer when it is started. Each timer tick
 * only stops and restarts that same timer. The service also holds a reachability probe that needs
 * an active network and an HTTP 200 from the web service within 3 seconds. Binding is refused
 * because OnBind returns null, and the timer is disposed when the service is destroyed.
 */
using Android.App;
using Android.Content;
using Android.Net;
using Android.OS;
using System;

namespace CyriVex
{
    [Service]
    class CyriVexService : Service
    {
        int tiempo_espera = 60; // Tiempo entre Procesos
        string msg = "No Existe información para actualizar...";
        System.Threading.Timer _timer;
        System.Timers.Timer timer;

        /// <summary>
        /// OnStart is the legacy start callback. An exception from the base call or from starting
        /// the timer is caught and ignored, so the service can keep running without a timer.
        /// </summary>
        public override void OnStart(Intent intent, int startId)
        {
            try
            {
                base.OnStart(intent, startId);
                IniciarTemporizador();
            }
            catch (Exception) { }
        }

        public override void OnDestroy()
        {
            // The null-conditional dispose covers a destroy that arrives before any timer was
            // created.
            timer?.Dispose();
            base.OnDestroy();
        }

        private bool IsConnected()
        {
            try
            {
                ConnectivityManager connectivityManager = (ConnectivityManager)this.GetSystemService(Android.Content.Context.ConnectivityService);
                // ActiveNetworkInfo is null when no network is active; the resulting exception
                // reaches the outer catch and yields false.
                if (connectivityManager.ActiveNetworkInfo.IsConnected)
                {
                    try
                    {
                        string URL = "http://ws.example/wsPoliticas/wsCyriVex/CyriVex.asmx?WSDL";
                        System.Net.HttpWebRequest req = (System.Net.HttpWebRequest)System.Net.WebRequest.Create(URL);
                        // Timeout is in milliseconds, so the probe waits at most 3 seconds; a
                        // timeout throws and is reported as false.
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

        private void IniciarTemporizador()
        {
            try
            {
                // Disposing any earlier timer first stops a repeated OnStart from leaving several
                // timers firing at once.
                timer?.Dispose();
                timer = new System.Timers.Timer();
                // 60000 ms is one minute; a Timers.Timer repeats by default, so Elapsed keeps
                // firing at this interval.
                timer.Interval = 60000;
                timer.Elapsed += Timer_Elapsed;
                timer.Start();
            }
            catch (Exception) { }
        }

        private void Timer_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            // Stop followed by Start restarts the one-minute countdown; no other work happens on a
            // tick.
            timer.Stop();
            timer.Start();
        }

        private void OnTimerStick()
        {
        }

        public override IBinder OnBind(Intent intent)
        {
            return null;
        }
    }
}
