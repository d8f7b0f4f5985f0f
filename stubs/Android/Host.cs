// Stand-in machinery of the Android host (not the real Android): the app's resources (its Resource
// class, values/*.xml, layouts, menus, manifest, assets), the layout inflater, menus, the dialog
// builders, and the UI thread's message loop.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Xml.Linq;
using Android.Content;
using Android.Views;
using Android.Widget;

namespace Device
{
    /// <summary>The installed app: its R class (the type named Resource in its assembly) and the resource
    /// files in its assembly's folder.</summary>
    internal sealed class AppInfo
    {
        static readonly Dictionary<Assembly, AppInfo> known = new Dictionary<Assembly, AppInfo>();
        internal static readonly XNamespace AndroidNs = "http://schemas.android.com/apk/res/android";
        internal static readonly XNamespace AppNs = "http://schemas.android.com/apk/res-auto";

        public readonly Assembly Assembly;
        public readonly string Folder;
        public readonly string Package = "", VersionName = "";
        public readonly int VersionCode;
        public readonly Android.Content.Res.Resources Resources;
        public readonly Android.Content.Res.AssetManager Assets;
        readonly Dictionary<string, Dictionary<string, int>> ids = new Dictionary<string, Dictionary<string, int>>();
        readonly Dictionary<string, Dictionary<int, string>> names = new Dictionary<string, Dictionary<int, string>>();
        readonly Dictionary<string, string> strings = new Dictionary<string, string>();
        readonly Dictionary<string, string[]> arrays = new Dictionary<string, string[]>();
        readonly Dictionary<string, int> madeUpIds = new Dictionary<string, int>();

        public static AppInfo For(Assembly assembly)
        {
            lock (known)
            {
                if (!known.TryGetValue(assembly, out var app)) known[assembly] = app = new AppInfo(assembly);
                return app;
            }
        }

        AppInfo(Assembly assembly)
        {
            Assembly = assembly;
            Folder = FolderOf(assembly);
            Resources = new Android.Content.Res.Resources(this);
            Assets = new Android.Content.Res.AssetManager(Path.Combine(Folder, "Assets"));

            Type r = Types(assembly).Where(t => t.Name == "Resource" && !t.IsNested)
                .OrderByDescending(t => t.GetNestedTypes().Length).FirstOrDefault();
            if (r != null)
                foreach (var kind in r.GetNestedTypes())
                {
                    var byName = ids[kind.Name] = new Dictionary<string, int>();
                    var byId = names[kind.Name] = new Dictionary<int, string>();
                    foreach (var f in kind.GetFields(BindingFlags.Public | BindingFlags.Static))
                        if (f.FieldType == typeof(int))
                        {
                            int value = (int)f.GetValue(null);
                            byName[f.Name] = value;
                            if (!byId.ContainsKey(value)) byId[value] = f.Name;
                        }
                }

            string values = Path.Combine(Folder, "Resources", "values");
            if (Directory.Exists(values))
                foreach (var file in Directory.GetFiles(values, "*.xml").OrderBy(f => f, StringComparer.Ordinal))
                    foreach (var e in XDocument.Load(file).Root.Elements())
                    {
                        string name = (string)e.Attribute("name");
                        if (name == null) continue;
                        if (e.Name.LocalName == "string") strings[name] = Unescape(e.Value);
                        else if (e.Name.LocalName == "string-array" || e.Name.LocalName == "array")
                            arrays[name] = e.Elements("item").Select(i => Unescape(i.Value)).ToArray();
                    }

            string manifest = Path.Combine(Folder, "Properties", "AndroidManifest.xml");
            if (File.Exists(manifest))
            {
                var root = XDocument.Load(manifest).Root;
                Package = (string)root.Attribute("package") ?? "";
                VersionName = (string)root.Attribute(AndroidNs + "versionName") ?? "";
                int.TryParse((string)root.Attribute(AndroidNs + "versionCode"), out VersionCode);
            }
        }

        /// <summary>The folder the app was built to (its CodeBase: a test runner may run a shadow copy
        /// that has the assembly without its resource files).</summary>
        static string FolderOf(Assembly assembly)
        {
            var folders = new List<string>();
            try { folders.Add(Path.GetDirectoryName(new Uri(assembly.CodeBase).LocalPath)); } catch (Exception) { }
            folders.Add(Path.GetDirectoryName(assembly.Location));
            return folders.FirstOrDefault(f => Directory.Exists(Path.Combine(f, "Resources"))
                || File.Exists(Path.Combine(f, "Properties", "AndroidManifest.xml"))) ?? folders[folders.Count - 1];
        }

