// Platform stand-in: Android.OS — build info, the main looper and handlers, binders, strict mode, storage folders.
using System;
using System.IO;
using System.Threading.Tasks;
using Android.Runtime;

namespace Android.OS
{
    public enum BuildVersionCodes
    {
        Lollipop = 21,
        LollipopMr1 = 22,
        M = 23,
        N = 24,
        NMr1 = 25,
        O = 26,
        OMr1 = 27,
        P = 28,
        Q = 29,
        R = 30,
        S = 31,
        SV2 = 32,
        Tiramisu = 33,
        UpsideDownCake = 34,
    }

    public static partial class Build
    {
        public static partial class VERSION
        {
            /// <summary>
            /// Always reports API level 34 (UpsideDownCake), unlike Android, where it is the
            /// running device's API level.
            /// </summary>
            public static BuildVersionCodes SdkInt => BuildVersionCodes.UpsideDownCake;
        }
    }

    public partial interface IBinder : IJavaObject
    {
    }

    public partial class Binder : Java.Lang.Object, IBinder
    {
        public Binder() { }

        protected Binder(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }

    public sealed partial class Looper : Java.Lang.Object
    {
        public static Looper MainLooper { get; } = new Looper();
    }

    public partial class Handler : Java.Lang.Object
    {
        public Handler() { }

        /// <summary>
        /// The looper is ignored, so work posted through this handler runs wherever Device.Post
        /// runs it, not on that looper's thread as on Android.
        /// </summary>
        public Handler(Looper looper) { }

        public bool Post(Action action)
        {
            Device.Post(action);
            return true;
        }

        readonly System.Collections.Generic.List<Action> pending = new System.Collections.Generic.List<Action>();

        public bool PostDelayed(Action action, long delayMillis)
        {
            lock (pending)
            {
                pending.Add(action);
            }
            Task.Delay(TimeSpan.FromMilliseconds(delayMillis)).ContinueWith(_ =>
            {
                lock (pending)
                {
                    if (!pending.Remove(action))
                    {
                        return;
                    }
                }
                Device.Post(action);
            });
            return true;
        }

        public void RemoveCallbacks(Action action)
        {
            lock (pending)
            {
                pending.RemoveAll(p => p.Equals(action));
            }
        }
    }

    public static partial class StrictMode
    {
        public static VmPolicy Policy { get; private set; }

        public static void SetVmPolicy(VmPolicy policy) => Policy = policy;

        public sealed partial class VmPolicy : Java.Lang.Object
        {
            public sealed partial class Builder : Java.Lang.Object
            {
                public VmPolicy Build() => new VmPolicy();
            }
        }
    }

    public static partial class Environment
    {
        public const string DirectoryDownloads = "Download";

        public static Java.IO.File GetExternalStoragePublicDirectory(string type) => new Java.IO.File(Path.Combine(Device.DataDir, "external", type));
    }

    public partial class StatFs : Java.Lang.Object
    {
        readonly DriveInfo drive;

        public StatFs(string path)
        {
            if (!Directory.Exists(path))
            {
                throw new Java.Lang.IllegalArgumentException("Invalid path: " + path);
            }
            drive = new DriveInfo(Path.GetFullPath(path));
        }

        /// <summary>
        /// Fixed at 4096, unlike Android, which reports the file system's real block size.
        /// </summary>
        public long BlockSizeLong => 4096;

        public long AvailableBlocksLong => drive.AvailableFreeSpace / BlockSizeLong;
    }
}
