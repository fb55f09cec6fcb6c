// Java side of com.velribex.android.sdk (the live-chat SDK), its chat session: the visitor's connection to the chat
// service at the host the app's host settings name, polled for the account, agents and chat log, and the visitor's
// requests to it (profile, messages, typing, end, transcript, offline message); file attachments are downloaded.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Text;
using System.Text.Json.Nodes;
using System.Threading.Tasks;
using Android.App;
using Android.Content;
using Android.OS;
using Java.Interop;

namespace Java.Velribex
{
    static partial class Session
    {
        static readonly HttpClient http = new HttpClient { Timeout = TimeSpan.FromSeconds(10) };
        static readonly List<WeakReference<DataSource>> sources = new List<WeakReference<DataSource>>();
        static readonly Dictionary<string, object> values = DataSource.Names.ToDictionary(n => n, Empty);
        static readonly Dictionary<string, string> seen = new Dictionary<string, string>();
        static readonly SortedDictionary<string, Bag> log = new SortedDictionary<string, Bag>(StringComparer.Ordinal);
        static readonly Dictionary<string, Bag> transfers = new Dictionary<string, Bag>();
        static readonly TaskCompletionSource<string> visitor = new TaskCompletionSource<string>();
        static Task queue = Task.CompletedTask;
        static List<Bag> agents = new List<Bag>(), departments = new List<Bag>();
        static string root;
        static volatile int since;
        static int sent;
        static bool started, typing, ending;
        static bool? connected;

        public static event Action Changed, Initialized, Ended;

        public static object Empty(string name) => name switch
        {
            "Account" => new Bag(Library.Model + "Account", ("status", Library.AccountStatus("unknown"))),
            "Agents" or "ChatLog" or "Departments" => Bag.Map(Enumerable.Empty<(string, object)>()),
            "ChattingStatus" => Library.ChattingUnknown,
            "Connection" => new Bag(Library.Model + "Connection", ("status", "disconnected")),
            "FileSending" => new Bag(Library.Model + "FileSending", ("enabled", false)),
            "Forms" => new Bag(Library.Model + "Forms", ("offlineForm", new Bag(Library.Model + "Forms$OfflineForm"))),
            _ => new Bag(Library.Model + "Profile"),
        };

        public static bool Connected => connected == true;

        public static bool Chatting => values["ChattingStatus"] == Library.Chatting;

        public static bool? AccountOnline => ((JavaEnum)((Bag)values["Account"])["status"]).Name switch { "ONLINE" => true, "OFFLINE" => false, _ => null };

        public static Bag Profile => (Bag)values["Profile"];

        public static bool OfflineSent => ((Bag)((Bag)values["Forms"])["offlineForm"])["formSubmitted"] != null;

        public static IEnumerable<Bag> Entries => log.Values;

        public static IEnumerable<Bag> Agents => agents;

        public static IEnumerable<Bag> Departments => departments;

        public static void Attach(DataSource source)
        {
            lock (sources)
            {
                sources.RemoveAll(s => !s.TryGetTarget(out _));
                sources.Add(new WeakReference<DataSource>(source));
            }
            foreach (var name in DataSource.Names)
            {
                source.Paths[name].Data = values[name];
            }
        }

        static void Publish(string name, object value)
        {
            values[name] = value;
            DataSource[] live;
            lock (sources)
            {
                live = sources.Select(s => s.TryGetTarget(out var source) ? source : null).Where(s => s != null).ToArray();
            }
            foreach (var source in live)
            {
                source.Paths[name].Broadcast(value);
            }
        }

        static void PublishLog() => Publish("ChatLog", Bag.Map(log.Select(p => (p.Key, (object)p.Value))));

        static void Post(Action action) => new Handler(Looper.MainLooper).Post(action);

        public static void Start()
        {
            if (!started)
            {
                started = true;
                Task.Run(Poll);
            }
        }

        static string Root
        {
            get
            {
                if (root == null)
                {
                    using var reader = new StreamReader(Application.Context.Assets.Open("hostSettings.json"));
                    var settings = JsonNode.Parse(reader.ReadToEnd());
                    var host = settings["hosts"].AsArray().First(h => (string)h["name"] == (string)settings["activeHost"]);
                    root = ((string)host["api"]).TrimEnd('/') + "/chat/";
                }
                return root;
            }
        }

        static async Task<JsonNode> Call(HttpMethod method, string path, JsonNode body = null)
        {
            using var request = new HttpRequestMessage(method, Root + path);
            if (body != null)
            {
                request.Content = new StringContent(body.ToJsonString(), Encoding.UTF8, "application/json");
            }
            using var response = await http.SendAsync(request);
            response.EnsureSuccessStatusCode();
            var text = await response.Content.ReadAsStringAsync();
            return text.Length == 0 ? null : JsonNode.Parse(text);
        }

