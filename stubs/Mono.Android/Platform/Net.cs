// Platform stand-in: Android.Net — Uri, connectivity (online unless the device says `net off`) and Wi-Fi locks.
using System;
using Android.Runtime;

namespace Android.Net
{
    public abstract partial class Uri : Java.Lang.Object, IComparable
    {
        protected Uri() { }

        protected Uri(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public abstract string Scheme { get; }
        public abstract string Host { get; }
        public abstract string Path { get; }
        public abstract string Query { get; }
        public abstract string LastPathSegment { get; }

        public static Uri Parse(string uriString) => new StringUri(uriString);

        public static Uri FromFile(Java.IO.File file) => new StringUri("file://" + file.AbsolutePath);

        public int CompareTo(object obj) => string.CompareOrdinal(ToString(), obj?.ToString());

        public override bool Equals(object obj) => obj is Uri other && other.ToString() == ToString();

        public override int GetHashCode() => ToString().GetHashCode();

        sealed partial class StringUri : Uri
        {
            readonly string text;
            readonly System.Uri parsed;

            public StringUri(string text)
            {
                this.text = text;
                System.Uri.TryCreate(text, UriKind.Absolute, out parsed);
            }

            public override string Scheme => parsed?.Scheme;
            public override string Host => parsed?.Host;
            public override string Path => parsed == null ? text : System.Uri.UnescapeDataString(parsed.AbsolutePath);
            /// <summary>
            /// The query stays percent-encoded here, while Android's getQuery decodes it.
            /// </summary>
            public override string Query => parsed == null || parsed.Query.Length == 0 ? null : parsed.Query.Substring(1);
            public override string LastPathSegment => Path?.TrimEnd('/').Split('/')[^1];
            public override string ToString() => text;
        }
    }

    public enum ConnectivityType
    {
        Mobile = 0,
        Wifi = 1,
        Bluetooth = 7,
    }

    public partial class NetworkInfo : Java.Lang.Object
    {
        public bool IsConnected => Device.Online;

        public bool IsConnectedOrConnecting => Device.Online;

        /// <summary>
        /// Always Wi-Fi in this stub, whatever network the device uses.
        /// </summary>
        public ConnectivityType Type => ConnectivityType.Wifi;
    }

    public partial class ConnectivityManager : Java.Lang.Object
    {
        public const string ConnectivityAction = "android.net.conn.CONNECTIVITY_CHANGE";
        public const string ExtraNoConnectivity = "noConnectivity";

        public NetworkInfo ActiveNetworkInfo => Device.Online ? new NetworkInfo() : null;
    }
}

namespace Android.Net
{
    public enum WifiMode
    {
        Full = 1,
        ScanOnly = 2,
        FullHighPerf = 3,
    }
}

namespace Android.Net.Wifi
{

    public partial class WifiManager : Java.Lang.Object
    {
        /// <summary>
        /// lockType is ignored here.
        /// </summary>
        public WifiLock CreateWifiLock(WifiMode lockType, string tag) => new WifiLock(tag);

        public partial class WifiLock : Java.Lang.Object
        {
            int held;

            public WifiLock(string tag)
            {
                Tag = tag;
            }

            public string Tag { get; }

            public bool IsHeld => held > 0;

            public void Acquire() => held++;

            /// <summary>
            /// Releasing an unheld lock is ignored here; Android throws a RuntimeException for an
            /// under-locked reference-counted lock.
            /// </summary>
            public void Release() => held = Math.Max(0, held - 1);
        }
    }
}
