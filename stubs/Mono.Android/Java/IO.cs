// Platform stand-in: java.io — files as paths on the device's disk, the Serializable marker, I/O exceptions.
using System;
using System.Linq;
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

        public File(File parent, string child) : this(parent == null ? child : System.IO.Path.Combine(parent.Path, child)) { }

        public File(string parent, string child) : this(parent == null ? child : System.IO.Path.Combine(parent, child)) { }

        protected File(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public string Path { get; }

        public string AbsolutePath => System.IO.Path.GetFullPath(Path);

        public string Name => System.IO.Path.GetFileName(Path.TrimEnd('/'));

        public string Parent => System.IO.Path.GetDirectoryName(Path.TrimEnd('/'));

        public File ParentFile => Parent == null ? null : new File(Parent);

        public bool IsDirectory => System.IO.Directory.Exists(Path);

        public bool IsFile => System.IO.File.Exists(Path);

        public bool Exists() => IsFile || IsDirectory;

        public long Length() => IsFile ? new System.IO.FileInfo(Path).Length : 0;

        public bool Mkdirs()
        {
            if (Exists())
            {
                return false;
            }
            System.IO.Directory.CreateDirectory(Path);
            return true;
        }

        public bool Delete()
        {
            if (IsFile)
            {
                System.IO.File.Delete(Path);
                return true;
            }
            if (IsDirectory && !System.IO.Directory.EnumerateFileSystemEntries(Path).Any())
            {
                System.IO.Directory.Delete(Path);
                return true;
            }
            return false;
        }

        public File[] ListFiles() => IsDirectory ? System.IO.Directory.GetFileSystemEntries(Path).Select(p => new File(p)).ToArray() : null;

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
