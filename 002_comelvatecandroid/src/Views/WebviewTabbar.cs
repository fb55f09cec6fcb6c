/*
 * Builds a tab strip from an app shelf's items in SortOrder, creating one tab per item allowed at
 * the user's pin level and not flagged NoTab. Each tab's Tag holds its item's SortOrder. That
 * number is what SetActiveTab matches, and what a tap stores globally and publishes in a
 * TabChange. No tab is highlighted until SetActiveTab is called; a tap calls it before publishing.
 */
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using com.elvatec.android;
using com.elvatec.android.Activities.New_Home.ViewModels;
using com.elvatec.android.Models;
using PubSub;
using System;
using System.Collections.Generic;
using System.Linq;

namespace com.elvatec.android.Views
{
    public class WebviewTabbar : FrameLayout
    {
        View itemView;

        public AppShelf appShelf;

        /// <summary>
        /// Holds only the tabs actually created, in the order added; SetActiveTab walks this list.
        /// </summary>
        public List<View> tabs;

        protected Hub hub = Utils.hub;

        public WebviewTabbar(AppShelf appShelf) : base(QUALENIAApplication._context)
        {

            tabs = new List<View>();
            this.appShelf = appShelf;
            // Inflate the visual tabbar strip
             var _items = appShelf.items.OrderBy(a => a.SortOrder);
            itemView = View.Inflate(QUALENIAApplication._context, Resource.Layout.view_webviewtabs, null);

            LinearLayout webviewTabs = itemView.FindViewById<LinearLayout>(Resource.Id.webview_tabs);
            LayoutInflater li = LayoutInflater.FromContext(QUALENIAApplication._context);
            foreach (AppShelfItem item in _items)
            {
                // Diamond-only items need pin level 4 or higher; every other item passes this
                // check.
                if (!item.DiamondOnly || MasterClass._settingsHandler.LoginSettings.PinLevel >= 4)
                {
                    if (!item.NoTab)
                    {
                        View view = li.Inflate(Resource.Layout.view_webviewtab, webviewTabs, false);
                        // Each inflated tab gets a fresh id, because all tabs come from the same
                        // layout and would otherwise share ids.
                        view.Id = View.GenerateViewId();
                        ImageView tabImageView = view.FindViewById<ImageView>(Resource.Id.webview_tab_icon);
                        TextView tabTextView = view.FindViewById<TextView>(Resource.Id.webview_tab_text);
                        // Looks up a drawable id by field name through reflection, preferring
                        // TabIcon over Image. The chosen name must match a field of
                        // Resource.Drawable.
                        int resourceWithName = (int)typeof(Resource.Drawable).GetField(item.TabIcon ?? item.Image).GetValue(null);
                        tabImageView.SetImageResource(resourceWithName);
                        if (item.IconHeight > 0)
                        {
                            var pixelsPerDip = Context.Resources.DisplayMetrics.Density;
                            var layoutParams = tabImageView.LayoutParameters;
                            // Square icon size: an IconHeight of 24 at density 3 gives 24*3+20 =
                            // 92 px per side. With IconHeight 0 or less, the layout's size is
                            // kept.
                            layoutParams.Width = (int)((item.IconHeight * pixelsPerDip)+20);
                            layoutParams.Height = (int)((item.IconHeight * pixelsPerDip )+20);
                            tabImageView.LayoutParameters = layoutParams;
                        }
                        tabTextView.Text = Utils.GetLocalizedText(QUALENIAApplication._context, item.CustomName?? item.Name);

                        Utils.Log("tabTextViewLog " + tabTextView.Text);
                        view.Click += tabClick;
                        // The Tag is the SortOrder, not the position. With items of SortOrder 0, 2
                        // and 5, the third tab publishes 5.
                        view.Tag = item.SortOrder;
                        tabs.Add(view);
                        webviewTabs.AddView(view);
                    }
                }
            }
            this.AddView(itemView);
        }

        void tabClick(object sender, EventArgs e)
        {

            // The Tag was stored as a boxed int, so it is unboxed directly here. The line below
            // reads the same value again through its text.
            SetActiveTab((int)((View)sender).Tag);

            int tabIndex = Convert.ToInt32(((sender as LinearLayout).Tag).ToString());
            MasterClass.Current_IsViewingV2.TabIndex = tabIndex; 

            hub.Publish(new TabChange
            {
                TabIndex = tabIndex,
                AppShelfName = appShelf?.ShelfName
            });
        }

        public void SetActiveTab(int tabIndex)
        {
            foreach (View view in tabs)
            {
                ImageView tabImageView = view.FindViewById<ImageView>(Resource.Id.webview_tab_icon);
                TextView textview = view.FindViewById<TextView>(Resource.Id.webview_tab_text);

                // Only the tab whose Tag equals the index gets the RGB 36, 55, 70 colour on its
                // icon and text; all others are white. An index that matches no tag leaves every
                // tab white.
                if ((int)view.Tag != tabIndex)
                {
                    // Normal state
                    tabImageView.SetColorFilter(Color.White, PorterDuff.Mode.SrcIn);
                    textview.SetTextColor(Color.White);
                }
                else
                {
                    tabImageView.SetColorFilter(new Color(36, 55, 70), PorterDuff.Mode.SrcIn);
                    textview.SetTextColor(new Color(36, 55, 70));
                }
            }
        }

        /// <summary>
        /// Returns the label text of a tab built by this strip, such as an entry of tabs.
        /// </summary>
        public string GetTabTitle(View tab)
        {
            TextView textview = tab.FindViewById<TextView>(Resource.Id.webview_tab_text);
            return textview.Text;
        }
    }
}
