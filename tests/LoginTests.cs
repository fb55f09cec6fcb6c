/*
 * Provides the login helper shared by the other test classes. It also tests that the right
 * password reaches home and is remembered across a restart, and that error answers leave the form
 * showing the server's message.
 */
using Xunit;

namespace Tests
{
    [Collection("device")]
    public class LoginTests
    {
        /// <summary>
        /// Fills in the form and taps the button without waiting, so callers WaitFor whatever they
        /// expect next. A new data folder is used unless one is given; passing one lets a later
        /// session reuse the saved login.
        /// </summary>
        internal static DeviceSession LogIn(string username, string data = null, string password = "secret")
        {
            var device = new DeviceSession(data ?? DeviceSession.NewDataDir());
            device.Do("type login_username " + username);
            device.Do("type login_password " + password);
            device.Do("tap login_button");
            return device;
        }

        [Fact]
        public void TheRightPasswordLandsOnHomeAndTheNextStartSkipsTheForm()
        {
            var data = DeviceSession.NewDataDir();
            using (var device = LogIn("member", data))
            {
                device.WaitFor("== HomeActivityV5");
            }
            using (var again = new DeviceSession(data))
            {
                again.WaitFor("== HomeActivityV5");
                Assert.DoesNotContain("#login_button", again.Screen);
            }
        }

        [Fact]
        public void ErrorAnswersShowTheServersMessageOnTheForm()
        {
            using var device = LogIn("member", password: "wrong");
            device.WaitFor("toast: Invalid username or password");
            Assert.StartsWith("== LoginActivity", device.Screen);
            // The same session is reused for each account, so every failure must leave the form
            // usable for the next attempt. The maintenance answer comes as a dialog, and the
            // others as toasts.
            foreach (var (username, message) in new[]
            {
                ("blocked", "toast: Your account has been suspended. Please contact Support."),
                ("faulty", "toast: Your account record could not be read."),
                ("maintenance", "[dialog] \"Down for maintenance\" \"We are updating our systems. Please try again in an hour.\""),
            })
            {
                device.Do("type login_username " + username);
                device.Do("type login_password secret");
                device.Do("tap login_button");
                device.WaitFor(message);
                Assert.StartsWith("== LoginActivity", device.Screen);
            }
        }
    }
}
