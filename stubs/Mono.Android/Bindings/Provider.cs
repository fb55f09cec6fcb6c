// Platform stand-in: content providers serving files (ContentProvider.OpenFile / GetType, AndroidX FileProvider) and
// file descriptors of a parcel, used by the picker's file provider; android.net.Uri as a Parcelable.
using System;
using System.IO;
using Android.OS;

namespace Android.Content
{
    public abstract partial class ContentProvider
    {
        /// <summary>
        /// Returns null here, whereas ContentProvider.getType in Android is abstract and every
        /// provider must implement it.
        /// </summary>
        public virtual string GetType(Android.Net.Uri uri) => null;

        public virtual ParcelFileDescriptor OpenFile(Android.Net.Uri uri, string mode) => throw new Java.IO.FileNotFoundException("No files supported by provider at " + uri);
    }
}

namespace AndroidX.Core.Content
{
    public partial class FileProvider
    {
        const string FilesRoot = "/files";

        static Java.IO.File FileOf(Android.Net.Uri uri)
        {
            var path = uri.Path ?? "";
            if (uri.Scheme != "content" || !path.StartsWith(FilesRoot + "/"))
            {
                throw new Java.Lang.IllegalArgumentException("Failed to find configured root that contains " + uri);
            }
            return new Java.IO.File(path.Substring(FilesRoot.Length));
        }

        public override string GetType(Android.Net.Uri uri) => Path.GetExtension(FileOf(uri).Name).ToLowerInvariant() switch
        {
            ".png" => "image/png",
            ".jpg" or ".jpeg" => "image/jpeg",
            ".gif" => "image/gif",
            ".webp" => "image/webp",
            ".mp4" => "video/mp4",
            ".pdf" => "application/pdf",
            ".txt" => "text/plain",
            _ => "application/octet-stream",
        };

        public override ParcelFileDescriptor OpenFile(Android.Net.Uri uri, string mode) => ParcelFileDescriptor.Open(FileOf(uri), ParcelFileDescriptor.ParseMode(mode));
    }
}

namespace Android.OS
{
    [Flags]
    public enum ParcelFileMode
    {
        ReadOnly = 0x10000000,
        WriteOnly = 0x20000000,
        ReadWrite = 0x30000000,
        Create = 0x08000000,
        Truncate = 0x04000000,
    }

    public sealed partial class ParcelFileDescriptor : Java.Lang.Object
    {
        ParcelFileDescriptor(string path)
        {
            Path = path;
        }

        internal string Path { get; }

        public static ParcelFileMode ParseMode(string mode) => mode switch
        {
            "r" => ParcelFileMode.ReadOnly,
            "w" or "wt" => ParcelFileMode.WriteOnly | ParcelFileMode.Create | ParcelFileMode.Truncate,
            "wa" => ParcelFileMode.WriteOnly | ParcelFileMode.Create,
            "rw" => ParcelFileMode.ReadWrite | ParcelFileMode.Create,
            "rwt" => ParcelFileMode.ReadWrite | ParcelFileMode.Create | ParcelFileMode.Truncate,
            _ => throw new Java.Lang.IllegalArgumentException("Bad mode '" + mode + "'"),
        };

        public static ParcelFileDescriptor Open(Java.IO.File file, ParcelFileMode mode)
        {
            if (!mode.HasFlag(ParcelFileMode.Create) && !file.IsFile)
            {
                throw new Java.IO.FileNotFoundException(file.Path + ": open failed: ENOENT (No such file or directory)");
            }
            // Nothing is opened here; the descriptor only keeps the path, so a missing file
            // without Create is the only failure, while Android opens the file at once.
            return new ParcelFileDescriptor(file.AbsolutePath);
        }

        public partial class AutoCloseInputStream : FileStream
        {
            public AutoCloseInputStream(ParcelFileDescriptor pfd) : base(pfd.Path, FileMode.Open, FileAccess.Read) { }
        }
    }
}

namespace Android.Net
{
    public abstract partial class Uri : Android.OS.IParcelable
    {
    }
}