        static IEnumerable<Type> Types(Assembly assembly)
        {
            try { return assembly.GetTypes(); }
            catch (ReflectionTypeLoadException e) { return e.Types.Where(t => t != null); }
        }

        public IEnumerable<Type> AppTypes => Types(Assembly);

        /// <summary>The field name of an id in Resource.KIND, or null.</summary>
        public string NameOf(string kind, int id) =>
            names.TryGetValue(kind, out var byId) && byId.TryGetValue(id, out var name) ? name : null;

        public int? IdOf(string kind, string name) =>
            ids.TryGetValue(kind, out var byName) && byName.TryGetValue(name, out var id) ? id : (int?)null;

        /// <summary>The id of @+id/NAME: Resource.Id.NAME, or a made-up one when the R class lacks it.</summary>
        public int ViewId(string name)
        {
            var id = IdOf("Id", name);
            if (id != null) return id.Value;
            lock (madeUpIds)
            {
                // A name that Resource.Id lacks gets a negative id, kept per name: -1000 for the
                // first such name, -1001 for the next. On Android the build gives every @+id name
                // a field in R, so no id is made up at run time.
                if (!madeUpIds.TryGetValue(name, out int made)) madeUpIds[name] = made = -1000 - madeUpIds.Count;
                return made;
            }
        }

        static Exception NotFound(string what, int id) =>
            new Android.Content.Res.Resources.NotFoundException($"{what} resource ID #0x{id:x}");

        public string GetString(int id)
        {
            string name = NameOf("String", id);
            if (name == null || !strings.TryGetValue(name, out var text)) throw NotFound("String", id);
            return text;
        }

        public string GetStringByName(string name)
        {
            if (!strings.TryGetValue(name, out var text))
                throw new Android.Content.Res.Resources.NotFoundException("String resource @string/" + name);
            return text;
        }

        public string[] GetStringArray(int id)
        {
            string name = NameOf("Array", id);
            if (name == null || !arrays.TryGetValue(name, out var items)) throw NotFound("Array", id);
            return items.Select(Resolve).ToArray();
        }

        public string[] GetStringArrayByName(string name)
        {
            if (!arrays.TryGetValue(name, out var items))
                throw new Android.Content.Res.Resources.NotFoundException("Array resource @array/" + name);
            return items.Select(Resolve).ToArray();
        }

        /// <summary>An attribute's text: @string/x looked up, else the literal.</summary>
        public string Resolve(string value) =>
            value != null && value.StartsWith("@string/") ? GetStringByName(value.Substring(8)) : value;

        /// <summary>Resources/FOLDER/NAME.axml (or .xml) for an id of Resource.KIND.</summary>
        public string FileOf(string kind, string folder, int id)
        {
            string name = NameOf(kind, id);
            if (name == null) throw NotFound(kind, id);
            return FileByName(folder, name);
        }

        public string FileByName(string folder, string name)
        {
            foreach (var ext in new[] { ".axml", ".xml" })
            {
                string path = Path.Combine(Folder, "Resources", folder, name + ext);
                if (File.Exists(path)) return path;
            }
            throw new Android.Content.Res.Resources.NotFoundException($"File res/{folder}/{name} not found");
        }

        /// <summary>Android's string resource rules: quotes keep spaces, other whitespace runs are one
        /// space, backslash escapes.</summary>
        internal static string Unescape(string s)
        {
            var sb = new StringBuilder();
            bool quoted = false, space = false;
            for (int i = 0; i < s.Length; i++)
            {
                char c = s[i];
                if (!quoted && char.IsWhiteSpace(c)) { space = true; continue; }
                if (space) { if (sb.Length > 0) sb.Append(' '); space = false; }
                if (c == '"') { quoted = !quoted; continue; }
                if (c == '\\' && i + 1 < s.Length)
                {
                    char n = s[++i];
                    if (n == 'n') sb.Append('\n');
                    else if (n == 't') sb.Append('\t');
                    else if (n == 'u' && i + 4 < s.Length) { sb.Append((char)Convert.ToInt32(s.Substring(i + 1, 4), 16)); i += 4; }
                    else sb.Append(n);
                    continue;
                }
                sb.Append(c);
            }
            return sb.ToString();
        }
    }

    /// <summary>Builds stand-in views from the app's layout XML (see the conventions file).</summary>
    internal static class Inflater
    {
        static readonly Dictionary<string, Type> standIns = typeof(View).Assembly.GetTypes()
            .Where(t => typeof(View).IsAssignableFrom(t) && !t.IsAbstract && t.IsPublic)
            .ToDictionary(t => t.FullName.ToLowerInvariant());

