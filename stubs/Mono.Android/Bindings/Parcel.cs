// Platform stand-in: Android.OS parcels and the Parcelable contract, used by the picker's result type.
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Android.OS
{
    [Flags]
    public enum ParcelableWriteFlags
    {
        None = 0,
        ReturnValue = 1,
    }

    [Register("android/os/Parcelable", "", "")]
    public partial interface IParcelable : IJavaObject
    {
    }

    [Register("android/os/Parcelable$Creator", "", "Android.OS.IParcelableCreatorInvoker")]
    public partial interface IParcelableCreator : IJavaObject
    {
        Java.Lang.Object CreateFromParcel(Parcel source);

        Java.Lang.Object[] NewArray(int size);
    }

    [Register("android/os/Parcelable$Creator", DoNotGenerateAcw = true)]
    internal partial class IParcelableCreatorInvoker : Java.Lang.Object, IParcelableCreator
    {
        public IParcelableCreatorInvoker(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }

        unsafe IntPtr Invoke(string name, string signature, JValue argument)
        {
            return JNIEnv.CallObjectMethod(Handle, JNIEnv.GetMethodID(JNIEnv.GetObjectClass(Handle), name, signature), &argument);
        }

        public Java.Lang.Object CreateFromParcel(Parcel source) => GetObject<Java.Lang.Object>(Invoke("createFromParcel", "(Landroid/os/Parcel;)Ljava/lang/Object;", new JValue(source)), JniHandleOwnership.TransferLocalRef);

        public Java.Lang.Object[] NewArray(int size) => (Java.Lang.Object[])JNIEnv.GetArray(Invoke("newArray", "(I)[Ljava/lang/Object;", new JValue(size)), JniHandleOwnership.TransferLocalRef, typeof(Java.Lang.Object));
    }

    [Register("android/os/Parcel", DoNotGenerateAcw = true)]
    public sealed partial class Parcel : Java.Lang.Object
    {
        /// <summary>
        /// Values are kept as managed objects in a list indexed by position, not flattened to bytes
        /// in native memory as Android's Parcel does.
        /// </summary>
        readonly List<object> values = new List<object>();
        int position;

        Parcel() { }

        public Parcel(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public static Parcel Obtain() => new Parcel();

        public void SetDataPosition(int pos) => position = pos;

        public void WriteString(string val) => Write(val);

        public string ReadString() => Read() as string;

        void Write(object value)
        {
            if (position < values.Count)
            {
                values[position] = value;
            }
            else
            {
                values.Add(value);
            }
            position++;
        }

        object Read() => position < values.Count ? values[position++] : null;
    }
}
