/*
 * Tests the news screen. News opens it, logging in first unless user is null, in which case the
 * login saved in dataDir is relied on. The tests cover list order, read colouring, the full
 * message view, push notifications and the badge, and the empty label and server alert. They also
 * cover settings toggles kept across back, save and restart, and a push that arrives before any
 * login.
 */
using System.Text.RegularExpressions;
using Xunit;

namespace Tests
{
    [Collection("device")]
    public class NotifyTests
    {
        /// <summary>
        /// A null user only works with a data folder that already holds a login; otherwise the wait
        /// for home_btn_news fails.
        /// </summary>
        static DeviceSession News(string user, string dataDir = null)
        {
            var device = new DeviceSession(dataDir ?? DeviceSession.NewDataDir());
            if (user != null)
            {
                device.Do("type login_username " + user);
                device.Do("type login_password secret");
                device.Do("tap login_button");
            }
            device.WaitFor("#home_btn_news");
            device.Do("tap home_btn_news");
            device.WaitFor("== NotifyActivity");
            return device;
        }

        [Fact]
        public void NewsListsTheMessagesOpensOneAtATimeAndAPushRaisesTheBadge()
        {
            using var device = News("member");
            var screen = device.WaitFor("Spring rally");
            Assert.True(screen.IndexOf("Planned downtime") < screen.IndexOf("New training video") && screen.IndexOf("New training video") < screen.IndexOf("Spring rally"));
            // look reports the item's text colour: black before the message is opened and grey
            // after.
            Assert.Contains("look: \"Spring rally\" text #FF000000", device.Do("look Spring rally"));
            device.Do("tap Spring rally");
            Assert.Contains("look: \"Spring rally\" text #FF808080", device.Do("look Spring rally"));
            // The body holds the title, blank lines, the text and the date. Each \\n in the C#
            // string matches an escaped newline in the screen dump.
            screen = device.WaitFor("#view_genericFullMessage_body \"Spring rally\\n\\nDoors open at 6 pm. Bring a guest.\\n\\n\\nApril 28, 2025");
            // Single checks that one tap opens exactly one full message view.
            Assert.Single(Regex.Matches(screen, "GenericFullMessageView"));
            device.Do("back");
            Assert.DoesNotContain("GenericFullMessageView", device.Screen);
            device.Do("tap New training video");
            device.WaitFor("#view_genericFullMessage_body \"New training video");
            device.Do("tap Dismiss");
            Assert.DoesNotContain("GenericFullMessageView", device.Screen);

            // The push adds a notification on the message channel and sets the icon count to 1.
            // Opening news again resets the count to 0.
            device.Do("push id=41 message=Rally_moved type=type:news-feed typeId=301");
            Assert.Contains("notification: #41 [com.elvatec.android.message] Example Network: Rally moved", device.Screen);
            Assert.Contains("#notifyIconViewText \"1\"", device.Screen);
            device.Do("back");
            device.Do("tap home_btn_news");
            device.WaitFor("#notifyIconViewText \"0\"");
        }

        [Fact]
        public void NewsShowsTheEmptyLabelOrTheServersAlert()
        {
            using (var device = News("quiet"))
            {
                device.WaitFor("#empty \"You have no messages.\"");
            }
            using (var device = News("newsdown"))
            {
                // For this account the server's alert arrives as a dialog. The settings screen
                // still opens, and leaving it shows the same message again as a toast.
                device.WaitFor("[dialog] \"News is resting\" \"Messages are being moved. Please look again later.\"");
                device.Do("tap OK");
                device.Do("menu notify_settings");
                device.WaitFor("CheckBox \"News feed\"");
                device.Do("back");
                device.WaitFor("toast: Messages are being moved. Please look again later.");
            }
        }

        [Fact]
        public void NotificationSettingsKeepTheirTogglesAfterBackSaveAndARestart()
        {
            var data = DeviceSession.NewDataDir();
            using (var device = News("member", data))
            {
                device.Do("menu notify_settings");
                var screen = device.WaitFor("CheckBox \"Events near me\" [checked]");
                Assert.Contains("TextView \"Account\"", screen);
                // No text "System" or "Internal" may appear anywhere on the settings screen.
                Assert.DoesNotContain("System", screen);
                Assert.DoesNotContain("Internal", screen);
                device.Do("tap Events near me");
                // Back alone leaves the settings screen and keeps the toggle, which the next
                // session checks.
                Assert.DoesNotContain("== NotifySettingsActivity", device.Do("back"));
            }
            using (var device = News(null, data))
            {
                device.Do("menu notify_settings");
                // A "\n" right after the label means the line has no [checked] mark, so the toggle
                // is off.
                device.WaitFor("CheckBox \"Events near me\"\n");
                device.Do("tap Account notices");
                device.Do("menu save");
            }
            var prefs = System.IO.Path.Combine(data, "shared_prefs", "com.elvatec.android.SettingsHandler.json");
            System.IO.File.WriteAllText(prefs, System.IO.File.ReadAllText(prefs).Replace("\\u0022account\\u0022:", "\\u0022retired\\u0022:true,\\u0022account\\u0022:"));
            using (var device = News(null, data))
            {
                device.Do("menu notify_settings");
                var screen = device.WaitFor("CheckBox \"Account notices\"\n");
                Assert.Contains("CheckBox \"Events near me\"\n", screen);
                // After the edit, Account notices and Events near me stay off and News feed stays
                // on.
                Assert.Contains("CheckBox \"News feed\" [checked]", screen);
            }
        }

        [Fact]
        public void APushBeforeAnyLoginStillShowsItsNotification()
        {
            using var device = new DeviceSession(DeviceSession.NewDataDir());
            // A token push and then a message push arrive with no login, and the notification must
            // still appear.
            device.Do("push token=first-token");
            device.Do("push id=7 message=Hello_there type=alert typeId=0");
            Assert.Contains("notification: #7 [com.elvatec.android.message] Example Network: Hello there", device.Screen);
        }
    }
}