        public static View Inflate(Context context, AppInfo app, int layoutId, ViewGroup parent) =>
            InflateFile(context, app, app.FileOf("Layout", "layout", layoutId), parent);

        static View InflateFile(Context context, AppInfo app, string path, ViewGroup parent)
        {
            var root = XDocument.Load(path, LoadOptions.SetLineInfo).Root;
            if (root.Name.LocalName == "merge")
            {
                if (parent == null) throw new InflateException("<merge /> can be used only with a valid ViewGroup root");
                foreach (var child in root.Elements()) AddChild(context, app, child, path, parent);
                return parent;
            }
            var view = Create(context, app, root, path);
            parent?.Add(view);
            return view;
        }

        static void AddChild(Context context, AppInfo app, XElement e, string path, ViewGroup parent)
        {
            // requestFocus and tag elements are skipped, so no view takes focus and no tag is set,
            // whereas Android's inflater acts on both.
            if (e.Name.LocalName == "requestFocus" || e.Name.LocalName == "tag") return;
            if (e.Name.LocalName == "merge") throw new InflateException("<merge /> must be the root element");
            parent.Add(Create(context, app, e, path));
        }

        static Type ViewType(AppInfo app, string name)
        {
            string key = name.ToLowerInvariant();
            if (!name.Contains('.'))
            {
                foreach (var ns in new[] { "android.widget.", "android.views.", "android.webkit." })
                    if (standIns.TryGetValue(ns + key, out var t)) return t;
                return null;
            }
            if (standIns.TryGetValue(key, out var standIn)) return standIn;
            return app.AppTypes.FirstOrDefault(t => t.FullName.ToLowerInvariant() == key && typeof(View).IsAssignableFrom(t));
        }

        static View Create(Context context, AppInfo app, XElement e, string path)
        {
            string where = $"Binary XML file {Path.GetFileName(path)} line #{((System.Xml.IXmlLineInfo)e).LineNumber}";
            View view;
            if (e.Name.LocalName == "include")
            {
                string layout = (string)e.Attribute("layout") ?? "";
                if (!layout.StartsWith("@layout/")) throw new InflateException(where + ": <include /> needs a layout=\"@layout/...\"");
                var holder = new FrameLayout(context);
                view = InflateFile(context, app, app.FileByName("layout", layout.Substring(8)), holder);
                // Android lets <include /> name a layout whose root is <merge />, adding that
                // layout's children in place; here that case throws.
                if (view == holder) throw new InflateException(where + ": <include /> of a <merge /> layout is not supported here");
                holder.RemoveAll();
            }
            else
            {
                Type type = ViewType(app, e.Name.LocalName);
                if (type == null) throw new InflateException($"{where}: Error inflating class {e.Name.LocalName}");
                try { view = (View)Activator.CreateInstance(type, context); }
                catch (TargetInvocationException ex) { throw new InflateException($"{where}: Error inflating class {e.Name.LocalName}: {ex.InnerException?.Message}"); }
            }
            Apply(context, app, e, view);
            if (view is ViewGroup group && e.Name.LocalName != "include")
                foreach (var child in e.Elements()) AddChild(context, app, child, path, group);
            return view;
        }

        /// <summary>
        /// Reads only id, text, hint, visibility, enabled, checked and entries, plus headerLayout
        /// and menu on a NavigationView. Android applies every attribute a view defines, so
        /// anything else in the layout has no effect here.
        /// </summary>
        static void Apply(Context context, AppInfo app, XElement e, View view)
        {
            string A(string name) => (string)e.Attribute(AppInfo.AndroidNs + name);
            string id = A("id");
            if (id != null)
            {
                int slash = id.IndexOf('/');
                string name = slash >= 0 ? id.Substring(slash + 1) : id;
                view.IdName = name;
                // An @android: id gives 0 here, while on Android it gives the framework's own id
                // from android.R.id.
                view.Id = id.StartsWith("@android:") ? 0 : app.ViewId(name);
            }
            // Resolve looks up only @string/ references. Any other reference, such as @color/ or
            // @android:string/, stays as literal text, where Android would resolve it.
            if (A("text") != null && view is TextView tv) tv.Text = app.Resolve(AppInfo.Unescape(A("text")));
            if (A("hint") != null && view is TextView hv) hv.Hint = app.Resolve(AppInfo.Unescape(A("hint")));
            switch (A("visibility"))
            {
                case "invisible": view.Visibility = ViewStates.Invisible; break;
                case "gone": view.Visibility = ViewStates.Gone; break;
                case "visible": view.Visibility = ViewStates.Visible; break;
            }
            if (A("enabled") == "false") view.Enabled = false;
            if (A("checked") == "true" && view is CompoundButton cb) cb.Checked = true;
            string entries = A("entries");
            if (entries != null && entries.StartsWith("@array/") && view is AdapterView av)
            {
                av.Entries = app.GetStringArrayByName(entries.Substring(7));
                if (av is Spinner && av.Entries.Count > 0) av.Selected = 0;
            }
            if (view is Android.Support.Design.Widget.NavigationView nav)
            {
                string header = (string)e.Attribute(AppInfo.AppNs + "headerLayout");
                if (header != null && header.StartsWith("@layout/"))
                    InflateFile(context, app, app.FileByName("layout", header.Substring(8)), nav);
                string menu = (string)e.Attribute(AppInfo.AppNs + "menu");
                if (menu != null && menu.StartsWith("@menu/"))
                    nav.Menu.LoadFile(app, app.FileByName("menu", menu.Substring(6)));
            }
        }
    }

