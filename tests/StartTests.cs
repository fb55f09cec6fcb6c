/*
 * Checks the login screen on a brand-new data directory and again after a restart on the same
 * directory, and checks that the first session wrote its settings file.
 */
using System;
using System.IO;
using Xunit;

namespace Tests
{
    [Collection("device")]
    public class StartTests
    {
        [Fact]
        public void FirstStartShowsTheEmptyLoginFormAndASecondStartReadsWhatItWrote()
        {
            var data = DeviceSession.NewDataDir();
            using (var device = new DeviceSession(data))
            {
                // The newline right after the id means the field shows no text.
                Assert.Contains("EditText #login_username" + Environment.NewLine, device.Screen);
                Assert.Contains("EditText #login_password" + Environment.NewLine, device.Screen);
                Assert.Contains("Button #login_button \"Log In\" [disabled]", device.Screen);
                Assert.Contains("TextView #login_app_version \"5.10.0 (510)\"", device.Screen);
                // The button stays disabled with only a username and is enabled once a password is
                // typed too.
                Assert.Contains("Button #login_button \"Log In\" [disabled]", device.Do("type login_username a"));
                Assert.Contains("Button #login_button \"Log In\"" + Environment.NewLine, device.Do("type login_password b"));
            }
            // This is read after the session is disposed, so the settings file is expected on disk
            // by then.
            Assert.Contains("LoginSettings", File.ReadAllText(Path.Combine(data, "shared_prefs", "com.elvatec.android.SettingsHandler.json")));
            using (var again = new DeviceSession(data))
            {
                // No login was submitted, and a restart still opens on LoginActivity with the
                // button disabled.
                Assert.StartsWith("== LoginActivity", again.Screen);
                Assert.Contains("Button #login_button \"Log In\" [disabled]", again.Screen);
            }
        }
    }
}
