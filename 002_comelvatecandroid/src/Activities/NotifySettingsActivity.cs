/*
 * Shows the user's notification categories and saves their topic choices on leaving. OnCreate
 * awaits the category list and shows, in themed sections, only categories with at least one
 * setting visible to the user. Back, or the Save menu item that routes through Back, saves every
 * setting's selection and re-registers topics.
 */
using System.Collections.Generic;
using System.Linq;

using Android.App;
using Android.OS;
using Android.Views;
using Android.Widget;

using com.elvatec.android.Dto;
using com.elvatec.android.Models;
using com.elvatec.android.Adapters;

namespace com.elvatec.android.Activities
{
	[Activity (Label = "Notification Settings")]
	public class NotifySettingsActivity : BaseActivityV2
	{
		private View busy;
		private ListView list;
		private List<CategoryDto> categories;

		public override bool OnCreateOptionsMenu (IMenu menu)
		{
			MenuInflater.Inflate (Resource.Menu.save, menu);
			return base.OnCreateOptionsMenu (menu);
		}

		public override bool OnOptionsItemSelected (IMenuItem item)
		{
			if (item.ItemId == Resource.Id.save)
			{
				OnBackPressed ();
				return true;
			}
			return base.OnOptionsItemSelected (item);
		}

		public override void OnBackPressed ()
		{
			if (categories != null)
			{
				// Flattens every category's settings, hidden ones included, into a map from tag to
				// selection; a tag repeated across settings makes ToDictionary throw. categories
				// stays null until loading finishes, so leaving earlier saves nothing.
				var topics = categories.SelectMany (a => a.Settings).ToDictionary (a => a.Tag, a => a.UserSelected);

				MasterClass._settingsHandler.UpdateUserTopics (topics);
				// Re-registration is started but not awaited, so the screen closes without waiting
				// for it.
				MasterClass._settingsHandler.RegisterForSelectedTopics ().ConfigureAwait (false);
			}
			base.OnBackPressed ();
			hybridGoTo (0, ViewingTypeOf.Settings);
		}

		protected async override void OnCreate (Bundle bundle)
		{
			base.OnCreate (bundle);

			SetContentView (Resource.Layout.v_notification_settings);

			_ActionBarSetup ("Notification Settings", true);

			busy = FindViewById (Resource.Id.notify_busy);
			list = FindViewById<ListView> (Resource.Id.notify_list);
			busy.Visibility = ViewStates.Visible;

			categories = await MasterClass._settingsHandler.GetNotifyCategoriesForUser ();
			var values = categories
				.Where (a => a.Settings.Any (b => b.IsVisibleToUser))
				.ToDictionary (a => a.Name, a => (IAdapter)new NotifySettingsAdapter (this, a.Settings));

			var adapter = new ThemedSectionListAdapter (this, Resource.Layout.lv_item_sectionheader_right, values, MasterClass.ThemeInfo.PrimaryColor);

			list.Adapter = adapter;
			busy.Visibility = ViewStates.Gone;
		}
	}

}
