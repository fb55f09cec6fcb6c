// The device (the host's part): starts the app like Android does, then reads one command a line from standard input and
// prints the screen after each.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Threading;
using Android.App;
using Android.Content;
using Android.Runtime;
using Android.Views;
using Android.Widget;

namespace StandIn.Device
{
    static class Program
    {
        static int toastsShown, notificationsShown, externalShown, logShown;
        static TextWriter screenOut;
        static DateTime waitUntil;

        static int Main(string[] args)
        {
            var data = Path.Combine(Path.GetTempPath(), "device-data");
            for (var i = 0; i < args.Length; i++)
            {
                if (args[i] == "--data" && i + 1 < args.Length)
                {
                    data = args[++i];
                }
                else if (args[i] == "--server" && i + 1 < args.Length)
                {
                    var server = args[++i].TrimEnd('/');
                    Android.Runtime.Device.AssetFilter = text => text.Replace("http://127.0.0.1:5080", server);
                    Android.Runtime.Device.Server = new Uri(server);
                }
                else if (args[i] == "--players" && i + 1 < args.Length)
                {
                    foreach (var player in args[++i].Split(',', StringSplitOptions.RemoveEmptyEntries))
                    {
                        var parts = player.Split('=', 2);
                        Android.Content.PM.PackageManager.AudioPlayers.Add((parts[0], parts.Length > 1 ? parts[1] : parts[0]));
                    }
                }
            }
            screenOut = Console.Out;
            // The culture is fixed to en-US whatever the host's settings, unlike a device, where
            // it follows the user's chosen locale.
            System.Globalization.CultureInfo.DefaultThreadCurrentCulture = System.Globalization.CultureInfo.DefaultThreadCurrentUICulture = new System.Globalization.CultureInfo("en-US");
            System.Globalization.CultureInfo.CurrentCulture = System.Globalization.CultureInfo.CurrentUICulture = new System.Globalization.CultureInfo("en-US");
            Console.SetOut(Console.Error);
            Android.Runtime.Device.DataDir = Path.GetFullPath(data);
            Android.Runtime.Device.AppDir = AppContext.BaseDirectory;
            SynchronizationContext.SetSynchronizationContext(new UiContext());
            try
            {
                Android.Runtime.Device.Launch(typeof(com.elvatec.android.QUALENIAApplication).Assembly);
                Settle(500);
            }
            catch (Exception e)
            {
                return Crash(e);
            }
            Print();
            string line;
            while ((line = Console.ReadLine()) != null)
            {
                line = line.Trim();
                if (line.Length == 0)
                {
                    continue;
                }
                if (line == "quit")
                {
                    break;
                }
                try
                {
                    if (!Run(line))
                    {
                        screenOut.WriteLine("? " + line);
                    }
                }
                catch (Exception e)
                {
                    // An exception thrown while a command runs is printed and the session goes on.
                    // On Android an exception left unhandled on the UI thread stops the app, which
                    // here happens only for failures during Settle.
                    screenOut.WriteLine("! " + (e is TargetInvocationException t ? t.InnerException : e).Message);
                }
                try
                {
                    Settle(300);
                }
                catch (Exception e)
                {
                    return Crash(e);
                }
                Print();
            }
            return 0;
        }

        /// <summary>An exception the app left unhandled on its UI thread stops it, as on Android.</summary>
        static int Crash(Exception e)
        {
            Console.Error.WriteLine(e);
            screenOut.WriteLine("crash: " + e.GetType().Name + ": " + e.Message);
            screenOut.WriteLine("--");
            screenOut.Flush();
            return 1;
        }

        /// <summary>Runs the UI thread's queued work until it has been idle for the given time.</summary>
        static void Settle(int idleMilliseconds)
        {
            do
            {
                Android.Runtime.Device.Pump(Math.Max(1, Math.Min(idleMilliseconds, (int)(waitUntil - DateTime.UtcNow).TotalMilliseconds)));
            }
            while (DateTime.UtcNow < waitUntil);
            Android.Runtime.Device.Pump(idleMilliseconds);
        }

