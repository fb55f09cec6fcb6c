/*
 * Shows either a basics page or a process page from bundled HTML assets in a WebView inside
 * _layHolder, switching on two buttons. OnCreateView wires the buttons and opens the basics page.
 * Each click rebuilds the WebView through loadWebView and GetTextFromAsset, then passes the button
 * pair to the host PocketCalendarActivity, whose type every cast assumes. Unlike the sibling
 * pages, no style block is added, so the assets render with only their own styling.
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
    public class frag_PocketCalendar_GettingStarted : Fragment
    {
        private View _view;

        private Button cmdBasics;
        private Button cmdProcess;
        private LinearLayout _layHolder;

        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            _view = inflater.Inflate(Resource.Layout.frag_PocketCalendar_GettingStarted, container, false);
            cmdBasics = _view.FindViewById<Button>(Resource.Id.cmdBasics);
            cmdProcess = _view.FindViewById<Button>(Resource.Id.cmdProcess);
            _layHolder = _view.FindViewById<LinearLayout>(Resource.Id.layHolder);

            // The process button is wired to CmdProcess_Click, which loads the process page.
            cmdProcess.Click += CmdProcess_Click;
            cmdBasics.Click += CmdBasics_Click;
            // The first load and selection repeat what CmdBasics_Click does, so the basics page is
            // what the user sees first.
            loadWebView(true);
            ((PocketCalendarActivity)Activity).selectButton(cmdBasics, cmdProcess);
            return _view;
        }

        private void loadWebView(bool blnBasics)
        {
            // The holder is emptied before each load, so switching pages replaces the WebView
            // instead of stacking a new one.
            _layHolder.RemoveAllViews();
            string strTest = GetTextFromAsset(blnBasics);
            WebView web = new WebView(Activity);
            // With a null base URL, the HTML string is the whole page and the asset gets no extra
            // styling.
            web.LoadDataWithBaseURL(null, strTest, "text/html; charset=UTF-8", null, null);
            _layHolder.AddView(web);
        }

        private void CmdBasics_Click(object sender, System.EventArgs e)
        {
            loadWebView(true);
            ((PocketCalendarActivity)Activity).selectButton(cmdBasics, cmdProcess);
        }

        private void CmdProcess_Click(object sender, System.EventArgs e)
        {
            loadWebView(false);
            ((PocketCalendarActivity)Activity).selectButton(cmdProcess, cmdBasics);
        }

        public string GetTextFromAsset(bool blnBasics)
        {
            // true reads the basics asset and false reads the process asset. A missing asset
            // throws from Open, and the using blocks dispose both streams either way.
            using (Stream stream = Activity.Assets.Open(blnBasics ? "pocketCalendar_GettingStarted_Basics.html" : "pocketCalendar_GettingStarted_Process.html"))
            using (var reader = new StreamReader(stream))
                return reader.ReadToEnd();
        }
    }
}
