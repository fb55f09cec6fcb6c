// Java side of com.velribex.android.sdk (the live-chat SDK), its screens: the chat activity with the pre-chat form and chat
// fragments on the app's velribex_* layouts, the transcript prompt, the chat widget service and the widget view.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Text.RegularExpressions;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Widget;
using AndroidX.AppCompat.App;
using Fragment = AndroidX.Fragment.App.Fragment;
using Java.Interop;

namespace Java.Velribex
{
    static partial class Screens
    {
        static readonly (string field, string id, string profile, string label)[] inputs =
        {
            ("name", "velribex_name", "name", "Name"), ("email", "velribex_email", "email", "Email"),
            ("phoneNumber", "velribex_phone", "phone", "Phone number"), ("message", "velribex_message", null, "Message"),
        };
        static readonly Dictionary<IntPtr, Bag> forms = new Dictionary<IntPtr, Bag>();
        static readonly Dictionary<IntPtr, JavaEnum> anchors = new Dictionary<IntPtr, JavaEnum>();
        static readonly ConditionalWeakTable<object, Action> subscriptions = new ConditionalWeakTable<object, Action>();
        static readonly ConditionalWeakTable<object, StrongBox<bool?>> links = new ConditionalWeakTable<object, StrongBox<bool?>>();
        static JavaEnum transcript;
        static bool widgetDisabled;

        static Context App => Application.Context;

        static int Res(string kind, string name) => App.Resources.GetIdentifier(name, kind, App.PackageName);

        static T Find<T>(View view, string id) where T : View => view.FindViewById<T>(Res("id", id));

        static void Say(Context context, string text) => Toast.MakeText(context, text, ToastLength.Long).Show();

        static bool Is(object peer, string jniClass) => peer is IJavaObject java && JNIEnv.IsInstanceOf(java.Handle, JavaVM.ClassHandle(jniClass));

        static bool IsEmail(string text) => text != null && Regex.IsMatch(text, @"^[^@\s]+@[^@\s]+\.[^@\s]+$");

        public static Type Bound(string jniClass, Type kind) => JavaPeers.ManagedType(jniClass, kind);

        static void Subscribe(object owner, Action changed, Action ended = null)
        {
            Session.Changed += changed;
            Session.Ended += ended;
            subscriptions.AddOrUpdate(owner, () =>
            {
                Session.Changed -= changed;
                Session.Ended -= ended;
            });
        }

        public static void Unsubscribe(object owner)
        {
            if (subscriptions.TryGetValue(owner, out var undo))
            {
                undo();
                subscriptions.Remove(owner);
            }
        }

        // The activity asks its own ChatConfig (when it is one) for the pre-chat form and the transcript setting.
        public static void CreateActivity(AppCompatActivity activity, Bundle state)
        {
            activity.SetContentView(Res("layout", "velribex_chat_activity"));
            activity.Title = "Chat";
            Session.Start();
            var configured = Is(activity, Library.Api + "ChatConfig");
            var form = configured ? JavaVM.Invoke(activity, "getPreChatForm.()L" + Library.Prechat + "PreChatForm;") as Bag : null;
            transcript = configured ? JavaVM.Invoke(activity, "getEmailTranscript.()L" + Library.Prechat + "EmailTranscript;") as JavaEnum : null;
            Action initialized = null;
            initialized = () =>
            {
                if (activity.IsDestroyed)
                {
                    Session.Initialized -= initialized;
                }
                else
                {
                    JavaVM.Invoke(activity, "onChatInitialized.()V");
                }
            };
            Session.Initialized += initialized;
            if (state == null)
            {
                var fragment = form != null && !Session.Chatting ? NewFragment(Library.Prechat + "VelribexPreChatFragment", form) : NewFragment(Library.Prechat + "VelribexChatFragment", null);
                activity.SupportFragmentManager.BeginTransaction().Add(Res("id", "velribex_fragment_container"), fragment).Commit();
            }
        }

        public static void ChatInitialized(Activity activity) => activity.Title = (string)Session.Agents.FirstOrDefault()?["displayName"] ?? activity.Title;

        public static Fragment NewFragment(string jniClass, Bag form)
        {
            var handle = JavaVM.NewObject(jniClass);
            if (form != null)
            {
                forms[handle] = form;
            }
            return (Fragment)Java.Lang.Object.GetObject(handle, JniHandleOwnership.DoNotTransfer, typeof(Fragment));
        }

        static string Setting(Bag form, string field) => (form?[field] as JavaEnum)?.Name ?? (field is "phoneNumber" ? "NOT_REQUIRED" : "OPTIONAL_EDITABLE");

