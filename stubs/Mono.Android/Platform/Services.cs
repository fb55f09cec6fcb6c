// Platform stand-in: Google Play services availability, Firebase messaging (its service and messages, started by the
// device's `push` command), Android.Provider, and the namespaces the app imports without using (Xamarin.Essentials,
// Org.Json, Android.Opengl, Android.Hardware, Android.Views.InputMethods, Android.Views.Accessibility,
// Android.Media.Session, Android.Text.Format, Java.Security, Java.Text).
using System;
using System.Collections.Generic;
using Android.App;
using Android.Content;
using Android.Runtime;

namespace Android.Gms.Common
{
    public partial class ConnectionResult : Java.Lang.Object
    {
        public const int Success = 0;
        public const int ServiceMissing = 1;
    }

    public partial class GoogleApiAvailability : Java.Lang.Object
    {
        public static GoogleApiAvailability Instance { get; } = new GoogleApiAvailability();

        /// <summary>Whether the device has Google Play services; set by the device.</summary>
        public static bool Installed { get; set; } = true;

        public int IsGooglePlayServicesAvailable(Context context) => Installed ? ConnectionResult.Success : ConnectionResult.ServiceMissing;

        /// <summary>
        /// Only ServiceMissing counts as resolvable here; Play services also counts codes such as
        /// an outdated or disabled service.
        /// </summary>
        public bool IsUserResolvableError(int errorCode) => errorCode == ConnectionResult.ServiceMissing;

        /// <summary>
        /// Every code other than Success is named SERVICE_MISSING here, whatever its value.
        /// </summary>
        public string GetErrorString(int errorCode) => errorCode == ConnectionResult.Success ? "SUCCESS" : "SERVICE_MISSING";
    }
}

namespace Firebase.Messaging
{
    public partial class FirebaseMessagingService : Service
    {
        public FirebaseMessagingService() { }

        protected FirebaseMessagingService(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public override Android.OS.IBinder OnBind(Intent intent) => null;

        public virtual void OnNewToken(string token) { }

        public virtual void OnMessageReceived(RemoteMessage message) { }
    }

    public partial class RemoteMessage : Java.Lang.Object
    {
        public RemoteMessage(IDictionary<string, string> data)
        {
            Data = data;
        }

        public IDictionary<string, string> Data { get; }

        public string From { get; set; }
    }
}

namespace Com.Google.Firebase.Messaging
{
    public static partial class FirebaseMessagingNamespace
    {
    }
}

namespace Android.Provider
{
    public static partial class Settings
    {
    }

    public static partial class MediaStore
    {
        public const string ActionImageCapture = "android.media.action.IMAGE_CAPTURE";
        public const string ExtraOutput = "output";
    }
}

namespace Xamarin.Essentials
{
    public static partial class Platform
    {
    }
}

namespace Org.Json
{
    public partial class JSONObject : Java.Lang.Object
    {
    }
}

namespace Android.Opengl
{
    public static partial class GLES20
    {
    }
}

namespace Android.Hardware
{
    public partial class SensorManager : Java.Lang.Object
    {
    }
}

namespace Android.Views.InputMethods
{
    public static partial class InputMethodsNamespace
    {
    }
}

namespace Android.Views.Accessibility
{
    public static partial class AccessibilityNamespace
    {
    }
}

namespace Android.Media.Session
{
    public static partial class SessionNamespace
    {
    }
}

namespace Android.Text.Format
{
    public static partial class FormatNamespace
    {
    }
}

namespace Java.Security
{
    public static partial class SecurityNamespace
    {
    }
}

namespace Java.Text
{
    public static partial class TextNamespace
    {
    }
}
