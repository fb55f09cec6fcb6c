// Platform stand-in: Java exceptions the platform stand-in itself throws and the boxed-value conversions of Java.Lang.Object.
using System;
using Android.Runtime;

namespace Java.Lang
{
    public partial class Object
    {
        public static explicit operator int(Object value) => value is Integer integer ? integer.Value : throw new InvalidCastException();

        public static explicit operator bool(Object value) => value is Boolean boolean ? boolean.Value : throw new InvalidCastException();

        public static explicit operator long(Object value) => value is Long number ? number.Value : throw new InvalidCastException();
    }

    public partial class IllegalArgumentException : RuntimeException
    {
        public IllegalArgumentException(string message) : base(message) { }
    }
}

namespace Java.IO
{
    public partial class FileNotFoundException : IOException
    {
        public FileNotFoundException(string message) : base(message) { }
    }
}

