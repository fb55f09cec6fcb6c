/*
 * Shows one app shelf entry as an icon and a localized name, sized one of three ways depending on
 * the item, or hides both when there is no item or it is hidden. The public item field has to be
 * set before the view is created, because OnCreateView reads it once to build the view. A click on
 * the icon goes to the hosting context. OnAttach requires the host to implement
 * OnFragmentInteractionListener and stores it, and OnDetach clears it, so clicks only reach a host
 * while the fragment is attached.
 */
using System;
using Plugin.Fingerprint;
using Android.OS;
using Android.Views;
using Android.Widget;
using AndroidX.Fragment.App;
using com.elvatec.android.Activities.New_Home.ViewModels;

namespace com.elvatec.android.Activities.New_Home
{
    public class AppShelfItemFragment : Fragment, View.IOnClickListener
    {
        /// <summary>
        /// Read in OnCreateView and OnClick; a null value makes the fragment render empty but still
        /// take its layout slot.
        /// </summary>
        public AppShelfItem item;

        /// <summary>
        /// Set in OnAttach and set back to null in OnDetach.
        /// </summary>
        OnFragmentInteractionListener listener;

        public interface OnFragmentInteractionListener
        {
            void OnAppItemClick(AppShelfItem item);
        }

        public void OnClick(View v)
        {
            Utils.Log("AppShelfItemFragment.OnClick " + item.Name);
            // Only reachable when item is non-null, because the click listener is registered only
            // in the branch that checks item.
            listener.OnAppItemClick(item);

        }

        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            View view = inflater.Inflate(Resource.Layout.fragment_app_shelf_item, container, false);
            ImageView appImage = view.FindViewById<ImageView>(Resource.Id.app_image);
            TextView appName = view.FindViewById<TextView>(Resource.Id.app_name);
            RelativeLayout appWrapper = view.FindViewById<RelativeLayout>(Resource.Id.frmAppPanel);
            View spacer = view.FindViewById(Resource.Id.spacer);
            if (item != null && !item.HideOnShelf && !item.IsHidden)
            {
                try
                {
                    // The image is found by reflection, so item.Image must match a field name in
                    // Resource.Drawable. An unknown name makes GetField return null and the cast
                    // throw. The catch below then skips the text and sizing, but the icon is still
                    // made visible and clickable.
                    var id = (int)typeof(Resource.Drawable).GetField(item.Image).GetValue(null);
                    appImage.SetImageResource(id);
                    appName.Text = Utils.GetLocalizedText(Activity, item.Name);

                    float dp = Context.Resources.DisplayMetrics.Density;
                    var lp = appImage.LayoutParameters;
                    var spacerLp = spacer.LayoutParameters;
                    if (item.IsSmallApp)
                    {
                        if (item.IconHeight > 0)
                        {
                            // The 20 is added after scaling, so it is raw pixels, not dp. For
                            // example, IconHeight 30 at density 2 gives 30*2+20 = 80 px on each
                            // side.
                            lp.Width = (int)((item.IconHeight * dp) + 20);
                            lp.Height = (int)((item.IconHeight * dp) + 20);                            

                            var layoutParams = appName.LayoutParameters as ViewGroup.MarginLayoutParams;
                            // Pulls the name up by 4 dp plus half of how far the icon exceeds 26
                            // dp. For IconHeight 30 at density 2: -4-2 = -6, times 2 is -12, plus
                            // 0.5 is -11.5, and the int cast truncates that to -11.
                            layoutParams.TopMargin = (int)(((-4 - ((item.IconHeight - 26) / 2)) * dp) + 0.5f);

                            appName.LayoutParameters = layoutParams;

                        }
                        else
                        {
                            // Small apps with no IconHeight use a 26 dp square; adding 0.5 before
                            // the cast rounds the positive size to the nearest pixel.
                            lp.Width = (int)((26 * dp) + 0.5f);
                            lp.Height = (int)((26 * dp) + 0.5f);
                        }
                        appName.SetTextColor(Android.Graphics.Color.White);
                    }
                    else
                    {
                        // Regular apps use a 64 dp square with black text; small apps use white
                        // text.
                        lp.Width = (int)((64 * dp) + 0.5f);
                        lp.Height = (int)((64 * dp) + 0.5f);
                        appName.SetTextColor(Android.Graphics.Color.Black);
                    }
                    appImage.LayoutParameters = lp;
                } catch (Exception e)
                {
                    Android.Util.Log.Debug("AppShelfItemFragment.OnCreateView", e.Message + e.StackTrace);
                }
                
                // Outside the try, so a failed image lookup still leaves a visible, clickable
                // icon.
                appImage.SetOnClickListener(this);
                appImage.Visibility = ViewStates.Visible;
                appName.Visibility = ViewStates.Visible;

                // Shared meetings stay hidden unless the login PinLevel is at least 4.
                if (item.Id == AppItemType.SharedMeetings && MasterClass._settingsHandler.LoginSettings.PinLevel < 4)
                {
                    appImage.Visibility = ViewStates.Gone;
                    appName.Visibility = ViewStates.Gone;
                }
            }
            else
            {
                appImage.Visibility = ViewStates.Gone;
                appName.Visibility = ViewStates.Gone;
            }

            return view;
        }

        public override void OnAttach(Android.Content.Context context)
        {
            base.OnAttach(context);
            // A host that does not implement the interface fails at attach time instead of on the
            // first click.
            if (context is OnFragmentInteractionListener)
                listener = context as OnFragmentInteractionListener;
            else
                throw new Java.Lang.RuntimeException(context.ToString() + "must implement OnFragmentInteractionListener");
        }

        public override void OnDetach()
        {
            base.OnDetach();
            listener = null;
        }
    }
}
