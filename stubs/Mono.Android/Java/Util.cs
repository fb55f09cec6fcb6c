// Platform stand-in: java.util — observables, the maps the bindings pass around, locales, executor services.
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Runtime;

namespace Java.Util
{
    [Register("java/util/Observer", "", "")]
    public partial interface IObserver : IJavaObject
    {
        void Update(Observable o, Java.Lang.Object arg);
    }

    [Register("java/util/Observable", DoNotGenerateAcw = true)]
    public partial class Observable : Java.Lang.Object
    {
        public Observable() { }

        protected Observable(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        /// <summary>
        /// Does nothing in this stub; java.util.Observable calls each registered observer's update
        /// once the object is marked changed.
        /// </summary>
        public virtual void NotifyObservers(Java.Lang.Object arg) { }
    }

    [Register("java/util/AbstractMap", DoNotGenerateAcw = true)]
    public abstract partial class AbstractMap : Java.Lang.Object
    {
        protected AbstractMap() { }

        protected AbstractMap(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        protected abstract IDictionary<Java.Lang.Object, Java.Lang.Object> Entries { get; }

        /// <summary>
        /// Returns a copy, not a live view as Java's keySet does, so removing from it leaves the
        /// map as it is.
        /// </summary>
        public virtual IEnumerable<Java.Lang.Object> KeySet() => Entries.Keys.ToList();

        public virtual Java.Lang.Object Get(Java.Lang.Object key) => key != null && Entries.TryGetValue(key, out var value) ? value : null;

        public virtual Java.Lang.Object Put(Java.Lang.Object key, Java.Lang.Object value)
        {
            var old = Get(key);
            // A null key makes Dictionary throw ArgumentNullException, while java.util.HashMap
            // accepts one null key.
            Entries[key] = value;
            return old;
        }

        public virtual Java.Lang.Object Remove(Java.Lang.Object key)
        {
            var old = Get(key);
            Entries.Remove(key);
            return old;
        }

        public virtual bool ContainsKey(Java.Lang.Object key) => key != null && Entries.ContainsKey(key);

        public virtual int Size() => Entries.Count;

        public virtual void Clear() => Entries.Clear();
    }

    [Register("java/util/HashMap", DoNotGenerateAcw = true)]
    public partial class HashMap : AbstractMap
    {
        readonly Dictionary<Java.Lang.Object, Java.Lang.Object> entries = new Dictionary<Java.Lang.Object, Java.Lang.Object>();

        public HashMap() { }

        protected HashMap(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        protected override IDictionary<Java.Lang.Object, Java.Lang.Object> Entries => entries;
    }

    [Register("java/util/LinkedHashMap", DoNotGenerateAcw = true)]
    public partial class LinkedHashMap : HashMap
    {
        readonly List<Java.Lang.Object> order = new List<Java.Lang.Object>();

        public LinkedHashMap() { }

        protected LinkedHashMap(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public override IEnumerable<Java.Lang.Object> KeySet() => order.ToList();

        public override Java.Lang.Object Put(Java.Lang.Object key, Java.Lang.Object value)
        {
            if (!ContainsKey(key))
            {
                order.Add(key);
            }
            return base.Put(key, value);
        }

        public override Java.Lang.Object Remove(Java.Lang.Object key)
        {
            order.Remove(key);
            return base.Remove(key);
        }

        public override void Clear()
        {
            order.Clear();
            base.Clear();
        }
    }

    [Register("java/util/TreeMap", DoNotGenerateAcw = true)]
    public partial class TreeMap : AbstractMap
    {
        readonly SortedDictionary<Java.Lang.Object, Java.Lang.Object> entries = new SortedDictionary<Java.Lang.Object, Java.Lang.Object>(Comparer<Java.Lang.Object>.Create(Compare));

        public TreeMap() { }

        protected TreeMap(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        protected override IDictionary<Java.Lang.Object, Java.Lang.Object> Entries => entries;

        /// <summary>
        /// Keys that are not IComparable are ordered by their ToString text, where Java's TreeMap
        /// throws ClassCastException.
        /// </summary>
        static int Compare(Java.Lang.Object a, Java.Lang.Object b) => a is IComparable comparable ? comparable.CompareTo(b) : string.CompareOrdinal(a?.ToString(), b?.ToString());
    }

    [Register("java/util/Locale", DoNotGenerateAcw = true)]
    public sealed partial class Locale : Java.Lang.Object
    {
        public Locale(string language) : this(language, "") { }

        public Locale(string language, string country)
        {
            Language = (language ?? throw new Java.Lang.NullPointerException()).ToLowerInvariant();
            Country = (country ?? "").ToUpperInvariant();
        }

        public Locale(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        /// <summary>
        /// Fixed at en_US until set, rather than read from the device's settings.
        /// </summary>
        public static Locale Default { get; set; } = new Locale("en", "US");

        public string Language { get; }

        public string Country { get; }

        public override string ToString() => Country.Length == 0 ? Language : Language + "_" + Country;

        public override bool Equals(object obj) => obj is Locale other && other.ToString() == ToString();

        public override int GetHashCode() => ToString().GetHashCode();
    }
}

namespace Java.Util.Concurrent
{
    [Register("java/util/concurrent/ExecutorService", "", "")]
    public partial interface IExecutorService : IJavaObject
    {
    }
}
