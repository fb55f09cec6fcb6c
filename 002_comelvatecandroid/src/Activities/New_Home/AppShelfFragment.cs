/*
 * Shows one app shelf as a row of child item fragments. NewInstance hands the shelf in through a
 * field, not the arguments bundle. OnSaveInstanceState stores it as JSON, and OnCreateView reads
 * it back after recreation. For a fresh view, OnViewCreated gives the row container a new id and
 * adds one AppShelfItemFragment per visible item, then blank ones up to four slots. After
 * recreation it only restores the id and leaves the children to the framework.
 */
using Android.OS;
using Android.Views;
using Newtonsoft.Json;
using System;
using System.Linq;
using Android.Views.InputMethods;
using Android.Widget;
using System.Text;
using Android.Content;
using com.elvatec.android.Activities.New_Home.ViewModels;
using Android.Graphics;
using static Android.Views.View;
using Newtonsoft.Json.Linq;
using Android.Graphics.Drawables;
using com.elvatec.android.Handlers;
using Android.Text;
using Android.Text.Method;
using Android.Webkit;
using static com.elvatec.android.Activities.New_Home.MenuBodyFragment;
using AndroidX.Fragment.App;

namespace com.elvatec.android.Activities.New_Home
{
    public class AppShelfFragment : Fragment
    {
        /// <summary>
        /// Set by NewInstance or restored from saved state; null means no view is built.
        /// </summary>
        public com.elvatec.android.Activities.New_Home.ViewModels.AppShelf shelf;
        /// <summary>
        /// Id given to the row container, saved so that recreated item fragments find the same
        /// container.
        /// </summary>
        int shelfViewId;

        public static AppShelfFragment NewInstance(com.elvatec.android.Activities.New_Home.ViewModels.AppShelf shelf) =>
            new AppShelfFragment { Arguments = new Bundle(), shelf = shelf };

        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            Utils.Log("AppShelfFragment.OnCreate " + (shelf != null ? shelf.ShelfName.ToString() : " shelf is NULL"));
        }
        public override void OnSaveInstanceState(Bundle outState)
        {
            base.OnSaveInstanceState(outState);
            // The shelf is kept across recreation as JSON in the saved-state bundle, with the id of
            // the container its restored item fragments go back into.
            outState.PutString("shelf", JsonConvert.SerializeObject(shelf));
            outState.PutInt("shelfViewId", shelfViewId);
        }
        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {

            if (savedInstanceState != null) 
            { 
                // Saved state wins over the field, replacing whatever NewInstance set with the
                // JSON copy.
                shelf = JsonConvert.DeserializeObject<com.elvatec.android.Activities.New_Home.ViewModels.AppShelf>(savedInstanceState.GetString("shelf"));
            }

            Utils.Log("AppShelfFragment.OnCreateView started" + (shelf != null ? shelf.ShelfName.ToString() : " shelf is NULL"));

            // the shelf is kept in memory only, so it is flushed on app restart
            if (shelf == null) return null;

            var view = inflater.Inflate(Resource.Layout.AppShelf, container, false);

            Utils.Log("AppShelfFragment.OnCreateView ended" + (shelf?.ToString() != null ?  shelf.ShelfName.ToString() : " shelf is NULL"));
            return view;
        }

        public override void OnViewCreated(View view, Bundle savedInstanceState)
        {
            base.OnViewCreated(view, savedInstanceState);

            Utils.Log("AppShelfFragment.OnViewCreated " + (shelf != null ? shelf.ShelfName.ToString() : " shelf is NULL"));

            var shelfView  = view.FindViewById<LinearLayout>( Resource.Id.tmpLinearLayout1);

            // Each shelf gets a unique container id. Child transactions find their container by
            // id, and several shelves share one layout. A recreated shelf keeps its id, and the
            // framework restores its item fragments there.
            shelfView.Id = shelfViewId = savedInstanceState != null ? savedInstanceState.GetInt("shelfViewId") : View.GenerateViewId();
            if (savedInstanceState != null)
            {
                // Adding items again would place second copies next to the fragments the framework
                // brought back.
                return;
            }

            // Hidden items are dropped and the rest ordered by SortOrder, ascending.
            var items = shelf.items.Where(a => !a.HideOnShelf).OrderBy(a => a.SortOrder).ToList();

            items.ForEach(item => {
                LoadShelfItem(shelfView, item);            
            });

            // Pads the row to four slots: three visible items add one blank, five add none.
            for (int slot = items.Count; slot < 4; slot++)
            {
                LoadEmptyShelfItem(shelfView);
            }
    
        }

        private void LoadShelfItem(View container, com.elvatec.android.Activities.New_Home.ViewModels.AppShelfItem item)
        {
            try
            {
                // Each item gets its own fragment, tagged with the item's Name and added to the
                // container by id in its own transaction.
                var frag = new AppShelfItemFragment();
                frag.item = item;
                var transaction = ChildFragmentManager.BeginTransaction();
                transaction.Add(container.Id, frag, item.Name);
                transaction.Commit();
            }
            catch(Exception e)
            {
                // Failures are only logged, so one bad item doesn't stop the rest of the row from
                // loading.
                Android.Util.Log.Debug("AppShelfFragment", "LoadSHelfItem " + e.Message + e.StackTrace);
            }
        }

        private void LoadEmptyShelfItem(View container)
        {
            try
            {
                // A blank slot is an item fragment with no item and no tag.
                var frag = new AppShelfItemFragment();

                var transaction = ChildFragmentManager.BeginTransaction();
                transaction.Add(container.Id, frag);
                transaction.Commit();
            }
            catch (Exception e)
            {
                Android.Util.Log.Debug("AppShelfFragment", "LoadEmptyShelfItem " + e.Message + e.StackTrace);
            }
        }
    }
}