        // Each field shows by its setting: not at all, optional or required; one the visitor already gave is shown again
        // only when editable.
        public static View CreatePreChat(Fragment fragment, LayoutInflater inflater, ViewGroup container)
        {
            var view = inflater.Inflate(Res("layout", "velribex_pre_chat_fragment"), container, false);
            var form = forms.GetValueOrDefault(fragment.Handle);
            foreach (var (field, id, profile, label) in inputs)
            {
                var input = Find<EditText>(view, id);
                var setting = Setting(form, field);
                var known = profile == null ? null : (string)Session.Profile[profile];
                input.Text = known ?? "";
                input.Hint = label + (setting.StartsWith("OPTIONAL") ? " (optional)" : "");
                input.Visibility = setting == "NOT_REQUIRED" || !string.IsNullOrEmpty(known) && !setting.EndsWith("EDITABLE") ? ViewStates.Gone : ViewStates.Visible;
            }
            Find<View>(view, "velribex_departments").Visibility = Setting(form, "department") == "NOT_REQUIRED" ? ViewStates.Gone : ViewStates.Visible;
            Find<Button>(view, "velribex_start").Click += (s, e) => StartChat(fragment, view, form);
            Subscribe(fragment, () => PreChatChanged(fragment, view));
            new Handler(Looper.MainLooper).Post(() => PreChatChanged(fragment, view));
            return view;
        }

        static void PreChatChanged(Fragment fragment, View view)
        {
            var group = Find<RadioGroup>(view, "velribex_departments");
            var labels = Session.Departments.Select(d => (string)d["name"] + ((string)d["status"] == "online" ? "" : " (offline)")).ToList();
            if (!labels.SequenceEqual(Enumerable.Range(0, group.ChildCount).Select(i => ((TextView)group.GetChildAt(i)).Text)))
            {
                var chosen = Department(group);
                group.RemoveAllViews();
                foreach (var (department, label) in Session.Departments.Zip(labels))
                {
                    var button = new RadioButton(view.Context) { Text = label, Tag = new Java.Lang.String((string)department["id"]) };
                    group.AddView(button);
                    button.Checked = (string)department["id"] == chosen;
                }
            }
            var link = links.GetOrCreateValue(fragment);
            if (link.Value != Session.Connected)
            {
                link.Value = Session.Connected;
                JavaVM.Invoke(fragment, Session.Connected ? "onConnected.()V" : "onDisconnected.()V");
            }
            var status = Find<TextView>(view, "velribex_status");
            status.Text = !Session.Connected ? "Waiting for a connection…"
                : Session.OfflineSent ? "Thanks for your message. We'll reply by email."
                : Session.AccountOnline == false ? "We're offline right now. Leave a message and we'll reply by email." : "";
            status.Visibility = status.Text.Length > 0 ? ViewStates.Visible : ViewStates.Gone;
            Find<Button>(view, "velribex_start").Text = Session.AccountOnline == false ? "Send message" : "Start chat";
        }

        public static void Connected(Fragment fragment, bool connected)
        {
            if (fragment.View != null)
            {
                Find<Button>(fragment.View, "velribex_start").Enabled = connected && !Session.OfflineSent;
            }
        }

        static string Department(RadioGroup group) => Enumerable.Range(0, group.ChildCount).Select(i => (RadioButton)group.GetChildAt(i)).FirstOrDefault(b => b.Checked)?.Tag?.ToString();

        static void StartChat(Fragment fragment, View view, Bag form)
        {
            var values = new Dictionary<string, string>();
            foreach (var (field, id, profile, label) in inputs)
            {
                var input = Find<EditText>(view, id);
                var value = input.Visibility == ViewStates.Visible ? input.Text?.Trim() : profile == null ? null : (string)Session.Profile[profile];
                var missing = string.IsNullOrEmpty(value) && Setting(form, field).StartsWith("REQUIRED");
                if (missing || field == "email" && !string.IsNullOrEmpty(value) && !IsEmail(value))
                {
                    Say(view.Context, missing ? "Please enter your " + label.ToLowerInvariant() + "." : "Please enter a valid email address.");
                    return;
                }
                values[field] = string.IsNullOrEmpty(value) ? null : value;
            }
            var department = Department(Find<RadioGroup>(view, "velribex_departments"));
            if (department == null && Setting(form, "department").StartsWith("REQUIRED"))
            {
                Say(view.Context, "Please choose a department.");
                return;
            }
            if (Session.AccountOnline == false || Session.Departments.Any(d => (string)d["id"] == department && (string)d["status"] != "online"))
            {
                Find<Button>(view, "velribex_start").Enabled = false;
                Session.SendOffline(values["name"], values["email"], values["phoneNumber"], department, values["message"]);
                return;
            }
            Session.SetProfile(values["name"], values["email"], values["phoneNumber"], department);
            if (values["message"] != null)
            {
                Session.Send(values["message"]);
            }
            fragment.FragmentManager.BeginTransaction().Replace(fragment.Id, NewFragment(Library.Prechat + "VelribexChatFragment", null)).Commit();
        }

        public static View CreateChat(Fragment fragment, LayoutInflater inflater, ViewGroup container)
        {
            var view = inflater.Inflate(Res("layout", "velribex_chat_fragment"), container, false);
            var host = fragment.Activity;
            var input = Find<EditText>(view, "velribex_input");
            input.TextChanged += (s, e) => Session.Typing(!string.IsNullOrEmpty(input.Text));
            Find<Button>(view, "velribex_send").Click += (s, e) =>
            {
                var text = input.Text?.Trim();
                if (!string.IsNullOrEmpty(text))
                {
                    input.Text = "";
                    Session.Send(text);
                }
            };
            Find<Button>(view, "velribex_end_chat").Click += (s, e) => Session.End();
            Subscribe(fragment, () => ShowChat(view), () => ChatEnded(host));
            ShowChat(view);
            return view;
        }

