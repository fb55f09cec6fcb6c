// Platform stand-in: Google Play services availability, Firebase messaging (its service and messages, started by the
// device's `push` command), Android.Provider, and the namespaces the app imports without using (Xamarin.Essentials,
// Org.Json, Android.Opengl, Android.Hardware, Java.Security, Java.Text).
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

        public bool IsUserResolvableError(int errorCode) => errorCode == ConnectionResult.ServiceMissing;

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

        public virtual void OnDeletedMessages() { }
    }

    public partial class RemoteMessage : Java.Lang.Object
    {
        public RemoteMessage(IDictionary<string, string> data)
        {
            Data = data;
        }

        public IDictionary<string, string> Data { get; }

        public string From { get; set; }

        public string MessageId { get; set; } = Guid.NewGuid().ToString("N");

        public Notification GetNotification() => null;

        public partial class Notification : Java.Lang.Object
        {
            public string Title { get; set; }
            public string Body { get; set; }
        }
    }

    public partial class FirebaseMessaging : Java.Lang.Object
    {
        public static FirebaseMessaging Instance { get; } = new FirebaseMessaging();

        public HashSet<string> Topics { get; } = new HashSet<string>();

        public void SubscribeToTopic(string topic) => Topics.Add(topic);

        public void UnsubscribeFromTopic(string topic) => Topics.Remove(topic);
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
        public static partial class Secure
        {
            public const string AndroidId = "android_id";

            public static string GetString(ContentResolver resolver, string name) => name == AndroidId ? Device.DeviceId : null;
        }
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
        public static void Init(Application application) { }
    }
}

namespace Org.Json
{
    public partial class JSONObject : Java.Lang.Object
    {
        readonly Dictionary<string, object> values = new Dictionary<string, object>();

        public JSONObject Put(string name, Java.Lang.Object value)
        {
            values[name] = value;
            return this;
        }

        public string GetString(string name) => values.TryGetValue(name, out var value) ? value?.ToString() : throw new Exception("No value for " + name);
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
