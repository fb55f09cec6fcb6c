/*
 * Draws a fixed strip of up to five tabs whose labels, icons and visibility depend on the app's
 * current viewing type, and keeps the highlighted tab in step with a global tab index. A tap reads
 * the index from the tapped layout's Tag, stores it in MasterClass.Current_IsViewingV2, redraws
 * the strip and publishes a TabChange carrying that index and the shelf name.
 * SetAndSendFromPocketCalendar does the same with an index passed in. LoadItem does all drawing on
 * the main looper and reads the index from the global state, not from its caller.
 */
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.OS;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Widget;
using com.elvatec.android;
using com.elvatec.android.Activities.New_Home.ViewModels;
using com.elvatec.android.Models;
using PubSub;
using System;

namespace com.elvatec.android.Views
{
    public class HybridTabScrollView : FrameLayout
    {
        /// <summary>
        /// Slots 1 to 5 correspond by number across images, texts and layouts. The fifth slot is
        /// shown only for the pocket calendar.
        /// </summary>
        ImageView _tabImage1, _tabImage2, _tabImage3, _tabImage4,_tabImage5;
        View itemView;
        TextView _tabText1, _tabText2, _tabText3, _tabText4, _tabText5;
        LinearLayout _tabLayout1, _tabLayout2, _tabLayout3, _tabLayout4, _tabLayout5;

        /// <summary>
        /// Its ShelfName is sent with every TabChange; when no shelf is set, that name is null.
        /// </summary>
        public AppShelf appShelf;

        protected Hub hub = Utils.hub;
        /// <summary>
        /// Built on the application context, so the strip is not tied to one activity's context.
        /// </summary>
        public HybridTabScrollView() : base(QUALENIAApplication._context)
        {
            // Inflate the visual tabbar strip
            itemView = View.Inflate(QUALENIAApplication._context, Resource.Layout.view_hybridtab, null);


            _tabImage1= itemView.FindViewById<ImageView>(Resource.Id.hybridviewtab_image_Tab_left_clickable);
            _tabImage2= itemView.FindViewById<ImageView>(Resource.Id.hybridviewtab_image_To_Clickable);
            _tabImage3= itemView.FindViewById<ImageView>(Resource.Id.hybridviewtab_image_Archived_Clickable);
            _tabImage4 = itemView.FindViewById<ImageView>(Resource.Id.hybridviewtab_image_Share_One_Clickable);
            _tabImage5 = itemView.FindViewById<ImageView>(Resource.Id.hybridviewtab_image_CORE_Clickable);
            _tabText1 = itemView.FindViewById<TextView>(Resource.Id.hybridviewtab_text_prospect);
            _tabText2 = itemView.FindViewById<TextView>(Resource.Id.hybridviewtab_text_to);
            _tabText3 = itemView.FindViewById<TextView>(Resource.Id.hybridviewtab_text_archived);
            _tabText4 = itemView.FindViewById<TextView>(Resource.Id.hybridviewtab_text_shareOne);
            _tabText5 = itemView.FindViewById<TextView>(Resource.Id.hybridviewtab_text_CORE);
            _tabLayout1 = itemView.FindViewById<LinearLayout>(Resource.Id.hybridviewtab_layout_prospect);
            _tabLayout2 = itemView.FindViewById<LinearLayout>(Resource.Id.hybridviewtab_layout_TO);
            _tabLayout3 = itemView.FindViewById<LinearLayout>(Resource.Id.hybridviewtab_layout_archived);
            _tabLayout4 = itemView.FindViewById<LinearLayout>(Resource.Id.hybridviewtab_layout_Share_One);
            _tabLayout5 = itemView.FindViewById<LinearLayout>(Resource.Id.hybridviewtab_layout_CORE);
            // Draws the initial labels, icons and highlight from the current global index before
            // any tap happens.
            LoadItem();
            // All five layouts share the same handling. The index comes from each layout's Tag set
            // in the layout resource, not from the order of these handlers.
            _tabLayout1.Click += ((se, ea) =>
            {
                SetAndSend(se);

            });
            _tabLayout2.Click += ((se, ea) =>
            {
                SetAndSend(se);

            });
            _tabLayout3.Click += ((se, ea) =>
            {
                SetAndSend(se);

            });
            _tabLayout4.Click += ((se, ea) =>
            {
                SetAndSend(se);

            });
            _tabLayout5.Click += ((se, ea) =>
            {
                SetAndSend(se);

            });

            // Add the tabbar view
            this.AddView(itemView);
        }
        /// <summary>
        /// The sender's Tag must hold integer text. For a tag of "2", the global index becomes 2,
        /// slot 3 is highlighted and the TabChange carries 2. The index is written before LoadItem,
        /// so the redraw reads the new value.
        /// </summary>
        public void SetAndSend(object se)
        {
            int tabIndex = Convert.ToInt32(((se as LinearLayout).Tag).ToString());
            // Global state shared with the rest of the app; LoadItem and other screens read the
            // selected tab from here.
            MasterClass.Current_IsViewingV2.TabIndex = tabIndex;

            LoadItem();
            // Published after the redraw is posted, so subscribers may see the event before the
            // strip has visibly changed.
            hub.Publish(new TabChange
            {
                TabIndex = tabIndex,
                AppShelfName = appShelf?.ShelfName
            });
        } 
        /// <summary>
        /// Same sequence as a tap, but takes the index directly, so code without a tapped view can
        /// switch tabs.
        /// </summary>
        public void SetAndSendFromPocketCalendar(int tabIndex)
        {
            MasterClass.Current_IsViewingV2.TabIndex = tabIndex;
            LoadItem();
            hub.Publish(new TabChange { TabIndex = tabIndex, AppShelfName = appShelf?.ShelfName });
        }

