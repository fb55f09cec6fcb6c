// Platform stand-in: java.io — files as paths on the device's disk, the Serializable marker, I/O exceptions.
using System;
using Android.Runtime;

namespace Java.IO
{
    [Register("java/io/Serializable", "", "")]
    public partial interface ISerializable : IJavaObject
    {
    }

    [Register("java/io/File", DoNotGenerateAcw = true)]
    public partial class File : Java.Lang.Object, ISerializable
    {
        public File(string pathname)
        {
            Path = pathname ?? throw new Java.Lang.NullPointerException();
        }

        /// <summary>
        /// If child starts with '/', Path.Combine drops the parent and returns child, whereas
        /// java.io.File joins the two.
        /// </summary>
        public File(File parent, string child) : this(parent == null ? child : System.IO.Path.Combine(parent.Path, child)) { }

        protected File(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public string Path { get; }

        /// <summary>
        /// GetFullPath also resolves . and .. segments, which Java's getAbsolutePath keeps.
        /// </summary>
        public string AbsolutePath => System.IO.Path.GetFullPath(Path);

        public string Name => System.IO.Path.GetFileName(Path.TrimEnd('/'));

        public bool IsDirectory => System.IO.Directory.Exists(Path);

        public bool IsFile => System.IO.File.Exists(Path);

        public bool Exists() => IsFile || IsDirectory;

        public bool Mkdirs()
        {
            if (Exists())
            {
                return false;
            }
            System.IO.Directory.CreateDirectory(Path);
            return true;
        }

        public override string ToString() => Path;

        public override bool Equals(object obj) => obj is File other && other.Path == Path;

        public override int GetHashCode() => Path.GetHashCode();
    }

    [Register("java/io/IOException", DoNotGenerateAcw = true)]
    public partial class IOException : Java.Lang.Exception
    {
        public IOException() { }

        public IOException(string message) : base(message) { }

        protected IOException(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }

    [Register("java/io/UnsupportedEncodingException", DoNotGenerateAcw = true)]
    public partial class UnsupportedEncodingException : IOException
    {
        public UnsupportedEncodingException() { }

        public UnsupportedEncodingException(string message) : base(message) { }

        protected UnsupportedEncodingException(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }
}
