// Stand-in for Mono.Android's basic types (Java.Lang, Java.IO, Android.OS, Android.Runtime): only the
// members the app calls. Not the real Android; the device in Device.cs runs the app on it.
using System.Collections.Generic;

namespace Java.Lang
{
    /// <summary>Root of the Java types. Converts from the plain values the app assigns to it
    /// (Tag = id, return true), as Xamarin's does.</summary>
    public class Object : System.IDisposable
    {
        public virtual void Dispose() { }

        public static implicit operator Object(bool value) => new Boxed(value);
        public static implicit operator Object(int value) => new Boxed(value);
        public static implicit operator Object(string value) => value == null ? null : new String(value);
    }

    public sealed class String : Object
    {
        readonly string value;
        public String(string value) { this.value = value ?? ""; }
        public override string ToString() => value;
        public override bool Equals(object obj) => obj is String s && s.value == value;
        public override int GetHashCode() => value.GetHashCode();
    }

    /// <summary>A boxed bool or number (java.lang.Boolean, Integer ...); prints as Java does.</summary>
    internal sealed class Boxed : Object
    {
        internal readonly object Value;
        internal Boxed(object value) { Value = value; }
        public override string ToString() => Value is bool b ? (b ? "true" : "false")
            : System.Convert.ToString(Value, System.Globalization.CultureInfo.InvariantCulture);
        public override bool Equals(object obj) => obj is Boxed o && Equals(o.Value, Value);
        public override int GetHashCode() => Value.GetHashCode();
    }

    /// <summary>What the host throws for misuse (wrong thread, bad state).</summary>
    internal class RuntimeException : System.Exception
    {
        internal RuntimeException(string message) : base(message) { }
    }
}

namespace Java.IO
{
    public class File : Java.Lang.Object
    {
        public File(string path) { Path = path; AbsolutePath = System.IO.Path.GetFullPath(path); }
        public File(string parent, string child) : this(System.IO.Path.Combine(parent, child)) { }
        public string Path { get; }
        public string AbsolutePath { get; }
        public bool Exists() => System.IO.File.Exists(Path) || System.IO.Directory.Exists(Path);
        public bool Mkdirs() { if (Exists()) return false; System.IO.Directory.CreateDirectory(Path); return true; }
    }
}

namespace Android.Runtime
{
    [System.AttributeUsage(System.AttributeTargets.Parameter | System.AttributeTargets.ReturnValue)]
    public sealed class GeneratedEnumAttribute : System.Attribute { }
}

namespace Android.OS
{
    public static class Environment
    {
        /// <summary>The folder named by EXTERNAL_STORAGE, as on Android; else ./sdcard.</summary>
        public static Java.IO.File ExternalStorageDirectory
        {
            get
            {
                string path = System.Environment.GetEnvironmentVariable("EXTERNAL_STORAGE");
                if (string.IsNullOrEmpty(path)) path = System.IO.Path.GetFullPath("sdcard");
                System.IO.Directory.CreateDirectory(path);
                return new Java.IO.File(path);
            }
        }
    }

    public sealed class Bundle : Java.Lang.Object { }

    public interface IBinder { }

    public static class Process
    {
        public static int MyPid() => System.Diagnostics.Process.GetCurrentProcess().Id;

        /// <summary>Killing our own pid ends the app on the device (never the host process).</summary>
        public static void KillProcess(int pid)
        {
            if (pid == MyPid()) Device.Phone.Caller(null)?.Kill();
        }
    }

    public sealed class StrictMode
    {
        StrictMode() { }
        public static void SetVmPolicy(VmPolicy policy) { }

        public sealed class VmPolicy : Java.Lang.Object
        {
            internal VmPolicy() { }
            public sealed class Builder : Java.Lang.Object
            {
                public VmPolicy Build() => new VmPolicy();
            }
        }
    }

    /// <summary>Runs DoInBackground on the device's serial background thread, OnPreExecute and
    /// OnPostExecute on the UI thread.</summary>
    public abstract class AsyncTask : Java.Lang.Object
    {
        bool started;

        protected abstract Java.Lang.Object DoInBackground(params Java.Lang.Object[] @params);
        protected virtual void OnPreExecute() { }
        protected virtual void OnPostExecute(Java.Lang.Object result) { }

        public AsyncTask Execute(params Java.Lang.Object[] @params)
        {
            if (started) throw new Java.Lang.RuntimeException("Cannot execute task: the task has already been executed (a task can be executed only once)");
            started = true;
            Device.Phone.Caller(null).Execute(this, @params);
            return this;
        }

        internal void RunPre() => OnPreExecute();
        internal Java.Lang.Object RunBackground(Java.Lang.Object[] args) => DoInBackground(args);
        internal void RunPost(Java.Lang.Object result) => OnPostExecute(result);
    }
}
