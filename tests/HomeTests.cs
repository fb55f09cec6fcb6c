/*
 * Tests the home screen through device sessions logged in as different server accounts. They check
 * what home shows and where its tiles lead, the blocking dialog for an expired membership, the
 * maintenance banner, and a forced logout. They also check that shelf order follows the account's
 * list and the order saved in the local database. Two tests edit files in the data folder between
 * sessions to set up the next start.
 */
using System.IO;
using System.Text.RegularExpressions;
using Xunit;

namespace Tests
{
    [Collection("device")]
    public class HomeTests
    {
        [Fact]
        public void HomeShowsTheAccountsShelvesFeedIssueAndButtonsAndOpensTheirTargets()
        {
            using var device = LoginTests.LogIn("manager");
            device.WaitFor("TextView #accountIssueTextView \"Your mailing address is incomplete. Tap here to update it.\"");
            device.WaitFor("Button #home_btn_ec \"EC\"");
            Assert.Contains("Button #home_btn_management \"MT\"", device.Screen);
            Assert.Contains("TextView #newsFeedCountLabel \"2\"", device.Screen);
            // Underscores in the message become spaces, as the notification text in NotifyTests
            // shows. This news-feed push raises the count from 2 to 3 without leaving home.
            device.Do("push id=7 message=Fresh_news type=type:news-feed typeId=5");
            device.WaitFor("TextView #newsFeedCountLabel \"3\"");
            Assert.StartsWith("== HomeActivityV5", device.Screen);
            // Shelves appear on screen in shelf order, so the position in the dump gives the
            // order.
            Assert.True(device.Screen.IndexOf("\"The Pulse\"") < device.Screen.IndexOf("\"Retail Info Beta\""));
            device.Do("tap home_view_ads");
            device.WaitFor("/banner/301");
            device.Do("back");
            device.Do("tapnear app_image QUALENIA Store");
            device.WaitFor("/hybrid/digitaldeliveryv2?tab=1");
            device.Do("back");
            device.Do("tap accountIssueContainer");
            device.WaitFor("/profile/issues");
        }

        [Fact]
        public void ExpiredMembershipGetsTheBlockingDialogThatOpensTheIssuesPage()
        {
            using var device = LoginTests.LogIn("expired");
            device.WaitFor("[dialog] \"Membership expired\"");
            // The multiline pattern matches a line of two spaces followed by text in parentheses,
            // which is taken as the dialog's button label. The test then taps that label.
            device.Do("tap " + Regex.Match(device.Screen, @"^  \((.+)\)$", RegexOptions.Multiline).Groups[1].Value);
            device.WaitFor("/profile/issues");
        }

        [Fact]
        public void BannerShowsMaintenanceOn404AndLogsOutOn401()
        {
            using (var abroad = LoginTests.LogIn("abroad"))
            {
                abroad.WaitFor("TextView #maintenance_banner_view");
            }
            var data = DeviceSession.NewDataDir();
            using (var device = LoginTests.LogIn("member", data))
            {
                device.WaitFor("== HomeActivityV5");
            }
            // Replacing every "secret" in the saved settings with "changed" means the stored
            // credentials no longer match. The next start is expected to show the toast and return
            // to the login screen.
            var prefs = Path.Combine(data, "shared_prefs", "com.elvatec.android.SettingsHandler.json");
            File.WriteAllText(prefs, File.ReadAllText(prefs).Replace("secret", "changed"));
            using (var again = new DeviceSession(data))
            {
                again.WaitFor("toast: Your credentials have been changed. Please log in again!.");
                Assert.StartsWith("== LoginActivity", again.Screen);
            }
        }

        [Fact]
        public void ShelvesFollowTheAccountsListAndTheSavedOrder()
        {
            using (var limited = LoginTests.LogIn("limited"))
            {
                limited.WaitFor("TextView #app_name \"Cart\"");
                Assert.Contains("TextView #app_name \"Calendar\"", limited.Screen);
                Assert.DoesNotContain("\"The Pulse\"", limited.Screen);
                Assert.DoesNotContain("\"Shared Meetings\"", limited.Screen);
                Assert.DoesNotContain("#home_btn_news", limited.Screen);
            }
            var data = DeviceSession.NewDataDir();
            using (var member = LoginTests.LogIn("member", data))
            {
                member.WaitFor("\"Idea Center\"");
            }
            using (var db = new SQLite.SQLiteConnection(Path.Combine(data, "files", "qualenia.db3")))
            {
                // Gives the row with AppID 109 position 0. After the restart, Idea Center is
                // expected ahead of The Pulse, so the saved positions decide the order.
                db.Execute("UPDATE PageDisplay SET PositionID = ? WHERE AppID = ?", 0, 109);
            }
            using (var again = new DeviceSession(data))
            {
                again.WaitFor("\"Idea Center\"");
                Assert.True(again.Screen.IndexOf("\"Idea Center\"") < again.Screen.IndexOf("\"The Pulse\""));
            }
        }
    }
}
