// Stand-in: the device that runs the app on the Android stand-in. Not a real Android device.
// Phone is the in-process API (tests); Program is the console (`Mono.Android.exe app.dll [Activity]`,
// then commands on standard input).
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Text;
using System.Threading;
using Android.App;
using Android.Content;
using Android.Views;
using Android.Widget;

namespace Device
{
    /// <summary>A phone with the app installed: one UI thread, a back stack of activities, dialogs,
    /// services, and what the app showed (toasts, snackbars, intents it could not run itself).</summary>
    public sealed class Phone : IDisposable
    {
        [ThreadStatic] static Phone threadPhone;
        static Phone last;

        internal readonly AppInfo App;
        internal readonly Application AppContext;
        readonly object sync = new object();
        readonly List<Activity> stack = new List<Activity>();
        readonly List<Dialog> dialogs = new List<Dialog>();
        readonly List<string> shown = new List<string>();
        readonly List<Exception> crashes = new List<Exception>();
        readonly Dictionary<Type, Service> services = new Dictionary<Type, Service>();
        readonly BlockingCollection<Action> background = new BlockingCollection<Action>();
        UiLoop ui;
        int pendingLaunches, startIds, printed;
        volatile bool ended;

        /// <summary>How long Start and Run wait for the UI to become idle.</summary>
        public TimeSpan IdleLimit { get; set; } = TimeSpan.FromSeconds(60);
        /// <summary>Where full crash traces go (the console sets standard error); null: nowhere.</summary>
        public TextWriter Log { get; set; }

        public Phone(Assembly app)
        {
            App = AppInfo.For(app);
            AppContext = new Application { Host = this };
            ui = NewLoop();
            var worker = new Thread(() =>
            {
                threadPhone = this;
                try { foreach (var work in background.GetConsumingEnumerable()) work(); }
                catch (ObjectDisposedException) { }
            }) { IsBackground = true, Name = "AsyncTask #1" };
            worker.Start();
            last = this;
        }

        UiLoop NewLoop() => new UiLoop(Crash, () => threadPhone = this);

        /// <summary>The activity on top of the back stack, or null.</summary>
        public Activity Current { get { lock (sync) return stack.Count > 0 ? stack[stack.Count - 1] : null; } }
        public IReadOnlyList<Activity> Activities => Snapshot();
        List<Activity> Snapshot() { lock (sync) return stack.ToList(); }
        /// <summary>The open dialog as the screen shows it ("title / message [buttons]"), or null.</summary>
        public string Dialog { get { var d = OpenDialog(); return d == null ? null : DialogText(d); } }
        /// <summary>Toasts, snackbars, intents without a class, services started, crashes, the app's end:
        /// since the last command.</summary>
        public IReadOnlyList<string> Shown { get { lock (shown) return shown.ToList(); } }
        /// <summary>Every exception the app let through on the UI thread or in an AsyncTask.</summary>
        public IReadOnlyList<Exception> Crashes { get { lock (crashes) return crashes.ToList(); } }
        public IReadOnlyList<Service> Services { get { lock (sync) return services.Values.ToList(); } }
        public bool Ended => ended;

        // ---- what the stand-in asks of the device ----

        internal static Phone Caller(Context context) =>
            context?.Host ?? threadPhone ?? last ?? throw new InvalidOperationException("No device is running the app.");

        internal bool OnUiThread => ui.IsUiThread;

        /// <summary>Notes for whoever runs the device (standard error on the console); changes nothing.</summary>
        internal void Note(string text) => Log?.WriteLine("device: " + text);

        /// <summary>Toasts and dialogs need the UI thread's looper, as on Android.</summary>
        internal static void CheckLooper(string message)
        {
            // Only the UI thread passes this check, whereas Android lets any thread that has
            // prepared a Looper create toasts and handlers.
            if (threadPhone == null || !threadPhone.OnUiThread) throw new Java.Lang.RuntimeException(message);
        }

