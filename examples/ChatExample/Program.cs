/*
 * Drives a console run of a chat SDK against a local test server. It registers observers on a data
 * source, then starts the widget service. Agent actions are sent to the server over HTTP, and
 * Until polls the source after each action until the expected state shows up. The run then covers
 * a reply, a file transfer, the end of the chat and an offline message. It finishes by clearing
 * the data and exercising the service, the widget view, forms and constants. Each step relies on
 * the state left by the one before it.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.Http;
using Android.App;
using Android.Content;
using Android.Runtime;
using AndroidX.AppCompat.App;
using Com.Velribex.Android.Sdk;
using Com.Velribex.Android.Sdk.Api;
using Com.Velribex.Android.Sdk.Data;
using Com.Velribex.Android.Sdk.Data.Observers;
using Com.Velribex.Android.Sdk.Embeddable;
using Com.Velribex.Android.Sdk.Model;
using Com.Velribex.Android.Sdk.Model.Items;
using Com.Velribex.Android.Sdk.Prechat;
using Com.Velribex.Android.Sdk.Widget;
using Com.Velribex.Android.Sdk.Widget.View;

namespace ChatExample
{
    [Activity(MainLauncher = true)]
    public class HelpActivity : AppCompatActivity
    {
    }

    class AccountWatch : AccountObserver
    {
        /// <summary>
        /// Prints the account status value whenever the data source pushes a new account.
        /// </summary>
        public override void Update(Account account) => Console.WriteLine("   account: " + account.GetStatus().Value);
    }

    class AgentsWatch : AgentsObserver
    {
        protected override void Update(IDictionary<string, Agent> agents) => Console.WriteLine("   agents: " + string.Join(", ", agents.Values.Select(a => a.DisplayName + " " + a.AvatarUri)));
    }

    class TypingWatch : AgentsTypingObserver
    {
        public TypingWatch(Context context) : base(context)
        {
        }

        /// <summary>
        /// Prints each agent's typing flag. It is registered alongside AgentsWatch, so every agents
        /// update prints twice.
        /// </summary>
        protected override void Update(IDictionary<string, Agent> agents) => Console.WriteLine("   typing: " + string.Join(", ", agents.Values.Select(a => a.DisplayName + " " + a.IsTyping())));
    }

    class StatusWatch : ChattingStatusObserver
    {
        protected override void Update(ChattingStatus status) => Console.WriteLine("   chatting status: " + status.Name());
    }

    class ItemsWatch : ChatItemsObserver
    {
        public ItemsWatch(Context context) : base(context)
        {
        }

        /// <summary>
        /// Walks the TreeMap keys in sorted order. Visitor items show their unverified and failed
        /// flags, agent items show their avatar, and any other item prints as "event".
        /// </summary>
        protected override void UpdateChatItems(Java.Util.TreeMap items) => Console.WriteLine("   chat items: " + string.Join(", ", items.KeySet().Select(key => items.Get(key) switch
        {
            VisitorItem visitor => "visitor" + (visitor.Unverified ? " (unverified)" : "") + (visitor.Failed ? " (failed)" : ""),
            AgentItem agent => "agent " + agent.AvatarUri,
            _ => "event",
        })));
    }

    class FormsWatch : FormsObserver
    {
        /// <summary>
        /// Reports whether the offline form has a submitted value. Step 7 waits for the same check
        /// to pass.
        /// </summary>
        protected override void Update(Forms forms) => Console.WriteLine("   offline form submitted: " + (forms.GetOfflineForm().FormSubmitted != null));
    }

    static class Program
    {
        /// <summary>
        /// One shared HttpClient serves every agent command for the whole run.
        /// </summary>
        static readonly HttpClient http = new HttpClient();
        static string server;

        // Runs the app's UI thread until the condition holds.
        static void Until(Func<bool> condition)
        {
            // Checks the condition first, then pumps in steps of 50 between checks. The deadline
            // is 15 seconds from the first call, after which TimeoutException ends the run.
            for (var until = DateTime.UtcNow.AddSeconds(15); !condition(); Device.Pump(50))
            {
                if (DateTime.UtcNow > until)
                {
                    throw new TimeoutException("The chat did not get there in time");
                }
            }
        }

        // An agent's command to the chat service.
        static void Agent(string command, string body) => http.PostAsync(server + "/chat/agents/" + command, new StringContent(body)).Result.EnsureSuccessStatusCode();

        /// <summary>
        /// Sends the chat request as a service intent carrying name, email and message extras. Step
        /// 7 reuses it when all agents are offline.
        /// </summary>
        static void Request(Context context, string message) => context.StartService(new Intent(context, typeof(ChatWidgetService)).SetAction(Contract.ActionCreateRequest)
            .PutExtra(Contract.ExtraName, "Pat").PutExtra(Contract.ExtraEmail, "pat@example.com").PutExtra(Contract.ExtraMessage, message));

        static void Main(string[] args)
        {
            // TrimEnd strips trailing slashes so that later concatenation such as server +
            // "/chat/agents/" does not produce a double slash.
            server = (args.Length > 0 ? args[0] : "http://127.0.0.1:5080").TrimEnd('/');
            // Rewrites the default address inside asset text, so the SDK contacts whichever server
            // was passed on the command line.
            Device.AssetFilter = text => text.Replace("http://127.0.0.1:5080", server);
            Device.DataDir = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "chat-example");
            Device.Launch(typeof(Program).Assembly);
            var activity = Device.CurrentActivity;

            Console.WriteLine("1. A data source with an observer on its paths");
            var source = new PathDataSource();
            var accountWatch = new AccountWatch();
            // Returns the account path object. Step 4 calls Trigger on it to re-send the current
            // value.
            var account = source.AddAccountObserver(accountWatch);
            source.AddAgentsObserver(new AgentsWatch());
            source.AddAgentsObserver(new TypingWatch(activity));
            source.AddChattingStatusObserver(new StatusWatch());
            source.AddChatLogObserver(new ItemsWatch(activity));
            source.AddFormsObserver(new FormsWatch());
            Console.WriteLine("   before connecting: account " + source.Account.GetStatus().Value + ", agents " + source.Agents.Size() + ", chat log " + source.ChatLog.Size());

            Console.WriteLine("2. The widget service connects; a chat request by intent");
            ChatWidgetService.StartService(activity);
            // Waits for the status to read "online" before the request is made. Step 7 later flips
            // it to offline.
            Until(() => source.Account.GetStatus().Value == "online");
            Console.WriteLine("   departments: " + string.Join(", ", source.Departments.Keys) + "; " + Device.Notifications.Last());
            Request(activity, "Where is my order?");
            // Two log entries are expected after the request. One more arrives with the agent's
            // reply in step 3.
            Until(() => source.ChatLog.Size() == 2);

            Console.WriteLine("3. An agent replies");
            Agent("anna/reply", "Your order ships today.");
            Until(() => source.ChatLog.Size() == 3);
            foreach (var key in source.ChatLog.KeySet())
            {
                var entry = source.ChatLog.Get(key).JavaCast<ChatLog>();
                // An entry with no message prints as "(joined)".
                Console.WriteLine("   chat log " + key + ": " + entry.DisplayName + " " + (entry.Message ?? "(joined)"));
            }

            Console.WriteLine("4. Trigger sends the account again; a deleted observer hears nothing");
            account.Trigger();
            source.DeleteAccountObserver(accountWatch);
            // AccountWatch was the only account observer, so this second Trigger should print
            // nothing.
            account.Trigger();

            Console.WriteLine("5. A file from the agent");
            Agent("anna/file?name=receipt.txt", "Order 1001: 1 x Starter Kit");
            // Waits until the transfer has saved the file locally. The last chat log entry should
            // then carry its attachment.
            Until(() => FileTransfers.Instance.FindFile("receipt.txt") != null);
            // KeySet().Last() picks the highest key, which in this run is taken to be the file
            // message.
            var attachment = source.ChatLog.Get(source.ChatLog.KeySet().Last()).JavaCast<ChatLog>().Attachment;
            Console.WriteLine("   attachment: " + attachment.Name + ", " + attachment.MimeType + ", " + attachment.Size + " bytes, " + attachment.Type + ", " + attachment.Url + ", thumbnail " + (attachment.Thumbnail?.ToString() ?? "none"));
            Console.WriteLine("   local copy says: " + File.ReadAllText(FileTransfers.Instance.FindFile("receipt.txt").Path));

            Console.WriteLine("6. The agent ends the chat");
            Agent("anna/end", "");
            Until(() => source.ChattingStatus.Name() == "NOT_CHATTING");

            Console.WriteLine("7. With every agent offline a request becomes an offline message");
            Agent("anna/status", "offline");
            Until(() => source.Account.GetStatus().Value == "offline");
            Request(activity, "Please call me back.");
            Until(() => source.Forms.GetOfflineForm().FormSubmitted != null);
            // Sets the agent back online so the server is left in its starting state.
            Agent("anna/status", "online");

            Console.WriteLine("8. Observers deleted, data cleared");
            source.DeleteObservers();
            // Observers are deleted first, so the reset values produced by Clear print without any
            // observer output.
            source.Clear();
            Console.WriteLine("   account " + source.Account.GetStatus().Value + ", agents " + source.Agents.Size() + ", chat log " + source.ChatLog.Size() + ", chatting " + source.ChattingStatus.Name());

            Console.WriteLine("9. Widget service and view");
            Console.WriteLine("   stopped: " + ChatWidgetService.StopService(activity));
            Device.Pump();
            ServiceUtils.StartAsForegroundServiceIfNeeded(activity, new Intent(activity, typeof(ChatWidgetService)));
            Device.Pump();
            // Counts the chat notifications posted so far, to show the foreground start added one.
            Console.WriteLine("   started in the foreground again: " + Device.Notifications.Count(n => n.StartsWith("[velribex_chat]")) + " chat notifications");
            activity.StartService(new Intent(activity, typeof(ChatWidgetService)).SetAction(ChatActions.ActionStopWidgetService));
            Device.Pump();
            Console.WriteLine("   running after its stop intent: " + ChatWidgetService.StopService(activity));
            // After Disable, the StartService call below is expected to leave the service stopped,
            // which the next StopService result shows.
            ChatWidgetService.Disable();
            ChatWidgetService.StartService(activity);
            Device.Pump();
            Console.WriteLine("   running after disable and start: " + ChatWidgetService.StopService(activity));
            var anchor = new WidgetView(activity).GetAnchor();
            // Maps positions 0 and 9 to anchor types, showing the names at both ends of the range.
            Console.WriteLine("   widget anchor: " + anchor.Name() + " (" + anchor.Value + "); position 0 is " + WidgetView.Anchor.GetType(0).Name() + ", 9 is " + WidgetView.Anchor.GetType(9).Name());

            Console.WriteLine("10. Forms, settings and versions");
            // Phone is never set on the builder, so its printed value is the builder's default.
            var form = new PreChatForm.Builder().Name(PreChatForm.Field.Required).Email(PreChatForm.Field.OptionalEditable).Build();
            Console.WriteLine("   pre-chat form: name " + form.Name.Name() + ", email " + form.Email.Name() + ", phone " + form.PhoneNumber.Name());
            Console.WriteLine("   transcript: " + string.Join(", ", EmailTranscript.Values().Select(t => t.Name())) + "; SDK " + Contract.ChatSdkVersionName + " (built " + BuildConfig.VersionName + ")");
            Console.WriteLine("   session timeouts: " + ChatSession.DefaultChatInitializationTimeout + ", " + ChatSession.DefaultChatSessionTimeout + ", reconnect " + ChatSession.DefaultReconnectTimeout);
        }
    }
}
