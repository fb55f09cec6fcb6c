// Platform stand-in: Android.Content.Res (resources read from the app's Resources/values, assets from Assets/)
// and Android.Content.PM (the package manager answering from the app's AndroidManifest.xml and the device's list of
// installed activities).
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using Android.Runtime;

namespace Android.Content.Res
{
    public partial class Resources : Java.Lang.Object
    {
        static Dictionary<string, string> strings;
        static Dictionary<string, string> colors;

        public static Resources System { get; } = new Resources();

        public Configuration Configuration { get; } = new Configuration();

        /// <summary>
        /// These are fixed values in this stub, whereas Android reports the real display's density
        /// and size.
        /// </summary>
        public Android.Util.DisplayMetrics DisplayMetrics { get; } = new Android.Util.DisplayMetrics { Density = 2f, WidthPixels = 1080, HeightPixels = 1920 };

        static Dictionary<string, string> Values(string element)
        {
            var table = new Dictionary<string, string>();
            var folder = Path.Combine(Device.ResourcesDir, "values");
            if (Directory.Exists(folder))
            {
                foreach (var file in Directory.GetFiles(folder, "*.xml"))
                {
                    foreach (var item in XDocument.Load(file).Root.Elements(element))
                    {
                        table[(string)item.Attribute("name")] = item.Value.Replace("\\'", "'").Replace("\\n", "\n").Replace("\\\"", "\"");
                    }
                }
            }
            return table;
        }

        public static string StringValue(string name)
        {
            strings ??= Values("string");
            return strings.TryGetValue(name, out var text) ? text : null;
        }

        public static string ColorValue(string name)
        {
            colors ??= Values("color");
            return colors.TryGetValue(name, out var text) ? text : null;
        }

        static readonly Dictionary<int, string> platformStrings = new Dictionary<int, string>
        {
            [Android.Resource.String.Ok] = "OK", [Android.Resource.String.Cancel] = "Cancel", [Android.Resource.String.Yes] = "Yes", [Android.Resource.String.No] = "No",
        };

        public string GetString(int id)
        {
            if (platformStrings.TryGetValue(id, out var platform))
            {
                return platform;
            }
            var name = Device.ResourceName("string", id) ?? throw new NotFoundException("String resource ID #0x" + id.ToString("x"));
            return StringValue(name) ?? throw new NotFoundException("String resource " + name);
        }

        public string GetString(int id, params Java.Lang.Object[] formatArgs) => Format(GetString(id), formatArgs);

        static string Format(string format, Java.Lang.Object[] args)
        {
            var index = 0;
            // Only %s and %d, with or without an n$ position, are rewritten here; other Java
            // specifiers such as %f or %% pass through unchanged, unlike Android, which formats
            // them.
            var text = global::System.Text.RegularExpressions.Regex.Replace(format, @"%(\d+\$)?[sd]", m => "{" + (m.Groups[1].Success ? int.Parse(m.Groups[1].Value.TrimEnd('$')) - 1 : index++) + "}");
            return string.Format(text, args.Select(a => (object)a?.ToString()).ToArray());
        }

        /// <summary>
        /// defPackage is ignored here, whereas Android looks the name up in the given package.
        /// </summary>
        public int GetIdentifier(string name, string defType, string defPackage) => Device.ResourceId(defType, name);

        public string GetResourceEntryName(int resid) => Device.ResourceName(resid).name ?? throw new NotFoundException("#0x" + resid.ToString("x"));

        public Android.Graphics.Drawables.Drawable GetDrawable(int id) => Android.Graphics.Drawables.Drawable.Load(Android.App.Application.Context, id) ?? throw new NotFoundException("Drawable resource ID #0x" + id.ToString("x"));

        public int GetColor(int id) => ColorOf(id);

        static int ColorOf(int id)
        {
            var name = Device.ResourceName("color", id);
            var value = name == null ? null : ColorValue(name);
            return value == null ? throw new NotFoundException("Color resource ID #0x" + id.ToString("x")) : Android.Graphics.Color.ParseColor(value).ToArgb();
        }

        /// <summary>
        /// Always 0 in this stub, whereas Android resolves the dimension resource and throws
        /// NotFoundException for an unknown id.
        /// </summary>
        public int GetDimensionPixelSize(int id) => 0;

        public partial class NotFoundException : Java.Lang.Exception
        {
            public NotFoundException(string message) : base(message) { }
        }
    }

    public partial class Configuration : Java.Lang.Object
    {
        public Configuration() { }

        public Java.Util.Locale Locale { get; set; } = Java.Util.Locale.Default;

        public Orientation Orientation { get; set; } = Orientation.Portrait;

        public void SetLocale(Java.Util.Locale locale) => Locale = locale;
    }

    public enum Orientation
    {
        Undefined = 0,
        Portrait = 1,
        Landscape = 2,
    }

