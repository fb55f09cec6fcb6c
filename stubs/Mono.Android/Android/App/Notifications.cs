// Platform stand-in: Android.App notifications, pending intents and the download manager (connections to named hosts
// go to the server stand-in, Device.Server).
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Net.Sockets;
using System.Threading.Tasks;
using Android.Content;
using Android.Database;
using Android.Runtime;

namespace Android.App
{
    public enum NotificationImportance
    {
        Unspecified = -1000,
        None = 0,
        Min = 1,
        Low = 2,
        Default = 3,
        High = 4,
        Max = 5,
    }

    public enum NotificationVisibility
    {
        Secret = -1,
        Private = 0,
        Public = 1,
    }

    public partial class Notification : Java.Lang.Object
    {
        public string ChannelId { get; set; }
        public string Title { get; set; }
        public string Text { get; set; }
        public int Number { get; set; }
        public int SmallIcon { get; set; }
        public bool AutoCancel { get; set; }
        public bool Ongoing { get; set; }
        public PendingIntent ContentIntent { get; set; }

        public override string ToString() => "[" + ChannelId + "] " + Title + ": " + Text + (Number > 0 ? " (" + Number + ")" : "");
    }

    public partial class NotificationChannel : Java.Lang.Object
    {
        public NotificationChannel(string id, string name, NotificationImportance importance)
        {
            Id = id;
            Name = name;
            Importance = importance;
        }

        public string Id { get; }
        public string Name { get; set; }
        public NotificationImportance Importance { get; set; }
        public string Description { get; set; }
        public NotificationVisibility LockscreenVisibility { get; set; }

        /// <summary>
        /// Does nothing here; Android's channel turns vibration on or off for its notifications.
        /// </summary>
        public void EnableVibration(bool vibration) { }
    }

    public partial class NotificationManager : Java.Lang.Object
    {
        readonly Dictionary<string, NotificationChannel> channels = new Dictionary<string, NotificationChannel>();

        public Dictionary<int, Notification> Active { get; } = new Dictionary<int, Notification>();

        public NotificationChannel GetNotificationChannel(string channelId) => channels.TryGetValue(channelId, out var channel) ? channel : null;

        public void CreateNotificationChannel(NotificationChannel channel) => channels[channel.Id] = channel;

        public void Notify(int id, Notification notification)
        {
            Active[id] = notification;
            Device.Record(Device.Notifications, "#" + id + " " + notification);
        }

        public void Cancel(int id) => Active.Remove(id);

        public void CancelAll() => Active.Clear();
    }

    [Flags]
    public enum PendingIntentFlags
    {
        OneShot = 0x40000000,
        NoCreate = 0x20000000,
        CancelCurrent = 0x10000000,
        UpdateCurrent = 0x08000000,
        Immutable = 0x04000000,
        Mutable = 0x02000000,
    }

    public partial class PendingIntent : Java.Lang.Object
    {
        PendingIntent(Context context, Intent intent, bool activity)
        {
            Context = context;
            Intent = intent;
            IsActivity = activity;
        }

        public Context Context { get; }
        public Intent Intent { get; }
        public bool IsActivity { get; }

        /// <summary>
        /// The request code and flags are ignored, so every call makes a new object; Android uses
        /// them to match an existing PendingIntent, and with NoCreate returns null when none
        /// matches.
        /// </summary>
        public static PendingIntent GetActivity(Context context, int requestCode, Intent intent, PendingIntentFlags flags) => new PendingIntent(context, intent, true);

        public static PendingIntent GetService(Context context, int requestCode, Intent intent, PendingIntentFlags flags) => new PendingIntent(context, intent, false);
    }

    public enum DownloadStatus
    {
        Pending = 1,
        Running = 2,
        Paused = 4,
        Successful = 8,
        Failed = 16,
    }

    public enum DownloadError
    {
        Unknown = 1000,
        FileError = 1001,
        UnhandledHttpCode = 1002,
        HttpDataError = 1004,
        TooManyRedirects = 1005,
        InsufficientSpace = 1006,
        DeviceNotFound = 1007,
        CannotResume = 1008,
        FileAlreadyExists = 1009,
    }

    public partial class DownloadManager : Java.Lang.Object
    {
        static readonly HttpClient http = new HttpClient(new SocketsHttpHandler
        {
            ConnectCallback = async (context, token) =>
            {
                var socket = new Socket(SocketType.Stream, ProtocolType.Tcp);
                var named = !IPAddress.TryParse(context.DnsEndPoint.Host, out _) && Device.Server != null;
                await socket.ConnectAsync(named ? new DnsEndPoint(Device.Server.Host, Device.Server.Port) : context.DnsEndPoint, token);
                return new NetworkStream(socket, true);
            },
        });
        readonly Dictionary<long, Download> downloads = new Dictionary<long, Download>();
        long lastId;

        class Download
        {
            public Request Request;
            public DownloadStatus Status = DownloadStatus.Pending;
            public long Done;
            public long Total;
            public int Reason;
            public string LocalPath;
        }

