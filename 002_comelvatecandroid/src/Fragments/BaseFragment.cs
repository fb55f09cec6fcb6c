/*
 * Base for the app's fragments: it adds a saved-state workaround and helpers that show long toasts
 * on the UI thread and log errors.
 */
using Android.Content;
using AndroidX.Fragment.App;
using Android.OS;
using Android.Widget;
using Android.Util;

namespace com.elvatec.android.Fragments
{
    public class BaseFragment : Fragment
    {
        /// <summary>
        /// Puts a placeholder entry into the bundle before the base call, so the saved state is
        /// never empty when the base class stores it.
        /// </summary>
        public override void OnSaveInstanceState(Bundle outState)
        {
            // https://forums.xamarin.com/discussion/72988/crash-im-pretty-sure-it-s-a-fragment-error-but-not-sure
            outState.PutString("don't crash", "stupid android bug");

            base.OnSaveInstanceState(outState);
        }

        protected void MakeToast(string message)
        {
            Activity.RunOnUiThread(() =>
            {
                Toast.MakeText(Activity, message, ToastLength.Long).Show();
            });
        }

        /// <summary>
        /// Shows the message as a toast and writes details to the error log under a fixed tag,
        /// using the message instead when details is null.
        /// </summary>
        protected void ErrorToast(string message, string details)
        {
            Activity.RunOnUiThread(() =>
            {
                MakeToast(message);
                Android.Util.Log.Error("qualenia", details ?? message);
            });
        }
    }
}