        internal void Record(string what)
        {
            if (ended) return;
            lock (shown) shown.Add(what);
        }

        internal Java.Lang.Object SystemService(string name)
        {
            switch (name)
            {
                case Context.ConnectivityService: return new Android.Net.ConnectivityManager();
                case Context.TelephonyService: return new Android.Telephony.TelephonyManager(this);
                default: return null;
            }
        }

        /// <summary>The GSM signal strength (ASU, 0..31) the phone reports to listeners.</summary>
        public int GsmSignal
        {
            get => gsmSignal;
            set { gsmSignal = value; foreach (var l in Listeners()) Signal(l); }
        }
        int gsmSignal = 20;
        readonly List<Android.Telephony.PhoneStateListener> listeners = new List<Android.Telephony.PhoneStateListener>();
        List<Android.Telephony.PhoneStateListener> Listeners() { lock (listeners) return listeners.ToList(); }

        internal void Listen(Android.Telephony.PhoneStateListener listener, Android.Telephony.PhoneStateListenerFlags events)
        {
            lock (listeners)
            {
                listeners.Remove(listener);
                if ((events & Android.Telephony.PhoneStateListenerFlags.SignalStrengths) == 0) return;
                listeners.Add(listener);
            }
            Signal(listener);
        }

        void Signal(Android.Telephony.PhoneStateListener listener)
        {
            var loop = ui;
            int value = gsmSignal;
            loop.Post(() => { if (!ended && loop == ui) listener.OnSignalStrengthsChanged(new Android.Telephony.SignalStrength(value)); });
        }

        internal void StartActivity(Context from, Intent intent)
        {
            if (ended) return;
            if (intent.Component == null)
            {
                // An intent without a class is never resolved to another app here. It is only
                // recorded, whereas Android opens a matching app or throws
                // ActivityNotFoundException.
                Record(("started: " + intent.Action + " " + intent.Data).TrimEnd());
                return;
            }
            if (!typeof(Activity).IsAssignableFrom(intent.Component) || intent.Component.GetCustomAttribute<ActivityAttribute>() == null)
                throw new Java.Lang.RuntimeException($"Unable to find explicit activity class {{{intent.Component.FullName}}}; have you declared this activity in your AndroidManifest.xml?");
            Interlocked.Increment(ref pendingLaunches);
            var loop = ui;
            loop.Post(() => Launch(intent, loop));
        }

        void Launch(Intent intent, UiLoop loop)
        {
            Interlocked.Decrement(ref pendingLaunches);
            if (ended || loop != ui) return;
            Type type = intent.Component;
            var top = Current;
            if (top != null && top.GetType().GetCustomAttribute<ActivityAttribute>()?.NoHistory == true) Remove(top);
            var flags = intent.Flags;
            if ((flags & ActivityFlags.NewTask) != 0 && (flags & ActivityFlags.ClearTask) != 0)
                foreach (var a in Snapshot()) Remove(a);
            else if ((flags & ActivityFlags.ClearTop) != 0)
            {
                var list = Snapshot();
                int i = list.FindLastIndex(a => a.GetType() == type);
                if (i >= 0) foreach (var a in list.Skip(i)) Remove(a);
            }
            top = Current;
            if (top != null) top.Resumed = false;

            Activity activity;
            try { activity = (Activity)Activator.CreateInstance(type, true); }
            catch (TargetInvocationException e) { ExceptionDispatchInfo.Capture(e.InnerException).Throw(); throw; }
            activity.Host = this;
            activity.Intent = intent;
            lock (sync) stack.Add(activity);
            activity.PerformCreate();
            if (!activity.Finishing) Resume(activity);
        }

        void Resume(Activity activity)
        {
            activity.PerformResume();
            OptionsMenuLater(activity);
        }

