/*
 * Drives the app's Support chat through a scripted device session and checks the chat library's
 * example output, both against the chat service at ServerFixture.Url. A session takes commands
 * such as tap, type and net, and tests wait for text on its screen. Agent posts commands that make
 * the service's agent reply or change status. The example runs once, and its output is shared by
 * the last four tests. The "device" collection runs these tests one at a time, so a changed agent
 * status is never seen by another test running in parallel.
 */
using System;
using System.IO;
using System.Net.Http;
using Xunit;

namespace Tests
{
    /// <summary>The live-chat SDK (005/006): the app's Support chat on the device, and the library's data-source jobs read
    /// from its example, both against the chat service of the server stand-in.</summary>
    [Collection("device")]
    public class ChatTests
    {
        static readonly HttpClient http = new HttpClient();

        /// <summary>
        /// Uses the path DeviceSession.Build gives when that file exists; otherwise it uses the
        /// same path with examples/ChatExample in place of stubs/ChatExample. A nonzero exit fails
        /// every test that reads the output.
        /// </summary>
        static readonly Lazy<string> example = new Lazy<string>(() =>
        {
            var dll = DeviceSession.Build("ChatExample");
            dll = File.Exists(dll) ? dll : dll.Replace(Path.Combine("stubs", "ChatExample"), Path.Combine("examples", "ChatExample"));
            using var process = DeviceSession.Start(dll, ServerFixture.Url);
            var text = process.StandardOutput.ReadToEnd();
            process.WaitForExit();
            Assert.Equal(0, process.ExitCode);
            return text;
        });

        /// <summary>
        /// Blocks on the POST and throws on a non-success status, so a setup step the service
        /// rejects fails the test at once.
        /// </summary>
        static void Agent(string command, string body) => http.PostAsync(ServerFixture.Url + "/chat/agents/" + command, new StringContent(body)).Result.EnsureSuccessStatusCode();

        /// <summary>
        /// Each session gets a new data directory, so no app data carries over between tests. The
        /// wait requires a newline right after the quoted label. A disabled button does not match
        /// it, because it shows " [disabled]" after its label.
        /// </summary>
        static DeviceSession OpenSupport(string button = "Start chat")
        {
            var device = new DeviceSession(DeviceSession.NewDataDir());
            device.Do("tap support_button");
            device.WaitFor("#velribex_start \"" + button + "\"\n");
            return device;
        }

        [Fact]
        public void SupportChatGoesFromThePreChatFormToTheAgentsReplyAndEnds()
        {
            using var device = OpenSupport();
            device.Do("type velribex_name Pat");
            device.Do("type velribex_email pat@example.com");
            device.Do("type velribex_message Where is my order?");
            device.Do("tap velribex_start");
            device.WaitFor("== SupportChatActivity \"Anna Support\"");
            device.WaitFor("\"Pat: Where is my order?\"");
            // The reply is sent only once the visitor's message is on screen. The session must
            // then show the typing line before the reply, and no typing line may remain
            // afterwards.
            Agent("anna/reply", "It ships today.");
            device.WaitFor("#velribex_typing \"Anna Support is typing");
            device.WaitFor("\"Anna Support: It ships today.\"");
            Assert.DoesNotContain("is typing", device.Screen);
            device.Do("tap velribex_end_chat");
            Assert.Contains("[dialog] \"Chat ended\"", device.Screen);
            // The toast is read from the text that Do returns for the tap.
            Assert.Contains("toast: The transcript will be emailed to pat@example.com.", device.Do("tap Send"));
            device.WaitFor("== LoginActivity");
        }

        [Fact]
        public void PreChatFormShowsItsFieldsAsSetAndWaitsForAConnection()
        {
            using var device = OpenSupport();
            Assert.DoesNotContain("velribex_phone", device.Screen);
            Assert.Contains("RadioButton \"Orders (offline)\"", device.Screen);
            Assert.Contains("toast: Please enter your name.", device.Do("tap velribex_start"));
            device.Do("type velribex_name Pat");
            device.Do("type velribex_email pat@");
            Assert.Contains("toast: Please enter a valid email address.", device.Do("tap velribex_start"));
            // With the network off the start button turns disabled and a waiting status shows.
            // Once the network is back, the enabled label is waited for.
            device.Do("net off");
            device.WaitFor("\"Start chat\" [disabled]");
            Assert.Contains("#velribex_status \"Waiting for a connection", device.Screen);
            device.Do("net on");
            device.WaitFor("#velribex_start \"Start chat\"\n");
        }

