/*
 * Builds the home menu screen: it inflates the layout, routes button clicks to the host activity's
 * listener, and fills a banner image, an account-issue strip, a news-feed badge and a column of
 * app-shelf child fragments. Shelf data starts as a bundled appShelves.json. It is filtered by the
 * login's available shelves, merged with stored layout positions and turned into one
 * AppShelfFragment per visible shelf. Banner, issue and extra account data are fetched on
 * background threads, and views change only through RunOnUiThread. Hub subscriptions added in
 * OnStart and removed in OnStop let other code trigger reloads. Static fields hold the banner,
 * issue, view model and dialog flags across instances.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Net.Sockets;
using System.Text;
using Android.Content;
using Android.Graphics;
using Android.OS;
using Android.Views;
using Android.Widget;
using com.elvatec.android.Activities.New_Home.ViewModels;
using com.elvatec.android.Activities.NewHome.Banner;
using com.elvatec.android.Activities.NewHome.Dto;
using com.elvatec.android.Messages;
using Java.Lang;
using Newtonsoft.Json;
using PubSub;
using Xamarin.Essentials;
using static Android.Widget.ImageView;
using static PubSub.Hub;
using Exception = System.Exception;
using Thread = Java.Lang.Thread;

namespace com.elvatec.android.Activities.New_Home
{
    public class MenuBodyFragment : AndroidX.Fragment.App.Fragment
    {
        AndroidX.ConstraintLayout.Widget.ConstraintLayout constraintLayout;

        /// <summary>
        /// Setting both densities to 160 with InScaled false keeps decoded bitmaps at their stored
        /// pixel size instead of scaling them to screen density. Every decode in this class passes
        /// these options, so the crop math in CropAndSetBannerImage works on raw pixel widths.
        /// </summary>
        BitmapFactory.Options bitmapOption = new BitmapFactory.Options
           {
               InDensity = 160,
               InTargetDensity = 160,
               InScaled = false
           };

        /// <summary>
        /// Set in OnStart from the host Context and cleared in OnStop. The click handlers call it
        /// without a null check, so they depend on the fragment being started.
        /// </summary>
        private OnFragmentInteractionListener listener { get; set; }

        /// <summary>
        /// The hub instance comes from Utils. Subscriptions are keyed on this fragment, which lets
        /// OnStop remove exactly the handlers this instance added.
        /// </summary>
        protected Hub hub = Utils.hub;

        /// <summary>
        /// The host activity must implement this interface. OnStart throws a RuntimeException when
        /// it does not, so every click handler can call the listener directly.
        /// </summary>
        public interface OnFragmentInteractionListener
        {
            void OnNewsClick();
            void OnHelpClick();
            void OnSettingsClick();
            void OnKateClick();
            void OnBannerClick(BannerDto bannerDto);
            void OnIssueClick(IssueDto issueDto);
            void OnMTClick();
            void OnECClick();
            void OnInviteClick();
        }

        /// <summary>
        /// ShowAlert and HideAlert require OnCreateView to have assigned newsFeedAlertView first.
        /// </summary>
        private void ShowAlert()
        {
            newsFeedAlertView.Visibility = ViewStates.Visible;
        }

        private void HideAlert()
        {
            newsFeedAlertView.Visibility = ViewStates.Gone;
        }

        /// <summary>
        /// Shows the badge when the stored news-feed notification count for the current user is
        /// above zero, and hides it otherwise. It does not update the count label the way
        /// UpdateNewsFeedCount does. Any exception, such as from a call before the views exist, is
        /// swallowed and leaves the badge as it was.
        /// </summary>
        public void ShowOrHideNewsFeedAlert()
        {
            try
            {
                if (MasterClass._sqlLite.DB_GetNewsFeedNotifications(MasterClass._settingsHandler.LoginSettings.CurrentUser.UserId) > 0)
                {
                    ShowAlert();
                }
                else
                {
                    HideAlert();
                }
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Binds the listener before the subscriptions, so a message handled afterwards can reach a
        /// click path that has a listener. Each of the six message types subscribed here must also
        /// be unsubscribed in OnStop.
        /// </summary>
        public override void OnStart()
        {
            base.OnStart();
            if (Context is OnFragmentInteractionListener)
            {
                listener = Context as OnFragmentInteractionListener;
            }
            else
            {
                throw new RuntimeException(Context.ToString() + " must implement OnFragmentInteractionListener");
            }

            // CropAndSetBannerImage can download the banner image synchronously, so this handler
            // blocks whichever thread publishes BannerSetImage for the length of that download.
            hub.Subscribe<BannerSetImage>(this, message =>
            {
                CropAndSetBannerImage();
            });
            hub.Subscribe<LoadBannerMessage>(this, message =>
            {
                LoadBanner(true);
            });
            hub.Subscribe<LoadAccountIssuesMessage>(this, message =>
            {
                LoadAccountIssues();
            });
            hub.Subscribe<GetAccountExtraDataMessage>(this, message =>
            {
                GetAccountExtraData();
            });
            // Every Firebase push message forces a full banner and feed reload, which also
            // refreshes the news-feed count.
            hub.Subscribe<Services.ELVATECFirebaseMessagingService.Message>(this, a =>
            {
                LoadBanner(true);
            });
            hub.Subscribe<ReloadAppShelvesData>(this, message =>
            {
                // The view model is rebuilt from the asset before LoadAppShelves because
                // LoadAppShelves removes hidden shelves from viewModel.shelves in place.
                // Rebuilding on the old model could never bring a hidden shelf back.
                viewModel = LoadAppShelvesData();
                LoadAppShelves();
            });
        }

        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            Utils.Log("OnCreate " + ToString());
        }

        /// <summary>
        /// Stores the static view model as JSON so OnCreateView can restore it. The stored list is
        /// already filtered to visible shelves and sorted.
        /// </summary>
        public override void OnSaveInstanceState(Bundle outState)
        {
            base.OnSaveInstanceState(outState);
            outState.PutString("viewModel", JsonConvert.SerializeObject(viewModel));
        }

        /// <summary>
        /// Clearing the listener here means any click that arrives after stop would throw. The six
        /// Unsubscribe calls mirror the six Subscribe calls in OnStart.
        /// </summary>
        public override void OnStop()
        {
            base.OnStop();
            listener = null;
            hub.Unsubscribe<LoadBannerMessage>(this);
            hub.Unsubscribe<LoadAccountIssuesMessage>(this);
            hub.Unsubscribe<GetAccountExtraDataMessage>(this);
            hub.Unsubscribe<BannerSetImage>(this);
            hub.Unsubscribe<Services.ELVATECFirebaseMessagingService.Message>(this);
            hub.Unsubscribe<ReloadAppShelvesData>(this);
        }

        ImageView bannerImageView;

        ViewGroup shelfContainer;

        public static bool IsListenerMediaActivityV2 = false;

        /// <summary>
        /// Set by LoadAccountIssues to true when a membership-cancelled or membership-expired issue
        /// is returned, and to false when a non-empty issue list has neither.
        /// </summary>
        public static bool IsAppLockDown = false;

        /// <summary>
        /// Static, so at most one membership dialog is open across all instances. It is reset only
        /// by that dialog's positive button.
        /// </summary>
        public static bool IsDialogDisplayed = false;

        /// <summary>
        /// Holds the last placeholder bitmap decoded from resources. LoadBanner draws a fallback
        /// image while its request runs only when this is still null.
        /// </summary>
        private static Bitmap bannerBitmap;
        /// <summary>
        /// The first banner from the last successful feed. When it is non-null, a LoadBanner call
        /// without forceReload skips the network entirely.
        /// </summary>
        private static BannerDto bannerDto;
        /// <summary>
        /// The first issue from the last issue fetch. It is cleared at the start of every
        /// LoadAccountIssues run.
        /// </summary>
        private static IssueDto issueDto;

        /// <summary>
        /// Shared by every instance and filled lazily. After LoadAppShelves runs on it, it holds
        /// only the visible shelves, sorted.
        /// </summary>
        static AppShelvesViewModel viewModel;
        /// <summary>
        /// Returns the cached model when there is one, and otherwise loads and caches a fresh,
        /// unmerged model from the asset.
        /// </summary>
        public static AppShelvesViewModel ShelfData
        {
            get
            {
                if (viewModel != null) return viewModel;
                viewModel = LoadAppShelvesData();
                return viewModel;
            }
        }

        private View newsFeedAlertView;
        private TextView newsFeedCountLabel;
        private View newsFeedIconContainer;
        private View accountIssueContainer;
        private TextView accountIssueTextView;
        private View maintenance_banner_view;

        private View mtButtonContainer;
        private View mtButton;
        private View mtButtonLarge;
        private View ecButton;
        private View ecButtonLarge;

        /// <summary>
        /// The view model is resolved in this order: saved state first, then the existing static
        /// model, then a fresh load. LoadAppShelves runs before the layout is inflated, which
        /// relies on fragment Commit being deferred, since its transactions target the
        /// shelfContainer inside the view created below.
        /// </summary>
        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            if (savedInstanceState != null)
            {
                viewModel = JsonConvert.DeserializeObject<AppShelvesViewModel>(savedInstanceState.GetString("viewModel"));
            }

            if (viewModel == null)
            {
                viewModel = LoadAppShelvesData();
            }

            LoadAppShelves();

            View view = inflater.Inflate(Resource.Layout.fragment_home, container, false);
            // An empty click handler makes the root view clickable, so taps on empty areas are
            // consumed and do not reach views underneath this fragment.
            view.Click += (sender, e) => { };
            view.FindViewById(Resource.Id.home_btn_news).Click += (sender, e) => { listener.OnNewsClick(); };
            view.FindViewById(Resource.Id.home_btn_help).Click += (sender, e) => { listener.OnHelpClick(); };
            view.FindViewById(Resource.Id.home_btn_settings).Click += (sender, e) => { listener.OnSettingsClick(); };
            view.FindViewById(Resource.Id.home_btn_kate).Click += (sender, e) => { listener.OnKateClick(); };
            // The invite button is shown only for the US and AU regions. Elsewhere its whole
            // container is hidden and no handler is attached.
            if (Utils.REGION != "US" && Utils.REGION != "AU")
            {
                view.FindViewById(Resource.Id.home_btn_invite_container).Visibility = ViewStates.Gone;
            }
            else
            {
                view.FindViewById(Resource.Id.home_btn_invite).Click += (sender, e) => { listener.OnInviteClick(); };
            }

            // These five views must be assigned before GetAccountExtraData runs below, because its
            // UI callbacks touch only these fields.
            mtButtonContainer = view.FindViewById(Resource.Id.home_btn_management_container);
            mtButton = view.FindViewById(Resource.Id.home_btn_management);
            mtButtonLarge = view.FindViewById(Resource.Id.home_btn_management_large);
            ecButton = view.FindViewById(Resource.Id.home_btn_ec);
            ecButtonLarge = view.FindViewById(Resource.Id.home_btn_ec_large);

            // The management and EC buttons are wired, and their visibility fetched, only when the
            // app version compares equal to or above that string. Otherwise the container is
            // hidden and no request is made.
            if (Utils.CompareAppVersionTo("5.10.0") >= 0)
            {
                GetAccountExtraData();
                mtButton.Click += (sender, e) => { listener.OnMTClick(); };
                mtButtonLarge.Click += (sender, e) => { listener.OnMTClick(); };
                ecButton.Click += (sender, e) => { listener.OnECClick(); };
                ecButtonLarge.Click += (sender, e) => { listener.OnECClick(); };
            }
            else
            {
                mtButtonContainer.Visibility = ViewStates.Gone;
            }

            shelfContainer = view.FindViewById<ViewGroup>(Resource.Id.shelfContainer);
            newsFeedAlertView = view.FindViewById(Resource.Id.newsFeedAlertView);
            newsFeedCountLabel = view.FindViewById<TextView>(Resource.Id.newsFeedCountLabel);
            newsFeedIconContainer = view.FindViewById(Resource.Id.newsFeedIconContainer);
            maintenance_banner_view = view.FindViewById(Resource.Id.maintenance_banner_view);
            // Starts hidden. LoadBanner shows it only when the banner endpoint answers 404.
            maintenance_banner_view.Visibility = ViewStates.Gone;

            accountIssueContainer = view.FindViewById(Resource.Id.accountIssueContainer);
            accountIssueTextView = view.FindViewById<TextView>(Resource.Id.accountIssueTextView);
            accountIssueContainer.Click += AccountIssueContainer_Click;

            bannerImageView = view.FindViewById<ImageView>(Resource.Id.home_view_ads);
            bannerImageView.SetScaleType(ScaleType.FitXy);
            // Passes the current static bannerDto, which can be null. isOffline is false only
            // after a LoadBanner call returned early on a cached banner, so in every other case a
            // tap also forces a fresh banner request.
            bannerImageView.Click += (sender, e) => { listener.OnBannerClick(bannerDto); if (isOffline) { LoadBanner(true); } };

            // Under HomeActivityV5 the banner and issue banner are not set here. They are filled
            // when the corresponding hub messages arrive.
            if (!(Activity is HomeActivityV5))
            {
                // Runs on a separate thread because CropAndSetBannerImage may download the banner
                // synchronously.
                new Thread(() => CropAndSetBannerImage()).Start();
                SetAccountIssueBanner();
            }

            // Hides the news-feed icon when AvailableAppShelves is a non-empty list other than
            // "all" and the text does not contain "news-feed". For example, "Library, Events"
            // hides it, while "all" or "news-feed, events" keeps it. A null setting throws in
            // ToLower, is caught, and leaves the icon visible.
            try
            {
                var shelves = MasterClass._settingsHandler.LoginSettings.AvailableAppShelves.ToLower();
                if (shelves != null && shelves != "" && shelves != "all" && !shelves.Contains("news-feed"))
                {
                    newsFeedIconContainer.Visibility = ViewStates.Gone;
                }
            }
            catch (System.Exception e)
            {

            }

            return view;
        }

        /// <summary>
        /// Passes the static issueDto, which is null when no issue has been loaded or the last
        /// fetch failed.
        /// </summary>
        private void AccountIssueContainer_Click(object sender, EventArgs e)
        {

            listener.OnIssueClick(issueDto);
        }

        /// <summary>
        /// Must run on the UI thread. LoadAccountIssues posts it through RunOnUiThread after each
        /// completed request, and OnCreateView calls it directly.
        /// </summary>
        private void SetAccountIssueBanner()
        {
            if (issueDto != null)
            {
                accountIssueContainer.Visibility = ViewStates.Visible;
                accountIssueTextView.Text = Utils.GetLocalizedText(Activity, issueDto.IssueMessage);
            }
            else
            {
                accountIssueContainer.Visibility = ViewStates.Gone;
            }
        }

        /// <summary>
        /// Fetches extra account data with a Basic header built from the stored username and
        /// password. It then shows at most the EC and MT buttons. EC counts when the access levels
        /// include EC and the shelves include executive-committee. MT counts when the levels
        /// include MT1 or MT2 and the shelves include management-team. If both count, the two small
        /// buttons are shown; if one counts, its large button is shown; if neither counts, the
        /// container is hidden.
        /// </summary>
        public void GetAccountExtraData()
        {
            if (Activity == null)
            {
                return;
            }

            Android.Util.Log.Debug("LoadBanner", "=======================================");

            var requestUri = new System.Uri(Utils.APP_AUTH_API + "/mobile/accountExtraData");

            // Continuations after the awaits do not return to the UI thread, which is why every
            // view change below is posted with RunOnUiThread. A non-success status leaves the
            // buttons unchanged.
            new Thread(async () =>
            {
                using var client = new HttpClient();
                client.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Basic", System.Convert.ToBase64String(Encoding.UTF8.GetBytes(MasterClass._settingsHandler.LoginSettings.Username + ":" + MasterClass._settingsHandler.LoginSettings.Password)));
                try
                {
                    using var response = await client.GetAsync(requestUri);
                    if (response.IsSuccessStatusCode)
                    {
                        var result = JsonConvert.DeserializeObject<AccountExtraData>(await response.Content.ReadAsStringAsync());
                        if (result != null)
                        {
                            // Both lists are comma-split and trimmed, with shelves lowercased and
                            // levels uppercased. For example, levels "ec, mt1" with shelves
                            // "Management-Team" give [EC, MT1] and [management-team], so only the
                            // large MT button shows. A null field throws here and is only logged.
                            var SplitShelves = result.AvailableAppShelves.Split(",").ToList();
                            SplitShelves = SplitShelves.Select(item => item.Trim().ToLower()).ToList();

                            var SplitAccessLevel = result.MgmtAccessLevel.Split(",").ToList();
                            SplitAccessLevel = SplitAccessLevel.Select(item => item.Trim().ToUpper()).ToList();

                            if (SplitAccessLevel.Contains("EC"))
                            {
                                if (SplitAccessLevel.Contains("MT1") || SplitAccessLevel.Contains("MT2"))
                                {
                                    if (SplitShelves.Contains("executive-committee") && SplitShelves.Contains("management-team"))
                                    {
                                        // Each branch checks Activity again because the fragment
                                        // can detach while the request is in flight.
                                        if (Activity != null)
                                        {
                                            Activity.RunOnUiThread(() => {
                                                mtButtonContainer.Visibility = ViewStates.Visible;
                                                mtButton.Visibility = ViewStates.Visible;
                                                ecButton.Visibility = ViewStates.Visible;
                                                mtButtonLarge.Visibility = ViewStates.Gone;
                                                ecButtonLarge.Visibility = ViewStates.Gone;
                                            });
                                        }
                                    }
                                    else if (SplitShelves.Contains("executive-committee"))
                                    {
                                        if (Activity != null)
                                        {
                                            Activity.RunOnUiThread(() => {
                                                mtButtonContainer.Visibility = ViewStates.Visible;
                                                mtButton.Visibility = ViewStates.Gone;
                                                ecButton.Visibility = ViewStates.Gone;
                                                mtButtonLarge.Visibility = ViewStates.Gone;
                                                ecButtonLarge.Visibility = ViewStates.Visible;
                                            });
                                        }
                                    }
                                    else if (SplitShelves.Contains("management-team"))
                                    {
                                        if (Activity != null)
                                        {
                                            Activity.RunOnUiThread(() => {
                                                mtButtonContainer.Visibility = ViewStates.Visible;
                                                mtButton.Visibility = ViewStates.Gone;
                                                ecButton.Visibility = ViewStates.Gone;
                                                mtButtonLarge.Visibility = ViewStates.Visible;
                                                ecButtonLarge.Visibility = ViewStates.Gone;
                                            });
                                        }
                                    }
                                    else
                                    {
                                        if (Activity != null)
                                        {
                                            Activity.RunOnUiThread(() => {
                                                mtButtonContainer.Visibility = ViewStates.Gone;
                                                mtButton.Visibility = ViewStates.Gone;
                                                ecButton.Visibility = ViewStates.Gone;
                                                mtButtonLarge.Visibility = ViewStates.Gone;
                                                ecButtonLarge.Visibility = ViewStates.Gone;
                                            });
                                        }
                                    }
                                }
                                else
                                {
                                    if (SplitShelves.Contains("executive-committee"))
                                    {
                                        if (Activity != null)
                                        {
                                            Activity.RunOnUiThread(() => {
                                                mtButtonContainer.Visibility = ViewStates.Visible;
                                                mtButton.Visibility = ViewStates.Gone;
                                                ecButton.Visibility = ViewStates.Gone;
                                                mtButtonLarge.Visibility = ViewStates.Gone;
                                                ecButtonLarge.Visibility = ViewStates.Visible;
                                            });
                                        }
                                    }
                                    else
                                    {
                                        if (Activity != null)
                                        {
                                            Activity.RunOnUiThread(() => {
                                                mtButtonContainer.Visibility = ViewStates.Gone;
                                                mtButton.Visibility = ViewStates.Gone;
                                                ecButton.Visibility = ViewStates.Gone;
                                                mtButtonLarge.Visibility = ViewStates.Gone;
                                                ecButtonLarge.Visibility = ViewStates.Gone;
                                            });
                                        }
                                    }
                                }

                            }
                            else
                            {
                                if (SplitAccessLevel.Contains("MT1") || SplitAccessLevel.Contains("MT2"))
                                {
                                    if (SplitShelves.Contains("management-team"))
                                    {
                                        if (Activity != null)
                                        {
                                            Activity.RunOnUiThread(() => {
                                                mtButtonContainer.Visibility = ViewStates.Visible;
                                                mtButton.Visibility = ViewStates.Gone;
                                                ecButton.Visibility = ViewStates.Gone;
                                                mtButtonLarge.Visibility = ViewStates.Visible;
                                                ecButtonLarge.Visibility = ViewStates.Gone;
                                            });
                                        }
                                    }
                                    else
                                    {
                                        if (Activity != null)
                                        {
                                            Activity.RunOnUiThread(() => {
                                                mtButtonContainer.Visibility = ViewStates.Gone;
                                                mtButton.Visibility = ViewStates.Gone;
                                                ecButton.Visibility = ViewStates.Gone;
                                                mtButtonLarge.Visibility = ViewStates.Gone;
                                                ecButtonLarge.Visibility = ViewStates.Gone;
                                            });
                                        }
                                    }
                                }
                                else
                                {
                                    if (Activity != null)
                                    {
                                        Activity.RunOnUiThread(() => {
                                            mtButtonContainer.Visibility = ViewStates.Gone;
                                            mtButton.Visibility = ViewStates.Gone;
                                            ecButton.Visibility = ViewStates.Gone;
                                            mtButtonLarge.Visibility = ViewStates.Gone;
                                            ecButtonLarge.Visibility = ViewStates.Gone;
                                        });
                                    }
                                }
                            }
                        }
                    }
                }
                catch (Exception e)
                {
                    Android.Util.Log.Debug("GetAccountExtraData", "=======================================");
                    Android.Util.Log.Debug("GetAccountExtraData", e.ToString());
                    Android.Util.Log.Debug("GetAccountExtraData", "=======================================");
                }
            }).Start();
        }

        /// <summary>
        /// Fetches the account's issue list and keeps the first entry for the issue strip. A
        /// membership-cancelled or membership-expired entry opens a blocking dialog and publishes
        /// BlockAppUsage with ShouldBlock true. A non-empty list with neither publishes false. An
        /// empty list or a non-success status leaves issueDto null, publishes nothing, and still
        /// refreshes the strip. For example, a single membership-expired issue sets IsAppLockDown
        /// to true and shows the expired dialog unless one is already open.
        /// </summary>
        public void LoadAccountIssues()
        {
            if (Activity == null)
            {
                return;
            }

            Android.Util.Log.Debug("LoadAccountIssues", "=======================================");

            var requestUri = new System.Uri(Utils.APP_PROFILE_WEB + "/api/issue");

            new Thread(async () =>
                {
                    // Cleared before the request, so a request that throws leaves it null. The
                    // strip keeps its previous state because the refresh at the end is skipped on
                    // exceptions.
                    issueDto = null;
                    using var client = new HttpClient();
                    client.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Basic", System.Convert.ToBase64String(Encoding.UTF8.GetBytes(MasterClass._settingsHandler.LoginSettings.Username + ":" + MasterClass._settingsHandler.LoginSettings.Password)));
                    try
                    {
                        using var response = await client.GetAsync(requestUri);
                        if (response.IsSuccessStatusCode)
                        {
                            var result = JsonConvert.DeserializeObject<List<IssueDto>>(await response.Content.ReadAsStringAsync());
                            if (result != null && result.Count > 0)
                            {
                                issueDto = result.FirstOrDefault();
                                // Becomes true for any membership issue, even when no dialog is
                                // opened because one is already displayed. This keeps the lock
                                // state tied to the data and not to the dialog.
                                bool showingDialog = false;

                                foreach (var issue in result)
                                {
                                    if (issue.Type == "membership-cancelled")
                                    {
                                        showingDialog = true;

                                        // The flag is set on this thread before the dialog is
                                        // posted. So if a list holds both cancelled and expired
                                        // issues, only the first of them gets a dialog.
                                        if (!IsDialogDisplayed)
                                        {
                                            IsDialogDisplayed = true;
                                            // The dialog cannot be dismissed; its only button
                                            // clears the flag and opens HybridActivityNoSwipe on
                                            // the issues page with the toolbar hidden, using
                                            // NewTask and ClearTop.
                                            Activity.RunOnUiThread(() => new AndroidX.AppCompat.App.AlertDialog.Builder(Context, Resource.Style.AlertDialogAppCompatCustom)
                                                .SetCancelable(false)
                                                 .SetTitle(Utils.GetLocalizedText(Activity, "Membership canceled"))
                                                .SetMessage(Utils.GetLocalizedText(Activity, "Your membership has been canceled. In order to reinstate your account functionality, please renew your membership."))
                                                .SetPositiveButton(Android.Resource.String.Yes, (s, e) =>
                                                {
                                                    IsDialogDisplayed = false;
                                                    Intent intent = new Intent(Activity, typeof(HybridActivityNoSwipe));
                                                    intent.SetFlags(ActivityFlags.NewTask | ActivityFlags.ClearTop);
                                                    intent.PutExtra("redirectTo", Utils.APP_PROFILE_WEB + "/issues");
                                                    intent.PutExtra("hideToolbar", true);
                                                    StartActivity(intent);
                                                })
                                                .Show());
                                        }
                                    }
                                    else if (issue.Type == "membership-expired")
                                    {
                                        showingDialog = true;

                                        if (!IsDialogDisplayed)
                                        {
                                            IsDialogDisplayed = true;
                                            Activity.RunOnUiThread(() => new AndroidX.AppCompat.App.AlertDialog.Builder(Context, Resource.Style.AlertDialogAppCompatCustom)
                                                .SetCancelable(false)
                                                 .SetTitle(Utils.GetLocalizedText(Activity, "Membership expired"))
                                                .SetMessage(Utils.GetLocalizedText(Activity, "Your membership is expired. In order to reinstate your account functionality, please renew your membership."))
                                                .SetPositiveButton(Android.Resource.String.Yes, (s, e) =>
                                                {
                                                    IsDialogDisplayed = false;
                                                    Intent intent = new Intent(Activity, typeof(HybridActivityNoSwipe));
                                                    intent.SetFlags(ActivityFlags.NewTask | ActivityFlags.ClearTop);
                                                    intent.PutExtra("redirectTo", Utils.APP_PROFILE_WEB + "/issues");
                                                    intent.PutExtra("hideToolbar", true);
                                                    StartActivity(intent);
                                                })
                                                .Show());
                                        }
                                    }
                                }

                                if (showingDialog == false)
                                {
                                    IsAppLockDown = false;
                                    hub.Publish(new BlockAppUsage { ShouldBlock = false });
                                }
                                else
                                {
                                    IsAppLockDown = true;
                                    hub.Publish(new BlockAppUsage { ShouldBlock = true });
                                }
                            }
                        }
                        // Runs after any response that did not throw, whether or not it succeeded,
                        // so the strip always reflects the newly cleared or newly set issueDto.
                        Activity?.RunOnUiThread(SetAccountIssueBanner);
                    }
                    catch (Exception e)
                    {
                        Android.Util.Log.Debug("LoadAccountIssues", "=======================================");
                        Android.Util.Log.Debug("LoadAccountIssues", e.ToString());
                        Android.Util.Log.Debug("LoadAccountIssues", "=======================================");
                    }
                }).Start();
        }

        /// <summary>
        /// Written by LoadBanner from the feed and stored notifications, and read by
        /// UpdateNewsFeedCount on the UI thread.
        /// </summary>
        public static int newsFeedCount = 0;

        /// <summary>
        /// A count of zero hides the badge; any other value shows it with that number. The null
        /// check covers calls made before OnCreateView has found the views.
        /// </summary>
        public void UpdateNewsFeedCount()
        {
            if (Activity == null)
            {
                return;
            }

            Activity.RunOnUiThread(() =>
            {
                if (newsFeedAlertView != null)
                {
                    if (newsFeedCount == 0)
                    {
                        newsFeedAlertView.Visibility = ViewStates.Gone;
                    }
                    else
                    {
                        newsFeedAlertView.Visibility = ViewStates.Visible;
                        newsFeedCountLabel.Text = newsFeedCount.ToString();
                    }
                }
            });
        }

        /// <summary>
        /// Starts true and is set false only when LoadBanner returns early on a cached banner. The
        /// banner click handler reads it to decide whether to force a reload.
        /// </summary>
        private bool isOffline = true;

        /// <summary>
        /// Without forceReload and with a cached bannerDto, it only refreshes the badge and hides
        /// the maintenance view. Otherwise it requests the feed. A successful feed with banners
        /// shows the first banner; one with no banners shows banner_2. A 404 shows the maintenance
        /// view, and a 401 publishes LogoutMessage. Any other status or any exception ends by
        /// drawing new_banner6.
        /// </summary>
        public void LoadBanner(bool forceReload = false)
        {
            if (Activity == null)
            {
                return;
            }

            Android.Util.Log.Debug("LoadBanner", "=======================================");

            UpdateNewsFeedCount();

            if (forceReload == false && bannerDto != null)
            {
                isOffline = false;
                maintenance_banner_view.Visibility = ViewStates.Gone;
                return;
            }
            else
            {
                isOffline = true;
            }

            if (Activity == null)
            {
                return;
            }

            // Shows the local placeholder, or the cached banner, while the request runs. A cached
            // banner is downloaded again, so this runs off the UI thread.
            if (bannerBitmap == null)
            {
                new Thread(() => CropAndSetBannerImage()).Start();
            }

            new Thread(() =>
            {
                // The maintenance view is hidden at the start of every network attempt, so it
                // stays visible only while the latest answer is 404.
                Activity?.RunOnUiThread(() => maintenance_banner_view.Visibility = ViewStates.Gone);

                var requestUri = new Uri(Utils.BANNER_ELVATEC_COM);

                Utils.UseHttpClientWithCredential(async client =>
                {
                    try
                    {
                        var response = await client.GetAsync(requestUri);
                        if (response.IsSuccessStatusCode)
                        {
                            var result = JsonConvert.DeserializeObject<com.elvatec.android.Activities.NewHome.Banner.FeedDto>(await response.Content.ReadAsStringAsync());

                            // For example, 3 cards with 1 marked Viewed and 2 stored pushes give 2
                            // + 2 = 4 on the badge.
                            if (result.Cards != null)
                            {
                                // Counts cards whose ViewStatus is not Viewed plus the news-feed pushes
                                // stored for the user. The badge then shows that count, and a
                                // count of 0 hides it.
                                newsFeedCount = result.Cards.Where(a => a.ViewStatus != ViewStatuses.Viewed).Count() + MasterClass._sqlLite.DB_GetNewsFeedNotifications(MasterClass._settingsHandler.LoginSettings.CurrentUser.UserId);
                                UpdateNewsFeedCount();
                            }

                            if (result.Banners.Count > 0)
                            {
                                // Only the first banner is used. CropAndSetBannerImage runs on
                                // this background callback and downloads bannerDto.Data.Image
                                // itself before posting the view update.
                                bannerDto = result.Banners.First();
                                CropAndSetBannerImage();
                                return;
                            }
                            else
                            {
                                if (Activity != null)
                                {
                                    Activity.RunOnUiThread(() =>
                                    {
                                        // Activity is checked again inside the posted callback
                                        // because the fragment can detach between posting and
                                        // running, and Resources needs an attached fragment.
                                        if (Activity != null)
                                        {
                                            bannerBitmap = BitmapFactory.DecodeResource(Resources, Resource.Drawable.banner_2, bitmapOption);
                                            CropAndSetBannerImage(bannerBitmap);
                                        }
                                    });
                                }
                                return;
                            }
                        }
                        else if (response.StatusCode == HttpStatusCode.NotFound)
                        {
                            Activity?.RunOnUiThread(() => maintenance_banner_view.Visibility = ViewStates.Visible);
                            return;
                        }
                        else if (response.StatusCode == HttpStatusCode.Unauthorized)
                        {
                            // Logout is delegated to whoever handles LogoutMessage. The early
                            // return skips the fallback image below.
                            var message = "Your credentials have been changed. Please log in again!.";
                            hub.Publish(new LogoutMessage { Message = message });
                            return;
                        }
                    }
                    catch (HttpRequestException ex)
                    {
                        Android.Util.Log.Debug("ERROR ERROR ERROR ERROR ERROR ERROR ERROR " + requestUri.AbsolutePath, ex.ToString());
                    }
                    catch (SocketException ex)
                    {
                        Android.Util.Log.Info("ERROR ERROR ERROR ERROR ERROR ERROR ERROR " + requestUri.AbsolutePath, ex.ToString());
                    }
                    catch (Java.Lang.Exception ex)
                    {
                        Android.Util.Log.Info("ERROR ERROR ERROR ERROR ERROR ERROR ERROR " + requestUri.AbsolutePath, ex.ToString());
                    }
                    catch (WebException ex)
                    {
                        Android.Util.Log.Info("ERROR ERROR ERROR ERROR ERROR ERROR ERROR " + requestUri.AbsolutePath, ex.ToString());
                        Activity.RunOnUiThread(() =>
                        {
                            bannerBitmap = BitmapFactory.DecodeResource(Resources, Resource.Drawable.banner_2, bitmapOption);
                            CropAndSetBannerImage(bannerBitmap);
                        });
                    }
                    catch (Exception ex)
                    {
                        Android.Util.Log.Info("ERROR ERROR ERROR ERROR ERROR ERROR ERROR " + requestUri.AbsolutePath, ex.ToString());
                    }

                    // Reached after any caught exception, or after a status that matches none of
                    // the handled cases. It replaces whatever was shown with the new_banner6
                    // resource.
                    try
                    {
                        bannerBitmap = BitmapFactory.DecodeResource(Resources, Resource.Drawable.new_banner6, bitmapOption);
                        CropAndSetBannerImage(bannerBitmap);
                    }
                    catch (Exception ex)
                    {
                        Android.Util.Log.Error("ERROR ERROR ERROR ERROR ERROR ERROR ERROR " + requestUri.AbsolutePath, ex.ToString());
                    }
                });
            }).Start();
        }

        /// <summary>
        /// Downloads synchronously with WebClient, so it must not run on the UI thread. An empty
        /// response returns null, and an undecodable one returns whatever DecodeByteArray gives. A
        /// WebException stores banner_2 in bannerBitmap, posts a toast and returns a second decode
        /// of banner_2. Other exceptions reach the caller.
        /// </summary>
        private Bitmap GetImageBitmapFromUrl(string url)
        {
            Bitmap imageBitmap = null;

            using (var webClient = new WebClient())
            {
                try
                {
                    var imageBytes = webClient.DownloadData(url);
                    if (imageBytes != null && imageBytes.Length > 0)
                    {
                        imageBitmap = BitmapFactory.DecodeByteArray(imageBytes, 0, imageBytes.Length, bitmapOption);
                    }

                    return imageBitmap;
                }
                catch (WebException e)
                {
                    bannerBitmap = BitmapFactory.DecodeResource(Resources, Resource.Drawable.banner_2, bitmapOption);
                    Activity?.RunOnUiThread(() => Toast.MakeText(this.Activity, "There was an issue loading banner. Please contact support!", ToastLength.Long).Show());
                    return BitmapFactory.DecodeResource(Resources, Resource.Drawable.banner_2, bitmapOption);
                }
            }
        }

        /// <summary>
        /// The source is chosen in this order: the bitmap passed in, then the image URL of the
        /// cached banner, then the new_banner_android resource. The bitmap is cropped to a centred
        /// slice whose width fits the display's width-to-84 ratio, and the slice is posted to the
        /// banner view.
        /// </summary>
        private void CropAndSetBannerImage(Bitmap srcBitmap = null)
        {
            Bitmap originalBitmap = null;

            if (srcBitmap != null)
            {
                originalBitmap = srcBitmap;
            }
            else
            {
                if (bannerDto != null && bannerDto.Data != null && bannerDto.Data.Image != null)
                {
                    originalBitmap = GetImageBitmapFromUrl(bannerDto.Data.Image);
                }
                else
                {
                    originalBitmap = BitmapFactory.DecodeResource(Resources, Resource.Drawable.new_banner_android, bitmapOption);
                }
            }

            var displayInfo = DeviceDisplay.MainDisplayInfo;
            var density = displayInfo.Density;
            // width is the display width in density-independent units, because the pixel width is
            // divided by the density.
            var width = (int)displayInfo.Width / displayInfo.Density;
            var rasio = 84;
            // The crop keeps the display's width to 84 ratio. Example: a 168 px tall bitmap on a
            // 411.4 dp wide display gives newWidth 168 * 411.4 / 84 = 822.8.
            var newWidth = originalBitmap.Height * width / rasio;

            // Continuing the example above, a 1000 px wide bitmap gives x = 500 - 411 = 89 and w =
            // 822, a centred slice.
            var x = originalBitmap.Width / 2 - (int)newWidth / 2;
            var w = (int)newWidth;

            // A bitmap narrower than the display's dp width is shown whole with CenterInside. When
            // x is also negative, the later FitXy assignment wins.
            if (originalBitmap.Width < width)
            {
                bannerImageView.SetScaleType(ScaleType.CenterInside);
            }

            if (x < 0)
            {
                bannerImageView.SetScaleType(ScaleType.FitXy);
            }

            // When the slice would be wider than the bitmap, or the bitmap is narrow, the whole
            // bitmap is used. For example, 600 px wide with newWidth 822.8 gives x = 300 - 411 =
            // -111, so x becomes 0 and w becomes 600.
            if (originalBitmap.Width < width || x < 0)
            {
                x = 0;
                w = originalBitmap.Width;
            }

            // CreateBitmap needs the slice to lie inside the source. The reset above keeps it
            // there whenever x came out negative.
            Bitmap dstBmp = Bitmap.CreateBitmap(originalBitmap, x, 0, w, originalBitmap.Height);

            if (this != null)
            {
                // The image is set on the UI thread because this method is often called from
                // background threads.
                Activity?.RunOnUiThread(() =>
                {
                    bannerImageView?.SetImageBitmap(dstBmp);
                });
            }
        }

        /// <summary>
        /// Attaches an empty Arguments bundle; nothing else is passed in.
        /// </summary>
        public static MenuBodyFragment NewInstance()
        {
            return new MenuBodyFragment
            {
                Arguments = new Bundle()
            };
        }

        /// <summary>
        /// Reads the bundled appShelves.json and marks shelves hidden from AvailableAppShelves. An
        /// empty setting hides the shelves with Ids 114 and 115, and "all" hides none. Any other
        /// value keeps only shelves whose ShelfName equals a trimmed entry. Entries are lowercased
        /// but ShelfName is not, so only lowercase names can match. For example, "News-Feed,
        /// Events" keeps shelves named "news-feed" and "events". Errors are logged, and the model
        /// as built so far, or null, is returned.
        /// </summary>
        internal static AppShelvesViewModel LoadAppShelvesData()
        {
            AppShelvesViewModel viewModel = null;

            try
            {
                using (var reader = new StreamReader(QUALENIAApplication._context.Assets.Open("appShelves.json")))
                {
                    viewModel = JsonConvert.DeserializeObject<AppShelvesViewModel>(reader.ReadToEnd());
                }

                var shelves = MasterClass._settingsHandler.LoginSettings.AvailableAppShelves.ToLower();
                if (shelves == null || shelves == "")
                {
                    foreach (var shelf in viewModel.shelves)
                    {
                        if (shelf.Id == 114 || shelf.Id == 115)
                        {
                            shelf.Hidden = true;
                        }
                    }
                }
                else if (shelves != "all")
                {
                    var shelvesArr = shelves.Split(",");

                    foreach (var shelf in viewModel.shelves)
                    {
                        if (shelvesArr.FirstOrDefault(a => a.Trim() == shelf.ShelfName) == null)
                        {
                            shelf.Hidden = true;
                        }
                    }
                }
            }
            catch (Exception e)
            {
                Android.Util.Log.Debug("MenuBodyFragment", e.Message + e.StackTrace);
            }

            return viewModel;
        }

        /// <summary>
        /// Reads the stored home layout into MasterClass.HomePageSetUp.AppList. Every shelf, hidden
        /// ones included, without an entry gets one, which is saved to the database. Stored
        /// PositionIDs are then copied onto the shelves, hidden shelves are dropped, the rest are
        /// sorted, and the child fragments are rebuilt. For example, shelf 7 with SortOrder 3 and
        /// no entry gets PositionID 3, so its place stays the same until a different stored
        /// position exists.
        /// </summary>
        private void LoadAppShelves()
        {
            MasterClass._sqlLite.DB_HomeLayoutPreference_Get(MasterClass._settingsHandler.LoginSettings.CurrentUser.UserId);
            var list = MasterClass.HomePageSetUp.AppList;

            foreach (var shelf in viewModel.shelves)
            {
                var appInfo = list.FirstOrDefault(a => a.AppID == shelf.Id);
                if (appInfo == null)
                {
                    // The new entry is named from the item with the lowest SortOrder, using
                    // CustomHeaderName first, then CustomName, then Name.
                    var shelfItem = shelf.items.OrderBy(a => a.SortOrder).FirstOrDefault();
                    appInfo = new Models._AppInfo
                    {
                        AppID = shelf.Id,
                        AppName = shelfItem.CustomHeaderName ?? shelfItem.CustomName ?? shelfItem.Name,
                        PositionID = shelf.SortOrder
                    };
                    list.Add(appInfo);

                    MasterClass._sqlLite.DB_InsertOrUpdate_HomeLayoutPreference(MasterClass._settingsHandler.LoginSettings.CurrentUser.UserId, appInfo.AppID, appInfo.AppName, appInfo.PositionID);
                }
            }

            foreach (var appInfo in list)
            {
                var shelf = viewModel.shelves.FirstOrDefault(a => a.Id == appInfo.AppID);
                if (shelf != null)
                {
                    shelf.SortOrder = appInfo.PositionID;
                }
            }

            // Replaces the list on the shared model, so hidden shelves are gone from it afterwards
            // and later reorders work only on visible shelves.
            viewModel.shelves = viewModel.shelves.Where(a => a.Hidden == false).OrderBy(a => a.SortOrder).ToList();

            // Removes every current child fragment in one transaction before the per-shelf Add
            // transactions are committed. Transactions run in commit order, so the container ends
            // up holding only the new shelves, in viewModel.shelves order.
            var removal = ChildFragmentManager.BeginTransaction();
            ChildFragmentManager.Fragments.ToList().ForEach(a => removal.Remove(a));
            removal.Commit();
            shelfFragments.Clear();

            foreach (var shelf in viewModel.shelves)
            {
                LoadAppShelf(shelf);
            }
        }

        /// <summary>
        /// Tracks the shelf fragments added by the latest rebuild; it is cleared together with the
        /// child fragment removal.
        /// </summary>
        private List<AndroidX.Fragment.App.Fragment> shelfFragments = new List<AndroidX.Fragment.App.Fragment>();
        private void LoadAppShelf(AppShelf shelf)
        {
            var appShelfFragment = AppShelfFragment.NewInstance(shelf);
            // The shelf is passed to NewInstance and also assigned directly on the new fragment's
            // shelf field.
            appShelfFragment.shelf = shelf;
            shelfFragments.Add(appShelfFragment);
            var transaction = ChildFragmentManager.BeginTransaction();
            // Adds only; LoadAppShelves removes the previous set before a reload adds the new one.
            transaction.Add(Resource.Id.shelfContainer, appShelfFragment);
            transaction.Commit();
        }
    }
}