        static bool Run(string line)
        {
            var words = line.Split(' ', 2);
            var rest = words.Length > 1 ? words[1] : "";
            switch (words[0])
            {
                case "screen":
                    return true;
                case "tap":
                    return Tap(rest);
                case "type":
                    var parts = rest.Split(' ', 2);
                    var field = FindById(parts[0]) as TextView ?? throw new InvalidOperationException("no field " + parts[0]);
                    // The text is assigned in one step, and no key events or input-method calls
                    // take place, unlike typing on a device.
                    field.Text = parts.Length > 1 ? parts[1] : "";
                    return true;
                case "back":
                    Android.Runtime.Device.Back();
                    return true;
                case "menu":
                    var activity = Android.Runtime.Device.CurrentActivity;
                    var id = Android.Runtime.Device.ResourceId("id", rest);
                    var item = activity?.OptionsMenu?.FindItem(id) ?? throw new InvalidOperationException("no menu item " + rest);
                    activity.OnOptionsItemSelected(item);
                    return true;
                case "push":
                    var values = rest.Split(' ', StringSplitOptions.RemoveEmptyEntries).Select(p => p.Split('=', 2)).ToDictionary(p => p[0], p => p.Length > 1 ? p[1].Replace('_', ' ') : "");
                    var serviceType = typeof(com.elvatec.android.QUALENIAApplication).Assembly.GetTypes().First(t => typeof(Firebase.Messaging.FirebaseMessagingService).IsAssignableFrom(t) && !t.IsAbstract);
                    var service = Android.Runtime.Device.Service<Firebase.Messaging.FirebaseMessagingService>(serviceType);
                    if (values.Remove("token", out var token))
                    {
                        service.OnNewToken(token);
                    }
                    if (values.Count > 0)
                    {
                        service.OnMessageReceived(new Firebase.Messaging.RemoteMessage(values));
                    }
                    return true;
                case "net":
                    Android.Runtime.Device.Online = rest == "on";
                    var change = new Intent(Android.Net.ConnectivityManager.ConnectivityAction).PutExtra(Android.Net.ConnectivityManager.ExtraNoConnectivity, rest != "on");
                    Android.Runtime.Device.SendBroadcast(Application.Context, change);
                    return true;
                case "key":
                    // Only a key-down event is broadcast, whereas one button press on a device
                    // sends both a down and an up.
                    var code = Enum.Parse<Keycode>(rest, true);
                    var press = new Intent(Intent.ActionMediaButton).PutExtra(Intent.ExtraKeyEvent, new KeyEvent(KeyEventActions.Down, code));
                    Android.Runtime.Device.SendBroadcast(Application.Context, press);
                    return true;
                case "wait":
                    waitUntil = DateTime.UtcNow.AddMilliseconds(int.Parse(rest));
                    return true;
                case "js":
                    var call = rest.Split(' ', 3);
                    Android.Runtime.Device.Javascript(call[0], call[1], call.Length > 2 ? call[2] : null);
                    return true;
                case "link":
                    Android.Runtime.Device.Link(rest);
                    return true;
                case "tapnear":
                    var near = rest.Split(' ', 2);
                    var label = Roots().SelectMany(Visible).FirstOrDefault(v => v is TextView t && string.Equals(t.Text, near.Length > 1 ? near[1] : "", StringComparison.OrdinalIgnoreCase));
                    var beside = label?.Parent is ViewGroup row ? Visible(row).FirstOrDefault(v => v.Id == Android.Runtime.Device.ResourceId("id", near[0])) : null;
                    (beside ?? throw new InvalidOperationException("nothing to tap: " + rest)).PerformClick();
                    return true;
                case "drag":
                    Func<string, View> shown = text => Roots().SelectMany(Visible).FirstOrDefault(v => v is TextView t && string.Equals(t.Text, text, StringComparison.OrdinalIgnoreCase));
                    var cut = Enumerable.Range(1, Math.Max(0, rest.Length - 2)).FirstOrDefault(i => rest[i] == ' ' && shown(rest[..i]) != null && shown(rest[(i + 1)..]) != null);
                    var (dragged, onto) = cut > 0 ? (shown(rest[..cut]), shown(rest[(cut + 1)..])) : throw new InvalidOperationException("nothing to drag: " + rest);
                    var screenRoot = dragged.RootView;
                    var started = false;
                    Java.Lang.Object local = null;
                    EventHandler<View.DragEventArgs> watch = (s, e) => (started, local, e.Handled) = (true, e.Event.LocalState, false);
                    screenRoot.Drag += watch;
                    // The touch is a single down event at 0,0 with zero times, and the drag events
                    // below also carry 0,0, unlike a device, where events carry real pointer
                    // positions and times.
                    for (var v = dragged; v != null && !v.DispatchTouchEvent(MotionEvent.Obtain(0, 0, MotionEventActions.Down, 0, 0, 0)); v = v.Parent as View)
                    {
                    }
                    screenRoot.Drag -= watch;
                    if (!started)
                    {
                        throw new InvalidOperationException(rest[..cut] + " does not drag");
                    }
                    Action<View, DragAction> over = (v, action) =>
                    {
                        while (v != null && !v.DispatchDragEvent(DragEvent.Obtain(action, 0, 0, local, null, action == DragAction.Drop)))
                        {
                            v = v.Parent as View;
                        }
                    };
                    if (onto != dragged)
                    {
                        over(dragged, DragAction.Entered);
                        over(dragged, DragAction.Exited);
                    }
                    over(onto, DragAction.Entered);
                    over(onto, DragAction.Drop);
                    screenRoot.DispatchDragEvent(DragEvent.Obtain(DragAction.Ended, 0, 0, local, null, true));
                    return true;
                case "look":
                    var seen = Roots().SelectMany(Visible).OfType<TextView>().FirstOrDefault(t => string.Equals(t.Text, rest, StringComparison.OrdinalIgnoreCase)) ?? throw new InvalidOperationException("nothing to look at: " + rest);
                    View behind = seen;
                    while (behind != null && behind.Background is not Android.Graphics.Drawables.ColorDrawable)
                    {
                        behind = behind.Parent as View;
                    }
                    screenOut.WriteLine("look: \"" + rest + "\" text #" + seen.CurrentTextColor.ToString("X8") + " on #" + ((behind?.Background as Android.Graphics.Drawables.ColorDrawable)?.Color.ToArgb() ?? 0).ToString("X8"));
                    return true;
            }
            return false;
        }

