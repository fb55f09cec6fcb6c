// Java side of com.velribex.android.sdk (the live-chat SDK bound by 005 and 006): its classes under their JNI names, with
// the members the bindings call.
using System;
using System.Linq;
using System.Runtime.CompilerServices;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Util;
using Android.Views;
using AndroidX.AppCompat.App;
using Fragment = AndroidX.Fragment.App.Fragment;
using Java.Interop;

namespace Java.Velribex
{
    static partial class Library
    {
        internal const string Sdk = "com/velribex/android/sdk/";
        internal const string Api = Sdk + "api/";
        internal const string Data = Sdk + "data/";
        internal const string Observers = Data + "observers/";
        internal const string Model = Sdk + "model/";
        internal const string Items = Model + "items/";
        internal const string Prechat = Sdk + "prechat/";
        internal const string Widget = Sdk + "widget/";
        const string Field = "L" + Prechat + "PreChatForm$Field;";
        const string CreateView = "onCreateView.(Landroid/view/LayoutInflater;Landroid/view/ViewGroup;Landroid/os/Bundle;)Landroid/view/View;";
        static readonly string[] formFields = { "name", "email", "phoneNumber", "department", "message" };
        static JavaEnum[] statuses, transfers, anchors;

        internal static JavaEnum Chatting { get; private set; }

        internal static JavaEnum NotChatting { get; private set; }

        internal static JavaEnum ChattingUnknown { get; private set; }

        internal static JavaEnum Prompt { get; private set; }

        internal static JavaEnum[] Fields { get; private set; }

        internal static JavaEnum AccountStatus(string value) => statuses.FirstOrDefault(s => s.Name == value?.ToUpperInvariant()) ?? statuses[2];

        internal static JavaEnum Transfer(string name) => transfers.First(t => t.Name == name);

        internal static JavaEnum Anchor(string name) => anchors.FirstOrDefault(a => a.Name == name?.ToUpperInvariant()) ?? anchors[3];

        static void Def(string jniClass, string member, Func<object, object[], object> body) => JavaVM.Define(jniClass, member, (s, a) => body(s, a));

        static void Do(string jniClass, string member, Action<object, object[]> body) => JavaVM.Define(jniClass, member, (s, a) =>
        {
            body(s, a);
            return null;
        });

        static void Get(string jniClass, string member, string field) => Def(jniClass, member, (s, a) => Bag.Of(s)[field]);

        static void Set(string jniClass, string member, string field) => Do(jniClass, member, (s, a) => Bag.Of(s)[field] = a[0]);

        [ModuleInitializer]
        internal static void Load()
        {
            LoadModels();
            LoadData();
            LoadScreens();
        }

