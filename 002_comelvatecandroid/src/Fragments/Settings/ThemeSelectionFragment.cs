/*
 * Lays out the available themes as a grid of ThemeView tiles, in two rows of up to seven, inside
 * the settings layout's themes container.
 */
using System.Linq;
using Android.App;
using Android.OS;
using Android.Views;
using Android.Widget;
using com.elvatec.android.Views;
using AndroidX.Fragment.App;
using Fragment = AndroidX.Fragment.App.Fragment;

namespace com.elvatec.android.Fragments.Settings
{
    public class ThemeSelectionFragment : BaseFragment
    {
        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            View root = inflater.Inflate(Resource.Layout.frag_settings_theme, container, false);
            LinearLayout themesContainer = root.FindViewById<LinearLayout>(Resource.Id.themes_container);

            // With the row count fixed at two and seven themes per row, at most fourteen themes
            // are shown.
            int rows = 2;

            var themes = MasterClass._settingsHandler.ThemesGet();

            for(int ctr = 0; ctr < rows; ctr++)
            {
                LinearLayout row = new LinearLayout(Activity);
                // A weight sum of 7 matches the seven tiles taken for each row below.
                row.WeightSum = 7;
                ViewGroup.MarginLayoutParams ll = new ViewGroup.MarginLayoutParams(ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.MatchParent);
                row.LayoutParameters = ll;
                row.SetPadding(0, 0, 0, 0);

                // Row 0 takes themes 0–6 and row 1 takes themes 7–13; with fewer themes the second
                // row may be empty, but it is still added.
                foreach(var theme in themes.Skip(ctr * 7).Take(7))
                {
                    row.AddView(new ThemeView(theme, null));
                }

                themesContainer.AddView(row);
            }

            return root;
        }
    }
}