        /// <summary>Activities with an action bar get their options menu once they are up.</summary>
        internal void OptionsMenuLater(Activity activity)
        {
            if (!activity.HasActionBar || activity.MenuCreated || !activity.WasResumed) return;
            activity.MenuCreated = true;
            var loop = ui;
            loop.Post(() =>
            {
                if (ended || activity.Finishing || loop != ui) return;
                activity.OptionsMenu = new Menu();
                activity.PerformCreateOptionsMenu(activity.OptionsMenu);
            });
        }

        void Remove(Activity activity)
        {
            activity.Finishing = true;
            activity.Resumed = false;
            lock (sync)
            {
                stack.Remove(activity);
                foreach (var d in dialogs.Where(d => d.Owner == activity)) d.Showing = false;
                dialogs.RemoveAll(d => d.Owner == activity);
            }
        }

        internal void Finish(Activity activity)
        {
            if (activity.Finishing) return;
            activity.Finishing = true;
            var loop = ui;
            if (OnUiThread) { Remove(activity); loop.Post(() => Settle(loop)); }
            else loop.Post(() => { Remove(activity); Settle(loop); });
        }

        internal void FinishAffinity(Activity activity)
        {
            var loop = ui;
            // Affinity is not compared. The activity and every activity below it on the stack are
            // removed, whereas Android finishes only those below it that share its affinity.
            Action finish = () =>
            {
                var list = Snapshot();
                int i = list.IndexOf(activity);
                Remove(activity);
                foreach (var a in list.Take(i + 1)) Remove(a);
            };
            if (OnUiThread) { finish(); loop.Post(() => Settle(loop)); }
            else loop.Post(() => { finish(); Settle(loop); });
        }

        /// <summary>After finishing: the activity now on top resumes, unless another is being started.</summary>
        void Settle(UiLoop loop)
        {
            if (ended || loop != ui || Volatile.Read(ref pendingLaunches) > 0) return;
            var top = Current;
            if (top != null && !top.Resumed) Resume(top);
        }

        internal void StartService(Intent intent)
        {
            if (ended) return;
            Type type = intent.Component;
            if (type == null || !typeof(Service).IsAssignableFrom(type))
                throw new Java.Lang.RuntimeException("Service Intent must be explicit: " + intent.Action);
            if (type.GetCustomAttribute<ServiceAttribute>() == null) { Record("service not found: " + type.FullName); return; }
            Record("service: " + type.FullName);
            var loop = ui;
            loop.Post(() =>
            {
                if (ended || loop != ui) return;
                Service service;
                lock (sync)
                    if (!services.TryGetValue(type, out service))
                    {
                        try { service = (Service)Activator.CreateInstance(type, true); }
                        catch (TargetInvocationException e) { ExceptionDispatchInfo.Capture(e.InnerException).Throw(); throw; }
                        service.Host = this;
                        services[type] = service;
                    }
                // One start id counter is shared by every service here, whereas Android counts
                // start ids for each service separately.
                service.PerformStart(intent, ++startIds);
            });
        }

        internal void Execute(Android.OS.AsyncTask task, Java.Lang.Object[] args)
        {
            if (ended) return;
            var loop = ui;
            loop.Busy(1);
            Action run = () =>
            {
                try
                {
                    if (ended || loop != ui) return;
                    Java.Lang.Object result;
                    try { result = task.RunBackground(args); }
                    catch (Exception e) { Crash(e); return; }
                    loop.Post(() => { if (!ended && loop == ui) task.RunPost(result); });
                }
                finally { loop.Busy(-1); }
            };
            Action start = () =>
            {
                try { task.RunPre(); background.Add(run); }
                catch { loop.Busy(-1); throw; }
            };
            if (OnUiThread) start(); else loop.Post(start);
        }

        /// <summary>Runs the action now on the UI thread, else posts it there.</summary>
        internal void RunOnUiThread(Action action)
        {
            var loop = ui;
            if (OnUiThread) action();
            else loop.Post(() => { if (!ended && loop == ui) action(); });
        }

