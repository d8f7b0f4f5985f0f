// Stand-in for Mono.Android's Android.Views, Android.Widget and Android.Webkit: views that hold the
// state the app sets (text, visibility, checks, tags, URLs) and raise the events the device fires.
// They render nothing. Not the real Android.
using System;
using System.Collections.Generic;
using Android.Content;

namespace Android.Views
{
    public enum ViewStates { Visible = 0, Invisible = 4, Gone = 8 }

    public interface IMenu { }

    public interface IMenuItem
    {
        int ItemId { get; }
    }

    public class View : Java.Lang.Object
    {
        ViewStates visibility;
        bool enabled = true;

        public View(Context context) { Context = context; }

        public Context Context { get; }
        /// <summary>
        /// A view nobody gave an id has 0 here, while Android starts every view at View.NoId, which
        /// is -1; Find never matches id 0.
        /// </summary>
        public int Id { get; set; }
        public Java.Lang.Object Tag { get; set; }
        public ViewStates Visibility { get => visibility; set { CheckThread(); visibility = value; } }
        public bool Enabled { get => enabled; set { CheckThread(); enabled = value; } }

        public event EventHandler Click;

        public View FindViewById(int id) => Find(id);
        public T FindViewById<T>(int id) where T : View => Cast<T>(Find(id));

        internal virtual bool PerformClick()
        {
            if (Click == null) return false;
            Click(this, EventArgs.Empty);
            return true;
        }

        // What the device and the inflater use.
        internal string IdName;
        internal ViewGroup ParentGroup;
        internal bool Clickable => Click != null;
        internal virtual View Find(int id) => Id == id && id != 0 ? this : null;
        internal virtual IEnumerable<View> Children => new View[0];
        /// <summary>The text the device prints for this view, or null for views without text.</summary>
        internal virtual string ScreenText => null;
        internal bool Shown => visibility == ViewStates.Visible && (ParentGroup == null || ParentGroup.Shown);

        internal static T Cast<T>(View view) where T : View
        {
            if (view == null) return null;
            if (view is T t) return t;
            throw new InvalidCastException($"Unable to convert instance of type '{view.GetType().FullName}' to type '{typeof(T).FullName}'.");
        }

        /// <summary>The host refuses view changes from other threads once the window is up.</summary>
        internal void CheckThread()
        {
            if (Context is App.Activity a && a.WasResumed && a.Phone != null && !a.Phone.OnUiThread)
                throw new CalledFromWrongThreadException();
        }
    }

    internal sealed class CalledFromWrongThreadException : Java.Lang.RuntimeException
    {
        internal CalledFromWrongThreadException() : base("Only the original thread that created a view hierarchy can touch its views.") { }
    }

    internal sealed class InflateException : Java.Lang.RuntimeException
    {
        internal InflateException(string message) : base(message) { }
    }

    public class ViewGroup : View
    {
        readonly List<View> children = new List<View>();

        public ViewGroup(Context context) : base(context) { }

        internal void Add(View child) { children.Add(child); child.ParentGroup = this; }
        internal void RemoveAll() { foreach (var c in children) c.ParentGroup = null; children.Clear(); }
        internal override IEnumerable<View> Children => children;

        internal override View Find(int id)
        {
            if (Id == id && id != 0) return this;
            foreach (var child in children)
            {
                var found = child.Find(id);
                if (found != null) return found;
            }
            return null;
        }
    }
}

namespace Android.Widget
{
    using Android.Views;

    public enum ToastLength { Short = 0, Long = 1 }

    public class Toast : Java.Lang.Object
    {
        readonly Context context;
        readonly string text;

        Toast(Context context, string text) { this.context = context; this.text = text; }

        /// <summary>
        /// The duration is ignored here, because Show records the text instead of drawing a toast
        /// for that time as Android does.
        /// </summary>
        public static Toast MakeText(Context context, string text, ToastLength duration)
        {
            Device.Phone.CheckLooper("Can't toast on a thread that has not called Looper.prepare()");
            return new Toast(context, text);
        }

        public static Toast MakeText(Context context, int resId, ToastLength duration) =>
            MakeText(context, context.Resources.GetString(resId), duration);

        /// <summary>
        /// Nothing appears on screen: the text goes to the phone's record, where Android would
        /// display it.
        /// </summary>
        public void Show() => context.Phone.Record("toast: " + text);
    }

    public class TextView : View
    {
        string text = "";

        public TextView(Context context) : base(context) { }

