using Android.App;
using Android.Content;
using Com.Velribex.Android.Sdk.Prechat;

namespace com.elvatec.android
{
    public static partial class Utils
    {
        public static void StartChat(Activity activity)
        {
            activity.StartActivity(new Intent(activity, typeof(VelribexChatActivity)));
        }
    }
}
