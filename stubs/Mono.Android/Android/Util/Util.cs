// Platform stand-in: android.util — Log (kept in the device's log), DisplayMetrics, TypedValue, and the attribute set of
// an inflated XML element.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Runtime;

namespace Android.Util
{
    public enum LogPriority
    {
        Verbose = 2,
        Debug = 3,
        Info = 4,
        Warn = 5,
        Error = 6,
        Assert = 7,
    }

    public static partial class Log
    {
        public static int WriteLine(LogPriority priority, string tag, string msg)
        {
            var line = "VDIWEA"[(int)priority - 2] + "/" + tag + ": " + msg;
            lock (Device.Log)
            {
                Device.Log.Add(line);
            }
            return line.Length;
        }

        public static int Debug(string tag, string msg) => WriteLine(LogPriority.Debug, tag, msg);

        public static int Info(string tag, string msg) => WriteLine(LogPriority.Info, tag, msg);

        public static int Warn(string tag, string msg) => WriteLine(LogPriority.Warn, tag, msg);

        public static int Error(string tag, string msg) => WriteLine(LogPriority.Error, tag, msg);
    }

    [Register("android/util/DisplayMetrics", DoNotGenerateAcw = true)]
    public partial class DisplayMetrics : Java.Lang.Object
    {
        public float Density { get; set; } = 1;

        public float ScaledDensity { get => scaledDensity ?? Density; set => scaledDensity = value; }

        float? scaledDensity;

        public int WidthPixels { get; set; }

        public int HeightPixels { get; set; }

        /// <summary>
        /// Derived from Density, unlike Android, where xdpi is the screen's measured horizontal
        /// density; with Density 2 it is 320.
        /// </summary>
        public float Xdpi => Density * 160;
    }

    public enum ComplexUnitType
    {
        Px = 0,
        Dip = 1,
        Sp = 2,
        Pt = 3,
        In = 4,
        Mm = 5,
    }

    public partial class TypedValue : Java.Lang.Object
    {
        public static float ApplyDimension(ComplexUnitType unit, float value, DisplayMetrics metrics) => unit switch
        {
            ComplexUnitType.Px => value,
            ComplexUnitType.Dip => value * metrics.Density,
            ComplexUnitType.Sp => value * metrics.ScaledDensity,
            ComplexUnitType.Pt => value * metrics.Xdpi / 72,
            ComplexUnitType.In => value * metrics.Xdpi,
            ComplexUnitType.Mm => value * metrics.Xdpi / 25.4f,
            _ => 0,
        };
    }

    public partial interface IAttributeSet : IJavaObject
    {
        int AttributeCount { get; }

        string IdAttribute { get; }

        string PositionDescription { get; }

        string GetAttributeName(int index);

        string GetAttributeValue(int index);

        string GetAttributeValue(string @namespace, string name);

        bool GetAttributeBooleanValue(string @namespace, string attribute, bool defaultValue);

        float GetAttributeFloatValue(string @namespace, string attribute, float defaultValue);

        int GetAttributeIntValue(string @namespace, string attribute, int defaultValue);

        int GetAttributeResourceValue(string @namespace, string attribute, int defaultValue);
    }

    internal sealed partial class XmlAttributeSet : Java.Lang.Object, IAttributeSet
    {
        public const string AndroidNs = "http://schemas.android.com/apk/res/android";
        readonly List<XAttribute> attributes;
        readonly string position;

        public XmlAttributeSet(XElement element, string file)
        {
            attributes = element.Attributes().Where(a => !a.IsNamespaceDeclaration).ToList();
            position = "Binary XML file " + Path.GetFileName(file) + " line #" + ((System.Xml.IXmlLineInfo)element).LineNumber;
        }

        public int AttributeCount => attributes.Count;

        public string IdAttribute => GetAttributeValue(AndroidNs, "id");

        public string PositionDescription => position;

        public string GetAttributeName(int index) => attributes[index].Name.LocalName;

        public string GetAttributeValue(int index) => attributes[index].Value;

        public string GetAttributeValue(string @namespace, string name) => attributes.FirstOrDefault(a => a.Name.LocalName == name && a.Name.NamespaceName == (@namespace ?? ""))?.Value;

        public bool GetAttributeBooleanValue(string @namespace, string attribute, bool defaultValue)
        {
            var value = GetAttributeValue(@namespace, attribute);
            return value == null ? defaultValue : value == "true";
        }

        public float GetAttributeFloatValue(string @namespace, string attribute, float defaultValue)
        {
            var value = GetAttributeValue(@namespace, attribute);
            return value != null && float.TryParse(value, NumberStyles.Float, CultureInfo.InvariantCulture, out var number) ? number : defaultValue;
        }

