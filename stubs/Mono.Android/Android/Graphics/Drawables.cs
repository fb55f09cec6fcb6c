// Platform stand-in: android.graphics.drawable — drawables keep what they are made of; a drawable resource
// is read from the app's Resources/drawable*/ (a <shape> becomes a GradientDrawable, an image a BitmapDrawable).
using System;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using Android.Content;
using Android.Content.Res;
using Android.Runtime;
using Android.Util;

namespace Android.Graphics.Drawables
{
    [Register("android/graphics/drawable/Drawable", DoNotGenerateAcw = true)]
    public abstract partial class Drawable : Java.Lang.Object
    {
        static readonly string[] imageExtensions = { ".png", ".jpg", ".jpeg", ".webp", ".gif", ".9.png" };

        protected Drawable()
        {
        }

        protected Drawable(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        internal int ResourceId { get; set; }

        public ColorFilter ColorFilter { get; private set; }

        public virtual int IntrinsicWidth => -1;

        public virtual int IntrinsicHeight => -1;

        public virtual void SetColorFilter(ColorFilter colorFilter) => ColorFilter = colorFilter;

        public void SetColorFilter(Color color, PorterDuff.Mode mode) => SetColorFilter(new PorterDuffColorFilter(color, mode));

        internal static string ImageFile(int id, out int density)
        {
            var (kind, name) = Android.Runtime.Device.ResourceName(id);
            density = 160;
            if (name == null || (kind != "drawable" && kind != "mipmap"))
            {
                return null;
            }
            var file = Android.Views.LayoutInflater.FindResourceFile(kind, name, imageExtensions);
            if (file != null)
            {
                var qualifiers = Path.GetFileName(Path.GetDirectoryName(file));
                // Qualifiers such as tvdpi or nodpi fall to 160 here, whereas Android gives tvdpi
                // 213 and leaves nodpi images unscaled.
                density = qualifiers.Contains("xxxhdpi") ? 640 : qualifiers.Contains("xxhdpi") ? 480 : qualifiers.Contains("xhdpi") ? 320
                    : qualifiers.Contains("hdpi") ? 240 : qualifiers.Contains("ldpi") ? 120 : 160;
            }
            return file;
        }

        internal static Drawable Load(Context context, int id)
        {
            var (kind, name) = Android.Runtime.Device.ResourceName(id);
            if (name == null)
            {
                throw new Resources.NotFoundException("Drawable resource ID #0x" + id.ToString("x"));
            }
            var resources = context?.Resources ?? Resources.System;
            Drawable drawable;
            if (kind == "color")
            {
                drawable = new ColorDrawable(new Color(resources.GetColor(id)));
            }
            else if (ImageFile(id, out _) != null)
            {
                drawable = new BitmapDrawable(resources, BitmapFactory.DecodeResource(resources, id));
            }
            else
            {
                var xml = Android.Views.LayoutInflater.FindResourceFile(kind, name, ".xml");
                drawable = xml == null ? new ColorDrawable(Color.Transparent) : FromXml(context, XDocument.Load(xml).Root);
            }
            drawable.ResourceId = id;
            return drawable;
        }

        static string Attr(XElement element, string name) => element.Attribute(XName.Get(name, XmlAttributeSet.AndroidNs))?.Value;

        static Drawable FromXml(Context context, XElement root)
        {
            switch (root.Name.LocalName)
            {
                case "shape":
                    // Only the shape type, solid color, corner radius and stroke are read;
                    // gradient, padding and size children are ignored here, unlike Android.
                    var shape = new GradientDrawable();
                    shape.SetShape(Attr(root, "shape") switch
                    {
                        "oval" => ShapeType.Oval,
                        "line" => ShapeType.Line,
                        "ring" => ShapeType.Ring,
                        _ => ShapeType.Rectangle,
                    });
                    var solid = XmlAttributeSet.ResolveColor(context, root.Elements().FirstOrDefault(e => e.Name.LocalName == "solid") is XElement s ? Attr(s, "color") : null);
                    if (solid != null)
                    {
                        shape.SetColor(solid.Value);
                    }
                    var corners = root.Elements().FirstOrDefault(e => e.Name.LocalName == "corners");
                    if (corners != null)
                    {
                        shape.SetCornerRadius(XmlAttributeSet.Dimension(context, Attr(corners, "radius"), 0));
                    }
                    var stroke = root.Elements().FirstOrDefault(e => e.Name.LocalName == "stroke");
                    if (stroke != null)
                    {
                        shape.SetStroke(XmlAttributeSet.Dimension(context, Attr(stroke, "width"), 0), XmlAttributeSet.ResolveColor(context, Attr(stroke, "color")) ?? Color.Black);
                    }
                    return shape;
                case "color":
                    return new ColorDrawable(XmlAttributeSet.ResolveColor(context, Attr(root, "color")) ?? Color.Transparent);
                case "selector":
                    var states = new StateListDrawable();
                    foreach (var item in root.Elements().Where(e => e.Name.LocalName == "item"))
                    {
                        var stateSet = item.Attributes().Where(a => a.Name.LocalName.StartsWith("state_"))
                            .Select(a => (a.Value == "true" ? 1 : -1) * Device.ResourceId("attr", a.Name.LocalName)).ToArray();
                        states.AddState(stateSet, Inner(context, item));
                    }
                    return states;
                default:
                    // Other roots, such as layer-list, vector, inset or ripple, become a
                    // transparent ColorDrawable here, whereas Android inflates them.
                    return new ColorDrawable(Color.Transparent);
            }
        }

        static Drawable Inner(Context context, XElement item)
        {
            var reference = Attr(item, "drawable");
            return reference != null ? XmlAttributeSet.ResolveDrawable(context, reference) : item.Elements().Select(e => FromXml(context, e)).FirstOrDefault();
        }
    }