        [Fact]
        public void WithNoAgentOnlineTheFormLeavesAMessage()
        {
            // Agent status is server state shared by all tests, so finally restores it even when
            // an assertion fails.
            Agent("anna/status", "offline");
            try
            {
                using var device = OpenSupport("Send message");
                device.Do("type velribex_name Pat");
                device.Do("type velribex_email pat@example.com");
                device.Do("type velribex_message Please call me back.");
                device.Do("tap velribex_start");
                device.WaitFor("\"Thanks for your message. We'll reply by email.\"");
                // The submitted message is checked in the server's list of offline messages, not
                // only on screen.
                Assert.Contains("\"message\":\"Please call me back.\"", http.GetStringAsync(ServerFixture.Url + "/chat/offline").Result);
            }
            finally
            {
                Agent("anna/status", "online");
            }
        }

        [Fact]
        public void AnOfflineDepartmentTakesAMessageWhileAnotherIsOnline()
        {
            using var device = OpenSupport();
            device.Do("type velribex_name Pat");
            device.Do("type velribex_email pat@example.com");
            device.Do("type velribex_message Where is order 1001?");
            device.Do("tap Orders (offline)");
            device.Do("tap velribex_start");
            device.WaitFor("\"Thanks for your message. We'll reply by email.\"");
            // The exact JSON fragment also fixes the field order, a null phone, and the orders
            // department.
            Assert.Contains("\"email\":\"pat@example.com\",\"phone\":null,\"department\":\"orders\",\"message\":\"Where is order 1001?\"", http.GetStringAsync(ServerFixture.Url + "/chat/offline").Result);
        }

        [Fact]
        public void DataSourceObserversHearEachChangeOfTheirPaths()
        {
            var text = example.Value;
            // The example indents its lines by three spaces. Multi-line expectations check both
            // the order of events and that they are adjacent.
            Assert.Contains("   chatting status: UNKNOWN\n   chat items: \n   before connecting: account unknown, agents 0, chat log 0", text);
            Assert.Contains("account: online\n", text);
            Assert.Contains("agents: Anna Support " + ServerFixture.Url + "/chat/avatars/anna.png", text);
            Assert.Contains("chat items: event, visitor\n   chatting status: CHATTING", text);
            Assert.Matches(@"typing: Anna Support true\n(.*\n)*   typing: Anna Support false", text);
            Assert.Contains("chat log 000003: Anna Support Your order ships today.", text);
            Assert.Contains("agents: \n   chat items: event, visitor, agent " + ServerFixture.Url + "/chat/avatars/anna.png, agent " + ServerFixture.Url + "/chat/avatars/anna.png, event\n   chatting status: NOT_CHATTING", text);
        }

        [Fact]
        public void TriggerResendsAndDeletedOrClearedPathsGoQuiet()
        {
            var text = example.Value;
            // The trailing 5. and 9. require these lines to be the last ones before the sections
            // numbered 5 and 9.
            Assert.Contains("a deleted observer hears nothing\n   account: online\n5.", text);
            Assert.Contains("8. Observers deleted, data cleared\n   account unknown, agents 0, chat log 0, chatting UNKNOWN\n9.", text);
        }

        [Fact]
        public void AttachmentsAreDownloadedAndOfflineMessagesSubmitTheForm()
        {
            var text = example.Value;
            Assert.Contains("attachment: receipt.txt, text/plain, 27 bytes, file, " + ServerFixture.Url + "/chat/files/receipt.txt, thumbnail none\n   local copy says: Order 1001: 1 x Starter Kit", text);
            Assert.Contains("offline form submitted: True", text);
        }

        [Fact]
        public void WidgetServiceViewAndFormKeepTheirSettings()
        {
            var text = example.Value;
            Assert.Contains("departments: support, orders; [velribex_chat] Chat: Chat with us is running", text);
            Assert.Contains("stopped: True\n   started in the foreground again: 2 chat notifications\n   running after its stop intent: False\n   running after disable and start: False", text);
            Assert.Contains("widget anchor: BOTTOM_RIGHT (3); position 0 is TOP_LEFT, 9 is UNKNOWN", text);
            Assert.Contains("pre-chat form: name REQUIRED, email OPTIONAL_EDITABLE, phone NOT_REQUIRED", text);
            Assert.Contains("transcript: DISABLED, PROMPT; SDK 1.4.8 (built 1.4.8)", text);
        }
    }
}
