/*
 * Tests media downloads and playback. Downloaded logs in, opens the store section, and posts
 * download messages through the page's bridge, waiting for each "finished" toast. OpenDownloads
 * turns the network off so that the store opens its offline downloads screen. The tests check the
 * files and SQLite rows written under the data folder, playback positions read from screen text,
 * media key handling, and deletion with confirmation. They also check resuming after a restart and
 * handing a file to another chosen player.
 */
using System.IO;
using System.Text.RegularExpressions;
using Xunit;

namespace Tests
{
    [Collection("device")]
    public class MediaTests
    {
        /// <summary>
        /// Each item is JSON as the store page posts it: sku names the saved file (A101.mp3,
        /// V102.mp4), and type chooses audio or video.
        /// </summary>
        const string Audio = "{\"stockId\":101,\"title\":\"Building Your Team\",\"creator\":\"Ann Lee\",\"sku\":\"A101\",\"vzaarId\":\"1390689\",\"type\":\"Audio\"}";
        const string Video = "{\"stockId\":102,\"title\":\"Leading by Example\",\"creator\":\"SPEAKERS\",\"sku\":\"V102\",\"vzaarId\":\"1390700\",\"type\":\"Video\"}";
        const string Withdrawn = "{\"stockId\":104,\"title\":\"Withdrawn Talk\",\"creator\":\"Old Speaker\",\"sku\":\"A104\",\"vzaarId\":\"1390999\",\"type\":\"Audio\"}";

        /// <summary>
        /// Each item waits for a finished toast before the next is posted, so downloads run one
        /// after another. With no items, the device is simply left on the store page.
        /// </summary>
        static DeviceSession Downloaded(string data, params string[] items)
        {
            var device = LoginTests.LogIn("member", data);
            device.WaitFor("\"QUALENIA Store\"");
            device.Do("tapnear app_image QUALENIA Store");
            device.WaitFor("\"Digital Delivery - QUALENIA Store\"");
            foreach (var item in items)
            {
                device.Do("js qualenia postMessage {\"type\":\"download\",\"item\":" + item + "}");
                device.WaitFor(" has finished downloading.");
            }
            return device;
        }

        static void OpenDownloads(DeviceSession device)
        {
            // With the network off, tapping the store tile opens the offline downloads screen
            // instead of the web page.
            device.Do("net off");
            device.Do("tapnear app_image QUALENIA Store");
            device.WaitFor("== BSMStoreOffline \"Downloads\"");
        }

        /// <summary>
        /// Reads the seconds of a position of the form "0:ss / " that follows state. For example,
        /// "Playing 0:03 / 0:30" with state "Playing" gives 3. Only the first minute matches, and a
        /// missing match makes the parse throw.
        /// </summary>
        static int Seconds(string screen, string state) => int.Parse(Regex.Match(screen, state + @" 0:(\d\d) / ").Groups[1].Value);

        [Fact]
        public void TheStoreQueuesItemsThatDownloadOrFailWithoutComingBack()
        {
            var data = DeviceSession.NewDataDir();
            using (var device = Downloaded(data))
            {
                // The withdrawn item is posted first, and the audio item behind it still downloads
                // after the 404 failure.
                device.Do("js qualenia postMessage {\"type\":\"download\",\"item\":" + Withdrawn + "}");
                device.Do("js qualenia postMessage {\"type\":\"download\",\"item\":" + Audio + "}");
                device.WaitFor("toast: Unable to download Withdrawn Talk Reason:404");
                device.WaitFor("toast: Building Your Team has finished downloading.");
            }
            // The saved audio file must be 30 × 16000 = 480000 bytes.
            Assert.Equal(30 * 16000, new FileInfo(Path.Combine(data, "external", "Download", "A101.mp3")).Length);
            using var db = new SQLite.SQLiteConnection(Path.Combine(data, "files", "qualenia.db3"));
            // Expects status 8 for the finished audio row and 16 for the withdrawn one. The next
            // test expects 16 again for an item that could not start.
            Assert.Equal(8, db.ExecuteScalar<int>("SELECT Download_Status FROM DownloadedMedia WHERE StockId = ?", 101));
            Assert.Equal(16, db.ExecuteScalar<int>("SELECT Download_Status FROM DownloadedMedia WHERE StockId = ?", 104));
        }

