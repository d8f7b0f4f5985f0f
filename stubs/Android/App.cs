// Stand-in for Mono.Android's Android.App: activities, services, the application context and the
// dialogs, with only the members the app calls. Not the real Android: the device (Device.cs) drives
// the lifecycle and shows what would be on the screen.
using System;
using System.Collections.Generic;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Runtime;
using Android.Views;

namespace Android.App
{
    [AttributeUsage(AttributeTargets.Class)]
    public sealed class ActivityAttribute : Attribute
    {
        public string Label { get; set; }
        public bool MainLauncher { get; set; }
        public string Icon { get; set; }
        public string Theme { get; set; }
        public bool NoHistory { get; set; }
        public ConfigChanges ConfigurationChanges { get; set; }
        public ScreenOrientation ScreenOrientation { get; set; }
    }

    [AttributeUsage(AttributeTargets.Class)]
    public sealed class ServiceAttribute : Attribute { }

    public class Activity : ContextWrapper
    {
        /// <summary>The window's content frame (android.R.id.content); the layout goes inside.</summary>
        internal readonly Widget.FrameLayout ContentFrame;
        internal bool Finishing, Resumed, WasResumed, HasActionBar, MenuCreated;
        internal Device.Menu OptionsMenu;

        public Activity()
        {
            ContentFrame = new Widget.FrameLayout(this) { Id = Resource.Id.Content };
        }

        public Intent Intent { get; set; }

        protected virtual void OnCreate(Bundle savedInstanceState) { }
        protected virtual void OnResume() { }
        public virtual void OnBackPressed() => Finish();
        public virtual bool OnCreateOptionsMenu(IMenu menu) => true;
        public virtual bool OnOptionsItemSelected(IMenuItem item) => false;
        public virtual void OnRequestPermissionsResult(int requestCode, string[] permissions, [GeneratedEnum] Permission[] grantResults) { }

        public void SetContentView(int layoutResID)
        {
            ContentFrame.RemoveAll();
            Device.Inflater.Inflate(this, Phone.App, layoutResID, ContentFrame);
        }

        public View FindViewById(int id) => Found(id, ContentFrame.Find(id));
        public T FindViewById<T>(int id) where T : View => View.Cast<T>(Found(id, ContentFrame.Find(id)));

        View Found(int id, View view)
        {
            if (view == null) Phone.Note($"{GetType().Name}.FindViewById({Phone.App.NameOf("Id", id) ?? id.ToString()}): no such view on the screen");
            return view;
        }

        public virtual void Finish() => Phone.Finish(this);
        public void FinishAffinity() => Phone.FinishAffinity(this);
        public void RunOnUiThread(Action action) => Phone.RunOnUiThread(action);

        /// <summary>
        /// This always passes a null saved state to OnCreate, unlike Android, which passes the
        /// saved Bundle when it re-creates an activity.
        /// </summary>
        internal void PerformCreate() => OnCreate(null);
        internal void PerformResume() { Resumed = WasResumed = true; OnResume(); }
        internal bool PerformCreateOptionsMenu(IMenu menu) => OnCreateOptionsMenu(menu);
        internal bool PerformOptionsItemSelected(IMenuItem item) => OnOptionsItemSelected(item);
        internal virtual bool PerformNavigateUp() => false;
    }

    public class Application : ContextWrapper
    {
        public static Context Context => Device.Phone.Caller(null).AppContext;
    }

    public abstract class Service : ContextWrapper
    {
        public virtual void OnStart(Intent intent, int startId) { }
        public virtual void OnDestroy() { }
        public abstract IBinder OnBind(Intent intent);

        internal void PerformStart(Intent intent, int startId) => OnStart(intent, startId);
    }

    /// <summary>A dialog window: recorded by the device, which shows the open one and presses its buttons.</summary>
    public class Dialog : Java.Lang.Object, IDialogInterface
    {
        internal readonly Context Owner;
        internal string TitleText, MessageText;
        internal bool Cancelable = true, Showing;
        internal View CustomView;
        internal readonly List<Device.DialogButton> Buttons = new List<Device.DialogButton>();

        public Dialog(Context context)
        {
            Device.Phone.CheckLooper("Can't create handler inside thread that has not called Looper.prepare()");
            Owner = context;
        }

        public void SetCancelable(bool flag) { Cancelable = flag; }
        public void Show() => Owner.Phone.ShowDialog(this);
        public void Dismiss() => Owner.Phone.DismissDialog(this);
    }

    public class AlertDialog : Dialog
    {
        protected internal AlertDialog(Context context) : base(context) { }

        public void SetMessage(string message) { MessageText = message; }

        public class Builder : Device.AlertBuilder<Builder, AlertDialog>
        {
            public Builder(Context context) : base(context) { }
            /// <summary>
            /// The theme resource id is ignored here, unlike Android, which applies that theme to
            /// the dialogs the builder creates.
            /// </summary>
            public Builder(Context context, int themeResId) : base(context) { }
            protected override AlertDialog NewDialog(Context context) => new AlertDialog(context);
        }
    }

    public enum ProgressDialogStyle { Spinner = 0 }

    public class ProgressDialog : AlertDialog
    {
        public ProgressDialog(Context context) : base(context) { }
        public bool Indeterminate { get; set; }
        /// <summary>
        /// This stub keeps no style, unlike Android, which records the chosen style. The enum here
        /// also offers only Spinner, which is Android's default style.
        /// </summary>
        public void SetProgressStyle(ProgressDialogStyle style) { }
    }
}

namespace Android
{
    /// <summary>android.R: the platform's own ids.</summary>
    public sealed class Resource
    {
        public sealed class Id
        {
            public const int Content = 0x01020002;
            internal const int Home = 0x0102002c;
        }
    }
}