        static void ShowChat(View view)
        {
            var log = Find<LinearLayout>(view, "velribex_chat_log");
            log.RemoveAllViews();
            foreach (var entry in Session.Entries)
            {
                var attachment = entry["attachment"] as Bag;
                log.AddView(new TextView(view.Context)
                {
                    Text = entry["displayName"] + (string)entry["type"] switch
                    {
                        "join" => " joined the chat",
                        "leave" => " left the chat",
                        "file" => " sent " + attachment?["name"] + " (" + attachment?["size"] + " bytes)",
                        _ => ": " + entry["message"] + (entry["failed"] is true ? " (not sent)" : entry["unverified"] is true ? " (sending)" : ""),
                    },
                });
            }
            var typing = Session.Agents.Where(a => a["typing"] is true).Select(a => (string)a["displayName"]).ToList();
            var shown = Find<TextView>(view, "velribex_typing");
            shown.Text = string.Join(", ", typing) + (typing.Count > 1 ? " are typing…" : " is typing…");
            shown.Visibility = typing.Count > 0 ? ViewStates.Visible : ViewStates.Gone;
        }

        // When the chat ends the visitor may have its transcript emailed, then the chat activity hears of the end.
        static void ChatEnded(Activity host)
        {
            if (host == null || host.IsFinishing)
            {
                return;
            }
            void Close()
            {
                if (Is(host, Library.Prechat + "VelribexChatActivity"))
                {
                    JavaVM.Invoke(host, "onChatEnded.()V");
                }
            }
            if ((transcript ?? Library.Prompt) != Library.Prompt || !Session.Entries.Any(e => (string)e["type"] == "visitor"))
            {
                Close();
                return;
            }
            var email = new EditText(host) { Id = Res("id", "velribex_transcript_email"), Text = (string)Session.Profile["email"] ?? "", Hint = "Email" };
            new Android.App.AlertDialog.Builder(host).SetTitle("Chat ended").SetMessage("Would you like a transcript of this chat by email?").SetView(email).SetCancelable(false)
                .SetPositiveButton("Send", (s, e) =>
                {
                    var address = email.Text?.Trim();
                    if (IsEmail(address))
                    {
                        Session.SendTranscript(address);
                    }
                    Say(host, IsEmail(address) ? "The transcript will be emailed to " + address + "." : "No transcript sent: the email address is not valid.");
                    Close();
                })
                .SetNegativeButton("No thanks", (s, e) => Close())
                .Show();
        }

        public static void Foreground(Service service)
        {
            if (Build.VERSION.SdkInt >= BuildVersionCodes.O)
            {
                ((NotificationManager)service.GetSystemService(Context.NotificationService)).CreateNotificationChannel(new NotificationChannel("velribex_chat", "Chat", NotificationImportance.Low));
                service.StartForeground(1701, new AndroidX.Core.App.NotificationCompat.Builder(service, "velribex_chat").SetContentTitle("Chat").SetContentText("Chat with us is running").SetOngoing(true).Build());
            }
        }

        public static void StartWidget(Context context)
        {
            if (!widgetDisabled)
            {
                context.StartService(new Intent(context, Bound(Library.Widget + "ChatWidgetService", typeof(Service))));
            }
        }

        public static void DisableWidget()
        {
            widgetDisabled = true;
            App.StopService(new Intent(App, Bound(Library.Widget + "ChatWidgetService", typeof(Service))));
        }

        public static void ServiceCreated(Service service)
        {
            Session.Start();
            Foreground(service);
        }

        // The widget service takes the SDK's intents: a chat request, resuming the chat, stopping the service.
        public static int ServiceCommand(Service service, Intent intent)
        {
            switch (intent?.Action)
            {
                case "velribex.action.CREATE_REQUEST":
                    Session.Request(intent.GetStringExtra("com.velribex.EXTRA_NAME"), intent.GetStringExtra("com.velribex.EXTRA_EMAIL"), intent.GetStringExtra("com.velribex.EXTRA_MESSAGE"));
                    break;
                case "velribex.action.RESUME_CHAT":
                    service.StartActivity(new Intent(service, Bound(Library.Prechat + "VelribexChatActivity", typeof(Activity))).AddFlags(ActivityFlags.NewTask));
                    break;
                case "STOP_WIDGET_SERVICE":
                    service.StopSelf();
                    break;
            }
            return (int)StartCommandResult.NotSticky;
        }

        public static IntPtr NewWidget(IAttributeSet attrs)
        {
            var handle = JavaVM.NewObject(Library.Widget + "view/WidgetView");
            anchors[handle] = Library.Anchor(attrs?.GetAttributeValue("http://schemas.android.com/apk/res-auto", "anchor"));
            return handle;
        }

        public static JavaEnum Anchor(object view) => anchors.GetValueOrDefault(((IJavaObject)view).Handle) ?? Library.Anchor(null);
    }
}
