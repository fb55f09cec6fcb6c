/*
 * The news screen: a list of notification icons beside a NotifyFragment, plus a menu item that
 * opens notification settings. Back first lets the fragment unwind whenever its generic container
 * holds child views.
 */
using Android.App;
using Android.Content;
using Android.OS;
using Android.Views;
using Android.Widget;

namespace com.elvatec.android.Activities.NewHome
{
    [Activity(Label = "News")]
    public class NotifyActivity : BaseActivityV2
    {
        NotifyFragment notify;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            SetContentView(Resource.Layout.page_Notify);
            _ActionBarSetup("News", true);
            FindViewById<ListView>(Resource.Id.notify_icons).Adapter = new NotifyIconAdapter(this);
            notify = new NotifyFragment();
            // Places the fragment in the container, replacing anything already there.
            SupportFragmentManager.BeginTransaction().Replace(Resource.Id.fragmentContainer, notify).Commit();
        }

        public override bool OnCreateOptionsMenu(IMenu menu)
        {
            MenuInflater.Inflate(Resource.Menu.menu_notify, menu);
            return base.OnCreateOptionsMenu(menu);
        }

        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            if (item.ItemId == Resource.Id.notify_settings)
            {
                StartActivity(new Intent(this, typeof(NotifySettingsActivity)));
                return true;
            }
            return base.OnOptionsItemSelected(item);
        }

        public override async void OnBackPressed()
        {
            // If the fragment view or its container is null, the comparison is false and Back
            // behaves normally.
            if (notify.View?.FindViewById<ViewGroup>(Resource.Id.genericContainer)?.ChildCount > 0)
            {
                // The fragment handles this Back press and the base Back is skipped.
                await notify.OnBackPressed();
                return;
            }
            base.OnBackPressed();
        }
    }
}
