/*
 * Tests the pocket calendar guide pages and the goals screen. The first test taps through tabs and
 * page buttons and checks each title shown in an about:blank WebView. The second sets the 1000 PV
 * goal date through the date picker and checks it on the goal screen, in the goals list, and after
 * a restart on the same data folder.
 */
using System;
using Xunit;

namespace Tests
{
    [Collection("device")]
    public class PocketCalendarTests
    {
        [Fact]
        public void TabsAndPageButtonsShowTheirGuidePages()
        {
            using var device = LoginTests.LogIn("member");
            device.WaitFor("\"Getting Started\"");
            device.Do("tapnear app_image Getting Started");
            device.WaitFor("== PocketCalendarActivity \"Get Started\"");
            Assert.Contains("WebView <about:blank> \"Getting Started: Basics\"", device.Screen);
            // Some tab labels differ from their page titles: CORE shows "Core" and Qualification
            // shows "Eagle".
            Assert.Contains("\"Getting Started: Process\"", device.Do("tap Process"));
            Assert.Contains("WebView <about:blank> \"S.T.P\"", device.Do("tap S.T.P"));
            Assert.Contains("WebView <about:blank> \"Core\"", device.Do("tap CORE"));
            Assert.Contains("\"Cardinal Rules\"", device.Do("tap Cardinal Rules"));
            Assert.Contains("WebView <about:blank> \"Eagle\"", device.Do("tap Qualification"));
            Assert.Contains("WebView <about:blank> \"Double Eagle\"", device.Do("tap Double Eagle"));
            Assert.StartsWith("== PocketCalendarActivity \"Goals\"", device.Do("tap Goals"));
        }

        [Fact]
        public void GoalDateIsPickedSavedListedAndKeptAfterARestart()
        {
            var data = DeviceSession.NewDataDir();
            var today = DateTime.Today;
            using (var device = LoginTests.LogIn("member", data))
            {
                device.WaitFor("\"Goals\"");
                device.Do("tapnear app_image Goals");
                device.WaitFor("TextView #lblOneThousandPV \"No date set\"");
                device.Do("tap Eagle");
                Assert.StartsWith("== PocketCalendarActivity \"Eagle\"", device.Screen);
                Assert.Contains("TextView #lblPR \"6\"", device.Screen);
                // The Eagle page shows PR as 6 and no #lblPV text at all.
                Assert.DoesNotContain("#lblPV \"", device.Screen);
                device.Do("back");
                device.Do("tap 1000 PV");
                Assert.Contains("TextView #lblDate \"Click here\\nto enter a date\"", device.Screen);
                Assert.Contains("TextView #lblEagleReq \"No\"", device.Screen);
                device.Do("tap lblDate");
                // Tapping Set without changing the picker is expected to store today's date.
                device.Do("tap Set");
                // The goal screen builds the date as month/day/year without leading zeros, while
                // the list shows ToShortDateString in the test machine's culture.
                Assert.Contains("TextView #lblDate \"" + today.Month + "/" + today.Day + "/" + today.Year + "\"", device.Screen);
                Assert.Contains("TextView #lblOneThousandPV \"" + today.ToShortDateString() + "\"", device.Do("back"));
            }
            using (var again = new DeviceSession(data))
            {
                again.WaitFor("\"Goals\"");
                again.Do("tapnear app_image Goals");
                again.WaitFor("TextView #lblOneThousandPV \"" + today.ToShortDateString() + "\"");
                // Only the 1000 PV goal was given a date, so Eagle still reads "No date set".
                Assert.Contains("TextView #lblEagle \"No date set\"", again.Screen);
            }
        }
    }
}