        internal void ShowDialog(Dialog dialog)
        {
            CheckLooper("Can't create handler inside thread that has not called Looper.prepare()");
            if (ended || dialog.Owner is Activity a && a.Finishing) return;
            lock (sync) { dialogs.Remove(dialog); dialogs.Add(dialog); }
            dialog.Showing = true;
        }

        internal void DismissDialog(Dialog dialog)
        {
            lock (sync) dialogs.Remove(dialog);
            dialog.Showing = false;
        }

        Dialog OpenDialog()
        {
            var top = Current;
            lock (sync) return dialogs.LastOrDefault(d => !(d.Owner is Activity a) || a == top);
        }

        /// <summary>Process.KillProcess(MyPid()): the app ends; the device only marks it.</summary>
        internal void Kill()
        {
            if (ended) return;
            Record("app ended");
            ended = true;
            lock (sync)
            {
                foreach (var a in stack) { a.Finishing = true; a.Resumed = false; }
                stack.Clear();
                dialogs.Clear();
                services.Clear();
            }
            ui.Stop();
        }

        void Crash(Exception e)
        {
            while ((e is TargetInvocationException || e is AggregateException) && e.InnerException != null) e = e.InnerException;
            lock (crashes) crashes.Add(e);
            string at = Where(e);
            Record($"crash: {e.GetType().FullName}: {e.Message}" + (at == null ? "" : $" (at {at})"));
            Log?.WriteLine("device: the app crashed: " + e);
        }

        string Where(Exception e)
        {
            foreach (var frame in new StackTrace(e, true).GetFrames() ?? new StackFrame[0])
            {
                var method = frame.GetMethod();
                var type = method?.DeclaringType;
                if (type == null || type.Assembly != App.Assembly) continue;
                string line = frame.GetFileLineNumber() > 0 ? $" line {frame.GetFileLineNumber()}" : "";
                if (type.Name.StartsWith("<") && type.DeclaringType != null)   // an async method's state machine
                    return type.DeclaringType.FullName + "." + type.Name.Substring(1, type.Name.IndexOf('>') - 1) + line;
                return type.FullName + "." + method.Name + line;
            }
            return null;
        }

        // ---- the user's side ----

        /// <summary>Starts the launcher activity (MainLauncher = true), or the one named by full or
        /// short class name, like `am start`; returns the screen once the UI is idle.</summary>
        public string Start(string activity = null)
        {
            Type type = FindActivity(string.IsNullOrWhiteSpace(activity) ? null : activity.Trim(), out string error);
            if (type == null) return error;
            ForgetPrinted();
            // A restart after Kill runs in the same process, so the app's static fields keep their
            // values. A relaunch on Android starts a new process.
            if (ended)
            {
                ended = false;
                ui = NewLoop();
            }
            var loop = ui;
            Interlocked.Increment(ref pendingLaunches);
            loop.Post(() => Launch(new Intent(AppContext, type), loop));
            return Screen();
        }

        Type FindActivity(string name, out string error)
        {
            error = null;
            var activities = App.AppTypes.Where(t => typeof(Activity).IsAssignableFrom(t) && !t.IsAbstract).ToList();
            List<Type> found;
            if (name == null)
            {
                found = activities.Where(t => t.GetCustomAttribute<ActivityAttribute>()?.MainLauncher == true).ToList();
                if (found.Count == 0) error = "error: the app has no launcher activity (MainLauncher = true)";
            }
            else
            {
                found = activities.Where(t => t.FullName == name).ToList();
                if (found.Count == 0) found = activities.Where(t => t.Name == name || t.FullName.EndsWith("." + name)).ToList();
                if (found.Count == 0) found = activities.Where(t => string.Equals(t.Name, name, StringComparison.OrdinalIgnoreCase)).ToList();
                if (found.Count == 0) error = $"error: no activity '{name}' in the app";
            }
            if (found.Count > 1) { error = "error: which one? " + string.Join(", ", found.Select(t => t.FullName)); return null; }
            if (found.Count == 1 && found[0].GetCustomAttribute<ActivityAttribute>() == null)
            {
                error = $"error: {found[0].FullName} is not declared as an activity (no [Activity])";
                return null;
            }
            return found.FirstOrDefault();
        }