        static IEnumerable<View> Roots()
        {
            var dialog = Android.Runtime.Device.Dialogs.LastOrDefault();
            if (dialog?.View != null)
            {
                yield return dialog.View;
            }
            if (dialog == null && Android.Runtime.Device.CurrentActivity?.ContentView != null)
            {
                yield return Android.Runtime.Device.CurrentActivity.ContentView;
            }
        }

        static IEnumerable<View> Visible(View view)
        {
            if (view == null || view.Visibility != ViewStates.Visible)
            {
                yield break;
            }
            yield return view;
            if (view is ViewGroup group)
            {
                for (var i = 0; i < group.ChildCount; i++)
                {
                    foreach (var child in Visible(group.GetChildAt(i)))
                    {
                        yield return child;
                    }
                }
            }
        }

        static View FindById(string name)
        {
            var id = Android.Runtime.Device.ResourceId("id", name);
            return id == 0 ? null : Roots().SelectMany(Visible).FirstOrDefault(v => v.Id == id);
        }

        static bool Tap(string target)
        {
            var dialog = Android.Runtime.Device.Dialogs.LastOrDefault();
            var button = dialog?.Buttons.FirstOrDefault(b => string.Equals(b.Value.text, target, StringComparison.OrdinalIgnoreCase));
            if (button?.Value.text != null)
            {
                dialog.Click(button.Value.Key);
                return true;
            }
            var view = FindById(target) ?? Roots().SelectMany(Visible).FirstOrDefault(v => v is TextView t && string.Equals(t.Text, target, StringComparison.OrdinalIgnoreCase));
            if (view == null)
            {
                throw new InvalidOperationException("nothing to tap: " + target);
            }
            while (!view.Clickable && !view.HasOnClickListeners && view.Parent is View parent)
            {
                view = parent;
            }
            if (!view.Enabled)
            {
                throw new InvalidOperationException(target + " is disabled");
            }
            // PerformClick runs the click handling directly, with no touch events, so touch
            // listeners and the pressed state are not exercised as they are by a real tap.
            view.PerformClick();
            return true;
        }

