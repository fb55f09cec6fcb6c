/*
 * Builds the home screen's grid of app shortcuts from the configured app list and wires each
 * shortcut to navigation. OnCreateView orders the configured apps by position and converts shelf
 * IDs into app types through a lookup table. It then fills the numbered icon slots in that order
 * and tints each slot with the theme colour. A tap either publishes a ViewingTypeOfMaster message
 * on the shared hub or goes through hybridGoTo, which records the target in the global
 * Current_IsViewingV2 state and opens a hybrid activity. Community and the hybrid targets report
 * an error message when the device is offline.
 */
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.Content;
using Android.Graphics.Drawables;
using Android.OS;
using Android.Views;
using Android.Widget;
using PubSub;
using MasterClass = com.elvatec.android.MasterClass;
using com.elvatec.android.Models;
using com.elvatec.android.Activities;
using com.elvatec.android.Activities.DigitalDelivery;

namespace com.elvatec.android.Fragments.Home
{
    public class HomePageIcons : Android.App.Fragment
    {
        /// <summary>
        /// Shared PubSub hub taken from Utils; this fragment publishes all of its navigation and
        /// error messages through it.
        /// </summary>
        protected Hub hub = Utils.hub;
        /// <summary>
        /// Translates stored shelf app IDs 102–109 into AppType values; IDs not listed here pass
        /// through unchanged. Community has no entry, so it only matches when the stored ID already
        /// equals its AppType value.
        /// </summary>
        static readonly Dictionary<int, AppType> shelfApps = new Dictionary<int, AppType>
        {
            { 102, AppType.Function_Calendar }, { 103, AppType.Digital_Delivery }, { 104, AppType.Eat_Drink_Duplicate }, { 105, AppType.Pocket_Calendar },
            { 106, AppType.Prospecting }, { 107, AppType.MyBusiness }, { 108, AppType.Functions }, { 109, AppType.Web_Training },
        };
        /// <summary>
        /// Each construction resets the last page number to 0 in the global home page set-up state.
        /// </summary>
        public HomePageIcons()
        {
            MasterClass.HomePageSetUp.PageNumberLastOn = 0;
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            View view = inflater.Inflate(Resource.Layout.HomePageIcontsFragment, container, false);
            // 1-based slot counter; slot one's views are the default on every pass, and only the
            // values 2–9 select another slot.
            int currentButtonID = 1;
            // Background of slot one, used for the first app; the cast throws if the layout's
            // background is not a GradientDrawable.
            GradientDrawable icon_temp = (GradientDrawable)view.FindViewById<ImageView>(Resource.Id.icon_img1_hpi).Background;

            // Apps are taken in PositionID order, so the lowest PositionID fills slot one. For
            // example, a stored AppID 107 becomes (int)AppType.MyBusiness and gets the My Business
            // icon, label and handler.
            foreach (var app in MasterClass.HomePageSetUp.AppList.OrderBy(p => p.PositionID).Select(p => new _AppInfo() { AppID = shelfApps.TryGetValue(p.AppID, out var type) ? (int)type : p.AppID, PositionID = p.PositionID }))
            {
                ImageView icon_img = view.FindViewById<ImageView>(Resource.Id.icon_img1_hpi);
                TextView icon_txt = view.FindViewById<TextView>(Resource.Id.text_img1_hpi);
                // Each branch fetches the slot's image, label and background together, so all
                // three refer to the same slot.
                if (currentButtonID == 2)
                {
                    icon_img = view.FindViewById<ImageView>(Resource.Id.icon_img2_hpi);
                    icon_txt = view.FindViewById<TextView>(Resource.Id.text_img2_hpi);
                    icon_temp = (GradientDrawable)view.FindViewById<ImageView>(Resource.Id.icon_img2_hpi).Background;
                }
                else if (currentButtonID == 3)
                {
                    icon_img = view.FindViewById<ImageView>(Resource.Id.icon_img3_hpi);
                    icon_txt = view.FindViewById<TextView>(Resource.Id.text_img3_hpi);
                    icon_temp = (GradientDrawable)view.FindViewById<ImageView>(Resource.Id.icon_img3_hpi).Background;
                }
                else if (currentButtonID == 4)
                {
                    icon_img = view.FindViewById<ImageView>(Resource.Id.icon_img4_hpi);
                    icon_txt = view.FindViewById<TextView>(Resource.Id.text_img4_hpi);
                    icon_temp = (GradientDrawable)view.FindViewById<ImageView>(Resource.Id.icon_img4_hpi).Background;
                }
                else if (currentButtonID == 5)
                {
                    icon_img = view.FindViewById<ImageView>(Resource.Id.icon_img5_hpi);
                    icon_txt = view.FindViewById<TextView>(Resource.Id.text_img5_hpi);
                    icon_temp = (GradientDrawable)view.FindViewById<ImageView>(Resource.Id.icon_img5_hpi).Background;
                }
                else if (currentButtonID == 6)
                {
                    icon_img = view.FindViewById<ImageView>(Resource.Id.icon_img6_hpi);
                    icon_txt = view.FindViewById<TextView>(Resource.Id.text_img6_hpi);
                    icon_temp = (GradientDrawable)view.FindViewById<ImageView>(Resource.Id.icon_img6_hpi).Background;
                }
                else if (currentButtonID == 7)
                {
                    icon_img = view.FindViewById<ImageView>(Resource.Id.icon_img7_hpi);
                    icon_txt = view.FindViewById<TextView>(Resource.Id.text_img7_hpi);
                    icon_temp = (GradientDrawable)view.FindViewById<ImageView>(Resource.Id.icon_img7_hpi).Background;
                }
                else if (currentButtonID == 8)
                {
                    icon_img = view.FindViewById<ImageView>(Resource.Id.icon_img8_hpi);
                    icon_txt = view.FindViewById<TextView>(Resource.Id.text_img8_hpi);
                    icon_temp = (GradientDrawable)view.FindViewById<ImageView>(Resource.Id.icon_img8_hpi).Background;
                }
                else if (currentButtonID == 9)
                {
                    icon_img = view.FindViewById<ImageView>(Resource.Id.icon_img9_hpi);
                    icon_txt = view.FindViewById<TextView>(Resource.Id.text_img9_hpi);
                    icon_temp = (GradientDrawable)view.FindViewById<ImageView>(Resource.Id.icon_img9_hpi).Background;
                }

                // Tinting happens before the app type is checked, so a slot whose ID matches no
                // branch is still coloured but keeps the layout's default image and text.
                icon_temp.SetColor(MasterClass.ThemeInfo.PrimaryColor);

                // Each branch sets the icon, attaches a click handler with fixed arguments and
                // sets the label; no handler captures a loop variable.
                if (app.AppID == (int)AppType.Pocket_Calendar)
                {
                    icon_img.SetImageResource(Resource.Drawable.icon_learn_badge);
                    icon_img.Click += (se, ea) =>
                    {
                        // PublishIt checks connectivity only for Community, so Pocket Calendar
                        // always publishes.
                        PublishIt(0, ViewingTypeOf.PocketCalendar);
                    };
                    icon_txt.Text = "Get Started";

                }
                else if (app.AppID == (int)AppType.Digital_Delivery)
                {
                    icon_img.SetImageResource(Resource.Drawable.icon_title_store);
                    icon_img.Click += (se, ea) =>
                    {
                        // For the store, an offline tap opens the offline store activity instead
                        // of showing the offline error.
                        hybridGoTo(0, ViewingTypeOf.DigitalDeliveryV2);
                    };
                    icon_txt.Text = "QUALENIA Store";
                }
                else if (app.AppID == (int)AppType.Eat_Drink_Duplicate)
                {
                    // Edibles
                    icon_img.SetImageResource(Resource.Drawable.icon_edibles);
                    icon_img.Click += (se, ea) =>
                    {
                        // Edibles and Calendar publish straight to the hub with no connectivity
                        // check.
                        hub.Publish(new ViewingTypeOfMaster(){ TabIndex = 0, ViewingTypeOf = ViewingTypeOf.Edibles });
                    };
                    icon_txt.Text = "Edibles";
                }
                else if (app.AppID == (int)AppType.Community)
                {
                    // Community
                    icon_img.SetImageResource(Resource.Drawable.icon_community);
                    icon_img.Click += (se, ea) =>
                    {
                        // Publishes only when connected; an offline tap produces the error message
                        // instead.
                        PublishIt(0, ViewingTypeOf.Community);
                    };
                    icon_txt.Text = "Community";
                }
                else if (app.AppID == (int)AppType.Functions)
                {
                    icon_img.SetImageResource(Resource.Drawable.icon_speaking);
                    icon_img.Click += (se, ea) =>
                    {
                        hybridGoTo(0, ViewingTypeOf.Function);
                    };
                    icon_txt.Text = "Events";
                }
                else if (app.AppID == (int)AppType.Prospecting)
                {
                    icon_img.SetImageResource(Resource.Drawable.icon_pcxfirst);
                    icon_img.Click += (se, ea) =>
                    {
                        hybridGoTo(0, ViewingTypeOf.Prospects);
                    };
                    icon_txt.Text = "Prospects";
                }
                else if (app.AppID == (int)AppType.Web_Training)
                {
                    icon_img.SetImageResource(Resource.Drawable.icon_computer);
                    icon_img.Click += (se, ea) =>
                    {
                        hybridGoTo(0, ViewingTypeOf.WebTraining);
                    };
                    icon_txt.Text = "Web Training";
                }
                else if (app.AppID == (int)AppType.Function_Calendar)
                {
                    // Calendar
                    icon_img.SetImageResource(Resource.Drawable.icon_calendar);
                    icon_img.Click += (se, ea) =>
                    {
                        hub.Publish(new ViewingTypeOfMaster() { TabIndex = 0, ViewingTypeOf = ViewingTypeOf.Calendar });
                    };
                    icon_txt.Text = "Calendar";
                }
                else if (app.AppID == (int)AppType.MyBusiness)
                {
                    // My Business
                    icon_img.SetImageResource(Resource.Drawable.icon_mybusiness_arrow);

                    icon_img.Click += (se, ea) =>
                    {
                        // My Business is the only shortcut that opens on tab 1; all the others use
                        // tab 0.
                        hybridGoTo(1, ViewingTypeOf.MyBusiness);
                    };
                    icon_txt.Text = "My Business";
                }

                // The counter advances even for unmatched apps, so an unknown ID still takes up a
                // slot.
                currentButtonID += 1;
            }
            icon_temp.Dispose();

            return view;
        }

