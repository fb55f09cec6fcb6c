// Platform stand-in: shared preferences, kept as one JSON file per name in the device's data folder.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.Json;
using Android.Runtime;

namespace Android.Content
{
    public partial interface ISharedPreferences : IJavaObject
    {
        IDictionary<string, object> All { get; }
        bool Contains(string key);
        ISharedPreferencesEditor Edit();
        string GetString(string key, string defValue);
        int GetInt(string key, int defValue);
        long GetLong(string key, long defValue);
        bool GetBoolean(string key, bool defValue);
        float GetFloat(string key, float defValue);
    }

    public partial interface ISharedPreferencesEditor : IJavaObject
    {
        ISharedPreferencesEditor PutString(string key, string value);
        ISharedPreferencesEditor PutInt(string key, int value);
        ISharedPreferencesEditor PutLong(string key, long value);
        ISharedPreferencesEditor PutBoolean(string key, bool value);
        ISharedPreferencesEditor PutFloat(string key, float value);
        ISharedPreferencesEditor Remove(string key);
        ISharedPreferencesEditor Clear();
        bool Commit();
        void Apply();
    }

    partial class SharedPreferences : Java.Lang.Object, ISharedPreferences
    {
        static readonly Dictionary<string, SharedPreferences> opened = new Dictionary<string, SharedPreferences>();
        readonly string path;
        readonly Dictionary<string, JsonElement> values;

        SharedPreferences(string name)
        {
            path = Path.Combine(Device.DataDir, "shared_prefs", name + ".json");
            values = File.Exists(path) ? JsonSerializer.Deserialize<Dictionary<string, JsonElement>>(File.ReadAllText(path)) : new Dictionary<string, JsonElement>();
        }

        public static SharedPreferences Get(string name)
        {
            lock (opened)
            {
                if (!opened.TryGetValue(name, out var preferences) || preferences.path != Path.Combine(Device.DataDir, "shared_prefs", name + ".json"))
                {
                    opened[name] = preferences = new SharedPreferences(name);
                }
                return preferences;
            }
        }

        public IDictionary<string, object> All
        {
            get
            {
                lock (values)
                {
                    // Each value comes back as the text of its JSON element, so numbers and
                    // booleans arrive as strings, unlike Android, whose getAll gives the stored
                    // Integer, Boolean or other typed object.
                    return values.ToDictionary(p => p.Key, p => (object)p.Value.ToString());
                }
            }
        }

        public bool Contains(string key)
        {
            lock (values)
            {
                return values.ContainsKey(key);
            }
        }

        T Read<T>(string key, T defValue)
        {
            lock (values)
            {
                return values.TryGetValue(key, out var value) ? value.Deserialize<T>() : defValue;
            }
        }

        public string GetString(string key, string defValue) => Read(key, defValue);
        public int GetInt(string key, int defValue) => Read(key, defValue);
        public long GetLong(string key, long defValue) => Read(key, defValue);
        public bool GetBoolean(string key, bool defValue) => Read(key, defValue);
        public float GetFloat(string key, float defValue) => Read(key, defValue);

        public ISharedPreferencesEditor Edit() => new Editor(this);

        void Save(Dictionary<string, object> changes, bool clear)
        {
            lock (values)
            {
                if (clear)
                {
                    values.Clear();
                }
                foreach (var change in changes)
                {
                    if (change.Value == null)
                    {
                        values.Remove(change.Key);
                    }
                    else
                    {
                        values[change.Key] = JsonSerializer.SerializeToElement(change.Value);
                    }
                }
                Directory.CreateDirectory(Path.GetDirectoryName(path));
                File.WriteAllText(path, JsonSerializer.Serialize(values));
            }
        }

        partial class Editor : Java.Lang.Object, ISharedPreferencesEditor
        {
            readonly SharedPreferences owner;
            readonly Dictionary<string, object> changes = new Dictionary<string, object>();
            bool clear;

            public Editor(SharedPreferences owner)
            {
                this.owner = owner;
            }

            ISharedPreferencesEditor Put(string key, object value)
            {
                changes[key] = value;
                return this;
            }

            public ISharedPreferencesEditor PutString(string key, string value) => Put(key, value);
            public ISharedPreferencesEditor PutInt(string key, int value) => Put(key, value);
            public ISharedPreferencesEditor PutLong(string key, long value) => Put(key, value);
            public ISharedPreferencesEditor PutBoolean(string key, bool value) => Put(key, value);
            public ISharedPreferencesEditor PutFloat(string key, float value) => Put(key, value);
            public ISharedPreferencesEditor Remove(string key) => Put(key, null);

            public ISharedPreferencesEditor Clear()
            {
                clear = true;
                return this;
            }

            public bool Commit()
            {
                owner.Save(changes, clear);
                changes.Clear();
                clear = false;
                // Always returns true here, and a failed write throws from File.WriteAllText
                // instead, whereas Android's commit returns false.
                return true;
            }

            /// <summary>
            /// Writes the file synchronously before returning, unlike Android, where apply updates
            /// memory at once and writes to disk in the background.
            /// </summary>
            public void Apply() => Commit();
        }
    }
}