        public string Text { get => text; set { CheckThread(); text = value ?? ""; } }
        internal string Hint;

        internal override string ScreenText => Text;
    }

    public class Button : TextView
    {
        public Button(Context context) : base(context) { }
    }

    public class EditText : TextView
    {
        public EditText(Context context) : base(context) { }
    }

    public abstract class CompoundButton : Button
    {
        bool isChecked;

        protected CompoundButton(Context context) : base(context) { }

        public bool Checked
        {
            get => isChecked;
            set
            {
                CheckThread();
                if (isChecked == value) return;
                isChecked = value;
                if (value && this is RadioButton && ParentGroup is RadioGroup group) group.Checked(this);
            }
        }

        internal virtual void Toggle() => Checked = !Checked;

        /// <summary>A tap toggles the button, then runs its click handlers.</summary>
        internal override bool PerformClick()
        {
            Toggle();
            base.PerformClick();
            return true;
        }
    }

    public class CheckBox : CompoundButton
    {
        public CheckBox(Context context) : base(context) { }
    }

    public class RadioButton : CompoundButton
    {
        public RadioButton(Context context) : base(context) { }
        internal override void Toggle() { if (!Checked) Checked = true; }
    }

    public class LinearLayout : ViewGroup
    {
        public LinearLayout(Context context) : base(context) { }
    }

    public class RelativeLayout : ViewGroup
    {
        public RelativeLayout(Context context) : base(context) { }
    }

    public class FrameLayout : ViewGroup
    {
        public FrameLayout(Context context) : base(context) { }
    }

    public class ScrollView : FrameLayout
    {
        public ScrollView(Context context) : base(context) { }
    }

    public class RadioGroup : LinearLayout
    {
        public RadioGroup(Context context) : base(context) { }

        internal void Checked(CompoundButton chosen)
        {
            foreach (var child in Children)
                if (child is RadioButton other && other != chosen) other.Checked = false;
        }
    }

    public class ImageView : View
    {
        public ImageView(Context context) : base(context) { }

        public Graphics.Drawables.Drawable Drawable { get; private set; }
        public void SetImageBitmap(Graphics.Bitmap bm) { CheckThread(); Drawable = bm == null ? null : new Graphics.Drawables.BitmapDrawable(bm); }
    }

    public class ProgressBar : View
    {
        public ProgressBar(Context context) : base(context) { }
    }

    /// <summary>Spinner and list: items (from android:entries here) and a selection.</summary>
    public abstract class AdapterView : ViewGroup
    {
        protected AdapterView(Context context) : base(context) { }

        public int SelectedItemPosition => Selected;

        internal IList<string> Entries = new string[0];
        internal int Selected = -1;
        internal virtual int Count => Entries.Count;
        internal virtual string ItemText(int position) => Entries[position];
        internal virtual void Select(int position) { Selected = position; }
    }

    public class Spinner : AdapterView
    {
        public Spinner(Context context) : base(context) { }
        internal override string ScreenText => Selected >= 0 && Selected < Count ? ItemText(Selected) : "";
    }

    public class ListView : AdapterView
    {
        public ListView(Context context) : base(context) { }
    }
}

namespace Android.Webkit
{
    using Android.Views;

    public class WebSettings : Java.Lang.Object
    {
        internal WebSettings() { }
        public bool JavaScriptEnabled { get; set; }
    }

    public class WebChromeClient : Java.Lang.Object { }

    public class WebViewClient : Java.Lang.Object
    {
        public virtual bool ShouldOverrideUrlLoading(WebView view, string url) => false;
    }

    /// <summary>Loads nothing: records the address it was asked to load.</summary>
    public class WebView : ViewGroup
    {
        public WebView(Context context) : base(context) { }

        public WebSettings Settings { get; } = new WebSettings();
        public string Url { get; private set; }
        /// <summary>
        /// The client is dropped in this stub and the one below, so their methods are never called,
        /// unlike Android's WebView, which calls them while it loads pages; for example,
        /// ShouldOverrideUrlLoading never gets a say here.
        /// </summary>
        public void SetWebChromeClient(WebChromeClient client) { }
        public void SetWebViewClient(WebViewClient client) { }
        /// <summary>
        /// Only the address is stored, and no page is fetched, unlike Android, which loads the page
        /// and can move Url on after a redirect.
        /// </summary>
        public void LoadUrl(string url) { CheckThread(); Url = url; }

        internal override string ScreenText => Url ?? "";
    }
}