    public partial class ColorDrawable : Drawable
    {
        public ColorDrawable()
        {
        }

        public ColorDrawable(Color color)
        {
            Color = color;
        }

        public Color Color { get; set; }
    }

    public enum ShapeType
    {
        Rectangle = 0,
        Oval = 1,
        Line = 2,
        Ring = 3,
    }

    public partial class GradientDrawable : Drawable
    {
        public GradientDrawable()
        {
        }

        public Color Color { get; private set; }

        public ShapeType Shape { get; private set; }

        public float CornerRadius { get; private set; }

        public int StrokeWidth { get; private set; }

        public Color StrokeColor { get; private set; }

        public void SetColor(int argb) => Color = new Color(argb);

        public void SetShape(ShapeType shape) => Shape = shape;

        public void SetCornerRadius(float radius) => CornerRadius = radius;

        public void SetStroke(int width, Color color)
        {
            StrokeWidth = width;
            StrokeColor = color;
        }
    }

    public partial class BitmapDrawable : Drawable
    {
        public BitmapDrawable(Resources res, Bitmap bitmap)
        {
            Bitmap = bitmap;
        }

        public Bitmap Bitmap { get; }

        /// <summary>
        /// Reports the bitmap's own pixel size and ignores the res argument, whereas Android's
        /// BitmapDrawable built with Resources scales it from the bitmap's density to the display
        /// density.
        /// </summary>
        public override int IntrinsicWidth => Bitmap?.Width ?? -1;

        public override int IntrinsicHeight => Bitmap?.Height ?? -1;
    }

    public partial class StateListDrawable : Drawable
    {
        readonly System.Collections.Generic.List<(int[] stateSet, Drawable drawable)> states = new System.Collections.Generic.List<(int[], Drawable)>();

        /// <summary>
        /// States are only stored: this stub never picks a current drawable for a state, as
        /// Android's StateListDrawable does.
        /// </summary>
        public void AddState(int[] stateSet, Drawable drawable) => states.Add((stateSet, drawable));
    }
}
