/*
 * Shows a single bundled HTML page in a WebView. The page is built once in OnCreateView by
 * prepending a fixed style block to the asset text and adding the WebView to layHolder. With no
 * buttons and no reload path, the page is rebuilt only when the view is created again.
 */
using System.IO;

using Android.OS;
using Android.Views;
using Android.Webkit;
using Android.Widget;

using AndroidX.Fragment.App;


namespace com.elvatec.android.Fragments
{
    public class frag_PocketCalendar_STP : Fragment
    {
        private View _view;

        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            _view = inflater.Inflate(Resource.Layout.frag_PocketCalendar_STP, container, false);

            string strStyle = "<style>body { color: black; } ul, ol  {  padding-left: 2em;  } li  {  margin-bottom: 0.5em;  }</style>";
            string strTest = strStyle + GetTextFromAsset();
            WebView web = new WebView(Activity);
            web.LoadDataWithBaseURL(null, strTest, "text/html; charset=UTF-8", null, null);
            // Nothing clears layHolder first, so the WebView is added after whatever children the
            // layout already has.
            _view.FindViewById<LinearLayout>(Resource.Id.layHolder).AddView(web);

            return _view;
        }

        public string GetTextFromAsset()
        {
            // A missing asset makes Open throw while the view is being created, and the using
            // blocks close both streams either way.
            using (Stream stream = Activity.Assets.Open("pocketCalendar_STP.html"))
            using (var reader = new StreamReader(stream))
                return reader.ReadToEnd();
        }
    }
}
