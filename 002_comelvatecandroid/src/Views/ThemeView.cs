/*
 * Builds one tile for a theme picker: a colour swatch from the theme's hex colour, and a check
 * mark when this theme is the current one. Tapping the tile finds the theme by the style id kept
 * in its Tag and makes it the global current theme. It then saves the theme's friendly name to
 * shared preferences and starts the home page display activity as a new task.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Android.Util;
using Android.Graphics;

using com.elvatec.android;
using PubSub;
using com.elvatec.android.Models;

namespace com.elvatec.android.Views
{
	public class ThemeView : FrameLayout
	{
		ImageView isSelected;
		_ThemeInfo _themeInfo;
		public ThemeView(_ThemeInfo themeInfo, IAttributeSet attrs) : base(QUALENIAApplication._context,attrs)
		{
            _themeInfo = themeInfo;
            Initialize(_themeInfo);
		}

		public ThemeView(_ThemeInfo themeInfo,IAttributeSet attrs, int defStyle) : base(QUALENIAApplication._context, attrs, defStyle)
		{
            _themeInfo = themeInfo;
            Initialize(themeInfo);
		}

		void Initialize(_ThemeInfo themeInfo)
		{
			var pixelsPerDip = Context.Resources.DisplayMetrics.Density;
			// A width of 0 with weight 1 makes the tiles share a horizontal LinearLayout's width
			// equally.
			this.LayoutParameters = new LinearLayout.LayoutParams(0, ViewGroup.LayoutParams.MatchParent) { Weight = 1 };
			var itemView = View.Inflate(Context, Resource.Layout.view_theme, null);
			isSelected = itemView.FindViewById<ImageView>(Resource.Id.theme_isSelected);
			// Sizes come from the screen width with integer division. On a 1080 px wide screen the
			// tile is 1080/7+20 = 174 px wide and 1080/8 = 135 px tall, with a 1 px margin on each
			// side.
			itemView.LayoutParameters = new FrameLayout.LayoutParams(Context.Resources.DisplayMetrics.WidthPixels / 7 + 20, (int)((Context.Resources.DisplayMetrics.WidthPixels / 8))) { Gravity = GravityFlags.Center, RightMargin = 1, LeftMargin = 1, TopMargin = 1, BottomMargin = 1 };
			// The style id travels as text in the Tag and is parsed back to an int in ChangeTheme.
			itemView.Tag = themeInfo.StyleRefId.ToString();
			itemView.Click += ((se, ea) => {
                var tile =((FrameLayout)se);
			    ChangeTheme(tile.Tag.ToString());

                Intent intent = new Intent(QUALENIAApplication._context, typeof(com.elvatec.android.Activities.Settings.HomePageDisplayActivity));
                // NewTask is required here because the activity is started from the application
                // context rather than from an activity.
                intent.AddFlags (ActivityFlags.NewTask);
                QUALENIAApplication._context.StartActivity(intent);
            });
            SetImage(itemView);
			UpdateSelected();
			this.AddView(itemView);
		}

		public void ChangeTheme(string StyleRefId)
		{
            // Picks the first stored theme whose StyleRefId equals the parsed id, and the saved
            // preference then takes that theme's friendly name.
            MasterClass.ThemeInfo = MasterClass._settingsHandler.ThemesGet().FirstOrDefault(p => p.StyleRefId == Convert.ToInt32(StyleRefId));
            using (var storage = QUALENIAApplication._context.GetSharedPreferences("com.elvatec.android.SettingsHandler", FileCreationMode.Private))
            {
                storage.Edit().Remove("themename").PutString("themename", MasterClass.ThemeInfo.FriendlyName ).Apply();
            }
        }

        void SetImage(View parent)
		{
			var themeColor = parent.FindViewById<ImageView>(Resource.Id.theme_color);
			// HexColor must be a string Color.ParseColor accepts, such as a #RRGGBB value.
			themeColor.SetBackgroundColor(Color.ParseColor(_themeInfo.HexColor));
		}

		void UpdateSelected()
		{
			try
			{
			    // Any exception here, for example when no current theme is set, is caught and
			    // leaves the check mark as the layout inflated it.
			    isSelected.Visibility = (_themeInfo.StyleRefId == MasterClass.ThemeInfo.StyleRefId) ? ViewStates.Visible : ViewStates.Gone;
			}
			catch { }
		}
	}
}