        /// <summary>
        /// The redraw is posted to the main looper's handler, so texts and icons change after this
        /// method returns. It is therefore usable from background threads.
        /// </summary>
        public void LoadItem()
        {
            //Run on UI thread
            using (Handler handler = new Handler(Looper.MainLooper))
                handler.Post(() =>
                {
                    int tabIndex = MasterClass.Current_IsViewingV2.TabIndex;
                    // Defaults applied before the branches: tabs 3 and 4 shown, tab 5 hidden, and
                    // each branch hides or shows what it needs. A viewing type that matches no
                    // branch keeps the previous labels and icons, but still gets these defaults
                    // and the tinting at the end.
                    _tabLayout3.Visibility = ViewStates.Visible;
                    _tabLayout4.Visibility = ViewStates.Visible;
                    _tabLayout5.Visibility = ViewStates.Gone;
                    // Prospects shows three tabs, because tab 4 is hidden at the end of this
                    // branch even though its label and icon are set.
                    if (MasterClass.Current_IsViewingV2.ViewingTypeOf == ViewingTypeOf.Prospects)
                    {
                        _tabText1.Text = Utils.GetLocalizedText(Context, "Prospects");
                        _tabText2.Text = Utils.GetLocalizedText(Context, "Manage BSMs");
                        _tabText3.Text = Utils.GetLocalizedText(Context, "Archived");
                        _tabText4.Text = Utils.GetLocalizedText(Context, "Share One");
                        // Each slot uses its selected drawable only when the index equals that
                        // slot's zero-based position, 0 to 3 here.
                        _tabImage1.SetImageResource((tabIndex ==0) ? Resource.Drawable.tab_track_finish_selected_24 : Resource.Drawable.tab_track_finish_normal_24);
                        _tabImage2.SetImageResource((tabIndex == 1) ? Resource.Drawable.tab_group_email_selected_24 : Resource.Drawable.tab_group_email_normal_24);
                        _tabImage3.SetImageResource((tabIndex == 2) ? Resource.Drawable.tab_archived_selected_24 : Resource.Drawable.tab_archived_normal_24);
                        _tabImage4.SetImageResource((tabIndex == 3) ? Resource.Drawable.tab_share_selected_24 : Resource.Drawable.tab_share_normal_24);
                        _tabLayout4.Visibility = ViewStates.Gone;
                    }
                    else if (MasterClass.Current_IsViewingV2.ViewingTypeOf == ViewingTypeOf.WebTraining)
                    {
                        _tabText1.Text = Utils.GetLocalizedText(Context, "Web Training");
                        _tabText2.Text = Utils.GetLocalizedText(Context, "PDFs");
                        _tabText3.Text = Utils.GetLocalizedText(Context, "Audio");
                        _tabText4.Text = Utils.GetLocalizedText(Context, "Video");
                        _tabImage1.SetImageResource((tabIndex == 0) ? Resource.Drawable.tab_computer_selected_24 : Resource.Drawable.tab_computer_normal_24);
                        _tabImage2.SetImageResource((tabIndex == 1) ? Resource.Drawable.tab_page_selected_24 : Resource.Drawable.tab_page_normal_24);
                        _tabImage3.SetImageResource((tabIndex == 2) ? Resource.Drawable.tab_audio_selected_24 : Resource.Drawable.tab_audio_normal_24);
                        _tabImage4.SetImageResource((tabIndex == 3) ? Resource.Drawable.tab_camera_selected_24 : Resource.Drawable.tab_camera_normal_24);
                    }
                    else if (MasterClass.Current_IsViewingV2.ViewingTypeOf == ViewingTypeOf.Function)
                    {
                        _tabText1.Text = Utils.GetLocalizedText(Context, "Events");
                        _tabText2.Text = Utils.GetLocalizedText(Context, "Check-In");
                        _tabImage1.SetImageResource((tabIndex == 0) ? Resource.Drawable.tab_function_selected : Resource.Drawable.tab_function_normal);
                        _tabImage2.SetImageResource((tabIndex == 1) ? Resource.Drawable.tab_check_in_selected : Resource.Drawable.tab_check_in_normal);
                        _tabLayout3.Visibility = ViewStates.Gone;
                        _tabLayout4.Visibility = ViewStates.Gone;
                    }
                    else if (MasterClass.Current_IsViewingV2.ViewingTypeOf == ViewingTypeOf.PocketCalendar)
                    {
                        _tabText1.Text = Utils.GetLocalizedText(Context, "Get Started");
                        _tabText2.Text = Utils.GetLocalizedText(Context, "Goals");
                        _tabText3.Text = Utils.GetLocalizedText(Context, "S.T.P");
                        _tabText4.Text = Utils.GetLocalizedText(Context, "CORE");
                        _tabText5.Text = Utils.GetLocalizedText(Context, "Qualification");
                        System.Console.WriteLine("Here TabIndex:" + tabIndex.ToString());
                        _tabImage1.SetImageResource((tabIndex == 0) ? Resource.Drawable.tab_finish_selected_24 : Resource.Drawable.tab_finish_normal_24);
                        _tabImage2.SetImageResource((tabIndex == 1) ? Resource.Drawable.tab_lighting_selected_24 : Resource.Drawable.tab_lighting_normal_24);
                        _tabImage3.SetImageResource((tabIndex == 2) ? Resource.Drawable.tab_watch_selected_24 : Resource.Drawable.tab_watch_normal_24);
                        _tabImage4.SetImageResource((tabIndex == 3) ? Resource.Drawable.tab_cloud_selected_24 : Resource.Drawable.tab_cloud_normal_24);
                        _tabImage5.SetImageResource((tabIndex == 4) ? Resource.Drawable.tab_users_selected_24 : Resource.Drawable.tab_users_normal_24);
                        // Overrides the hidden default for tab 5 set before the branches.
                        _tabLayout5.Visibility = ViewStates.Visible;
                    }
                    else if (MasterClass.Current_IsViewingV2.ViewingTypeOf == ViewingTypeOf.DigitalDeliveryV2)
                    {
                        _tabText1.Text = Utils.GetLocalizedText(Context, "Digital Delivery");
                        _tabText2.Text = Utils.GetLocalizedText(Context, "QUALENIA Store");
                        _tabText3.Text = Utils.GetLocalizedText(Context, "My Lists");
                        _tabText4.Text = Utils.GetLocalizedText(Context, "Cart");
                        _tabImage1.SetImageResource((tabIndex == 0) ? Resource.Drawable.document_selected_2x : Resource.Drawable.document_2x);
                        _tabImage2.SetImageResource((tabIndex == 1) ? Resource.Drawable.iphone_x_selected_2x : Resource.Drawable.iphone_x_2x);
                        _tabImage3.SetImageResource((tabIndex == 2) ? Resource.Drawable.folder_selected_2x : Resource.Drawable.folder_2x);
                        _tabImage4.SetImageResource((tabIndex == 3) ? Resource.Drawable.bag_selected_2x : Resource.Drawable.bag_2x);
                       
                    }
                    else if (MasterClass.Current_IsViewingV2.ViewingTypeOf == ViewingTypeOf.MyBusiness)
                    {
                        _tabText1.Text = Utils.GetLocalizedText(Context, "My Business");
                        _tabText2.Text = Utils.GetLocalizedText(Context, "Reports");
                        _tabText3.Text = Utils.GetLocalizedText(Context, "Receipts");
                        _tabText4.Text = Utils.GetLocalizedText(Context, "My Lists");
                        _tabImage1.SetImageResource((tabIndex == 0) ? Resource.Drawable.trend_upwards_selected_2x : Resource.Drawable.trend_upwards_2x);
                        _tabImage2.SetImageResource((tabIndex == 1) ? Resource.Drawable.stats_dots_selected_2x : Resource.Drawable.stats_dots_2x);
                        _tabImage3.SetImageResource((tabIndex == 2) ? Resource.Drawable.receipt_selected_2x : Resource.Drawable.receipt_2x);
                        // Tab 4 gets the same drawable for any index, so only a tint could mark it
                        // as selected.
                        _tabImage4.SetImageResource(Resource.Drawable.tag_2x);
                        if (tabIndex == 0) {
                            _tabImage1.SetColorFilter(Color.White, PorterDuff.Mode.SrcIn);
                        }
                        if (tabIndex == 3) {
                            _tabImage4.SetColorFilter(Color.White, PorterDuff.Mode.SrcIn);
                        }
                        _tabLayout4.Visibility = ViewStates.Gone;
                        _tabLayout5.Visibility = ViewStates.Gone;
                    }

                    // Final tint for every branch: all five icons white, then the icon at the
                    // current index gets the RGB 36, 55, 70 colour. This replaces any tint set
                    // inside the branches. SrcIn recolours the whole icon, so selected and normal
                    // drawables differ only in shape. Example: Function with index 1 gives icon 2
                    // the dark colour and leaves icon 1 white. An index outside 0 to 4 leaves
                    // every icon white.
                    _tabImage1.SetColorFilter(Color.White, PorterDuff.Mode.SrcIn);
                    _tabImage2.SetColorFilter(Color.White, PorterDuff.Mode.SrcIn);
                    _tabImage3.SetColorFilter(Color.White, PorterDuff.Mode.SrcIn);
                    _tabImage4.SetColorFilter(Color.White, PorterDuff.Mode.SrcIn);
                    _tabImage5.SetColorFilter(Color.White, PorterDuff.Mode.SrcIn);
                    if (tabIndex == 0)
                    {
                        _tabImage1.SetColorFilter(new Color(36, 55, 70), PorterDuff.Mode.SrcIn);
                    }
                    if (tabIndex == 1)
                    {
                        _tabImage2.SetColorFilter(new Color(36, 55, 70), PorterDuff.Mode.SrcIn);
                    }
                    if (tabIndex == 2)
                    {
                        _tabImage3.SetColorFilter(new Color(36, 55, 70), PorterDuff.Mode.SrcIn);
                    }
                    if (tabIndex == 3)
                    {
                        _tabImage4.SetColorFilter(new Color(36, 55, 70), PorterDuff.Mode.SrcIn);
                    }
                    if (tabIndex == 4)
                    {
                        _tabImage5.SetColorFilter(new Color(36, 55, 70), PorterDuff.Mode.SrcIn);
                    }
                }
                );
        }

    }

}