        /// <summary>Runs one command (click ID, type ID TEXT, check ID, select ID POSITION, menu ID,
        /// dialog BUTTON-TEXT, back, start ACTIVITY, quit); returns the screen once the UI is idle, or a
        /// one-line error.</summary>
        public string Run(string command)
        {
            command = (command ?? "").Trim();
            int space = command.IndexOfAny(new[] { ' ', '\t' });
            string verb = space < 0 ? command : command.Substring(0, space);
            string rest = space < 0 ? "" : command.Substring(space + 1).Trim();
            if (verb == "start") return Start(rest);
            if (verb == "quit") { Stop(); return "quit"; }
            if (verb == "") return "error: empty command";

            Func<string> action;
            switch (verb)
            {
                case "click": action = () => Click(rest); break;
                case "type":
                    {
                        int s = rest.IndexOfAny(new[] { ' ', '\t' });
                        string id = s < 0 ? rest : rest.Substring(0, s), text = s < 0 ? "" : rest.Substring(s + 1);
                        action = () => TypeText(id, text);
                        break;
                    }
                case "check": action = () => Check(rest); break;
                case "select": action = () => SelectItem(rest); break;
                case "menu": action = () => PressMenu(rest); break;
                case "dialog": action = () => PressDialog(rest); break;
                case "back": action = Back; break;
                default: return $"error: unknown command '{verb}' (click, type, check, select, menu, dialog, back, start, quit)";
            }
            if (ended) return "error: the app has ended (start it again with start)";
            ForgetPrinted();
            string error = null;
            using (var done = new ManualResetEventSlim())
            {
                ui.Post(() => { try { error = action(); } finally { done.Set(); } });
                done.Wait(IdleLimit);
            }
            return error ?? Screen();
        }

        void ForgetPrinted()
        {
            lock (shown) { shown.RemoveRange(0, Math.Min(printed, shown.Count)); printed = 0; }
        }

        /// <summary>The screen once the UI is idle (as Start and Run return it).</summary>
        public string Screen()
        {
            bool idle = ui.WaitIdle(IdleLimit, () => ended);
            string screen = Render();
            return idle ? screen : screen + $"\nbusy: the app did not become idle within {IdleLimit.TotalSeconds:0} s";
        }

        View FindView(string name, out string error)
        {
            error = null;
            var top = Current;
            if (top == null) { error = "error: no activity on the screen"; return null; }
            if (string.IsNullOrEmpty(name)) { error = "error: which id?"; return null; }
            int? id = App.IdOf("Id", name);
            var roots = new List<View>();
            var dialog = OpenDialog();
            if (dialog?.CustomView != null) roots.Add(dialog.CustomView);
            roots.Add(top.ContentFrame);
            foreach (var root in roots)
                foreach (var v in Walk(root))
                    if (v.IdName == name || id != null && v.Id == id) return v;
            error = id == null ? $"error: '{name}' is not an id of the app (Resource.Id)" : $"error: no view '{name}' on this screen";
            return null;
        }

        static IEnumerable<View> Walk(View view)
        {
            yield return view;
            foreach (var child in view.Children)
                foreach (var v in Walk(child)) yield return v;
        }

        string Usable(View v, string name) =>
            !v.Shown ? $"error: {name} is not visible" : !v.Enabled ? $"error: {name} is disabled" : null;