        static void LoadModels()
        {
            foreach (var name in new[] { "Agent", "Account", "Attachment", "ChatLog", "Connection", "Department", "FileSending", "Forms", "Forms$FormSubmitted", "Forms$OfflineForm", "Profile", "VisitorInfo" })
            {
                JavaVM.DefineClass(Model + name, "java/lang/Object");
                Def(Model + name, "<init>.()V", (s, a) => new Bag(Model + name));
            }
            Get(Model + "Agent", "getAvatarUri.()Ljava/lang/String;", "avatarUri");
            Get(Model + "Agent", "getDisplayName.()Ljava/lang/String;", "displayName");
            Get(Model + "Agent", "isTyping.()Ljava/lang/Boolean;", "typing");
            Get(Model + "Account", "getStatus.()L" + Model + "Account$Status;", "status");
            statuses = JavaVM.DefineEnum(Model + "Account$Status", "OFFLINE", "ONLINE", "UNKNOWN");
            Def(Model + "Account$Status", "getValue.()Ljava/lang/String;", (s, a) => ((JavaEnum)s).Name.ToLowerInvariant());
            Def(Model + "Account$Status", "getStatus.(Ljava/lang/String;)L" + Model + "Account$Status;", (s, a) => AccountStatus((string)a[0]));
            foreach (var (member, field) in new[] { ("getMimeType.()Ljava/lang/String;", "mimeType"), ("getName.()Ljava/lang/String;", "name"), ("getSize.()Ljava/lang/Long;", "size"),
                ("getThumbnail.()Ljava/net/URL;", "thumbnail"), ("getType.()Ljava/lang/String;", "type"), ("getUrl.()Ljava/net/URL;", "url") })
            {
                Get(Model + "Attachment", member, field);
            }
            var chatting = JavaVM.DefineEnum(Model + "ChattingStatus", "CHATTING", "NOT_CHATTING", "UNKNOWN");
            (Chatting, NotChatting, ChattingUnknown) = (chatting[0], chatting[1], chatting[2]);
            Get(Model + "Forms", "getOfflineForm.()L" + Model + "Forms$OfflineForm;", "offlineForm");
            Get(Model + "Forms$OfflineForm", "getFormSubmitted.()L" + Model + "Forms$FormSubmitted;", "formSubmitted");
            Get(Model + "ChatLog", "getDisplayName.()Ljava/lang/String;", "displayName");
            Get(Model + "ChatLog", "getMessage.()Ljava/lang/String;", "message");
            Get(Model + "ChatLog", "getAttachment.()L" + Model + "Attachment;", "attachment");

            JavaVM.DefineClass(Items + "Updatable", null);
            JavaVM.DefineClass(Items + "RowItem", "java/lang/Object", "java/lang/Comparable", Items + "Updatable");
            JavaVM.DefineClass(Items + "AgentItem", Items + "RowItem");
            JavaVM.DefineClass(Items + "VisitorItem", Items + "RowItem");
            JavaVM.DefineClass(Items + "AgentMessage", Items + "AgentItem");
            JavaVM.DefineClass(Items + "VisitorMessage", Items + "VisitorItem");
            JavaVM.DefineClass(Items + "ChatEvent", Items + "RowItem");
            Def(Items + "RowItem", "compareTo.(Ljava/lang/Object;)I", (s, a) => string.CompareOrdinal((string)Bag.Of(s)["key"], (string)Bag.Of(a[0])["key"]));
            Def(Items + "RowItem", "canBeCastTo.(Ljava/lang/Object;)Z", (s, a) => a[0] != null && JavaVM.ObjectClass(JavaVM.ToHandle(a[0])) == JavaVM.ObjectClass(JavaVM.ToHandle(s)));
            Do(Items + "RowItem", "update.(Ljava/lang/Object;)V", (s, a) =>
            {
                foreach (var field in Bag.Of(a[0]).Fields)
                {
                    Bag.Of(s)[field.Key] = field.Value;
                }
            });
            Get(Items + "AgentItem", "getAvatarUri.()Ljava/lang/String;", "avatarUri");
            Set(Items + "AgentItem", "setAvatarUri.(Ljava/lang/String;)V", "avatarUri");
            Def(Items + "VisitorItem", "isFailed.()Z", (s, a) => Bag.Of(s)["failed"] is true);
            Set(Items + "VisitorItem", "setFailed.(Z)V", "failed");
            Def(Items + "VisitorItem", "isUnverified.()Z", (s, a) => Bag.Of(s)["unverified"] is true);
            Set(Items + "VisitorItem", "setUnverified.(Z)V", "unverified");

            JavaVM.DefineEnum(Api + "FileTransfers", "INSTANCE");
            Def(Api + "FileTransfers", "findFile.(Ljava/lang/String;)Ljava/io/File;", (s, a) => Session.FindFile((string)a[0]));
            transfers = JavaVM.DefineEnum(Api + "FileTransfers$Status", "SCHEDULED", "STARTED", "COMPLETED", "FAILED", "UNKNOWN");
            // A null name finds no constant here and throws IllegalArgumentException, whereas the
            // valueOf of a Java enum throws NullPointerException for a null name.
            Def(Api + "FileTransfers$Status", "valueOf.(Ljava/lang/String;)Ljava/lang/Enum;", (s, a) => transfers.FirstOrDefault(t => t.Name == (string)a[0])
                ?? throw new Java.Lang.IllegalArgumentException("No enum constant com.velribex.android.sdk.api.FileTransfers.Status." + a[0]));
            JavaVM.DefineClass(Api + "FileTransfers$Info", "java/lang/Object");
            Get(Api + "FileTransfers$Info", "get:file.Ljava/io/File;", "file");
            Set(Api + "FileTransfers$Info", "set:file.Ljava/io/File;", "file");
            Get(Api + "FileTransfers$Info", "get:status.L" + Api + "FileTransfers$Status;", "status");
            Set(Api + "FileTransfers$Info", "set:status.L" + Api + "FileTransfers$Status;", "status");
        }

