/*
 * Shows one of two bundled HTML pages in a WebView and lets two buttons switch between them.
 * OnCreateView inflates the layout, wires both buttons and loads the core page. Each click calls
 * loadWebView, which reads an asset through GetTextFromAsset, prepends a fixed style block and
 * replaces the WebView in _layContainer. The click then reports the chosen button to the host. The
 * casts assume the host is a PocketCalendarActivity; any other host throws InvalidCastException.
 */
using System.IO;

using Android.OS;
using Android.Views;
using Android.Webkit;
using Android.Widget;

using AndroidX.Fragment.App;

using com.elvatec.android.Activities;

using static AndroidX.AppCompat.App.AlertDialog;

namespace com.elvatec.android.Fragments
{
    public class frag_PocketCalendar_CORE : Fragment
    {
        private View _view;
        private LinearLayout _layContainer;
        private LinearLayout _layHolder;

        private Button cmdCore;
        private Button cmdCardinal;

        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            _view = inflater.Inflate(Resource.Layout.frag_PocketCalendar_Core, container, false);
            _layContainer = _view.FindViewById<LinearLayout>(Resource.Id.layContainer);
            _layHolder = _view.FindViewById<LinearLayout>(Resource.Id.layHolder);

            cmdCore = _view.FindViewById<Button>(Resource.Id.cmdCore);
            cmdCardinal = _view.FindViewById<Button>(Resource.Id.cmdCardinal);
            cmdCore.Click += CmdCore_Click;
            cmdCardinal.Click += cmdCardinal_Click;
            // The first load and selection repeat what CmdCore_Click does, so the core page and
            // its button start out selected.
            loadWebView(true);
            ((PocketCalendarActivity)Activity).selectButton(cmdCore, cmdCardinal);
            return _view;
        }

        private void loadWebView(bool blnCore)
        {
            // Clearing first keeps a single WebView in the container. Without it, each click would
            // add another page below the previous one.
            _layContainer.RemoveAllViews();
            string strStyle = "<style>body { color: black; } ul, ol  {  padding-left: 2em;  } li  {  margin-bottom: 0.5em;  }</style>";
            // The style block comes before the asset's own markup, so the asset's own rules can
            // still override it.
            string strTest = strStyle + GetTextFromAsset(blnCore);
            WebView web = new WebView(Activity);
            web.LoadDataWithBaseURL(null, strTest, "text/html; charset=UTF-8", null, null);
            _layContainer.AddView(web);
        }

        public string GetTextFromAsset(bool blnCore)
        {
            // true opens the core page and false opens the cardinal-rules page. Open throws if the
            // asset is missing, and the using blocks close the reader and stream in either case.
            using (Stream stream = Activity.Assets.Open(blnCore ? "pocketCalendar_Core.html" : "pocketCalendar_CoreCardinalRules.html"))
            using (var reader = new StreamReader(stream))
                return reader.ReadToEnd();
        }
        private void cmdCardinal_Click(object sender, System.EventArgs e)
        {
            // The selectButton arguments are the reverse of those in CmdCore_Click, matching the
            // page that was just loaded.
            loadWebView(false);
            ((PocketCalendarActivity)Activity).selectButton(cmdCardinal, cmdCore);
        }

        private void CmdCore_Click(object sender, System.EventArgs e)
        {
            loadWebView(true);
            ((PocketCalendarActivity)Activity).selectButton(cmdCore, cmdCardinal);
        }
    }
}
