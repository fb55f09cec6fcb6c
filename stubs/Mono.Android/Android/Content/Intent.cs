// Platform stand-in: Android.Content.Intent and Android.OS.Bundle — extras kept by key.
using System;
using System.Collections.Generic;
using System.Linq;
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
        public const string ActionSend = "android.intent.action.SEND";
        public const string ActionMain = "android.intent.action.MAIN";
        public const string ActionMediaButton = "android.intent.action.MEDIA_BUTTON";
        public const string ActionGetContent = "android.intent.action.GET_CONTENT";
        public const string ActionDial = "android.intent.action.DIAL";
        public const string ActionSendto = "android.intent.action.SENDTO";
        public const string ActionBootCompleted = "android.intent.action.BOOT_COMPLETED";
        public const string ActionOpenDocument = "android.intent.action.OPEN_DOCUMENT";
        public const string ExtraKeyEvent = "android.intent.extra.KEY_EVENT";
        public const string ExtraText = "android.intent.extra.TEXT";
        public const string ExtraSubject = "android.intent.extra.SUBJECT";
        public const string ExtraEmail = "android.intent.extra.EMAIL";
        public const string ExtraAllowMultiple = "android.intent.extra.ALLOW_MULTIPLE";
        public const string ExtraMimeTypes = "android.intent.extra.MIME_TYPES";
        public const string CategoryLauncher = "android.intent.category.LAUNCHER";
        public const string CategoryOpenable = "android.intent.category.OPENABLE";
        public const string CategoryDefault = "android.intent.category.DEFAULT";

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

        public Intent(Intent other)
        {
            Action = other.Action;
            Data = other.Data;
            Type = other.Type;
            Component = other.Component;
            Flags = other.Flags;
            Package = other.Package;
            Extras = other.Extras == null ? null : new Bundle(other.Extras);
        }

        public Intent(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public string Action { get; set; }

        public Android.Net.Uri Data { get; set; }

        public string DataString => Data?.ToString();

        public string Type { get; set; }

        public string Package { get; set; }

        public ComponentName Component { get; set; }

        public ActivityFlags Flags { get; set; }

        public Bundle Extras { get; private set; }

        public List<string> Categories { get; } = new List<string>();

        Bundle Bag => Extras ??= new Bundle();

        public Intent SetAction(string action) { Action = action; return this; }

        public Intent SetData(Android.Net.Uri data) { Data = data; return this; }

        public Intent SetType(string type) { Type = type; return this; }

        public Intent SetDataAndType(Android.Net.Uri data, string type) { Data = data; Type = type; return this; }

        public Intent SetPackage(string packageName) { Package = packageName; return this; }

        public Intent SetComponent(ComponentName component) { Component = component; return this; }

        public Intent SetClassName(string packageName, string className) { Component = new ComponentName(packageName, className); return this; }

        public Intent SetClass(Context packageContext, Type type) { Component = new ComponentName(packageContext, type); return this; }

        public Intent SetFlags(ActivityFlags flags) { Flags = flags; return this; }

        public Intent AddFlags(ActivityFlags flags) { Flags |= flags; return this; }

        public Intent AddCategory(string category) { Categories.Add(category); return this; }

        public Intent PutExtra(string name, string value) { Bag.PutString(name, value); return this; }
        public Intent PutExtra(string name, int value) { Bag.PutInt(name, value); return this; }
        public Intent PutExtra(string name, bool value) { Bag.PutBoolean(name, value); return this; }
        public Intent PutExtra(string name, long value) { Bag.PutLong(name, value); return this; }
        public Intent PutExtra(string name, double value) { Bag.PutDouble(name, value); return this; }
        public Intent PutExtra(string name, float value) { Bag.PutFloat(name, value); return this; }
        public Intent PutExtra(string name, string[] value) { Bag.PutStringArray(name, value); return this; }
        public Intent PutExtra(string name, Bundle value) { Bag.PutBundle(name, value); return this; }
        public Intent PutExtra(string name, IParcelable value) { Bag.PutParcelable(name, value); return this; }
        public Intent PutExtra(string name, Java.IO.ISerializable value) { Bag.Put(name, value); return this; }
        public Intent PutExtras(Bundle extras) { Bag.PutAll(extras); return this; }

        public bool HasExtra(string name) => Extras?.ContainsKey(name) == true;

        public string GetStringExtra(string name) => Extras?.GetString(name);
        public int GetIntExtra(string name, int defaultValue) => Extras == null ? defaultValue : Extras.GetInt(name, defaultValue);
        public bool GetBooleanExtra(string name, bool defaultValue) => Extras == null ? defaultValue : Extras.GetBoolean(name, defaultValue);
        public long GetLongExtra(string name, long defaultValue) => Extras == null ? defaultValue : Extras.GetLong(name, defaultValue);
        public double GetDoubleExtra(string name, double defaultValue) => Extras == null ? defaultValue : Extras.GetDouble(name, defaultValue);
        public string[] GetStringArrayExtra(string name) => Extras?.GetStringArray(name);
        public Bundle GetBundleExtra(string name) => Extras?.GetBundle(name);
        public Java.Lang.Object GetParcelableExtra(string name) => Extras?.GetParcelable(name) as Java.Lang.Object;
        public Java.IO.ISerializable GetSerializableExtra(string name) => Extras?.Get(name) as Java.IO.ISerializable;

        public void RemoveExtra(string name) => Extras?.Remove(name);

        public static Intent CreateChooser(Intent target, string title)
        {
            var chooser = new Intent("android.intent.action.CHOOSER");
            chooser.Bag.Put("android.intent.extra.INTENT", target);
            chooser.Bag.PutString("android.intent.extra.TITLE", title);
            return chooser;
        }

        public override string ToString() => "Intent { act=" + Action + " cmp=" + Component?.ClassName + " dat=" + Data + " }";
    }
}

