/*
 * AsyncTask whose background step only returns true, wrapped as a Java object, and whose
 * completion step does nothing.
 */
using Android.OS;
using System;
using static Android.OS.AsyncTask;

namespace CyriVex
{
    public class PosProcessWork : Android.OS.AsyncTask
    {
        bool carga;
        public PosProcessWork()
        {
        }

        protected override Java.Lang.Object DoInBackground(params Java.Lang.Object[] @params)
        {
            try
            {
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        protected override void OnPostExecute(Java.Lang.Object result)
        {
        }
    }
}