    /// <summary>A menu (options menu, a NavigationView's items) read from Resources/menu/*.xml.</summary>
    public sealed class Menu : Java.Lang.Object, IMenu
    {
        internal readonly List<MenuItem> Items = new List<MenuItem>();

        internal void Load(AppInfo app, int menuId) => LoadFile(app, app.FileOf("Menu", "menu", menuId));

        internal void LoadFile(AppInfo app, string path)
        {
            // Every item in the file, including those nested in a <group> or in a submenu's
            // <menu>, lands in one flat list with only its id and title. Android builds submenus
            // and also reads attributes such as icon, visible and orderInCategory.
            foreach (var e in XDocument.Load(path).Descendants().Where(x => x.Name.LocalName == "item"))
            {
                string id = (string)e.Attribute(AppInfo.AndroidNs + "id") ?? "";
                string name = id.Substring(id.IndexOf('/') + 1);
                Items.Add(new MenuItem(name == "" ? 0 : app.ViewId(name), name,
                    app.Resolve(AppInfo.Unescape((string)e.Attribute(AppInfo.AndroidNs + "title") ?? ""))));
            }
        }
    }

    public sealed class MenuItem : Java.Lang.Object, IMenuItem
    {
        internal readonly string IdName, Title;
        internal MenuItem(int id, string idName, string title) { ItemId = id; IdName = idName; Title = title; }
        public int ItemId { get; }
    }

    internal sealed class DialogButton
    {
        public int Which;
        public string Text;
        public EventHandler<DialogClickEventArgs> Handler;
    }

    /// <summary>What the two AlertDialog.Builder classes (Android.App and AppCompat) share.</summary>
    public abstract class AlertBuilder<TBuilder, TDialog> : Java.Lang.Object
        where TBuilder : AlertBuilder<TBuilder, TDialog>
        where TDialog : Android.App.Dialog
    {
        readonly Context context;
        string title, message;
        bool cancelable = true;
        View view;
        readonly List<DialogButton> buttons = new List<DialogButton>();

        protected AlertBuilder(Context context) { this.context = context; }
        protected abstract TDialog NewDialog(Context context);

        TBuilder Button(int which, string text, EventHandler<DialogClickEventArgs> handler)
        {
            buttons.RemoveAll(b => b.Which == which);
            buttons.Add(new DialogButton { Which = which, Text = text, Handler = handler });
            return (TBuilder)this;
        }

        public TBuilder SetTitle(string title) { this.title = title; return (TBuilder)this; }
        public TBuilder SetTitle(int titleId) => SetTitle(context.GetString(titleId));
        public TBuilder SetMessage(string message) { this.message = message; return (TBuilder)this; }
        public TBuilder SetMessage(int messageId) => SetMessage(context.GetString(messageId));
        public TBuilder SetCancelable(bool cancelable) { this.cancelable = cancelable; return (TBuilder)this; }
        public TBuilder SetView(View view) { this.view = view; return (TBuilder)this; }
        public TBuilder SetPositiveButton(string text, EventHandler<DialogClickEventArgs> handler) => Button(-1, text, handler);
        public TBuilder SetPositiveButton(int textId, EventHandler<DialogClickEventArgs> handler) => Button(-1, context.GetString(textId), handler);
        public TBuilder SetNegativeButton(string text, EventHandler<DialogClickEventArgs> handler) => Button(-2, text, handler);
        public TBuilder SetNegativeButton(int textId, EventHandler<DialogClickEventArgs> handler) => Button(-2, context.GetString(textId), handler);
        public TBuilder SetNeutralButton(string text, EventHandler<DialogClickEventArgs> handler) => Button(-3, text, handler);
        public TBuilder SetNeutralButton(int textId, EventHandler<DialogClickEventArgs> handler) => Button(-3, context.GetString(textId), handler);

        public TDialog Create()
        {
            var dialog = NewDialog(context);
            dialog.TitleText = title;
            dialog.MessageText = message;
            dialog.Cancelable = cancelable;
            dialog.CustomView = view;
            // The screen lists them positive, negative, neutral.
            dialog.Buttons.AddRange(buttons.OrderBy(b => -b.Which));
            return dialog;
        }

        public TDialog Show()
        {
            var dialog = Create();
            dialog.Show();
            return dialog;
        }
    }