        /// <summary>
        /// Writes the target view and tab into the global Current_IsViewingV2 before checking
        /// connectivity, so that state changes even when no activity is started. When offline, the
        /// store opens BSMStoreOffline and any other target publishes an error message. When
        /// online, HybridActivityNoSwipe is started.
        /// </summary>
        private void hybridGoTo(int tabIndex, ViewingTypeOf viewingTypeOf)
        {
            MasterClass.Current_IsViewingV2.ViewingTypeOf = viewingTypeOf;
            MasterClass.Current_IsViewingV2.TabIndex = tabIndex;

            if (MasterClass.Current_IsViewingV2.ViewingTypeOf == ViewingTypeOf.DigitalDeliveryV2 && !MasterClass._settingsHandler.isConnected())
            {
                Intent intent1 = new Intent(Activity, typeof(BSMStoreOffline));
                Activity.StartActivity(intent1);
                return;
            }

            // Reached offline only by targets other than the store, because the store case has
            // already returned.
            if (!MasterClass._settingsHandler.isConnected())
            {
                    hub.Publish(new Messages.ErrorMessage() { Details = "", Message = "You are offline. This section of QUALENIA requires a data connection." } );
                return;
            }
            Intent intent = new Intent(Activity, typeof(HybridActivityNoSwipe));
            Activity.StartActivity(intent);
            
        }

        /// <summary>
        /// Publishes the view change on the hub; only Community is blocked offline, and it uses the
        /// same error text as hybridGoTo.
        /// </summary>
        private void PublishIt(int tabIndex, ViewingTypeOf TypeOf)
        {
            if (TypeOf == ViewingTypeOf.Community && !MasterClass._settingsHandler.isConnected())
            {
                hub.Publish(new Messages.ErrorMessage() { Details = "", Message = "You are offline. This section of QUALENIA requires a data connection." });
                return;
            }

            hub.Publish(new ViewingTypeOfMaster() { TabIndex = tabIndex, ViewingTypeOf = TypeOf });
        }



    }
}