        public long Enqueue(Request request)
        {
            var download = new Download { Request = request, LocalPath = request.Destination };
            long id;
            lock (downloads)
            {
                id = ++lastId;
                downloads[id] = download;
            }
            Task.Run(async () =>
            {
                try
                {
                    for (download.Status = DownloadStatus.Paused; !Device.Online; await Task.Delay(500))
                    {
                    }
                    download.Status = DownloadStatus.Running;
                    using var response = await http.GetAsync(request.Uri.ToString(), HttpCompletionOption.ResponseHeadersRead);
                    if (!response.IsSuccessStatusCode)
                    {
                        download.Reason = (int)response.StatusCode;
                        download.Status = DownloadStatus.Failed;
                        return;
                    }
                    // An unknown length gives 0 here, where Android reports -1 for a size it does
                    // not know.
                    download.Total = response.Content.Headers.ContentLength ?? 0;
                    Directory.CreateDirectory(Path.GetDirectoryName(download.LocalPath));
                    using var source = await response.Content.ReadAsStreamAsync();
                    using var target = File.Create(download.LocalPath);
                    var buffer = new byte[81920];
                    int read;
                    while ((read = await source.ReadAsync(buffer, 0, buffer.Length)) > 0)
                    {
                        await target.WriteAsync(buffer, 0, read);
                        download.Done += read;
                    }
                    download.Total = download.Done;
                    download.Status = DownloadStatus.Successful;
                }
                catch (Exception)
                {
                    // Every exception, a file error included, is reported as HttpDataError here;
                    // Android reports storage failures under other codes such as FileError.
                    download.Reason = (int)DownloadError.HttpDataError;
                    download.Status = DownloadStatus.Failed;
                }
            });
            return id;
        }

        public int Remove(params long[] ids)
        {
            lock (downloads)
            {
                // Only the record is dropped: a running transfer goes on and its file stays on
                // disk, whereas Android also stops the download and deletes any partial or
                // complete file.
                return ids.Count(downloads.Remove);
            }
        }

        public ICursor InvokeQuery(Query query)
        {
            var columns = new[] { "_id", "status", "bytes_so_far", "reason", "total_size", "local_uri", "title", "description" };
            var rows = new List<object[]>();
            lock (downloads)
            {
                foreach (var pair in downloads.Where(d => query.Ids == null || query.Ids.Contains(d.Key)))
                {
                    var d = pair.Value;
                    rows.Add(new object[] { pair.Key, (int)d.Status, d.Done, d.Reason, d.Total, d.Status == DownloadStatus.Successful ? "file://" + d.LocalPath : null, d.Request.Title, d.Request.Description });
                }
            }
            return new MatrixCursor(columns, rows);
        }

        public partial class Request : Java.Lang.Object
        {
            public Request(Android.Net.Uri uri)
            {
                Uri = uri;
                Destination = Path.Combine(Device.DataDir, "external", "Download", Guid.NewGuid().ToString("N"));
            }

            public Android.Net.Uri Uri { get; }
            public string Title { get; private set; }
            public string Description { get; private set; }
            public string Destination { get; private set; }

            public Request SetTitle(string title) { Title = title; return this; }

            public Request SetDescription(string description) { Description = description; return this; }

            public Request SetDestinationInExternalPublicDir(string dirType, string subPath)
            {
                Destination = Path.Combine(Device.DataDir, "external", dirType, subPath);
                return this;
            }
        }

        public partial class Query : Java.Lang.Object
        {
            public long[] Ids { get; private set; }

            public Query SetFilterById(params long[] ids)
            {
                Ids = ids;
                return this;
            }
        }
    }
}

namespace Android.Database
{
    public partial interface ICursor : IJavaObject
    {
        int Count { get; }
        bool MoveToFirst();
        bool MoveToNext();
        int GetColumnIndex(string columnName);
        int GetInt(int columnIndex);
        long GetLong(int columnIndex);
        string GetString(int columnIndex);
        void Close();
    }

    public partial class MatrixCursor : Java.Lang.Object, ICursor
    {
        readonly string[] columns;
        readonly List<object[]> rows;
        int position = -1;

        public MatrixCursor(string[] columns, List<object[]> rows)
        {
            this.columns = columns;
            this.rows = rows;
        }

        public int Count => rows.Count;

        public bool MoveToFirst() => (position = 0) < rows.Count;

        public bool MoveToNext() => ++position < rows.Count;

        public int GetColumnIndex(string columnName) => Array.IndexOf(columns, columnName);

        object Value(int columnIndex) => rows[position][columnIndex];

        public int GetInt(int columnIndex) => Convert.ToInt32(Value(columnIndex) ?? 0);

        public long GetLong(int columnIndex) => Convert.ToInt64(Value(columnIndex) ?? 0);

        public string GetString(int columnIndex) => Value(columnIndex)?.ToString();

        public void Close() { }
    }
}

namespace Android.Runtime
{
    public static partial class Device
    {
        public static Uri Server { get; set; } = new Uri("http://127.0.0.1:5080");
    }
}
