/*
 * Device-driven tests of the home screen settings page, each started through OpenSettings, which
 * logs in on a fresh data directory or reuses a saved one. The tests drive the app with text
 * commands and read the screen dump as a string. The helpers Before and TickedTile turn that text
 * into order and selection checks. Persistence is checked by disposing the first session and
 * opening a second one on the same data directory.
 */
using System.Text.RegularExpressions;
using Xunit;

namespace Tests
{
    /// <summary>
    /// Sharing the xUnit collection name with StartTests keeps these device tests from running in
    /// parallel with each other.
    /// </summary>
    [Collection("device")]
    public class SettingsTests
    {
        /// <summary>
        /// With no data directory, a new one is made and the login form is filled in. With a saved
        /// one, the stored login is expected to lead straight to the home activity, so the typing
        /// steps are skipped. Either way the method returns with the settings page open.
        /// </summary>
        static DeviceSession OpenSettings(string data = null)
        {
            // The players argument lists package=label pairs for the media player choices.
            var device = new DeviceSession(data ?? DeviceSession.NewDataDir(), "--players com.spotify.music=Spotify,org.videolan.vlc.video=VLC");
            if (data == null)
            {
                device.Do("type login_username member");
                device.Do("type login_password secret");
                device.Do("tap login_button");
            }
            device.WaitFor("== HomeActivityV5");
            device.Do("tap Settings");
            device.WaitFor("== HomePageDisplayActivity \"Home Screen Settings\"");
            return device;
        }

        /// <summary>
        /// True only if first occurs and its first occurrence comes before that of second. A
        /// missing second gives IndexOf -1, so the result is false.
        /// </summary>
        static bool Before(string screen, string first, string second) => screen.IndexOf(first) >= 0 && screen.IndexOf(first) < screen.IndexOf(second);

        /// <summary>
        /// Counts theme_color ids before the first isSelected marker, giving the ticked tile's
        /// position counted from 1; for example, 11 means the eleventh tile. A screen with no
        /// marker makes Substring throw.
        /// </summary>
        static int TickedTile(string screen) => Regex.Matches(screen.Substring(0, screen.IndexOf("#theme_isSelected")), "#theme_color").Count;

        [Fact]
        public void DraggingAShelfRowReordersTheHomeScreenAlsoAfterARestart()
        {
            string data;
            using (var device = OpenSettings())
            {
                data = device.DataDir;
                Assert.True(Before(device.Screen, "\"The Pulse\"", "\"Idea Center\""));
                // Drops the Idea Center row onto The Pulse, which moves it above that row.
                device.Do("drag Idea Center The Pulse");
                Assert.True(Before(device.Screen, "\"Idea Center\"", "\"The Pulse\""));
                device.Do("back");
                device.WaitFor("== HomeActivityV5");
                Assert.True(Before(device.Screen, "#app_name \"Idea Center\"", "#app_name \"The Pulse\""));
            }
            // A new session on the same data directory checks that the order was stored and not
            // just held in memory.
            using var again = new DeviceSession(data);
            again.WaitFor("#app_name \"Idea Center\"");
            Assert.True(Before(again.Screen, "#app_name \"Idea Center\"", "#app_name \"The Pulse\""));
        }

        [Fact]
        public void PickingAnotherPlayerIsSavedAndHighlighted()
        {
            string data;
            using (var device = OpenSettings())
            {
                data = device.DataDir;
                Assert.Contains("#txt_appName \"com.spotify.music\"", device.Screen);
                Assert.DoesNotContain("org.videolan.vlc.video", device.Screen);
                // Before any pick, QUALENIA carries the highlight colors, white text on #FF3F4446.
                Assert.Contains("look: \"QUALENIA\" text #FFFFFFFF on #FF3F4446", device.Do("look QUALENIA"));
                device.Do("tap com.spotify.music");
                Assert.Contains("look: \"com.spotify.music\" text #FFFFFFFF on #FF3F4446", device.Do("look com.spotify.music"));
                // Tapping the player moves the highlight to it, and QUALENIA falls back to black
                // on white.
                Assert.Contains("look: \"QUALENIA\" text #FF000000 on #FFFFFFFF", device.Do("look QUALENIA"));
            }
            using var again = OpenSettings(data);
            Assert.Contains("look: \"com.spotify.music\" text #FFFFFFFF on #FF3F4446", again.Do("look com.spotify.music"));
        }

        [Fact]
        public void APickedThemeIsTickedAndUsedAfterARestart()
        {
            string data;
            using (var device = OpenSettings())
            {
                data = device.DataDir;
                Assert.Equal(11, TickedTile(device.Screen));
                device.Do("tap theme_color");
                // Tapping the first theme_color tile moves the tick to position 1.
                Assert.Equal(1, TickedTile(device.Screen));
            }
            using var again = OpenSettings(data);
            Assert.Equal(1, TickedTile(again.Screen));
            // After the restart QUALENIA is drawn on #FF738DA0 instead of #FF3F4446, which shows
            // the picked theme's color is applied.
            Assert.Contains("look: \"QUALENIA\" text #FFFFFFFF on #FF738DA0", again.Do("look QUALENIA"));
        }

        [Fact]
        public void ChoosingIconsShowsTheIconGridWhoseIconsOpenTheirSections()
        {
            using var device = OpenSettings();
            device.Do("tap chkIcons");
            device.Do("back");
            // Waiting for the Prospects icon label confirms that the home screen switched to the
            // icon grid.
            device.WaitFor("TextView #text_img6_hpi \"Prospects\"");
            // No #app_name row labels remain, so the list layout is gone.
            Assert.DoesNotContain("#app_name", device.Screen);
            device.Do("tapnear icon_img6_hpi Prospects");
            // Tapping near the icon is expected to open the prospects hybrid page on its first
            // tab.
            device.WaitFor("/hybrid/prospects?tab=0");
        }
    }
}