        static void LoadData()
        {
            JavaVM.DefineClass(Api + "ObservableTrigger", null);
            JavaVM.DefineClass(Data + "DataSource", null);
            JavaVM.DefineClass(Observers + "PersistentObserver", null);
            var path = Data + "Path";
            JavaVM.DefineClass(path, "java/util/Observable", Api + "ObservableTrigger");
            Def(path, "<init>.()V", (s, a) => new DataPath(path, null));
            Def(path, "get:data.Ljava/lang/Object;", (s, a) => ((DataPath)s).Data);
            Do(path, "set:data.Ljava/lang/Object;", (s, a) => ((DataPath)s).Data = a[0]);
            Def(path, "getData.()Ljava/lang/Object;", (s, a) => ((DataPath)s).Data);
            Do(path, "broadcast.()V", (s, a) => ((DataPath)s).Broadcast(JavaVM.Invoke(s, "getData.()Ljava/lang/Object;")));
            Do(path, "broadcast.(Ljava/lang/Object;)V", (s, a) => ((DataPath)s).Broadcast(a[0]));
            Def(path, "isClearRequired.(Ljava/lang/String;)Z", (s, a) => ((string)a[0])?.Trim() is null or "" or "null" or "{}" or "[]");
            Do(path, "notifyObservers.(Ljava/lang/Object;)V", (s, a) => ((DataPath)s).Notify(a[0]));
            Do(path, "trigger.()V", (s, a) => JavaVM.Invoke(s, "broadcast.()V"));

            var source = Data + "PathDataSource";
            JavaVM.DefineClass(source, "java/lang/Object", Data + "DataSource");
            Def(source, "<init>.()V", (s, a) => new DataSource());
            Do(source, "clear.()V", (s, a) => ((DataSource)s).Clear());
            Do(source, "deleteObservers.()V", (s, a) => ((DataSource)s).Paths.Values.ToList().ForEach(p => p.RemoveAll()));
            foreach (var name in DataSource.Names)
            {
                JavaVM.DefineClass(Data + name + "Path", path);
                var value = name is "Agents" or "ChatLog" ? "Ljava/util/LinkedHashMap;" : name == "Departments" ? "Ljava/util/Map;" : "L" + Model + name + ";";
                var observer = Observers + name + "Observer";
                Def(source, "get" + name + ".()" + value, (s, a) => ((DataSource)s).Paths[name].Data);
                Def(source, "add" + name + "Observer.(L" + observer + ";)L" + Api + "ObservableTrigger;", (s, a) => ((DataSource)s).Observe(name, a[0]));
                Do(source, "delete" + name + "Observer.(L" + observer + ";)V", (s, a) => ((DataSource)s).Paths[name].Remove(a[0]));
                JavaVM.DefineClass(observer, "java/lang/Object", "java/util/Observer");
                var update = "update.(" + (name == "Agents" ? "Ljava/util/Map;" : value) + ")V";
                Def(observer, "update.(Ljava/util/Observable;Ljava/lang/Object;)V", (s, a) => JavaVM.Invoke(s, update, a[1]));
            }
            JavaVM.DefineClass(Observers + "ChattingStatusObserver", "java/lang/Object", "java/util/Observer", Observers + "PersistentObserver");
            JavaVM.DefineClass(Observers + "ChatItemsObserver", Observers + "ChatLogObserver", Observers + "PersistentObserver");
            Do(Observers + "ChatItemsObserver", "update.(Ljava/util/LinkedHashMap;)V", (s, a) => ChatItems(s, (Java.Util.LinkedHashMap)a[0]));
            JavaVM.DefineClass(Observers + "AgentsTypingObserver", Observers + "AgentsObserver");
            Do(Observers + "AgentsTypingObserver", "update.(Ljava/util/Observable;Ljava/lang/Object;)V", (s, a) => Typing(s, (Java.Util.LinkedHashMap)a[1]));
            Do(Observers + "AgentsTypingObserver", "update.(Ljava/util/Map;)V", (s, a) => { });
            JavaVM.DefineClass(Data + "WebWidgetListener", "android/webkit/WebViewClient");
            Do(Data + "WebWidgetListener", "msg.(Ljava/lang/String;)V", (s, a) => Log.Debug("WebWidget", (string)a[0]));
            JavaVM.DefineClass(Sdk + "store/BaseStorage", null);
            JavaVM.DefineClass(Sdk + "store/MachineIdStorage", null, Sdk + "store/BaseStorage");
            JavaVM.DefineClass(Sdk + "store/VisitorInfoStorage", null, Sdk + "store/BaseStorage");
            JavaVM.DefineClass(Sdk + "util/CircularQueue", null);

            JavaVM.DefineClass(Api + "ChatSession", "java/lang/Object");
            Def(Api + "ChatSession", "get:DEFAULT_CHAT_INITIALIZATION_TIMEOUT.J", (s, a) => 30000L);
            Def(Api + "ChatSession", "get:DEFAULT_CHAT_SESSION_TIMEOUT.J", (s, a) => 1800000L);
            Def(Api + "ChatSession", "get:DEFAULT_RECONNECT_TIMEOUT.J", (s, a) => 60000L);
            JavaVM.DefineClass(Api + "ServiceUtils", "java/lang/Object");
            Do(Api + "ServiceUtils", "startAsForegroundServiceIfNeeded.(Landroid/content/Context;Landroid/content/Intent;)V", (s, a) =>
            {
                if (Build.VERSION.SdkInt >= BuildVersionCodes.O)
                {
                    ((Context)a[0]).StartForegroundService((Intent)a[1]);
                }
                else
                {
                    ((Context)a[0]).StartService((Intent)a[1]);
                }
            });
            Do(Api + "ServiceUtils", "startForegroundIfNeeded.(Landroid/app/Service;Landroid/content/Intent;)V", (s, a) => Screens.Foreground((Service)a[0]));
            Do(Api + "ServiceUtils", "stopForegroundService.(Landroid/app/Service;)V", (s, a) => ((Service)a[0]).StopForeground(true));
        }

