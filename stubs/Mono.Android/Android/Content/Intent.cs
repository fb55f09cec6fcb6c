// Platform stand-in: Android.Content.Intent and Android.OS.Bundle — extras kept by key.
using System;
using System.Collections.Generic;
using Android.OS;
using Android.Runtime;

namespace Android.Content
{
    [Flags]
    public enum ActivityFlags
    {
        NoHistory = 0x40000000,
        SingleTop = 0x20000000,
        NewTask = 0x10000000,
        MultipleTask = 0x08000000,
        ClearTop = 0x04000000,
        ForwardResult = 0x02000000,
        ExcludeFromRecents = 0x00800000,
        BroughtToFront = 0x00400000,
        ReorderToFront = 0x00020000,
        NoAnimation = 0x00010000,
        ClearTask = 0x00008000,
        GrantReadUriPermission = 1,
        GrantWriteUriPermission = 2,
    }

    public partial class Intent : Java.Lang.Object
    {
        public const string ActionView = "android.intent.action.VIEW";
        public const string ActionMain = "android.intent.action.MAIN";
        public const string ActionMediaButton = "android.intent.action.MEDIA_BUTTON";
        public const string ActionGetContent = "android.intent.action.GET_CONTENT";
        public const string ExtraKeyEvent = "android.intent.extra.KEY_EVENT";
        public const string ExtraAllowMultiple = "android.intent.extra.ALLOW_MULTIPLE";
        public const string CategoryOpenable = "android.intent.category.OPENABLE";

        public Intent() { }

        public Intent(string action)
        {
            Action = action;
        }

        public Intent(string action, Android.Net.Uri uri)
        {
            Action = action;
            Data = uri;
        }

        public Intent(Context packageContext, Type type)
        {
            Component = new ComponentName(packageContext, type);
        }

        public Intent(Context packageContext, Java.Lang.Class type) : this(packageContext, type.Type) { }

        public Intent(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public string Action { get; set; }

        public Android.Net.Uri Data { get; set; }

        public string DataString => Data?.ToString();

        public string Type { get; set; }

        public string Package { get; set; }

        public ComponentName Component { get; set; }

        public ActivityFlags Flags { get; set; }

        public Bundle Extras { get; private set; }

        /// <summary>
        /// AddCategory keeps duplicates in this list, whereas Android's Intent holds categories as
        /// a set.
        /// </summary>
        public List<string> Categories { get; } = new List<string>();

        Bundle Bag => Extras ??= new Bundle();

        public Intent SetAction(string action) { Action = action; return this; }

        public Intent SetType(string type) { Type = type; return this; }

        public Intent SetDataAndType(Android.Net.Uri data, string type) { Data = data; Type = type; return this; }

        public Intent SetPackage(string packageName) { Package = packageName; return this; }

        public Intent SetFlags(ActivityFlags flags) { Flags = flags; return this; }

        public Intent AddFlags(ActivityFlags flags) { Flags |= flags; return this; }

        public Intent AddCategory(string category) { Categories.Add(category); return this; }

        public Intent PutExtra(string name, string value) { Bag.PutString(name, value); return this; }
        public Intent PutExtra(string name, int value) { Bag.PutInt(name, value); return this; }
        public Intent PutExtra(string name, bool value) { Bag.PutBoolean(name, value); return this; }
        public Intent PutExtra(string name, IParcelable value) { Bag.PutParcelable(name, value); return this; }

        public bool HasExtra(string name) => Extras?.ContainsKey(name) == true;

        public string GetStringExtra(string name) => Extras?.GetString(name);
        public bool GetBooleanExtra(string name, bool defaultValue) => Extras == null ? defaultValue : Extras.GetBoolean(name, defaultValue);
        public Java.Lang.Object GetParcelableExtra(string name) => Extras?.GetParcelable(name) as Java.Lang.Object;

        public override string ToString() => "Intent { act=" + Action + " cmp=" + Component?.ClassName + " dat=" + Data + " }";
    }
}

namespace Android.OS
{
    public partial class Bundle : Java.Lang.Object
    {
        readonly Dictionary<string, object> values = new Dictionary<string, object>();

        public Bundle() { }

        public Bundle(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public bool ContainsKey(string key) => values.ContainsKey(key);

        public object Get(string key) => values.TryGetValue(key, out var value) ? value : null;

        T Get<T>(string key, T defaultValue) => values.TryGetValue(key, out var value) && value is T typed ? typed : defaultValue;

        public void PutString(string key, string value) => values[key] = value;
        public void PutInt(string key, int value) => values[key] = value;
        public void PutBoolean(string key, bool value) => values[key] = value;
        public void PutParcelable(string key, IParcelable value) => values[key] = value;

        public string GetString(string key) => Get<string>(key, null);
        public int GetInt(string key) => Get(key, 0);
        public bool GetBoolean(string key, bool defaultValue) => Get(key, defaultValue);
        public IParcelable GetParcelable(string key) => Get<IParcelable>(key, null);
    }
}