        string Click(string name)
        {
            var view = FindView(name, out string error);
            if (view == null) return error;
            error = Usable(view, name);
            if (error != null) return error;
            // The tap goes to the view if it takes clicks, else to the nearest parent that does.
            for (var v = view; v != null; v = v.ParentGroup)
                if (v.Clickable || v is Button) { v.PerformClick(); break; }
            return null;
        }

        string TypeText(string name, string text)
        {
            var view = FindView(name, out string error);
            if (view == null) return error;
            if (!(view is EditText edit)) return $"error: {name} is a {view.GetType().Name}, not a text field";
            error = Usable(view, name);
            if (error != null) return error;
            edit.Text = text;
            return null;
        }

        string Check(string name)
        {
            var view = FindView(name, out string error);
            if (view == null) return error;
            if (!(view is CompoundButton button)) return $"error: {name} is a {view.GetType().Name}, not a check box or radio button";
            error = Usable(view, name);
            if (error != null) return error;
            button.PerformClick();
            return null;
        }

        string SelectItem(string args)
        {
            var parts = args.Split(new[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries);
            if (parts.Length != 2 || !int.TryParse(parts[1], out int position)) return "error: select ID POSITION";
            var view = FindView(parts[0], out string error);
            if (view == null) return error;
            if (!(view is AdapterView list)) return $"error: {parts[0]} is a {view.GetType().Name}, not a spinner or list";
            error = Usable(view, parts[0]);
            if (error != null) return error;
            if (position < 0 || position >= list.Count) return $"error: {parts[0]} has {list.Count} items (positions 0..{list.Count - 1})";
            list.Select(position);
            return null;
        }

        string PressMenu(string name)
        {
            var top = Current;
            if (top == null) return "error: no activity on the screen";
            foreach (var nav in Walk(top.ContentFrame).OfType<Android.Support.Design.Widget.NavigationView>())
            {
                var item = nav.Menu.Items.FirstOrDefault(i => i.IdName == name);
                if (item == null) continue;
                if (!nav.Shown) return $"error: {name} is not visible";
                nav.Select(item);
                return null;
            }
            if (name == "home")
            {
                if (!top.HasActionBar) return "error: this screen has no action bar";
                if (!top.PerformOptionsItemSelected(new MenuItem(Android.Resource.Id.Home, "home", ""))) top.PerformNavigateUp();
                return null;
            }
            var option = top.OptionsMenu?.Items.FirstOrDefault(i => i.IdName == name);
            if (option == null) return $"error: no menu item '{name}' on this screen";
            top.PerformOptionsItemSelected(option);
            return null;
        }

        string PressDialog(string text)
        {
            var dialog = OpenDialog();
            if (dialog == null) return "error: no dialog is open";
            var button = dialog.Buttons.FirstOrDefault(b => string.Equals((b.Text ?? "").Trim(), text, StringComparison.OrdinalIgnoreCase));
            if (button == null) return $"error: the dialog has no button '{text}'" +
                (dialog.Buttons.Count == 0 ? "" : " (" + string.Join(", ", dialog.Buttons.Select(b => b.Text)) + ")");
            try { button.Handler?.Invoke(dialog, new DialogClickEventArgs(button.Which)); }
            finally { DismissDialog(dialog); }
            return null;
        }

        string Back()
        {
            var dialog = OpenDialog();
            if (dialog != null)
            {
                if (dialog.Cancelable) DismissDialog(dialog);
                return null;
            }
            var top = Current;
            if (top == null) return "error: no activity on the screen";
            top.OnBackPressed();
            return null;
        }

        // ---- the screen ----

        /// <summary>The activity's class, each view with an id in layout order, the open dialog, and what
        /// was shown or started since the last command.</summary>
        string Render()
        {
            var sb = new StringBuilder();
            var top = Current;
            if (top == null) sb.Append(ended ? "(the app is not running)\n" : "(no activity: the home screen)\n");
            else
            {
                sb.Append(top.GetType().FullName).Append('\n');
                Describe(top.ContentFrame, sb);
            }
            var dialog = OpenDialog();
            if (dialog != null)
            {
                sb.Append("dialog: ").Append(DialogText(dialog)).Append('\n');
                if (dialog.CustomView != null) Describe(dialog.CustomView, sb);
            }
            lock (shown)
            {
                foreach (var s in shown) sb.Append(s).Append('\n');
                printed = shown.Count;
            }
            return sb.ToString().TrimEnd('\n');
        }

        static string Quote(string s) => "\"" + s.Replace("\r\n", "\\n").Replace("\n", "\\n").Replace("\r", "\\n") + "\"";

        static void Describe(View view, StringBuilder sb)
        {
            if (view.IdName != null)
            {
                sb.Append("  ").Append(view.IdName).Append(" (").Append(view.GetType().Name).Append(')');
                if (view.ScreenText != null) sb.Append(' ').Append(Quote(view.ScreenText));
                if (!view.Shown) sb.Append(" [hidden]");
                if (!view.Enabled) sb.Append(" [disabled]");
                if (view is CompoundButton c && c.Checked) sb.Append(" [checked]");
                sb.Append('\n');
            }
            foreach (var child in view.Children) Describe(child, sb);
            if (view is Android.Support.Design.Widget.NavigationView nav)
                foreach (var item in nav.Menu.Items.Where(i => i.IdName != ""))
                    sb.Append("  ").Append(item.IdName).Append(" (MenuItem) ").Append(Quote(item.Title)).Append('\n');
        }

        static string DialogText(Dialog d)
        {
            string text = string.IsNullOrEmpty(d.TitleText) ? d.MessageText ?? "" : d.TitleText + " / " + (d.MessageText ?? "");
            text = text.Replace("\r\n", "\\n").Replace("\n", "\\n");
            foreach (var b in d.Buttons) text += " [" + b.Text + "]";
            return text;
        }

        public void Stop()
        {
            ui.Stop();
            background.CompleteAdding();
            if (last == this) last = null;
        }

        public void Dispose() => Stop();
    }

