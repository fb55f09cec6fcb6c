/*
 * Settings screen for the home page: it hosts a theme picker and an other-players fragment, lists
 * the shelves as draggable rows and offers shelves-or-icons radio buttons. OnTouch starts a drag
 * from the touched row. OnDrag highlights drop targets, and on drop it moves the row and writes
 * every row's position to the database for the current user. The display type is saved on each
 * radio click. A player update from the hub can stop the media player service and always rebuilds
 * the other-players fragment.
 */
using Android.App;
using Android.OS;
using Android.Widget;
using com.elvatec.android.Activities;
using AndroidX.Core.Content;
using Android.Content;
using Android.Graphics;
using Android.Util;
using Android.Views;
using System;
using com.elvatec.android.Models;
using Xamarin.Essentials;
using com.elvatec.android.Activities.New_Home.ViewModels;
using System.Linq;
using com.elvatec.android.Activities.New_Home;
using com.elvatec.android.Fragments;

namespace com.elvatec.android.Activities.Settings
{
    [Activity(Label = "Home Screen Settings")]
    public class HomePageDisplayActivity : BaseActivityV2, View.IOnTouchListener, View.IOnDragListener
    {
        private RadioButton chkShelves;
        private RadioButton chkIcons;
        /// <summary>
        /// Row picked up by the last touch-down; read on drop to find and move it.
        /// </summary>
        private TableRow _trDragging;
        /// <summary>
        /// Row that last got a drag event; overwritten on every event it handles.
        /// </summary>
        private TableRow _trDroppingOn;
        private Android.Widget.TableLayout RLayout;
        private Android.Views.LayoutInflater inflater;

        protected override void OnDestroy()
        {
            hub.Unsubscribe(this);
            base.OnDestroy();
        }