        // A chat-log observer's rows, in the order of their keys.
        static void ChatItems(object observer, Java.Util.LinkedHashMap chatLog)
        {
            var items = new Java.Util.TreeMap();
            foreach (var key in chatLog.KeySet())
            {
                var entry = (Bag)JavaVM.FromHandle(chatLog.Get(key).Handle);
                var type = (string)entry["type"];
                var row = (Bag)entry["row"] ?? (Bag)(entry["row"] = new Bag(Items + (type == "visitor" ? "VisitorMessage" : type is "agent" or "file" ? "AgentMessage" : "ChatEvent"), ("key", entry["key"])));
                row["failed"] = entry["failed"];
                row["unverified"] = entry["unverified"];
                row["avatarUri"] = Session.Agents.FirstOrDefault(agent => Equals(agent["nick"], entry["nick"]))?["avatarUri"] ?? row["avatarUri"];
                items.Put(key, Bag.Peer(row));
            }
            JavaVM.Invoke(observer, "updateChatItems.(Ljava/util/TreeMap;)V", items);
        }

        // A typing observer hears of the agents only when who is typing has changed.
        static readonly ConditionalWeakTable<object, string> typing = new ConditionalWeakTable<object, string>();

        static void Typing(object observer, Java.Util.LinkedHashMap agents)
        {
            var now = string.Join(",", agents.KeySet().Where(k => Bag.Of(JavaVM.FromHandle(agents.Get(k).Handle))["typing"] is true));
            if (!typing.TryGetValue(observer, out var before) || before != now)
            {
                typing.AddOrUpdate(observer, now);
                JavaVM.Invoke(observer, "update.(Ljava/util/Map;)V", agents);
            }
        }