    /// <summary>The UI thread's message queue, as a SynchronizationContext. Knows when the UI is idle:
    /// nothing queued or running, no async void method pending, no background work counted as busy.</summary>
    internal sealed class UiLoop : SynchronizationContext
    {
        readonly object gate = new object();
        readonly Queue<KeyValuePair<SendOrPostCallback, object>> queue = new Queue<KeyValuePair<SendOrPostCallback, object>>();
        readonly Action<Exception> crashed;
        readonly Thread thread;
        int operations, busy;
        bool running, stopped;

        public UiLoop(Action<Exception> crashed, Action onStart)
        {
            this.crashed = crashed;
            var ready = new ManualResetEventSlim();
            thread = new Thread(() =>
            {
                SetSynchronizationContext(this);
                onStart();
                ready.Set();
                Loop();
            }) { IsBackground = true, Name = "main (UI thread)" };
            thread.Start();
            ready.Wait();
        }

        public bool IsUiThread => Thread.CurrentThread == thread;

        void Loop()
        {
            while (true)
            {
                KeyValuePair<SendOrPostCallback, object> item;
                lock (gate)
                {
                    while (queue.Count == 0 && !stopped) Monitor.Wait(gate);
                    if (stopped) return;
                    item = queue.Dequeue();
                    running = true;
                }
                try
                {
                    if (Current != this) SetSynchronizationContext(this);
                    item.Key(item.Value);
                }
                catch (Exception e) { crashed(e); }
                finally
                {
                    lock (gate) { running = false; Monitor.PulseAll(gate); }
                }
            }
        }

        public override void Post(SendOrPostCallback d, object state)
        {
            lock (gate)
            {
                queue.Enqueue(new KeyValuePair<SendOrPostCallback, object>(d, state));
                Monitor.PulseAll(gate);
            }
        }

        public void Post(Action action) => Post(_ => action(), null);

        public override void Send(SendOrPostCallback d, object state)
        {
            if (IsUiThread) { d(state); return; }
            using (var done = new ManualResetEventSlim())
            {
                Exception error = null;
                Post(_ => { try { d(state); } catch (Exception e) { error = e; } finally { done.Set(); } }, null);
                done.Wait();
                if (error != null) throw error;
            }
        }

        public override SynchronizationContext CreateCopy() => this;
        public override void OperationStarted() => Count(ref operations, 1);
        public override void OperationCompleted() => Count(ref operations, -1);

        /// <summary>Background work (AsyncTask, service start) that the idle wait must see through.</summary>
        public void Busy(int delta) => Count(ref busy, delta);

        void Count(ref int counter, int delta)
        {
            lock (gate) { counter += delta; Monitor.PulseAll(gate); }
        }

        /// <summary>Forget what is pending (the app was killed or restarted).</summary>
        public void Reset()
        {
            lock (gate) { queue.Clear(); operations = 0; busy = 0; Monitor.PulseAll(gate); }
        }

        public bool WaitIdle(TimeSpan limit, Func<bool> ended)
        {
            var deadline = DateTime.UtcNow + limit;
            lock (gate)
            {
                while (!ended() && (queue.Count > 0 || running || operations > 0 || busy > 0))
                {
                    var left = deadline - DateTime.UtcNow;
                    if (left <= TimeSpan.Zero) return false;
                    Monitor.Wait(gate, left < TimeSpan.FromMilliseconds(200) ? left : TimeSpan.FromMilliseconds(200));
                }
                return true;
            }
        }

        public void Stop()
        {
            lock (gate) { stopped = true; queue.Clear(); Monitor.PulseAll(gate); }
            if (!IsUiThread) thread.Join(2000);
        }
    }
}
