/*
 * Runs a one-at-a-time download queue on Android's DownloadManager. SQLite rows hold the queue,
 * and MasterClass.Item_NowDownloading is the single active item. Que adds a row and sends
 * ActionQueKickStart. The kick-start takes the first queued row, enqueues it, takes a Wi-Fi lock
 * and starts a one-second handler poll. The poll reads DownloadManager's status; on success or
 * failure it updates the row, publishes hub messages, clears the current item and kicks the next.
 * An empty queue, ActionQueFullStop or ActionQueItemDeleteAll releases the lock, stops polling and
 * stops the service.
 */
using System;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using Android.App;
using Android.Content;
using Android.Net;
using Android.Net.Wifi;
using Android.OS;
using Android.Provider;
using Android.Runtime;
using Android.Util;
using Java.Security;
using Java.Text;
using Java.Util;
using PubSub;
using com.elvatec.android.Data.SQL_Lite;
using com.elvatec.android.Dto;
using com.elvatec.android.Messages;
using com.elvatec.android.Models;



namespace com.elvatec.android.Services
{
    [Service(Exported = false)]
    [IntentFilter(actions: new string[] { ActionQueKickStart, "ActionQueFullStop", "ActionQueItemDeleteAll", "ActionStartNextItem" })]
    public class StreamingDownloadService : Service
    {
        protected PubSub.Hub hub = Utils.hub;
        // Static, so the lock survives across service instances. AllDone releases it.
        static WifiManager wifiManager;
        static WifiManager.WifiLock wifiLock;

        public const string ActionQueKickStart = "com.xamarin.action.ActionQueKickStart";
        public const string ActionQueItemDeleteAll = "ActionQueItemDeleteAll";
        public const string ActionQueFullStop = "ActionQueFullStop"; //STOP download service no matter how many remain in download cue
        public const string ActionStartNextItem = "ActionStartNextItem";

        // Created without a looper argument, so it binds to the looper of the thread that first
        // initializes this class. All progress polling runs there.
        static readonly Handler _handler = new Handler();
        static Android.App.DownloadManager _downloadManager;
        // One Query object is reused, and its id filter is reset before every poll.
        static Android.App.DownloadManager.Query query = new Android.App.DownloadManager.Query();

        // Non-"download" requests are ignored. A row is queued and the service kicked only when no
        // row exists or the old one failed. Otherwise the existing row is reported. Status 8
        // (Successful) reports "downloaded", status 1 (set by Que_AddItem when enqueued) reports
        // "downloading", and anything else reports "queued".
        public static void Que(Context context, NativeAppRequest request)
        {
            if (request.Type != "download")
            {
                return;
            }
            var item = request.Item;
            // A null StockId is looked up and stored as 0.
            var row = MasterClass._sqlLite.DB_Download_GetSingle(item.StockId.GetValueOrDefault());
            if (row == null || row.Download_Status == (int)DownloadStatus.Failed)
            {
                row = new dbSchema_DownloadV2 { StockId = item.StockId.GetValueOrDefault(), Title = item.Title, Creator = item.Creator, SKU = item.SKU, VzaarID = item.VzaarId, AzurePath = item.AzurePath, ToolType = item.ToolType, ImageThumb = item.ImageThumb };
                MasterClass._sqlLite.DB_Download_Que(row);
                context.StartService(new Intent(context, typeof(StreamingDownloadService)).SetAction(ActionQueKickStart));
            }
            Utils.hub.Publish(new NativeBsmDownload { StockId = row.StockId, Status = row.Download_Status == (int)DownloadStatus.Successful ? "downloaded" : row.Download_Status == 1 ? "downloading" : "queued" });
        }

        public override void OnCreate()
        {
            base.OnCreate();
            Utils.Log("OnCreate " + ToString());

            _downloadManager = (DownloadManager)Android.App.Application.Context.GetSystemService(Android.Content.Context.DownloadService);
            wifiManager = (WifiManager)GetSystemService(Context.WifiService);
        }