namespace Android.OS
{
    public partial class Bundle : Java.Lang.Object
    {
        readonly Dictionary<string, object> values = new Dictionary<string, object>();

        public Bundle() { }

        public Bundle(Bundle other)
        {
            PutAll(other);
        }

        public Bundle(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public int Size() => values.Count;

        public bool IsEmpty => values.Count == 0;

        public ICollection<string> KeySet() => values.Keys.ToList();

        public bool ContainsKey(string key) => values.ContainsKey(key);

        public void Remove(string key) => values.Remove(key);

        public void Clear() => values.Clear();

        public void PutAll(Bundle other)
        {
            if (other != null)
            {
                foreach (var pair in other.values)
                {
                    values[pair.Key] = pair.Value;
                }
            }
        }

        public void Put(string key, object value) => values[key] = value;

        public object Get(string key) => values.TryGetValue(key, out var value) ? value : null;

        T Get<T>(string key, T defaultValue) => values.TryGetValue(key, out var value) && value is T typed ? typed : defaultValue;

        public void PutString(string key, string value) => values[key] = value;
        public void PutInt(string key, int value) => values[key] = value;
        public void PutBoolean(string key, bool value) => values[key] = value;
        public void PutLong(string key, long value) => values[key] = value;
        public void PutDouble(string key, double value) => values[key] = value;
        public void PutFloat(string key, float value) => values[key] = value;
        public void PutStringArray(string key, string[] value) => values[key] = value;
        public void PutBundle(string key, Bundle value) => values[key] = value;
        public void PutParcelable(string key, IParcelable value) => values[key] = value;
        public void PutSerializable(string key, Java.IO.ISerializable value) => values[key] = value;

        public string GetString(string key) => Get<string>(key, null);
        public string GetString(string key, string defaultValue) => Get(key, defaultValue);
        public int GetInt(string key) => Get(key, 0);
        public int GetInt(string key, int defaultValue) => Get(key, defaultValue);
        public bool GetBoolean(string key) => Get(key, false);
        public bool GetBoolean(string key, bool defaultValue) => Get(key, defaultValue);
        public long GetLong(string key) => Get(key, 0L);
        public long GetLong(string key, long defaultValue) => Get(key, defaultValue);
        public double GetDouble(string key) => Get(key, 0d);
        public double GetDouble(string key, double defaultValue) => Get(key, defaultValue);
        public float GetFloat(string key) => Get(key, 0f);
        public string[] GetStringArray(string key) => Get<string[]>(key, null);
        public Bundle GetBundle(string key) => Get<Bundle>(key, null);
        public IParcelable GetParcelable(string key) => Get<IParcelable>(key, null);
        public Java.IO.ISerializable GetSerializable(string key) => Get<Java.IO.ISerializable>(key, null);
    }
}
