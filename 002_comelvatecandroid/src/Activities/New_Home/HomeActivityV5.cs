/*
 * Home screen that puts the menu fragment into main_content and routes every click either to a
 * hybrid section through hybridGoTo or to WebviewActivity with a URL. Hub subscriptions for
 * section changes and logout last only from OnStart to OnStop. On each resume it posts requests
 * for the banner and account issues and switches between the icon grid and the shelves. On restart
 * it posts a shelf reload. Logout clears the stored login and returns to LoginActivity.
 */
using System;
using System.Collections.Generic;
using Android.OS;
using AndroidX.Fragment.App;
using Android.Views;
using Android.Widget;
using Newtonsoft.Json;
using PubSub;
using com.elvatec.android.Activities.New_Home.ViewModels;
using com.elvatec.android.Activities.NewHome.Banner;
using com.elvatec.android.Messages;
using com.elvatec.android.Models;
using Android.Content;
using Android.Content.PM;
using Android.App;
using Java.Util;

namespace com.elvatec.android.Activities.New_Home
{
    /// <summary>
    /// Has no members; publishing an instance on the hub is the reload signal.
    /// </summary>
    public class ReloadAppShelvesData
    {

    }

    [Android.Runtime.Preserve(AllMembers = true)]
	[Activity(Label = "@string/app_name",ScreenOrientation = ScreenOrientation.FullSensor)]
	public class HomeActivityV5 : BaseActivityV2, AppShelfItemFragment.OnFragmentInteractionListener, MenuBodyFragment.OnFragmentInteractionListener
    {
        /// <summary>
        /// Looked up by OnAppItemClick with an item id rounded down to a multiple of 1000, so every
        /// id in the same thousand reaches the same section.
        /// </summary>
        internal static readonly Dictionary<AppItemType, ViewingTypeOf> sections = new Dictionary<AppItemType, ViewingTypeOf>
        {
            { AppItemType.Calendar, ViewingTypeOf.Calendar },
            { AppItemType.DigitalDelivery, ViewingTypeOf.DigitalDeliveryV2 },
            { AppItemType.Edibles, ViewingTypeOf.Edibles },
            { AppItemType.GettingStarted, ViewingTypeOf.PocketCalendar },
            { AppItemType.People, ViewingTypeOf.Prospects },
            { AppItemType.IdeaCenter, ViewingTypeOf.IdeaCenter },
            { AppItemType.InfoCenter, ViewingTypeOf.WebTraining },
            { AppItemType.MyBusiness, ViewingTypeOf.MyBusiness },
            { AppItemType.LocalFunctions, ViewingTypeOf.LocalFunctions },
        };

        View mainContentContainer;
		
		/// <summary>
		/// An item of an app group with a section opens that section on the item's Tab, or else on
		/// tab x (item x00x); any other item opens its web page.
		/// </summary>
		public void OnAppItemClick (AppShelfItem item)
		{
			Android.Util.Log.Debug ("HomeAcitivityV5.OnAppItemClick", item.CustomHeaderName ?? item.CustomName ?? item.Name);
			// An item id of 2003 is looked up as 2000. If the section exists, the tab comes from
			// item.Tab when that parses as an int, and otherwise from 2003 % 1000 = 3.
			if (sections.TryGetValue((AppItemType)((int)item.Id / 1000 * 1000), out var section))
			{
				hybridGoTo(int.TryParse(item.Tab, out var tab) ? tab : (int)item.Id % 1000, section);
			}
			else
			{
				// Ids whose group has no section open a web page built from HYBRID_WEB plus the
				// item's relative path.
				OpenPage(Utils.HYBRID_WEB + item.RelativePath);
			}
		}

        public void OnNewsClick() => hybridGoTo(0, ViewingTypeOf.HomeFeed);

        public void OnHelpClick() => hybridGoTo(0, ViewingTypeOf.Help);

        public void OnSettingsClick() => hybridGoTo(0, ViewingTypeOf.Settings);

        public void OnKateClick() => OpenPage(Utils.HYBRID_WEB + "/kate");

        public void OnInviteClick() => OpenPage(Utils.HYBRID_WEB + "/invite");

        public void OnMTClick() => OpenPage(Utils.HYBRID_WEB + "/management-team");

        public void OnECClick() => OpenPage(Utils.HYBRID_WEB + "/executive-committee");

        public void OnIssueClick(IssueDto issueDto) => OpenPage(Utils.APP_PROFILE_WEB + "/issues");

        public void OnBannerClick(BannerDto bannerDto)
        {
            // A banner with no data or no link does nothing.
            if (bannerDto?.Data?.Link != null)
            {
                OpenPage(bannerDto.Data.Link);
            }
        }

        void OpenPage(string url)
        {
            // Resets the shared viewing state to Home, tab 0, before the web view starts. The URL
            // is passed in the "redirectTo" extra.
            MasterClass.Current_IsViewingV2.ViewingTypeOf = ViewingTypeOf.Home;
            MasterClass.Current_IsViewingV2.TabIndex = 0;
            var intent = new Intent(this, typeof(Hybrid.WebviewActivity));
            intent.PutExtra("redirectTo", url);
            StartActivity(intent);
        }