        public override StartCommandResult OnStartCommand(Intent intent, StartCommandFlags flags, int startId)
        {
            System.Console.WriteLine("onstartCommand download service:" + intent.Action);
            startYourself(intent.Action);
            // NotSticky means the system will not restart the service after killing it. The queue
            // waits for the next Que or action intent.
            return StartCommandResult.NotSticky;
        }
        void startYourself(string intentAction)
        {


            if (intentAction == ActionQueKickStart)
            {

                // This enforces the one-download-at-a-time rule. Completion paths must clear
                // Item_NowDownloading before kicking, or the next item never starts.
                if (MasterClass.Item_NowDownloading != null)
                {
                    Console.WriteLine("-- abort kickstart  busy with:" + MasterClass.Item_NowDownloading.Title);
                    return;
                }
                // The first row returned is the next item. An empty list ends the service.
                var list = MasterClass._sqlLite.DB_Download_Get(true);
                if (list.Count() == 0)
                {
                    AllDone();
                    return;
                }
                var itm = list.First();
                Console.WriteLine("HAVE ITEM - start check :" + itm.Title);
                MasterClass.Item_NowDownloading = itm;
                Console.WriteLine("DOWNLOAD ITEM :" + MasterClass.Item_NowDownloading.Title);

                Que_AddItem(MasterClass.Item_NowDownloading);
            }
            else if (intentAction == ActionStartNextItem)
            {
                // Clearing the current item first lets the kick-start pass its busy check.
                MasterClass.Item_NowDownloading = null;
                startYourself(ActionQueKickStart);
            }
            else if (intentAction == ActionQueFullStop || intentAction == ActionQueItemDeleteAll)
            {
                // The running download is removed from DownloadManager, and its row is reset to
                // status 0 with no uri or reference id.
                var current = MasterClass.Item_NowDownloading;
                MasterClass.Item_NowDownloading = null;
                if (current != null)
                {
                    _downloadManager.Remove(current.Download_ReferenceID);
                    MasterClass._sqlLite.DB_Download_ProgressUpdateV2(current.StockId, "", 0, 0);
                }
                // Delete-all also hard-deletes every queued row. A full stop leaves them for the
                // next kick-start.
                if (intentAction == ActionQueItemDeleteAll)
                {
                    foreach (var queued in MasterClass._sqlLite.DB_Download_Get(true))
                    {
                        MasterClass._sqlLite.DB_Download_Delete(queued.StockId, hardDelete: true, isDD: false);
                    }
                }
                AllDone();
            }
        }
        // Builds the download URL, enqueues it with DownloadManager and records status 1 with the
        // reference id. Any exception marks the row failed, publishes an error and moves on to the
        // next item.
        private void Que_AddItem(dbSchema_DownloadV2 drDownload)
        {
            try
            {
                AquireWifiLock();
            }catch(Exception) { }
            try
            {
                var videoID = drDownload.VzaarID;
                // "abc-vod-123" is lowercased and split, leaving "123". The signed key below is
                // still computed from the full, unsplit VzaarID.
                if (videoID.ToLower().IndexOf("-vod-") >= 0)
                {
                    var _idSplit = videoID.ToLower().Split(new string[] { "-vod-" }, StringSplitOptions.RemoveEmptyEntries);
                    videoID = _idSplit[1];
                }
                var _url = "http://view.vzaar.com/" + videoID + "/download?uss_token=" + EncodeSignedKey(drDownload.VzaarID);
                // Ids containing "locator" or "manifest" download directly from AzurePath, without
                // a signed key.
                if (videoID.ToLower().Contains("locator") || videoID.ToLower().Contains("manifest"))
                {
                    _url = drDownload.AzurePath;
                }
                DownloadManager.Request request = new DownloadManager.Request(Android.Net.Uri.Parse(_url));
                request.SetDescription(drDownload.Title);
                request.SetTitle(drDownload.SKU);
                // A ToolType containing 'V' (any case), such as "video", saves as SKU.mp4. Others,
                // such as "audio", save as SKU.mp3, both in the public Downloads folder.
                request.SetDestinationInExternalPublicDir(Android.OS.Environment.DirectoryDownloads, drDownload.SKU + (drDownload.ToolType.ToUpper().IndexOf("V") >= 0 ? ".mp4" : ".mp3"));
                var refid = _downloadManager.Enqueue(request);
                MasterClass.Item_NowDownloading = drDownload;
                MasterClass.Item_NowDownloading.Download_Status = 1;
                // DownloadManager returns a long id. It is stored as int, and
                // prepareProgressToSend filters by that value.
                MasterClass.Item_NowDownloading.Download_ReferenceID = (int)refid;
                MasterClass._sqlLite.DB_Download_ProgressUpdateV2(drDownload.StockId, "", 1, (int)refid);
                Console.WriteLine(MasterClass._sqlLite.DB_Download_Get().Count.ToString());
                try
                {
                    // Polling starts one second after the download is enqueued.
                    setupHandler();
                }
                catch(Exception) { }
            }
            catch (System.Exception ex)
            {
                // The permissions hint is added only when the exception text mentions
                // "permission".
                var errMsg = "Unable to download item. " + (ex.ToString().ToLower().IndexOf("permission") >= 0 ? "Please check your permissions." : "");
                Console.WriteLine("download error:" + ex.ToString());
                MasterClass._sqlLite.DB_Download_ProgressUpdateV2(drDownload.StockId, "", (int)DownloadStatus.Failed, 0);
                MasterClass.Item_NowDownloading = null;
                hub.Publish(new ErrorMessage() { Details = errMsg, Message = errMsg });
                try
                {
                    ReleaseWifiLock();
                    setupHandler_RemoveCallBack();
                }
                catch (Exception)
                {
                }
                // After a failure the queue carries on with whatever row the kick-start picks
                // next.
                startYourself(ActionQueKickStart);
            }
        }
        public void prepareProgressToSend()
        {
            // A reference id of 0 means nothing has been enqueued yet, so there is nothing to
            // query.
            if (MasterClass.Item_NowDownloading.Download_ReferenceID == 0) return;
            query.SetFilterById(MasterClass.Item_NowDownloading.Download_ReferenceID);
            var cursor = _downloadManager.InvokeQuery(query);

            // When DownloadManager has no row for the id, the poll just returns. sendUpdateToUI
            // still reschedules it while the item is set.
            if (!cursor.MoveToFirst())
            {
                System.Console.WriteLine("****************************************whoa, stop the show, can't find what we are downloading*** refID:" + MasterClass.Item_NowDownloading.Download_ReferenceID.ToString());
                cursor.Close();
                return;
            }
            try
            {
                int stockId = MasterClass.Item_NowDownloading.StockId;
                int statusValue = cursor.GetInt(cursor.GetColumnIndex("status"));
                int bytesDownloadedSoFar= cursor.GetInt(cursor.GetColumnIndex("bytes_so_far"));
                string reasonValue = cursor.GetString(cursor.GetColumnIndex("reason"));
                int totalBytesSize = cursor.GetInt(cursor.GetColumnIndex("total_size"));
                string this_uri = cursor.GetString(cursor.GetColumnIndex("local_uri"));
                int statusColumn = cursor.GetColumnIndex("status");
                int status = cursor.GetInt(statusColumn);
                int reasonColumn = cursor.GetColumnIndex("reason");
                string reasonText = ((DownloadError)cursor.GetInt(reasonColumn)).ToString();
                totalBytesSize = totalBytesSize == 0 ? 1 : totalBytesSize;
                try
                {
                    // Running and pending, and any status without a branch below, such as paused,
                    // change nothing. The next poll checks again.
                    if (statusValue == (int)DownloadStatus.Running ||statusValue == (int)DownloadStatus.Pending)
                    {
                    }
                    else if (statusValue == (int)DownloadStatus.Successful)
                    {
                        //store to sql status 8 and localURI
                        MasterClass._sqlLite.DB_Download_ProgressUpdateV2(stockId, this_uri, statusValue, MasterClass.Item_NowDownloading.Download_ReferenceID);
                        hub.Publish(new DigitalItemDownloadFinished() { StatusId = statusValue, StockId = stockId });
                        hub.Publish(new NativeBsmDownload { StockId = stockId, Status = "downloaded" });
                        hub.Publish(new ErrorMessage() { Details = "Download finished", Message = MasterClass.Item_NowDownloading.Title + " has finished downloading." });
                        // The item is cleared before the kick-start so its busy check does not
                        // abort.
                        MasterClass.Item_NowDownloading = null;
                        Console.WriteLine("START NEXT ITEM NOW.....a");
                        startYourself(ActionQueKickStart);
                    }
                    else if (statusValue == (int)DownloadStatus.Failed)
                    {
                        Console.WriteLine("download error REASON:" + reasonText);
                        // A failed row stores status 16 with no local uri, and the queue continues
                        // with the next item.
                        MasterClass._sqlLite.DB_Download_ProgressUpdateV2(stockId, "", statusValue, MasterClass.Item_NowDownloading.Download_ReferenceID);
                        hub.Publish(new DigitalItemDownloadFinished() { StatusId = statusValue, StockId = stockId });
                        hub.Publish(new NativeBsmDownload { StockId = stockId, Status = "failed" });
                        hub.Publish(new ErrorMessage() { Details = "Unable to download ", Message = "Unable to download " + MasterClass.Item_NowDownloading.Title + " Reason:" + reasonText });
                        MasterClass.Item_NowDownloading = null;
                        startYourself(ActionQueKickStart); //continue next in que
                        

                    }
                }
                catch (Exception ex)
                {
                    Console.WriteLine(ex.ToString());
                }
            }
            catch
            {
                Console.WriteLine("error");
            }
            finally
            {
                try
                {
                    // The cursor is closed on every path after a row was found, including when an
                    // exception occurs.
                    cursor.Close();
                    cursor = null;
                }
                catch(Exception) { };

            }
        }