    public partial class AssetManager : Java.Lang.Object
    {
        public static AssetManager Instance { get; } = new AssetManager();

        public Stream Open(string fileName)
        {
            var path = Path.Combine(Device.AssetsDir, fileName);
            if (!File.Exists(path))
            {
                throw new Java.IO.FileNotFoundException(fileName);
            }
            // When Device.AssetFilter is set, JSON assets are read as text and passed through it,
            // so the stream can differ from the stored file, unlike Android, which returns the
            // asset as packaged.
            return Device.AssetFilter == null || !path.EndsWith(".json") ? File.OpenRead(path) : new MemoryStream(global::System.Text.Encoding.UTF8.GetBytes(Device.AssetFilter(File.ReadAllText(path))));
        }
    }
}

namespace Android.Content.PM
{
    [Flags]
    public enum PackageInfoFlags
    {
        Activities = 1,
        MetaData = 128,
    }

    public enum Permission
    {
        Denied = -1,
        Granted = 0,
    }

    [Flags]
    public enum ConfigChanges
    {
        Mcc = 1,
        Mnc = 2,
        Locale = 4,
        Touchscreen = 8,
        Keyboard = 16,
        KeyboardHidden = 32,
        Navigation = 64,
        Orientation = 128,
        ScreenLayout = 256,
        UiMode = 512,
        ScreenSize = 1024,
        SmallestScreenSize = 2048,
        LayoutDirection = 8192,
        FontScale = 1073741824,
    }

    public enum ScreenOrientation
    {
        Unspecified = -1,
        Landscape = 0,
        Portrait = 1,
        User = 2,
        Behind = 3,
        Sensor = 4,
        Nosensor = 5,
        SensorLandscape = 6,
        SensorPortrait = 7,
        FullSensor = 10,
        Locked = 14,
    }

    public enum LaunchMode
    {
        Multiple = 0,
        SingleTop = 1,
        SingleTask = 2,
        SingleInstance = 3,
    }

    public partial class PackageInfo : Java.Lang.Object
    {
        public string PackageName { get; set; }
        public string VersionName { get; set; }
        public int VersionCode { get; set; }
    }

    public partial class ActivityInfo : Java.Lang.Object
    {
        public string Name { get; set; }
        public string PackageName { get; set; }
        public ApplicationInfo ApplicationInfo { get; set; }

        /// <summary>
        /// Always a gray ColorDrawable here, whereas Android loads the activity's own icon.
        /// </summary>
        public Android.Graphics.Drawables.Drawable LoadIcon(PackageManager pm) => new Android.Graphics.Drawables.ColorDrawable(Android.Graphics.Color.Gray);
    }

    public partial class ApplicationInfo : Java.Lang.Object
    {
        public string PackageName { get; set; }
        public string Label { get; set; }
    }

    public partial class ResolveInfo : Java.Lang.Object
    {
        public ActivityInfo ActivityInfo { get; set; }
    }

    public partial class PackageManager : Java.Lang.Object
    {
        public static PackageManager Instance { get; } = new PackageManager();

        /// <summary>Other apps installed on the device: package name and label of each activity that plays audio.</summary>
        public static List<(string package, string label)> AudioPlayers { get; } = new List<(string, string)>();

        public PackageInfo GetPackageInfo(string packageName, PackageInfoFlags flags)
        {
            // Flags are ignored, so no activities or metadata are filled in as Android would for
            // them.
            if (packageName != Device.PackageName)
            {
                throw new NameNotFoundException(packageName);
            }
            return new PackageInfo { PackageName = packageName, VersionName = Device.VersionName, VersionCode = Device.VersionCode };
        }

        public PackageInfo GetPackageInfo(string packageName, int flags) => GetPackageInfo(packageName, (PackageInfoFlags)flags);

        public IList<ResolveInfo> QueryIntentActivities(Intent intent, PackageInfoFlags flags)
        {
            // Only a type beginning with audio/ matches here, giving AudioPlayers; Android matches
            // action, category and data against every installed app's intent filters.
            var audio = intent.Type != null && intent.Type.StartsWith("audio/");
            return (audio ? AudioPlayers : new List<(string package, string label)>())
                .Select(p => new ResolveInfo { ActivityInfo = new ActivityInfo { Name = p.package + ".Player", PackageName = p.package, ApplicationInfo = new ApplicationInfo { PackageName = p.package, Label = p.label } } })
                .ToList();
        }

        public IList<ResolveInfo> QueryIntentActivities(Intent intent, int flags) => QueryIntentActivities(intent, (PackageInfoFlags)flags);

        public Intent GetLaunchIntentForPackage(string packageName)
        {
            return packageName == Device.PackageName || AudioPlayers.Any(p => p.package == packageName) ? new Intent(Intent.ActionMain).SetPackage(packageName) : null;
        }

        public partial class NameNotFoundException : Java.Lang.Exception
        {
            public NameNotFoundException(string name) : base(name) { }
        }
    }
}