        static void Print()
        {
            var screen = new StringBuilder();
            var activity = Android.Runtime.Device.CurrentActivity;
            screen.AppendLine("== " + (activity == null ? "(no activity)" : activity.GetType().Name + (string.IsNullOrEmpty(activity.Title) ? "" : " \"" + activity.Title + "\"")));
            if (activity?.ContentView != null)
            {
                Describe(activity.ContentView, 1, screen);
            }
            foreach (var dialog in Android.Runtime.Device.Dialogs.ToList())
            {
                screen.AppendLine("[dialog] " + Quote(dialog.Title) + " " + Quote(dialog.Message));
                if (dialog.View != null)
                {
                    Describe(dialog.View, 1, screen);
                }
                foreach (var button in dialog.Buttons.Values)
                {
                    screen.AppendLine("  (" + button.text + ")");
                }
            }
            Since(Android.Runtime.Device.Toasts, ref toastsShown, "toast: ", screen);
            Since(Android.Runtime.Device.Notifications, ref notificationsShown, "notification: ", screen);
            Since(Android.Runtime.Device.External, ref externalShown, "opened: ", screen);
            var log = new StringBuilder();
            Since(Android.Runtime.Device.Log, ref logShown, "log: ", log);
            Console.Error.Write(log.ToString());
            screenOut.Write(screen.ToString());
            screenOut.WriteLine("--");
            screenOut.Flush();
        }

        static void Since(List<string> list, ref int shown, string prefix, StringBuilder screen)
        {
            lock (list)
            {
                for (; shown < list.Count; shown++)
                {
                    screen.AppendLine(prefix + list[shown]);
                }
            }
        }

        static string Quote(string text) => string.IsNullOrEmpty(text) ? "" : "\"" + text.Replace("\n", "\\n") + "\"";

        static void Describe(View view, int depth, StringBuilder screen)
        {
            if (view == null || view.Visibility != ViewStates.Visible)
            {
                return;
            }
            var line = new StringBuilder(new string(' ', depth * 2)).Append(view.GetType().Name);
            var name = view.Id > 0 ? Android.Runtime.Device.ResourceName("id", view.Id) : null;
            if (name != null)
            {
                line.Append(" #").Append(name);
            }
            if (view is TextView text && !string.IsNullOrEmpty(text.Text))
            {
                line.Append(' ').Append(Quote(text.Text));
            }
            if (view is Android.Webkit.WebView web)
            {
                line.Append(Android.Runtime.Device.Page(web));
            }
            if (view is VideoView video)
            {
                line.Append(Android.Runtime.Device.Playback(video));
            }
            if (!view.Enabled)
            {
                line.Append(" [disabled]");
            }
            if (view is CompoundButton check && check.Checked)
            {
                line.Append(" [checked]");
            }
            screen.AppendLine(line.ToString());
            if (view is ViewGroup group)
            {
                for (var i = 0; i < group.ChildCount; i++)
                {
                    Describe(group.GetChildAt(i), depth + 1, screen);
                }
            }
        }

        sealed class UiContext : SynchronizationContext
        {
            public override void Post(SendOrPostCallback d, object state) => Android.Runtime.Device.Post(() => d(state));

            public override SynchronizationContext CreateCopy() => this;
        }
    }
}