        void setupHandler()
        {

            // Removing any pending callback first keeps at most one poll scheduled, even when a
            // finished download's kick-start and sendUpdateToUI both call this.
            _handler.RemoveCallbacks(sendUpdateToUI);
            _handler.PostDelayed(sendUpdateToUI, 1000);
        }

        void setupHandler_RemoveCallBack()
        {

            _handler.RemoveCallbacks(sendUpdateToUI);
        }
        void sendUpdateToUI()
        {
            // The poll stops rescheduling itself once no item is active.
            if (MasterClass.Item_NowDownloading != null)
            {
                prepareProgressToSend();
                try
                {
                    setupHandler();
                }
                catch (Exception) { }
            }

        }

        static long getAvailableSpaceInMegabytes()
        {
            try
            {
                // Free bytes are converted to whole MB, e.g. 1,000,000 blocks × 4096 bytes / 1024
                // / 1024 = 3906. The app-specific Downloads folder is tried first, then the public
                // one.
                var stat = new Android.OS.StatFs(QUALENIAApplication._context.GetExternalFilesDir(Android.OS.Environment.DirectoryDownloads).AbsolutePath);
                return stat.AvailableBlocksLong * stat.BlockSizeLong / 1024 / 1024;
            }
            catch (Exception ex0)
            {
                try
                {
                    var stat = new Android.OS.StatFs(Android.OS.Environment.GetExternalStoragePublicDirectory(Android.OS.Environment.DirectoryDownloads).AbsolutePath);
                    long ret = stat.AvailableBlocksLong * stat.BlockSizeLong;
                    System.Console.WriteLine(ex0.ToString());
                    return ret / 1024 / 1024;
                }
                catch
                {
                    // Returns 1 when neither location can be measured.
                    return 1;
                }
            }

        }
        void AllDone()
        {
            try
            {
                // The Wi-Fi lock is released before polling stops and the service stops itself,
                // and a failure to release does not prevent the stop.
                ReleaseWifiLock();
            }
            catch (Exception) { }
            setupHandler_RemoveCallBack();
            StopSelf();
        }