        public int GetAttributeIntValue(string @namespace, string attribute, int defaultValue)
        {
            var value = GetAttributeValue(@namespace, attribute);
            if (value == null)
            {
                return defaultValue;
            }
            if (value.StartsWith("0x"))
            {
                return int.TryParse(value.Substring(2), NumberStyles.HexNumber, CultureInfo.InvariantCulture, out var hex) ? hex : defaultValue;
            }
            return int.TryParse(value, NumberStyles.Integer, CultureInfo.InvariantCulture, out var number) ? number : defaultValue;
        }

        public int GetAttributeResourceValue(string @namespace, string attribute, int defaultValue)
        {
            var id = ResourceIdOf(GetAttributeValue(@namespace, attribute));
            return id == 0 ? defaultValue : id;
        }

        internal static int ResourceIdOf(string reference)
        {
            // Framework references such as @android:string/... give 0 here, unlike Android, which
            // resolves them to the framework's resource ids.
            if (reference == null || !reference.StartsWith("@") || reference.StartsWith("@android:"))
            {
                return 0;
            }
            var slash = reference.IndexOf('/');
            if (slash < 0)
            {
                return 0;
            }
            var kind = reference.Substring(1, slash - 1).TrimStart('+');
            return Device.ResourceId(kind, reference.Substring(slash + 1));
        }

        static Android.Content.Res.Resources ResourcesOf(Context context) => context?.Resources ?? Android.Content.Res.Resources.System;

        internal static string ResolveText(Context context, string value)
        {
            if (value == null || !value.StartsWith("@string/"))
            {
                return value?.StartsWith("\\@") == true ? value.Substring(1) : value;
            }
            var id = ResourceIdOf(value);
            return id == 0 ? value : ResourcesOf(context).GetString(id);
        }

        internal static Color? ResolveColor(Context context, string value)
        {
            if (string.IsNullOrEmpty(value))
            {
                return null;
            }
            if (value.StartsWith("#"))
            {
                var hex = value.Substring(1);
                if (hex.Length == 3 || hex.Length == 4)
                {
                    hex = string.Concat(hex.Select(c => new string(c, 2)));
                }
                return Color.ParseColor("#" + hex);
            }
            if (value.StartsWith("@android:color/"))
            {
                // Only these four framework colors are known here; any other @android:color name
                // gives null, while Android defines more.
                return value.Substring(15) switch
                {
                    "white" => Color.White,
                    "black" => Color.Black,
                    "transparent" => Color.Transparent,
                    "darker_gray" => Color.DarkGray,
                    _ => null,
                };
            }
            if (value.StartsWith("@color/"))
            {
                var id = ResourceIdOf(value);
                return id == 0 ? null : new Color(ResourcesOf(context).GetColor(id));
            }
            return null;
        }

        internal static Drawable ResolveDrawable(Context context, string value)
        {
            if (value == null || value == "@null")
            {
                return null;
            }
            var color = ResolveColor(context, value);
            if (color != null)
            {
                return new ColorDrawable(color.Value);
            }
            var id = ResourceIdOf(value);
            return id == 0 ? null : Drawable.Load(context, id);
        }

        internal static int Dimension(Context context, string value, int defaultValue)
        {
            if (value == null)
            {
                return defaultValue;
            }
            switch (value)
            {
                case "match_parent":
                case "fill_parent":
                    return Android.Views.ViewGroup.LayoutParams.MatchParent;
                case "wrap_content":
                    return Android.Views.ViewGroup.LayoutParams.WrapContent;
            }
            if (value.StartsWith("@dimen/"))
            {
                var id = ResourceIdOf(value);
                return id == 0 ? defaultValue : ResourcesOf(context).GetDimensionPixelSize(id);
            }
            var unitStart = value.Length;
            while (unitStart > 0 && char.IsLetter(value[unitStart - 1]))
            {
                unitStart--;
            }
            if (!float.TryParse(value.Substring(0, unitStart), NumberStyles.Float, CultureInfo.InvariantCulture, out var number))
            {
                return defaultValue;
            }
            var metrics = ResourcesOf(context).DisplayMetrics;
            var unit = value.Substring(unitStart) switch
            {
                "dp" => ComplexUnitType.Dip,
                "dip" => ComplexUnitType.Dip,
                "sp" => ComplexUnitType.Sp,
                "pt" => ComplexUnitType.Pt,
                "in" => ComplexUnitType.In,
                "mm" => ComplexUnitType.Mm,
                _ => ComplexUnitType.Px,
            };
            return (int)Math.Round(TypedValue.ApplyDimension(unit, number, metrics));
        }

        internal static Android.Views.GravityFlags Gravity(string value, Android.Views.GravityFlags defaultValue)
        {
            if (value == null)
            {
                return defaultValue;
            }
            var gravity = Android.Views.GravityFlags.NoGravity;
            foreach (var part in value.Split('|'))
            {
                var name = part.Trim().Replace("_", "");
                if (Enum.TryParse<Android.Views.GravityFlags>(name, true, out var flag))
                {
                    gravity |= flag;
                }
            }
            return gravity;
        }
    }
}
