/*
 * Hosts the five pocket-calendar pages as fragments under a tab strip, swapping one fragment into
 * the container each time a tab is chosen. OnCreate resolves the shared PocketCalendarSettings,
 * records that the pocket calendar is being viewed, adds the tab view and opens the tab stored in
 * MasterClass.Current_IsViewingV2.TabIndex. Tab switches can also come from TabChange messages on
 * the hub, so the hub subscription made in OnCreate is removed in OnDestroy. ShowTab keeps the
 * settings' viewing state and the window title in step with the shown fragment. Back from the
 * Details state returns to the Goals tab instead of closing.
 */
using Android.App;
using Android.Graphics;
using Android.OS;
using Android.Widget;
using com.elvatec.android.Fragments;
using com.elvatec.android.Models;
using com.elvatec.android.Views;
using TinyIoC;

namespace com.elvatec.android.Activities
{
    [Activity(Label = "Get Started")]
    public class PocketCalendarActivity : BaseActivityV2
    {
        /// <summary>
        /// Indexed by tab position, in the same order as the fragment cases in ShowTab.
        /// </summary>
        static readonly string[] TabTitles = { "Get Started", "Goals", "S.T.P", "CORE", "Qualification" };

        PocketCalendarSettings _pocketCalendarSettings;
        HybridTabScrollView _tabs;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            SetContentView(Resource.Layout.page_PocketCalendar);
            _pocketCalendarSettings = TinyIoCContainer.Current.Resolve<PocketCalendarSettings>();
            MasterClass.Current_IsViewingV2.ViewingTypeOf = ViewingTypeOf.PocketCalendar;
            _tabs = new HybridTabScrollView();
            FindViewById<FrameLayout>(Resource.Id.pocketCalendarTabs).AddView(_tabs);
            // Lets other screens switch the tab by publishing TabChange; only TabIndex is read.
            hub.Subscribe<TabChange>(this, a => ShowTab(a.TabIndex));
            ShowTab(MasterClass.Current_IsViewingV2.TabIndex);
        }

        protected override void OnDestroy()
        {
            // Removes the subscription made in OnCreate so the hub stops calling into a destroyed
            // activity.
            hub.Unsubscribe(this);
            base.OnDestroy();
        }

        /// <summary>
        /// Index 0 reaches the default case and shows the getting-started page.
        /// </summary>
        void ShowTab(int tabIndex)
        {
            AndroidX.Fragment.App.Fragment fragment;
            switch (tabIndex)
            {
                case 1: fragment = new frag_PocketCalendar_Goals(); break;
                case 2: fragment = new frag_PocketCalendar_STP(); break;
                case 3: fragment = new frag_PocketCalendar_CORE(); break;
                case 4: fragment = new frag_PocketCalendar_Qualifications(); break;
                default: fragment = new frag_PocketCalendar_GettingStarted(); break;
            }
            // Relies on the enum's member order: tab 3 stores the member three places after
            // GettingStarted.
            _pocketCalendarSettings.Current_IsViewing = ViewingTypeOf_PocketCalendar.GettingStarted + tabIndex;
            swapTitleText(TabTitles[tabIndex]);
            // Replace drops whatever fragment was in layContainer. CommitAllowingStateLoss commits
            // even after the activity's state was saved, at the risk of losing the change on
            // restore.
            SupportFragmentManager.BeginTransaction().Replace(Resource.Id.layContainer, fragment).CommitAllowingStateLoss();
        }

        /// <summary>
        /// Fills the selected button with the theme colour and white text, and the other with light
        /// grey and black text.
        /// </summary>
        public void selectButton(Button selected, Button deselected)
        {
            selected.SetBackgroundColor(Color.ParseColor(MasterClass.ThemeInfo.HexColor));
            selected.SetTextColor(Color.White);
            deselected.SetBackgroundColor(Color.LightGray);
            deselected.SetTextColor(Color.Black);
        }

        public void swapTitleText(string text)
        {
            Title = text;
        }

        public override void OnBackPressed()
        {
            // Only the Details state is intercepted. It goes back to tab 1 (Goals), and every
            // other state falls through to the normal back handling.
            if (_pocketCalendarSettings.Current_IsViewing == ViewingTypeOf_PocketCalendar.Details)
            {
                ShowTab(1);
                return;
            }
            base.OnBackPressed();
        }
    }
}
