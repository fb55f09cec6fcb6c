/*
 * Tests the hybrid web sections. They check tab bars with the URL and title each tab loads, links
 * to bundled assets, and a stand-alone web screen whose bridge answers postMessage calls. They
 * also check a redirect that hides the tab bar, the offline toast, and PDF links sent to an
 * embedded viewer. A WebView appears on screen as <url>, then its title in quotes, then its link
 * texts in brackets.
 */
using Xunit;

namespace Tests
{
    [Collection("device")]
    public class HybridTests
    {
        [Fact]
        public void SectionsShowTheirTabBarAndATabTapChangesThePage()
        {
            using var device = LoginTests.LogIn("member");
            device.WaitFor("\"Prospects\"");
            device.Do("tapnear app_image Prospects");
            // The tab index is in the query string: the first tab is tab=0, and Archived is tab=2.
            device.WaitFor("<" + ServerFixture.Url + "/hybrid/prospects?tab=0> \"Prospects - Prospects\"");
            Assert.StartsWith("== HybridActivityNoSwipe \"People\"", device.Screen);
            Assert.Contains("TextView #hybridviewtab_text_archived \"Archived\"", device.Screen);
            Assert.DoesNotContain("\"Share One\"", device.Screen);
            device.Do("tap Archived");
            device.WaitFor("/hybrid/prospects?tab=2> \"Prospects - Archived\"");
            device.Do("back");
            device.Do("back");
            device.WaitFor("== HomeActivityV5");
            device.Do("tapnear app_image Information");
            device.WaitFor("== HybridActivityNoSwipe \"Local Functions\"");
            device.WaitFor("\"Local Functions - Information\"");
            Assert.Contains("TextView #webview_tab_text \"Check-In\"", device.Screen);
            device.Do("tap Check-In");
            device.WaitFor("/hybrid/localfunctions?tab=3> \"Local Functions - Check-In\"");
        }

        [Fact]
        public void PageLinksOpenAssetsAndTheStandAloneScreenWhoseBridgeAnswers()
        {
            using var device = LoginTests.LogIn("member");
            device.WaitFor("Button #home_btn_help");
            device.Do("tap Help");
            // The bracketed names after the title are the page's links, and the "link" command
            // follows one of them by its text.
            device.WaitFor("\"Help - Help\" [Partner app] [Terms of use]");
            device.Do("link Terms of use");
            device.WaitFor("<file:///android_asset/community_tos.html> \"Community Terms of Use\"");
            device.Do("back");
            device.Do("link Partner app");
            device.WaitFor("/partner/popup> \"Partner app\"");
            Assert.StartsWith("== StandAloneWebviewActivity", device.Screen);
            // The device's "js" command sends a message through the page's bridge. open-signup is
            // expected to raise a VIEW intent, reported as an "opened:" line, and popup-close to
            // return to the Help section.
            Assert.Contains("opened: android.intent.action.VIEW https://signup.partner-app.example/", device.Do("js qualenia postMessage {\"type\":\"open-signup\"}"));
            device.Do("js qualenia postMessage {\"type\":\"popup-close\"}");
            device.WaitFor("== HybridActivityNoSwipe \"Help\"");
        }

        [Fact]
        public void RedirectHidesTheBarPdfsOpenInTheViewerAndOfflineSectionsSaySo()
        {
            using (var expired = LoginTests.LogIn("expired"))
            {
                expired.WaitFor("[dialog] \"Membership expired\"");
                expired.Do("tap Yes");
                expired.WaitFor("/profile/issues> \"Account issues\"");
                // The expired account's redirect to the issues page shows no tab bar.
                Assert.DoesNotContain("#hybrid_tabbar", expired.Screen);
            }
            using var device = LoginTests.LogIn("member");
            device.WaitFor("\"Info Center\"");
            // With the network off, tapping Help shows the offline toast instead of opening the
            // section.
            device.Do("net off");
            Assert.Contains("toast: You are offline. This section of QUALENIA requires a data connection.", device.Do("tap Help"));
            device.Do("net on");
            device.Do("tapnear app_image Info Center");
            device.Do("tap PDFs");
            device.WaitFor("[Starter guide]");
            device.Do("link Starter guide");
            // The PDF address is escaped with EscapeDataString and passed as the viewer's url
            // parameter, so characters such as ":" and "/" appear as %3A and %2F.
            device.WaitFor("<https://docs.google.com/gview?embedded=true&url=" + System.Uri.EscapeDataString(ServerFixture.Url + "/hybrid/files/starter-guide.pdf") + ">");
        }
    }
}