        static bool Online => ((Android.Net.ConnectivityManager)Application.Context.GetSystemService(Context.ConnectivityService)).ActiveNetworkInfo?.IsConnected == true;

        // The session's state is read a few times a second; each change is applied on the UI thread.
        static async Task Poll()
        {
            var last = "";
            while (true)
            {
                JsonNode state = null;
                try
                {
                    if (Online)
                    {
                        if (!visitor.Task.IsCompleted)
                        {
                            visitor.TrySetResult((string)(await Call(HttpMethod.Post, "visitors"))["id"]);
                        }
                        state = await Call(HttpMethod.Get, "visitors/" + visitor.Task.Result + "?since=" + since);
                    }
                }
                catch (Exception e) when (e is HttpRequestException || e is TaskCanceledException || e is IOException)
                {
                }
                var text = state?.ToJsonString();
                if (text != last)
                {
                    last = text;
                    Post(() => Apply(state));
                }
                await Task.Delay(state == null ? 1000 : 250);
            }
        }

        static bool Changes(string key, JsonNode node)
        {
            var text = node?.ToJsonString();
            if (seen.TryGetValue(key, out var old) && old == text)
            {
                return false;
            }
            seen[key] = text;
            return true;
        }

        static void Apply(JsonNode state)
        {
            if (connected != (state != null))
            {
                connected = state != null;
                Publish("Connection", new Bag(Library.Model + "Connection", ("status", state == null ? "disconnected" : "connected")));
            }
            if (state != null)
            {
                if (Changes("account", state["account"]))
                {
                    Publish("Account", new Bag(Library.Model + "Account", ("status", Library.AccountStatus((string)state["account"]))));
                }
                if (Changes("departments", state["departments"]))
                {
                    departments = state["departments"].AsArray().Select(d => new Bag(Library.Model + "Department", ("id", (string)d["id"]), ("name", (string)d["name"]), ("status", (string)d["status"]))).ToList();
                    Publish("Departments", Bag.Map(departments.Select(d => ((string)d["id"], (object)d))));
                }
                if (Changes("fileSending", state["fileSending"]))
                {
                    var files = state["fileSending"];
                    Publish("FileSending", new Bag(Library.Model + "FileSending", ("enabled", (bool)files["enabled"]), ("maxSize", (long)files["maxSize"]),
                        ("extensions", files["extensions"].AsArray().Select(e => (string)e).ToArray())));
                }
                if (Changes("agents", state["agents"]))
                {
                    agents = state["agents"].AsArray().Select(a => new Bag(Library.Model + "Agent", ("nick", (string)a["nick"]), ("displayName", (string)a["name"]),
                        ("avatarUri", new Uri(new Uri(Root), (string)a["avatar"]).ToString()), ("typing", (bool)a["typing"]))).ToList();
                    Publish("Agents", Bag.Map(agents.Select(a => ((string)a["nick"], (object)a))));
                }
                var chatting = (bool)state["chatting"] && !ending;
                ending &= (bool)state["chatting"];
                if (chatting && !Chatting)
                {
                    foreach (var key in log.Keys.Where(k => !k.StartsWith('~')).ToList())
                    {
                        log.Remove(key);
                    }
                }
                var entries = state["log"].AsArray();
                foreach (var entry in entries)
                {
                    Add(entry);
                }
                if (entries.Count > 0)
                {
                    PublishLog();
                }
                SetChatting(chatting);
            }
            Changed?.Invoke();
        }

        static void Add(JsonNode entry)
        {
            var seq = (int)entry["seq"];
            var key = seq.ToString("D6");
            since = Math.Max(since, seq);
            if (log.ContainsKey(key))
            {
                return;
            }
            log.Remove("~" + (string)entry["cid"]);
            var file = entry["file"];
            Bag attachment = null;
            if (file != null)
            {
                var url = new Java.Net.URL(new Uri(new Uri(Root), (string)file["url"]).ToString());
                var image = ((string)file["mimeType"]).StartsWith("image/");
                attachment = new Bag(Library.Model + "Attachment", ("name", (string)file["name"]), ("mimeType", (string)file["mimeType"]), ("size", (long)file["size"]),
                    ("type", image ? "image" : "file"), ("url", url), ("thumbnail", image ? url : null));
                Download(attachment);
            }
            log[key] = new Bag(Library.Model + "ChatLog", ("key", key), ("type", (string)entry["type"]), ("nick", (string)entry["nick"]), ("displayName", (string)entry["name"]),
                ("message", (string)entry["text"]), ("timestamp", (long)entry["ts"]), ("attachment", attachment));
        }

        static void SetChatting(bool chatting)
        {
            var was = values["ChattingStatus"];
            if (was != (chatting ? Library.Chatting : Library.NotChatting))
            {
                Publish("ChattingStatus", chatting ? Library.Chatting : Library.NotChatting);
                if (chatting)
                {
                    Initialized?.Invoke();
                }
                else if (was == Library.Chatting)
                {
                    Ended?.Invoke();
                }
            }
        }