        public override void OnBackPressed()
        {
            // Back goes to the settings view through hybridGoTo and never calls the base handler.
            hybridGoTo(0, ViewingTypeOf.Settings);
        }
        public override bool OnCreateOptionsMenu(IMenu menu)
        {

            this.MenuInflater.Inflate(Resource.Menu.main_menu, menu);
            return base.OnCreateOptionsMenu(menu);
        }

        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            // The notify_settings item opens NotifySettingsActivity; other items fall through to
            // the base class.
            if (item.ItemId == Resource.Id.notify_settings)
            {
                StartActivity(new Intent(this, typeof(NotifySettingsActivity)));
                return true;
            }
            return base.OnOptionsItemSelected(item);
        }

        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);
            SetContentView(Resource.Layout.HomePageDisplay);
            _ActionBarSetup("Home Screen Settings", true);
            inflater = (Android.Views.LayoutInflater)GetSystemService(Context.LayoutInflaterService);

            DisplayThemes();
            //FOR OTHER PLAYERS
            DisplayOtherPlayers();
            // When another package reports a player update while something is downloading, the
            // media player service is stopped and failures are ignored; the player fragment is
            // rebuilt either way.
            hub.Subscribe<DigtalPlayerUpdate>(this, async a =>
            {
                if (a.PackageName != this.PackageName && MasterClass.Item_NowDownloading != null)
                {
                    try
                    {
                        await QUALENIAApplication.binder.GetMediaPlayerService().Stop();
                    }
                    catch { }
                }
                DisplayOtherPlayers();
            });
            loadPage();
            chkShelves = FindViewById<RadioButton>(Resource.Id.chkShelves);
            chkIcons = FindViewById<RadioButton>(Resource.Id.chkIcons);
            // Radio states come from the in-memory setup, while the click handlers only write to
            // the database.
            chkIcons.Checked = MasterClass.HomePageSetUp.PageDisplayType == PageDisplayType.Icons;
            chkShelves.Checked = !chkIcons.Checked;
            chkShelves.Click += homeStyleShelves_Click;
            chkIcons.Click += homeStyleIcons_Click;

        }
        public bool OnTouch(View v, MotionEvent e)
        {
            // Only touch-down starts a drag and is consumed; every other event returns false.
            if (e.Action == MotionEventActions.Down)
            {
                // The clip data is empty; the row travels as the local state instead.
                ClipData clipd = ClipData.NewPlainText("", "");
                View.DragShadowBuilder shadowBuilder = new View.DragShadowBuilder(v);

                // StartDragAndDrop is used from API 24 (N) on, StartDrag before that.
                if (Build.VERSION.SdkInt >= BuildVersionCodes.N)
                    v.StartDragAndDrop(clipd, shadowBuilder, v, 0);
                else
                    v.StartDrag(clipd, shadowBuilder, v, 0);
                _trDragging = (TableRow)v;
                return true;
            }
            else
                return false;
        }
        public bool OnDrag(Android.Views.View v, DragEvent e)
        {

            switch (e.Action)
            {
                // Started reaches every row with this listener, so each resets to white; Entered
                // turns the row under the finger green and Exited clears it.
                case DragAction.Started:
                    _trDroppingOn = (TableRow)v;
                    _trDroppingOn.SetBackgroundColor(Android.Graphics.Color.White);
                    break;
                case DragAction.Entered:
                    _trDroppingOn = (TableRow)v;
                    _trDroppingOn.SetBackgroundColor(new Color(ContextCompat.GetColor(this, Resource.Color.app_green)));
                    break;
                case DragAction.Exited:
                    _trDroppingOn = (TableRow)v;
                    _trDroppingOn.SetBackgroundColor(Android.Graphics.Color.White);
                    break;
                case DragAction.Drop:
                    View vi = (View)e.LocalState;
                    _trDroppingOn = (TableRow)v;
                    _trDroppingOn.SetBackgroundColor(Android.Graphics.Color.White);
                    string DroppingOnAppID = _trDroppingOn.Tag.ToString();
                    string DraggedAppID = _trDragging.Tag.ToString();
                    // Both indexes are read before removal; the dropped one then serves as the
                    // insert position in the shortened table.
                    int DroppedRowIndex = (base.FindViewById<Android.Widget.TableLayout>(Resource.Id.RLayout)).IndexOfChild(_trDroppingOn);
                    int DraggedRowIndex = (base.FindViewById<Android.Widget.TableLayout>(Resource.Id.RLayout)).IndexOfChild(_trDragging);
                    (base.FindViewById<Android.Widget.TableLayout>(Resource.Id.RLayout)).RemoveViews(DraggedRowIndex, 1);

                    _trDragging.Tag = DraggedAppID;

                    // With rows A,B,C,D: dragging A onto C removes A, leaving B,C,D, and inserts
                    // at 2 for B,C,A,D; dragging A onto D has index 3 with three rows left, so it
                    // appends for B,C,D,A; dragging D onto B gives A,D,B,C.
                    if (DroppedRowIndex + 1 > (base.FindViewById<Android.Widget.TableLayout>(Resource.Id.RLayout)).ChildCount)
                        (base.FindViewById<Android.Widget.TableLayout>(Resource.Id.RLayout)).AddView(_trDragging, (base.FindViewById<Android.Widget.TableLayout>(Resource.Id.RLayout)).ChildCount);
                    else
                        (base.FindViewById<Android.Widget.TableLayout>(Resource.Id.RLayout)).AddView(_trDragging, DroppedRowIndex);

                    int lngCount_Pref = 0;
                    try
                    {
                        for (int RLayout_DetailsCount = 0; RLayout_DetailsCount < (base.FindViewById<Android.Widget.TableLayout>(Resource.Id.RLayout)).ChildCount; RLayout_DetailsCount++)
                        {

                            // Each row's tag holds the shelf id set in createRow, and the row's
                            // position, counting from 0, becomes its stored preference.
                            int lngAppID = Convert.ToInt32(((TableRow)(base.FindViewById<Android.Widget.TableLayout>(Resource.Id.RLayout)).GetChildAt(RLayout_DetailsCount)).Tag.ToString());
                            string strAppName = AppName_Get(lngAppID);

                            MasterClass._sqlLite.DB_InsertOrUpdate_HomeLayoutPreference(MasterClass._settingsHandler.LoginSettings.CurrentUser.UserId, lngAppID, strAppName, lngCount_Pref);
                            lngCount_Pref++;
                        }

                        MasterClass._sqlLite.DB_HomeLayoutPreference_Get(MasterClass._settingsHandler.LoginSettings.CurrentUser.UserId);
                        RefreshAppShelf();

                    }
                    catch (Exception ex)
                    {
                        // A failure partway, such as a tag that isn't a number, is only logged;
                        // rows written before it keep their new positions and the table stays
                        // reordered.
                        Android.Util.Log.Debug("DEBUG", ex.ToString());
                    }
                    break;
                case DragAction.Ended:
                    break;

                default:

                    break;
            }
            // Returning true, including for Started, keeps this row receiving the later drag
            // events.
            return true;

        }

        private void loadPage()
        {
            byte count = 0;
            // One row per shelf in ShelfData order, labeled with the first item's Name; a shelf
            // with no items makes First throw.
            foreach (var shelf in MenuBodyFragment.ShelfData.shelves)
            {
                createRow(shelf.Id, shelf.items.First().Name, count++);
            }
        }
        public void DisplayThemes()
        {
            SupportFragmentManager.BeginTransaction().Replace(Resource.Id.theme_custome_content, new Fragments.Settings.ThemeSelectionFragment(), "ThemeSelectionFragment").Commit();
        }
        public void DisplayOtherPlayers()
        {
            var transaction = SupportFragmentManager.BeginTransaction();
            transaction.Replace(Resource.Id.player_custome_content, new frag_DigitalOtherPlayer(), "OtherPlayerFragment");
            try
            {
                // Commit throws once the activity state is saved; the fallback commits a new
                // fragment allowing state loss and ignores any further error.
                transaction.Commit();
            }
            catch
            {
                try
                {
                    SupportFragmentManager.BeginTransaction().Replace(Resource.Id.player_custome_content, new frag_DigitalOtherPlayer(), "OtherPlayerFragment").CommitAllowingStateLoss();
                }
                catch { }
            }
        }

        private void createRow(int AppId, string strAppName, int InsertRowAt)
        {

            Android.Views.View vi = new Android.Views.View(this);
            RLayout = (Android.Widget.TableLayout)FindViewById(Resource.Id.RLayout);
            RLayout.ShrinkAllColumns = true;

            vi = inflater.Inflate(Resource.Layout.HomePageDisplayRow, null);

            // The tagged row inside the inflated layout carries the id and the listeners, while
            // the inflated root is what goes into the table.
            Android.Views.View tblView = vi.FindViewById<Android.Widget.TableRow>(Resource.Id.tblRowTag);
            tblView.Tag = AppId.ToString();

            TextView txtAppName = vi.FindViewById<Android.Widget.TextView>(Resource.Id.txtAppName);
            txtAppName.SetTextSize(ComplexUnitType.Sp, 14);

            tblView.SetOnTouchListener(this);
            tblView.SetOnDragListener(this);

            tblView.SetBackgroundColor(Android.Graphics.Color.White);
            txtAppName.Text = Utils.GetLocalizedText(this, strAppName);
            RLayout.AddView(vi, InsertRowAt);

        }

        private string AppName_Get(int lngAppID)
        {
            string AppName = "";
            // Scans all AppType values; the last one whose number equals the id wins, and no match
            // leaves an empty string.
            foreach (AppType lst_row in System.Enum.GetValues(typeof(AppType)))
            {
                if ((int)lst_row == lngAppID)
                    AppName = lst_row.ToString();
            }
            // The rename happens after lookup, so the Pocket_Calendar member is stored as
            // Get_Started.
            return AppName.Replace("Pocket_Calendar", "Get_Started");
        }
        private void homeStyleIcons_Click(object sender, System.EventArgs e)
        {
            // Saves the Icons type for the current user; the other handler saves Shelf.
            MasterClass._sqlLite.DB_InsertOrUpdate_UserOption_PageDisplayType(MasterClass._settingsHandler.LoginSettings.CurrentUser.UserId, PageDisplayType.Icons);
        }
        private void homeStyleShelves_Click(object sender, System.EventArgs e)
        {
            MasterClass._sqlLite.DB_InsertOrUpdate_UserOption_PageDisplayType(MasterClass._settingsHandler.LoginSettings.CurrentUser.UserId, PageDisplayType.Shelf);
        }


    }


}
