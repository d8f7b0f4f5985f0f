// Stand-in for Mono.Android's Android.Content, .Content.PM and .Content.Res: contexts, intents, the
// package manager and resources, with only the members the app calls. Not the real Android.
using System;
using System.Collections.Generic;

namespace Android.Content
{
    public abstract class Context : Java.Lang.Object
    {
        public const string ConnectivityService = "connectivity";
        public const string TelephonyService = "phone";

        /// <summary>The device this context lives on (set by the device when it creates it).</summary>
        internal Device.Phone Host;
        internal Device.Phone Phone => global::Device.Phone.Caller(this);

        public virtual string PackageName => Phone.App.Package;
        public virtual PM.PackageManager PackageManager => new PM.PackageManager(Phone.App);
        public virtual Res.Resources Resources => Phone.App.Resources;
        public virtual Res.AssetManager Assets => Phone.App.Assets;
        public string GetString(int resId) => Resources.GetString(resId);
        /// <summary>
        /// Only "connectivity" and "phone" give a manager here; any other name gives null, even
        /// names that Android knows and serves.
        /// </summary>
        public virtual Java.Lang.Object GetSystemService(string name) => Phone.SystemService(name);
        public virtual void StartActivity(Intent intent) => Phone.StartActivity(this, intent);
        public virtual void StartService(Intent intent) => Phone.StartService(intent);
        /// <summary>
        /// The theme is ignored here, unlike Android, where SetTheme sets the context's base theme.
        /// </summary>
        public virtual void SetTheme(int resid) { }
    }

    public class ContextWrapper : Context { }

    [Flags]
    public enum ActivityFlags
    {
        ClearTask = 0x8000,
        ClearWhenTaskReset = 0x80000,
        ClearTop = 0x4000000,
        NewTask = 0x10000000,
    }

    public class Intent : Java.Lang.Object
    {
        public const string ActionView = "android.intent.action.VIEW";
        public const string ActionCall = "android.intent.action.CALL";

        internal readonly Dictionary<string, object> Extras = new Dictionary<string, object>();
        /// <summary>The activity or service class the intent names, or null.</summary>
        internal Type Component;

        /// <summary>
        /// The context is ignored and only the class is kept, whereas Android also takes the
        /// package name from it.
        /// </summary>
        public Intent(Context packageContext, Type type) { Component = type; }
        public Intent(string action) { Action = action; }
        public Intent(string action, Net.Uri uri) { Action = action; Data = uri; }

        internal string Action;
        internal Net.Uri Data;
        internal ActivityFlags Flags;

        public Intent SetData(Net.Uri data) { Data = data; return this; }
        public Intent AddFlags(ActivityFlags flags) { Flags |= flags; return this; }
        public Intent SetFlags(ActivityFlags flags) { Flags = flags; return this; }

        public Intent PutExtra(string name, string value) { Extras[name] = value; return this; }
        public Intent PutExtra(string name, int value) { Extras[name] = value; return this; }

        public string GetStringExtra(string name) => Extras.TryGetValue(name, out var v) ? v as string : null;
    }

    public interface IDialogInterface
    {
        void Dismiss();
    }

    public class DialogClickEventArgs : EventArgs
    {
        internal DialogClickEventArgs(int which) { Which = which; }
        /// <summary>-1 positive, -2 negative, -3 neutral, as on Android.</summary>
        internal readonly int Which;
    }
}

namespace Android.Content.PM
{
    [Flags]
    public enum ConfigChanges
    {
        KeyboardHidden = 0x20,
        Orientation = 0x80,
        ScreenSize = 0x400,
    }

    public enum ScreenOrientation
    {
        Portrait = 1,
    }

    public enum Permission
    {
        Denied = -1,
        Granted = 0,
    }

    public class PackageInfo : Java.Lang.Object
    {
        internal PackageInfo() { }
        public string VersionName { get; internal set; }
    }

    /// <summary>Knows the one installed app: its AndroidManifest.xml.</summary>
    public class PackageManager : Java.Lang.Object
    {
        readonly Device.AppInfo app;
        internal PackageManager(Device.AppInfo app) { this.app = app; }

        public PackageInfo GetPackageInfo(string packageName, int flags)
        {
            // The flags are ignored and only VersionName is filled in, whereas Android also gives
            // the version code and more.
            if (packageName != app.Package) throw new NameNotFoundException(packageName);
            return new PackageInfo { VersionName = app.VersionName };
        }

        internal class NameNotFoundException : Exception
        {
            internal NameNotFoundException(string name) : base(name) { }
        }
    }
}

namespace Android.Content.Res
{
    /// <summary>The app's values/*.xml, looked up by the ids of its Resource class.</summary>
    public class Resources : Java.Lang.Object
    {
        readonly Device.AppInfo app;
        internal Resources(Device.AppInfo app) { this.app = app; }

        public string GetString(int id) => app.GetString(id);
        public string[] GetStringArray(int id) => app.GetStringArray(id);
        public Util.DisplayMetrics DisplayMetrics { get; } = new Util.DisplayMetrics();

        internal class NotFoundException : Exception
        {
            internal NotFoundException(string message) : base(message) { }
        }
    }

    /// <summary>The app's Assets folder, beside its assembly.</summary>
    public class AssetManager : Java.Lang.Object
    {
        readonly string folder;
        internal AssetManager(string folder) { this.folder = folder; }

        string PathOf(string name)
        {
            string path = System.IO.Path.Combine(folder, name);
            if (!System.IO.File.Exists(path)) throw new System.IO.FileNotFoundException(name);
            return path;
        }

        public string[] List(string path)
        {
            string dir = System.IO.Path.Combine(folder, path ?? "");
            if (!System.IO.Directory.Exists(dir)) return new string[0];
            var names = new List<string>();
            foreach (var entry in System.IO.Directory.GetFileSystemEntries(dir)) names.Add(System.IO.Path.GetFileName(entry));
            names.Sort(StringComparer.Ordinal);
            return names.ToArray();
        }

        public System.IO.Stream Open(string fileName) => System.IO.File.OpenRead(PathOf(fileName));
        public AssetFileDescriptor OpenFd(string fileName) => new AssetFileDescriptor(new System.IO.FileInfo(PathOf(fileName)).Length);
    }

    public class AssetFileDescriptor : Java.Lang.Object
    {
        internal AssetFileDescriptor(long length) { Length = length; }
        public long Length { get; }
        /// <summary>
        /// Does nothing, as no file is held open, unlike Android, which closes the underlying
        /// descriptor.
        /// </summary>
        public void Close() { }
    }
}