        // The visitor's requests go out one after another, once the session has its visitor.
        static void Queue(Func<string, Task> job)
        {
            lock (http)
            {
                queue = queue.ContinueWith(async t =>
                {
                    try
                    {
                        await job(await visitor.Task);
                    }
                    catch (Exception e) when (e is HttpRequestException || e is TaskCanceledException)
                    {
                        Android.Util.Log.Warn("Velribex", e.Message);
                    }
                }).Unwrap();
            }
        }

        public static void SetProfile(string name, string email, string phone, string department)
        {
            Publish("Profile", new Bag(Library.Model + "Profile", ("name", name), ("email", email), ("phone", phone), ("department", department)));
            Queue(id => Call(HttpMethod.Post, "visitors/" + id + "/profile", new JsonObject { ["name"] = name, ["email"] = email, ["phone"] = phone, ["department"] = department }));
        }

        public static void Send(string text)
        {
            var cid = "c" + (++sent).ToString("D6");
            var entry = log["~" + cid] = new Bag(Library.Model + "ChatLog", ("key", "~" + cid), ("type", "visitor"), ("nick", "visitor"), ("displayName", (string)Profile["name"] ?? "Visitor"),
                ("message", text), ("timestamp", DateTimeOffset.UtcNow.ToUnixTimeMilliseconds()), ("unverified", true));
            PublishLog();
            Changed?.Invoke();
            Queue(async id =>
            {
                try
                {
                    await Call(HttpMethod.Post, "visitors/" + id + "/messages", new JsonObject { ["text"] = text, ["cid"] = cid });
                }
                catch (HttpRequestException)
                {
                    Post(() =>
                    {
                        entry["failed"] = true;
                        entry["unverified"] = false;
                        PublishLog();
                        Changed?.Invoke();
                    });
                }
            });
        }

        public static void Typing(bool on)
        {
            if (on != typing)
            {
                typing = on;
                Queue(id => Call(HttpMethod.Post, "visitors/" + id + "/typing", new JsonObject { ["typing"] = on }));
            }
        }

        public static void End()
        {
            Queue(id => Call(HttpMethod.Post, "visitors/" + id + "/end"));
            if (Chatting)
            {
                ending = true;
                SetChatting(false);
            }
            else
            {
                Ended?.Invoke();
            }
        }

        public static void SendTranscript(string email) => Queue(id => Call(HttpMethod.Post, "visitors/" + id + "/transcript", new JsonObject { ["email"] = email }));

        public static void SendOffline(string name, string email, string phone, string department, string message)
        {
            Queue(async id =>
            {
                await Call(HttpMethod.Post, "offline", new JsonObject { ["name"] = name, ["email"] = email, ["phone"] = phone, ["department"] = department, ["message"] = message });
                Post(() =>
                {
                    Publish("Forms", new Bag(Library.Model + "Forms", ("offlineForm", new Bag(Library.Model + "Forms$OfflineForm", ("formSubmitted", new Bag(Library.Model + "Forms$FormSubmitted"))))));
                    Changed?.Invoke();
                });
            });
        }

        // A request made by intent: a chat when an agent is online, else an offline message.
        public static void Request(string name, string email, string message)
        {
            Queue(async id =>
            {
                var online = (string)(await Call(HttpMethod.Get, "visitors/" + id + "?since=" + int.MaxValue))["account"] == "online";
                Post(() =>
                {
                    if (!online)
                    {
                        SendOffline(name, email, null, null, message);
                        return;
                    }
                    SetProfile(name, email, null, null);
                    if (!string.IsNullOrEmpty(message))
                    {
                        Send(message);
                    }
                });
            });
        }

        static void Download(Bag attachment)
        {
            var name = (string)attachment["name"];
            var info = transfers[name] = new Bag(Library.Api + "FileTransfers$Info", ("file", null), ("status", Library.Transfer("STARTED")));
            Task.Run(async () =>
            {
                var status = "FAILED";
                var folder = new Java.IO.File(Application.Context.CacheDir, "velribex");
                var file = new Java.IO.File(folder, name);
                try
                {
                    folder.Mkdirs();
                    File.WriteAllBytes(file.Path, await http.GetByteArrayAsync(attachment["url"].ToString()));
                    status = "COMPLETED";
                }
                catch (Exception e) when (e is HttpRequestException || e is TaskCanceledException || e is IOException)
                {
                }
                Post(() =>
                {
                    info["file"] = file;
                    info["status"] = Library.Transfer(status);
                    Changed?.Invoke();
                });
            });
        }

        public static Java.IO.File FindFile(string name) => transfers.TryGetValue(name, out var info) && ((JavaEnum)info["status"]).Name == "COMPLETED" ? (Java.IO.File)info["file"] : null;
    }
}