        static void LoadScreens()
        {
            JavaVM.DefineClass(Sdk + "BuildConfig", "java/lang/Object");
            JavaVM.DefineClass(Sdk + "embeddable/ChatActions", "java/lang/Object");
            JavaVM.DefineClass(Sdk + "embeddable/Contract", "java/lang/Object");
            Def(Sdk + "embeddable/Contract", "getChatSdkVersionName.()Ljava/lang/String;", (s, a) => "1.4.8");
            JavaVM.DefineClass(Api + "ChatApiConfig", null);
            JavaVM.DefineClass(Api + "ChatConfig", null, Api + "ChatApiConfig");
            JavaVM.DefineClass(Sdk + "chatlog/LeadItem", null);
            JavaVM.DefineClass(Sdk + "chatlog/ConnectionFragment", "androidx/fragment/app/Fragment");
            JavaVM.DefineClass(Sdk + "chatlog/ConnectionFragment$ConnectionListener", null);

            Prompt = JavaVM.DefineEnum(Prechat + "EmailTranscript", "DISABLED", "PROMPT")[1];
            Fields = JavaVM.DefineEnum(Prechat + "PreChatForm$Field", "NOT_REQUIRED", "OPTIONAL", "OPTIONAL_EDITABLE", "REQUIRED", "REQUIRED_EDITABLE");
            var form = Prechat + "PreChatForm";
            var builder = form + "$Builder";
            JavaVM.DefineClass(form, "java/lang/Object", "java/io/Serializable");
            JavaVM.DefineClass(builder, "java/lang/Object");
            Def(builder, "<init>.()V", (s, a) => new Bag(builder, formFields.Select(f => (f, (object)Fields[0])).ToArray()));
            Def(builder, "build.()L" + form + ";", (s, a) => new Bag(form, Bag.Of(s).Fields.Select(f => (f.Key, f.Value)).ToArray()));
            foreach (var field in formFields)
            {
                Get(form, "get" + char.ToUpperInvariant(field[0]) + field.Substring(1) + ".()" + Field, field);
                Def(builder, field + ".(" + Field + ")L" + builder + ";", (s, a) =>
                {
                    Bag.Of(s)[field] = a[0] ?? Fields[0];
                    return s;
                });
            }

            var activity = Prechat + "VelribexChatActivity";
            JavaVM.DefineClass(activity, "androidx/appcompat/app/AppCompatActivity");
            Do(activity, "onCreate.(Landroid/os/Bundle;)V", (s, a) => Screens.CreateActivity((AppCompatActivity)s, (Bundle)a[0]));
            Do(activity, "onChatInitialized.()V", (s, a) => Screens.ChatInitialized((Activity)s));
            Do(activity, "onChatEnded.()V", (s, a) => ((Activity)s).Finish());
            var preChat = Prechat + "VelribexPreChatFragment";
            JavaVM.DefineClass(preChat, "androidx/fragment/app/Fragment", Sdk + "chatlog/ConnectionFragment$ConnectionListener");
            Def(preChat, "newInstance.(L" + form + ";)L" + preChat + ";", (s, a) => Screens.NewFragment(preChat, (Bag)a[0]));
            Def(preChat, CreateView, (s, a) => Screens.CreatePreChat((Fragment)s, (LayoutInflater)a[0], (ViewGroup)a[1]));
            Do(preChat, "onDestroyView.()V", (s, a) => Screens.Unsubscribe(s));
            Do(preChat, "onConnected.()V", (s, a) => Screens.Connected((Fragment)s, true));
            Do(preChat, "onDisconnected.()V", (s, a) => Screens.Connected((Fragment)s, false));
            var chat = Prechat + "VelribexChatFragment";
            JavaVM.DefineClass(chat, "androidx/fragment/app/Fragment");
            Def(chat, CreateView, (s, a) => Screens.CreateChat((Fragment)s, (LayoutInflater)a[0], (ViewGroup)a[1]));
            Do(chat, "onDestroyView.()V", (s, a) => Screens.Unsubscribe(s));

            var service = Widget + "ChatWidgetService";
            JavaVM.DefineClass(service, "android/app/Service");
            Do(service, "onCreate.()V", (s, a) => Screens.ServiceCreated((Service)s));
            Def(service, "onStartCommand.(Landroid/content/Intent;II)I", (s, a) => Screens.ServiceCommand((Service)s, (Intent)a[0]));
            Do(service, "onDestroy.()V", (s, a) => ((Service)s).StopForeground(true));
            Def(service, "onBind.(Landroid/content/Intent;)Landroid/os/IBinder;", (s, a) => null);
            Do(service, "startService.(Landroid/content/Context;)V", (s, a) => Screens.StartWidget((Context)a[0]));
            Def(service, "stopService.(Landroid/content/Context;)Z", (s, a) => ((Context)a[0]).StopService(new Intent((Context)a[0], Screens.Bound(service, typeof(Service)))));
            Do(service, "disable.()V", (s, a) => Screens.DisableWidget());
            var widget = Widget + "view/WidgetView";
            var anchor = widget + "$Anchor";
            anchors = JavaVM.DefineEnum(anchor, "TOP_LEFT", "TOP_RIGHT", "BOTTOM_LEFT", "BOTTOM_RIGHT", "UNKNOWN");
            Def(anchor, "getValue.()I", (s, a) => ((JavaEnum)s).Ordinal < 4 ? ((JavaEnum)s).Ordinal : -1);
            Def(anchor, "getType.(I)L" + anchor + ";", (s, a) => (int)a[0] is >= 0 and < 4 ? anchors[(int)a[0]] : anchors[4]);
            JavaVM.DefineClass(widget, "android/widget/RelativeLayout");
            foreach (var signature in new[] { "(Landroid/content/Context;)V", "(Landroid/content/Context;Landroid/util/AttributeSet;)V", "(Landroid/content/Context;Landroid/util/AttributeSet;I)V" })
            {
                Def(widget, "<init>." + signature, (s, a) => Screens.NewWidget(a.Length > 1 ? (IAttributeSet)a[1] : null));
            }
            Def(widget, "getAnchor.()L" + anchor + ";", (s, a) => Screens.Anchor(s));
        }
    }
}