    public static class Program
    {
        public static int Main(string[] args)
        {
            Console.OutputEncoding = new UTF8Encoding(false);
            Console.InputEncoding = new UTF8Encoding(false);
            string here = AppDomain.CurrentDomain.BaseDirectory;
            string path = args.Length > 0 ? args[0] : Path.Combine(here, "CyriVex.dll");
            // Else the app's build output in this repository (the exe is in stubs/Android/bin/Debug/net48).
            if (args.Length == 0 && !File.Exists(path)) path = Path.Combine(here, "../../../../../src/CyriVex/bin/Debug/net48/CyriVex.dll");
            path = Path.GetFullPath(path);
            if (!File.Exists(path))
            {
                Console.Error.WriteLine("device: no app at " + path);
                return 2;
            }
            // The app was built against this assembly: give it this one, not a copy beside the app.
            AppDomain.CurrentDomain.AssemblyResolve += (s, e) =>
                new AssemblyName(e.Name).Name == typeof(Phone).Assembly.GetName().Name ? typeof(Phone).Assembly : null;
            // The screens go to standard output; what the app itself writes to the console goes to
            // standard error, as an app's output goes to the log on a phone.
            var screens = Console.Out;
            Console.SetOut(Console.Error);
            var phone = new Phone(Assembly.LoadFrom(path)) { Log = Console.Error };
            screens.WriteLine(phone.Start(args.Length > 1 ? args[1] : null));
            screens.WriteLine();
            string line;
            while (!phone.Ended && (line = Console.ReadLine()) != null)
            {
                line = line.Trim();
                if (line == "") continue;
                if (line == "quit") break;
                screens.WriteLine(phone.Run(line));
                screens.WriteLine();
            }
            phone.Stop();
            screens.Flush();
            Environment.Exit(0);   // the console only: app timers and threads end with the process
            return 0;
        }
    }
}