        protected override void OnStart()
        {
            base.OnStart();
            // Messages published while the activity is stopped are not received. The logout
            // handler runs on the UI thread because it starts an activity and finishes this one.
            hub.Subscribe<ViewingTypeOfMaster>(this, message => hybridGoTo(message.TabIndex, message.ViewingTypeOf));
            hub.Subscribe<LogoutMessage>(this, message => RunOnUiThread(() => Logout(message.Message)));
        }

        /// <summary>
        /// Posted, so the menu fragment committed in OnCreate has started and subscribed before the
        /// banner and the account issues are asked for.
        /// </summary>
        protected override void OnResume()
        {
            base.OnResume();
            new Handler(Looper.MainLooper).Post(() =>
            {
                hub.Publish(new LoadBannerMessage());
                hub.Publish(new LoadAccountIssuesMessage());
                // Runs on every resume, so a changed PageDisplayType takes effect when the user
                // returns to this screen.
                ShowHomeDisplay();
            });
        }

        void ShowHomeDisplay()
        {
            // Icon mode hides the shelf container and puts a new HomePageIcons into iconContainer
            // on each call. Shelf mode removes any fragment already in iconContainer. These calls
            // use FragmentManager, while the menu uses SupportFragmentManager.
            var icons = MasterClass.HomePageSetUp.PageDisplayType == PageDisplayType.Icons;
            FindViewById(Resource.Id.shelfContainer).Visibility = icons ? ViewStates.Gone : ViewStates.Visible;
            var shown = FragmentManager.FindFragmentById(Resource.Id.iconContainer);
            if (icons)
            {
                FragmentManager.BeginTransaction().Replace(Resource.Id.iconContainer, new Fragments.Home.HomePageIcons()).Commit();
            }
            else if (shown != null)
            {
                FragmentManager.BeginTransaction().Remove(shown).Commit();
            }
        }

        /// <summary>
        /// Back on the home screen the shelves are read again, as the settings screen may have
        /// reordered them while the menu fragment was stopped and not listening.
        /// </summary>
        protected override void OnRestart()
        {
            base.OnRestart();
            new Handler(Looper.MainLooper).Post(() => hub.Publish(new ReloadAppShelvesData()));
        }

        protected override void OnStop()
        {
            base.OnStop();
            hub.Unsubscribe<ViewingTypeOfMaster>(this);
            hub.Unsubscribe<LogoutMessage>(this);
        }

        void Logout(string message)
        {
            // Clears the stored IBO and password and publishes a null LoginSettings to
            // subscribers. It then starts LoginActivity with ClearTop and NewTask, passes the
            // message, and finishes this activity.
            MasterClass._settingsHandler.LoginSettings.IBO = 0;
            MasterClass._settingsHandler.LoginSettings.Password = "";
            hub.Publish<LoginSettings>(null);
            var intent = new Intent(this, typeof(LoginActivity));
            intent.SetFlags(ActivityFlags.ClearTop | ActivityFlags.NewTask);
            intent.PutExtra("LogoutMessage", message);
            StartActivity(intent);
            Finish();
        }

        protected override void OnCreate (Bundle savedInstanceState)
        {
            base.OnCreate (savedInstanceState);
            try
            {
                // Any failure while building the layout is only logged, so the activity stays open
                // with whatever UI was set up.
                SetContentView (Resource.Layout.activity_home_v5);
			
                var fragmentContainer = FindViewById<LinearLayout>(Resource.Id.fragmentContainer);
                mainContentContainer = fragmentContainer.FindViewById(Resource.Id.frmMainContent);

                MenuBodyFragment menu = MenuBodyFragment.NewInstance();

				AndroidX.Fragment.App.FragmentTransaction tx = SupportFragmentManager.BeginTransaction();
				// The menu fragment is committed here and starts after OnCreate, which is why
				// OnResume posts its hub messages instead of sending them at once.
				tx.Replace (Resource.Id.main_content, menu);
                tx.Commit();
            }
            catch(Exception e)
            {
                Android.Util.Log.Debug("HomeActivityV5", e.Message + e.StackTrace);
            }
        }

        private void LoadApp()
        {
            try
            {
                // Builds a fresh menu fragment and replaces main_content, the same way OnCreate
                // does, logging any failure.
                var fragmentContainer = FindViewById<LinearLayout>(Resource.Id.fragmentContainer);
                MenuBodyFragment menu = MenuBodyFragment.NewInstance();

                AndroidX.Fragment.App.FragmentTransaction tx = SupportFragmentManager.BeginTransaction();
                tx.Replace(Resource.Id.main_content, menu);
                tx.Commit();
            }
            catch (Exception e)
            {
                Android.Util.Log.Debug("HomeActivityV5", e.Message + e.StackTrace);
            }
        }
    }
}
