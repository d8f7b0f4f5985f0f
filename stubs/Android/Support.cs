// Stand-in for the Android support libraries the app uses (v4, v7 AppCompat and CardView, Design),
// in their real namespaces, with only the members the app calls. Not the real libraries.
using System;
using System.Collections.Generic;
using System.Reflection;
using Android.Content;
using Android.Views;
using Android.Widget;

namespace Android.Support.V4.App
{
    public class Fragment : Java.Lang.Object { }
    public class FragmentManager : Java.Lang.Object { }
    public class FragmentTransaction : Java.Lang.Object { }
}

namespace Android.Support.V4.Content
{
    public static class ContextCompat
    {
        /// <summary>Every permission the manifest asks for is granted on the device.</summary>
        public static Android.Content.PM.Permission CheckSelfPermission(Context context, string permission) => Android.Content.PM.Permission.Granted;
    }
}

namespace Android.Support.V4.Widget
{
    public static class GravityCompat
    {
        public const int Start = 8388611;
    }

    /// <summary>The device never opens the drawer: `menu ID` picks its items directly.</summary>
    public class DrawerLayout : ViewGroup
    {
        public DrawerLayout(Context context) : base(context) { }

        public interface IDrawerListener { }

        /// <summary>
        /// The listener is dropped, so it hears no drawer events here, whereas Android's
        /// DrawerLayout keeps it and reports each open, close and slide to it.
        /// </summary>
        public void AddDrawerListener(IDrawerListener listener) { }
        public void CloseDrawers() { }
        public bool IsDrawerOpen(int gravity) => false;
    }
}

namespace Android.Support.V7.Widget
{
    public class CardView : FrameLayout
    {
        public CardView(Context context) : base(context) { }
    }

    public class Toolbar : ViewGroup
    {
        public Toolbar(Context context) : base(context) { }

        public string Title { get; set; }
        internal override string ScreenText => Title ?? "";
    }
}

namespace Android.Support.V7.App
{
    public class ActionBar : Java.Lang.Object
    {
        internal bool HomeAsUp;
        internal ActionBar() { }
        public void SetDisplayHomeAsUpEnabled(bool showHomeAsUp) { HomeAsUp = showHomeAsUp; }
        public void SetDisplayShowHomeEnabled(bool showHome) { }
    }

    public class AppCompatActivity : Android.App.Activity
    {
        public ActionBar SupportActionBar { get; private set; }

        public void SetSupportActionBar(Android.Support.V7.Widget.Toolbar toolbar)
        {
            SupportActionBar = toolbar == null ? null : new ActionBar();
            HasActionBar = toolbar != null;
            // The bar shows the activity's label unless the toolbar already has a title.
            if (toolbar != null && toolbar.Title == null)
                toolbar.Title = Phone.App.Resolve(GetType().GetCustomAttribute<Android.App.ActivityAttribute>()?.Label) ?? "";
            Phone.OptionsMenuLater(this);
        }

        public virtual bool OnSupportNavigateUp() => false;

        internal override bool PerformNavigateUp() =>
            SupportActionBar != null && SupportActionBar.HomeAsUp && OnSupportNavigateUp();
    }

    public class ActionBarDrawerToggle : Java.Lang.Object, Android.Support.V4.Widget.DrawerLayout.IDrawerListener
    {
        public ActionBarDrawerToggle(Android.App.Activity activity, Android.Support.V4.Widget.DrawerLayout drawerLayout,
            Android.Support.V7.Widget.Toolbar toolbar, int openDrawerContentDescRes, int closeDrawerContentDescRes) { }

        /// <summary>
        /// Does nothing here; the support library's toggle redraws its indicator to match whether
        /// the drawer is open.
        /// </summary>
        public void SyncState() { }
    }

    public class AlertDialog : Android.App.Dialog
    {
        protected internal AlertDialog(Context context) : base(context) { }

        public class Builder : Device.AlertBuilder<Builder, AlertDialog>
        {
            public Builder(Context context) : base(context) { }
            /// <summary>
            /// The theme is ignored here, so this builder gives the same dialog as the one-argument
            /// constructor; the support library applies the given theme resource.
            /// </summary>
            public Builder(Context context, int themeResId) : base(context) { }
            protected override AlertDialog NewDialog(Context context) => new AlertDialog(context);
        }
    }
}

namespace Android.Support.Design.Widget
{
    public class TextInputLayout : LinearLayout
    {
        public TextInputLayout(Context context) : base(context) { }
    }

    public class TextInputEditText : EditText
    {
        public TextInputEditText(Context context) : base(context) { }
    }

    public class Snackbar : Java.Lang.Object
    {
        public const int LengthLong = 0;

        readonly View view;
        readonly string text;

        Snackbar(View view, string text) { this.view = view; this.text = text; }

        /// <summary>
        /// The duration is ignored, since Show only records the text; the real Snackbar uses it to
        /// decide how long the bar stays on screen.
        /// </summary>
        public static Snackbar Make(View view, string text, int duration)
        {
            if (view == null) throw new Java.Lang.RuntimeException("No suitable parent found from the given view. Please provide a valid view.");
            return new Snackbar(view, text);
        }

        public static Snackbar Make(View view, int resId, int duration) =>
            Make(view, view?.Context.Resources.GetString(resId), duration);

        public void Show() => view.Context.Phone.Record("snackbar: " + text);
    }

    /// <summary>The drawer: a header layout (app:headerLayout) and the items of app:menu or InflateMenu.</summary>
    public class NavigationView : FrameLayout
    {
        internal readonly Device.Menu Menu = new Device.Menu();

        public NavigationView(Context context) : base(context) { }

        public event EventHandler<NavigationItemSelectedEventArgs> NavigationItemSelected;

        public void InflateMenu(int resId) => Menu.Load(Context.Phone.App, resId);

        public View GetHeaderView(int index)
        {
            int i = 0;
            foreach (var child in Children) if (i++ == index) return child;
            return null;
        }

        internal bool Select(Device.MenuItem item)
        {
            if (NavigationItemSelected == null) return false;
            NavigationItemSelected(this, new NavigationItemSelectedEventArgs(item));
            return true;
        }

        public class NavigationItemSelectedEventArgs : EventArgs
        {
            internal NavigationItemSelectedEventArgs(IMenuItem item) { MenuItem = item; }
            public IMenuItem MenuItem { get; }
        }
    }
}
