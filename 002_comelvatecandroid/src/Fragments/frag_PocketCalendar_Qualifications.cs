/*
 * Shows the Eagle or Double Eagle qualification page from a bundled HTML asset in a WebView,
 * switching on two buttons. OnCreateView wires the buttons and loads the Eagle page. Each click
 * rebuilds the WebView through loadWebView, which prepends a fixed style block to the text from
 * GetTextFromAsset, then reports the chosen button to the host. The casts assume the host is a
 * PocketCalendarActivity.
 */
using System.IO;

using Android.OS;
using Android.Views;
using Android.Webkit;
using Android.Widget;

using AndroidX.Fragment.App;

using com.elvatec.android.Activities;


namespace com.elvatec.android.Fragments
{
    public class frag_PocketCalendar_Qualifications : Fragment
    {
        private View _view;
        private LinearLayout _layQualificationHolder;
        private LinearLayout _layHolder;

        private Button cmdEagle;
        private Button cmdDblEagle;

        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            _view = inflater.Inflate(Resource.Layout.frag_PocketCalendar_Qualifications, container, false);
            // This field holds the layContainer view, and that is where every page is loaded.
            // _layHolder is found but not used for the pages.
            _layQualificationHolder = _view.FindViewById<LinearLayout>(Resource.Id.layContainer);
            _layHolder = _view.FindViewById<LinearLayout>(Resource.Id.layHolder);

            cmdEagle = _view.FindViewById<Button>(Resource.Id.cmdEagle);
            cmdDblEagle = _view.FindViewById<Button>(Resource.Id.cmdDblEagle);
            cmdEagle.Click += CmdEagle_Click;
            cmdDblEagle.Click += CmdDblEagle_Click;
            // The first load and selection repeat what CmdEagle_Click does, so the Eagle page is
            // shown first.
            loadWebView(true);
            ((PocketCalendarActivity)Activity).selectButton(cmdEagle, cmdDblEagle);
            return _view;
        }

        private void loadWebView(bool blnEagle)
        {
            // Removing the old WebView before adding the new one keeps a single page visible after
            // each switch.
            _layQualificationHolder.RemoveAllViews();
            string strStyle = "<style>body { color: black; } ul, ol  {  padding-left: 2em;  } li  {  margin-bottom: 0.5em;  }</style>";
            // The style block sits ahead of the asset markup, so rules in the asset itself can
            // override it.
            string strTest = strStyle +  GetTextFromAsset(blnEagle);
            WebView web = new WebView(Activity);
            web.LoadDataWithBaseURL(null, strTest, "text/html; charset=UTF-8", null, null);
            _layQualificationHolder.AddView(web);
        }

        private void CmdDblEagle_Click(object sender, System.EventArgs e)
        {
            loadWebView(false);
            ((PocketCalendarActivity)Activity).selectButton(cmdDblEagle, cmdEagle);
        }

        private void CmdEagle_Click(object sender, System.EventArgs e)
        {
            loadWebView(true);
            ((PocketCalendarActivity)Activity).selectButton(cmdEagle, cmdDblEagle);
        }

        public string GetTextFromAsset(bool blnEagle)
        {
            // true opens the Eagle asset and false opens the Double Eagle asset. Open throws if
            // the asset is missing, and the using blocks close both streams either way.
            using (Stream stream = Activity.Assets.Open(blnEagle ? "pocketCalendar_Eagle.html" : "pocketCalendar_DblEagle.html"))
            using (var reader = new StreamReader(stream))
                return reader.ReadToEnd();
        }
    }
}
