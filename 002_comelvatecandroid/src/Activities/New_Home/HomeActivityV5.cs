using System;
using Android.OS;
using AndroidX.Fragment.App;
using Android.Views;
using Android.Widget;
using Newtonsoft.Json;
using PubSub;
using com.elvatec.android.Activities.New_Home.ViewModels;
using Android.Content.PM;
using Android.App;
using Java.Util;

namespace com.elvatec.android.Activities.New_Home
{
    /// <summary>
    /// An empty type that carries no data of its own.
    /// </summary>
    public class ReloadAppShelvesData
    {

    }

    [Android.Runtime.Preserve(AllMembers = true)]
	[Activity(Label = "@string/app_name",ScreenOrientation = ScreenOrientation.FullSensor)]
	public class HomeActivityV5 : FragmentActivity, AppShelfItemFragment.OnFragmentInteractionListener
    {

        View mainContentContainer;
		
		/// <summary>
		/// Taps are only logged; the label falls back from the custom header name to the custom
		/// name to the plain name.
		/// </summary>
		public void OnAppItemClick (AppShelfItem item)
		{
			Android.Util.Log.Debug ("HomeAcitivityV5.OnAppItemClick", item.CustomHeaderName ?? item.CustomName ?? item.Name);
		}

        protected override void OnCreate (Bundle savedInstanceState)
        {
            base.OnCreate (savedInstanceState);
            // Any failure while building the layout is logged and swallowed, leaving the activity
            // open with whatever was already set up.
            try
            {
                SetContentView (Resource.Layout.activity_home_v5);
			
                var fragmentContainer = FindViewById<LinearLayout>(Resource.Id.fragmentContainer);
                mainContentContainer = fragmentContainer.FindViewById(Resource.Id.frmMainContent);

                MenuBodyFragment menu = MenuBodyFragment.NewInstance();

				AndroidX.Fragment.App.FragmentTransaction tx = SupportFragmentManager.BeginTransaction();
				// Replace rather than Add, so repeated loads leave one menu panel in main_content.
				tx.Replace (Resource.Id.main_content, menu);
                tx.Commit();
            }
            catch(Exception e)
            {
                Android.Util.Log.Debug("HomeActivityV5", e.Message + e.StackTrace);
            }
        }

        /// <summary>
        /// Rebuilds the menu panel the same way OnCreate does.
        /// </summary>
        private void LoadApp()
        {
            try
            {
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