        [Fact]
        public void AnItemThatCannotStartIsMarkedFailedAndTheItemsBehindItStillDownload()
        {
            var data = DeviceSession.NewDataDir();
            using (var device = Downloaded(data))
            {
                // The audio item is posted with its type field removed, which is the item that
                // cannot start. The video posted after it must still finish.
                device.Do("js qualenia postMessage {\"type\":\"download\",\"item\":" + Audio.Replace(",\"type\":\"Audio\"", "") + "}");
                device.Do("js qualenia postMessage {\"type\":\"download\",\"item\":" + Video + "}");
                device.WaitFor("toast: Leading by Example has finished downloading.");
            }
            using var db = new SQLite.SQLiteConnection(Path.Combine(data, "files", "qualenia.db3"));
            Assert.Equal(16, db.ExecuteScalar<int>("SELECT Download_Status FROM DownloadedMedia WHERE StockId = ?", 101));
        }

        [Fact]
        public void AudioStoppedByTheVideoResumesAtItsSavedSecondFromTheMediaKey()
        {
            using var device = Downloaded(DeviceSession.NewDataDir(), Audio, Video);
            device.Do("back");
            OpenDownloads(device);
            device.Do("tapnear play Building Your Team");
            device.WaitFor("Building Your Team: Playing 0:00 / 0:30");
            device.Do("wait 3000");
            // Starting the video 3 s into the audio stops the audio. After leaving the video, the
            // media key must resume the audio at 3 s or later.
            device.Do("tapnear play Leading by Example");
            device.WaitFor("V102.mp4> 0:00 / 0:20 playing");
            device.Do("back");
            device.Do("key MediaPlayPause");
            Assert.True(Seconds(device.WaitFor("Building Your Team: Playing"), "Playing") >= 3);
        }

        [Fact]
        public void DownloadsPlayAudioThatTheMediaKeyPausesThroughNetworkChangesAndDeleteAfterYes()
        {
            using var device = Downloaded(DeviceSession.NewDataDir(), Audio);
            device.Do("back");
            OpenDownloads(device);
            Assert.Contains("toast: You have no data connection. Only downloaded files are available.", device.Screen);
            device.Do("tapnear play Building Your Team");
            device.WaitFor("Building Your Team: Playing 0:00 / 0:30");
            device.Do("wait 1000");
            // Pauses at about 1 s, then resumes, toggles the network on and off, and waits 2 s.
            // The second pause must read at least first + 2, so the network change must not stop
            // playback.
            var first = Seconds(device.Do("key MediaPlayPause"), "Paused");
            device.Do("key MediaPlayPause");
            device.Do("net on");
            device.Do("net off");
            device.Do("wait 2000");
            Assert.True(Seconds(device.Do("key MediaPlayPause"), "Paused") >= first + 2);
            // The first delete is answered No and keeps the item. The second is answered Yes,
            // which removes it and leaves the empty-list label.
            device.Do("tapnear delete Building Your Team");
            device.Do("tap No");
            Assert.Contains("\"Building Your Team\"", device.Screen);
            device.Do("tapnear delete Building Your Team");
            Assert.Contains("\"No stock items were found.\"", device.Do("tap Yes"));
            Assert.DoesNotContain("\"Building Your Team\"", device.Screen);
        }

        [Fact]
        public void VideoResumesAfterARestartAndAnotherChosenPlayerGetsTheFile()
        {
            var data = DeviceSession.NewDataDir();
            using (var device = Downloaded(data, Video, Audio))
            {
                device.Do("back");
                OpenDownloads(device);
                device.Do("tapnear play Leading by Example");
                device.WaitFor("V102.mp4> 0:00 / 0:20 playing");
                device.Do("wait 2000");
                device.Do("back");
            }
            // The restart offers an extra player package through --players. The video must resume
            // from at least the 2 s played before the restart.
            using var again = new DeviceSession(data, "--players com.example.player=Player");
            again.WaitFor("\"QUALENIA Store\"");
            OpenDownloads(again);
            Assert.True(Seconds(again.Do("tapnear play Leading by Example"), "V102.mp4>") >= 2);
            again.Do("back");
            using (var db = new SQLite.SQLiteConnection(Path.Combine(data, "files", "qualenia.db3")))
            {
                db.Execute("INSERT OR REPLACE INTO UserOptions (UserId, PlayerPackageName) SELECT UserId, ? FROM MediaFileInfo", "com.example.player");
            }
            again.Do("back");
            again.WaitFor("\"QUALENIA Store\"");
            again.Do("tapnear app_image QUALENIA Store");
            again.WaitFor("== BSMStoreOffline");
            Assert.Contains("opened: android.intent.action.VIEW content://com.elvatec.fileprovider/", again.Do("tapnear play Building Your Team"));
            Assert.Contains("/external/Download/A101.mp3", again.Screen);
        }
    }
}
