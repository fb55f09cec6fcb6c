/*
 * Shows the user's notification messages as a vertical list and lets one message open full-width
 * over it. Load fetches messages on a worker thread and shows a server-supplied alert for a 503 or
 * a toast for other failures. On success it prunes stored read ids and rebuilds the list with
 * spacers between entries. Hub messages drive the fragment from elsewhere: Busy toggles the
 * spinner, Refresh reruns Load and HandleGenericMessage slides a full message in.
 * HideGenericMessage slides that view out again on back press or when the view reports it was
 * dismissed.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using com.elvatec.android.Handlers;
using com.elvatec.android.Dto;
using Android.OS;
using Android.Views;
using Android.Webkit;
using Android.Widget;
using Newtonsoft.Json;
using Java.Lang;
using com.elvatec.android.Views;
using com.elvatec.android.Views.Notify;
using Newtonsoft.Json.Linq;
using Exception = System.Exception;


namespace com.elvatec.android.Activities.NewHome
{
    public class NotifyFragment : AndroidX.Fragment.App.Fragment
    {
        /// <summary>
        /// Hub payload; IsBusy true shows the spinner, false hides it.
        /// </summary>
        public class Busy
        {
            public bool IsBusy { get; set; }
        }

        /// <summary>
        /// Empty hub marker; publishing it reloads the list.
        /// </summary>
        public class Refresh
        {
        }

        /// <summary>
        /// Hub payload carrying the message to open full-width.
        /// </summary>
        public class HandleGenericMessage
        {
            public MessageDto Dto { get; set; }
        }

        /// <summary>
        /// Shared hub from Utils; subscriptions made here are keyed on this fragment instance.
        /// </summary>
        protected PubSub.Hub hub = Utils.hub;

        View busy;
        LinearLayout container;
        TextView empty;
        FrameLayout genericContainer;

        private WebView webView;
        private bool _isFromNotification;
        private MomentBridgeHandler bridge;

        public override void OnCreate(Bundle savedInstanceState) 
        {
            base.OnCreate(savedInstanceState);
            Utils.Log("OnCreate " + this.ToString());
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            var root = inflater.Inflate(Resource.Layout.Notify, container, false);
            busy = root.FindViewById<View>(Resource.Id.busy);
            this.container = root.FindViewById<LinearLayout>(Resource.Id.container);
            empty = root.FindViewById<TextView>(Resource.Id.empty);
            genericContainer = root.FindViewById<FrameLayout>(Resource.Id.genericContainer);

            // The WebView is built in code with JavaScript enabled, and the bridge handler is
            // exposed to its pages as "bridge"; that same handler is passed to every list and full
            // message view.
            this.webView = new Android.Webkit.WebView(this.Activity);
            this.webView.Settings.JavaScriptEnabled = true;
            this.bridge = new MomentBridgeHandler(this.webView);
            this.webView.AddJavascriptInterface(this.bridge, "bridge");
            this.webView.LoadUrl("file:///android_asset/moment/index.html");
            // Hub subscriptions are keyed on this fragment, and OnDestroy removes them all through
            // hub.Unsubscribe(this).
            hub.Subscribe<Busy>(this, a => busy.Visibility = a.IsBusy ? ViewStates.Visible : ViewStates.Gone);
            hub.Subscribe<HandleGenericMessage>(this, async a => await ShowGenericMessage(a.Dto));
            hub.Subscribe<Refresh>(this, async a => await Load());
            // Started without awaiting; Load catches its own exceptions and reports them as
            // toasts.
            _ = Load();
            return root;
        }

        public async Task OnBackPressed()
        {
            // Only a full message open in genericContainer is closed; otherwise the call does
            // nothing.
            if (genericContainer.ChildCount > 0)
            {
                await HideGenericMessage();
            }
        }


        public override void OnDestroy()
        {
            hub.Unsubscribe(this);
            base.OnDestroy();
        }

        void CleanupImages()
        {
            // this is to force android to get rid of allocated memory for notify images
            for (int i = 0; i < container.ChildCount; i++)
            {
                // Spacers are plain Views, so the cast yields null for them and only message views
                // are disposed.
                var notifyView = container.GetChildAt(i) as BaseNotifyMessageView;
                notifyView?.Dispose();
            }
            container.RemoveAllViews();
            GC.Collect();
        }

        View CreateNotifyMessageView(MessageDto dto)
        {
            return new GenericMessageView(Activity, dto, bridge);
        }
        View CreateSpacer()
        {
            View spacer = new View(Activity);
            try
            {
                var px = this.Resources.DisplayMetrics.Density;
                // Height is 5 * 16 = 80 raw pixels, since LayoutParams sizes are in pixels.
                spacer = new View(Activity)
                {
                    LayoutParameters = new LinearLayout.LayoutParams(ViewGroup.LayoutParams.MatchParent, 5 * 16)
                };
                spacer.SetBackgroundColor(Android.Graphics.Color.ParseColor("#333333"));
            }
            catch
            {
                // If building the sized spacer throws, the first plain View is colored and
                // returned instead, with no layout params of its own.
                spacer.SetBackgroundColor(Android.Graphics.Color.ParseColor("#333333"));
            }
            return spacer;
        }

        async Task HideGenericMessage()
        {
            var delay = 200;
            // Slides the overlay right by its own width over 200 ms; its views are removed only
            // after the same delay so the slide stays visible.
            genericContainer.Animate().TranslationX(genericContainer.Width).SetDuration(delay).Start();
            await Task.Delay(delay);
            genericContainer.RemoveAllViews();
        }

        async Task Load()
        {

            try
            {
                // Unviewed messages are cleared as soon as loading starts, whether or not the
                // fetch then succeeds.
                MasterClass._settingsHandler.ClearUnviewedMessages();

                busy.Visibility = ViewStates.Visible;
                // The request runs on a worker thread; the await resumes on the UI thread for the
                // view changes that follow.
                var response = await Task.Run(() => MasterClass._notifyData.Messages());
                busy.Visibility = ViewStates.Gone;

                if (response.StatusCode == System.Net.HttpStatusCode.ServiceUnavailable)
                {
                    var body = "An unexpected error has been encountered. Please try again. If the problem continues, please contact Support.";
                    var header = "Service Unavailable";
                    try
                    {                        
                        // The anonymous template lets Newtonsoft fill only header and body; if the
                        // content doesn't parse or gives null, the nested catches keep the
                        // defaults above and the alert still shows.
                        var anon = new { header = "", body = "" };                        
                        var res = JsonConvert.DeserializeAnonymousType(response.Content, anon);
                        try
                        {
                            header = res.header;
                        }
                        catch { }
                        try
                        { 
                            body = res.body;
                        }
                        catch { }
                    }
                    catch { }

                    (Activity as BaseActivityV2).showMessageAlert(header, body);
                    return;
                }


                // Any other non-OK status shows a toast with the response's error message and
                // leaves the current list as it was.
                if (response.StatusCode != System.Net.HttpStatusCode.OK)
                {
                    (Activity as BaseActivityV2).ErrorToast("Unable to retrieve messages", response.ErrorMessage);
                    return;
                }
                //Prune the read messages from the setting system.
                //The idea is that if given message Id is no longer showing - 
                //it cant't be read and should be cleaned. 
                MasterClass._settingsHandler.CleanupReadMessages(response.Data.Select(a => a.MessageId));
                // Old views are disposed and removed before the empty check, so an empty result
                // leaves no stale entries.
                CleanupImages();                
                if (response.Data.Count == 0)
                {
                    container.Visibility = ViewStates.Gone;
                    empty.Visibility = ViewStates.Visible;
                    return;
                }
                container.Visibility = ViewStates.Visible;
                empty.Visibility = ViewStates.Gone;
                var identity = MasterClass._settingsHandler.GetNotifyUserSettings();
                foreach (var message in response.Data)
                {                  
                    // IsRead comes from the read ids stored in the user's notify settings.
                    message.IsRead = identity.ReadMessages.Contains(message.MessageId);                    
                    var date = message.Model.SafeValue<DateTime>("date").ToLocalTime();
                    // A spacer goes before every entry but the first; three messages give message,
                    // spacer, message, spacer, message.
                    if (container.ChildCount > 0)
                    {
                        container.AddView(CreateSpacer());
                    }

                    var notifyView = CreateNotifyMessageView(message);
                    container.AddView(notifyView);
                }
            }
            catch (System.TimeoutException)
            {
                // Busy is hidden here too because the exception may fire after the spinner was
                // shown and before the fetch returned.
                busy.Visibility = ViewStates.Gone;
                (Activity as BaseActivityV2).ErrorToast("Timeout retreiving messages. Please try later", "");
            }
            catch (System.Exception e)
            {
                // Any other failure puts the full exception text in the toast.
                busy.Visibility = ViewStates.Gone;
                (Activity as BaseActivityV2).ErrorToast($"Error processing messages", $"{e}");
            }
        }

        async Task ShowGenericMessage(MessageDto dto)
        {
            var delay = 200;
            var full = new GenericFullMessageView(Activity, dto, bridge);
            // Wiring onDismissed to HideGenericMessage lets the full view close itself.
            full.onDismissed += async (o, s) => await HideGenericMessage();
            genericContainer.AddView(full);
            // Starts one width to the right and slides to 0 over 200 ms; each call adds a view,
            // and HideGenericMessage removes them all.
            genericContainer.TranslationX = genericContainer.Width;
            genericContainer.Animate().TranslationX(0).SetDuration(delay).Start();
            await Task.Delay(delay);
        }

    }
}