        string CalculateMD5Hash(string input)
        {
            // Input is encoded as ASCII, so non-ASCII characters become '?'. The hash is written
            // as 32 lowercase hex digits.
            var md5 = MD5.Create();
            var inputBytes = System.Text.Encoding.ASCII.GetBytes(input);
            var hash = md5.ComputeHash(inputBytes);
            var sb = new System.Text.StringBuilder();
            for (var i = 0; i < hash.Length; i++)
            {
                sb.Append(hash[i].ToString("x2"));
            }
            return sb.ToString();
        }
        string EncodeSignedKey(string videoID)
        {
            var _authsecret = MasterClass._settingsHandler.HostSettings.VzaarKey;

            // The expiry is 24 hours after the device's local time. For example, at 08:30:00 the
            // timestamp carries the next day's date and ends in 083000.
            DateTime _time_t = DateTime.Now;
            _time_t = _time_t.AddHours(24);
            var timestamp = _time_t.ToString("yyyyMMddHHmmss"); //use fixed local timezone

            var _hashed = CalculateMD5Hash(videoID + ":" + _authsecret + ":" + timestamp);
            // The result has the form "2.<timestamp>.<md5 of id:key:timestamp>". The timestamp is
            // sent in clear text so it can be checked against the hash.
            var encoded = "2" + "." + timestamp + "." + _hashed;

            return encoded;
        }

        
            void AquireWifiLock()
            {
                // The lock is created once and reused until ReleaseWifiLock clears it.
                if (wifiLock is null)
                    wifiLock = wifiManager.CreateWifiLock(Android.Net.WifiMode.Full, "xamarin_wifi_lock");

                try
                {
                    // Wi-Fi locks are reference-counted by default, so each acquire needs its own
                    // release.
                    wifiLock.Acquire();
                }
                catch (Exception) { }
            }

            void ReleaseWifiLock()
            {
                try
                {
                    if (wifiLock is null)
                        return;

                    // Releasing until IsHeld is false undoes every acquire made during the queue's
                    // run.
                    while (wifiLock.IsHeld)
                        wifiLock.Release();

                    // Clearing the field makes the next acquire create a fresh lock.
                    wifiLock = null;
                }
                catch (Exception) { }
            }
        
        public override IBinder OnBind(Intent intent)
        {
            // Returning null makes the service start-only: clients can start it with intents but
            // cannot bind to it.
            return null;
        }
    }

}
