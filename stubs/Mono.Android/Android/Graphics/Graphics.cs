// Platform stand-in: android.graphics — Color, Bitmap (pixels decoded, scaled, transformed and encoded by SkiaSharp),
// BitmapFactory (bounds read from PNG, JPEG and GIF headers), Matrix, Rect, PorterDuff.
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using Android.Content.Res;
using Android.Runtime;
using Java.Interop;
using SkiaSharp;

namespace Android.Graphics
{
    public partial struct Color : IEquatable<Color>
    {
        readonly uint argb;

        public Color(int argb)
        {
            this.argb = (uint)argb;
        }

        public Color(byte r, byte g, byte b, byte a)
        {
            argb = (uint)(a << 24 | r << 16 | g << 8 | b);
        }

        public Color(int r, int g, int b) : this(r, g, b, 255)
        {
        }

        public Color(int r, int g, int b, int a) : this((byte)r, (byte)g, (byte)b, (byte)a)
        {
        }

        public int ToArgb() => (int)argb;

        public static implicit operator int(Color color) => color.ToArgb();

        public static bool operator ==(Color left, Color right) => left.argb == right.argb;

        public static bool operator !=(Color left, Color right) => left.argb != right.argb;

        public bool Equals(Color other) => argb == other.argb;

        public override bool Equals(object obj) => obj is Color other && Equals(other);

        public override int GetHashCode() => (int)argb;

        public override string ToString() => "#" + argb.ToString("X8");

        public static Color ParseColor(string colorString)
        {
            if (colorString != null && colorString.StartsWith("#") && (colorString.Length == 7 || colorString.Length == 9)
                && uint.TryParse(colorString.Substring(1), NumberStyles.HexNumber, CultureInfo.InvariantCulture, out var value))
            {
                return new Color((int)(colorString.Length == 7 ? value | 0xff000000 : value));
            }
            return colorString?.ToLowerInvariant() switch
            {
                "black" => Black,
                "darkgray" or "darkgrey" => new Color(0x44, 0x44, 0x44),
                "gray" or "grey" => new Color(0x88, 0x88, 0x88),
                "lightgray" or "lightgrey" => new Color(0xcc, 0xcc, 0xcc),
                "white" => White,
                "red" => Red,
                "green" => new Color(0, 0xff, 0),
                "blue" => Blue,
                "yellow" => Yellow,
                "cyan" or "aqua" => Cyan,
                "magenta" or "fuchsia" => Magenta,
                "lime" => new Color(0, 0xff, 0),
                "maroon" => Maroon,
                "navy" => Navy,
                "olive" => Olive,
                "purple" => Purple,
                "silver" => Silver,
                "teal" => Teal,
                _ => throw new ArgumentException("Unknown color"),
            };
        }

        public static Color Transparent => new Color(0);

        public static Color Black => new Color(0, 0, 0);

        public static Color White => new Color(255, 255, 255);

        public static Color Red => new Color(255, 0, 0);

        public static Color Blue => new Color(0, 0, 255);

        public static Color Yellow => new Color(255, 255, 0);

        public static Color Cyan => new Color(0, 255, 255);

        public static Color Magenta => new Color(255, 0, 255);

        public static Color Fuchsia => new Color(255, 0, 255);

        public static Color Gray => new Color(128, 128, 128);

        public static Color DarkGray => new Color(169, 169, 169);

        public static Color LightGray => new Color(211, 211, 211);

        public static Color Silver => new Color(192, 192, 192);

        public static Color Maroon => new Color(128, 0, 0);

        public static Color Navy => new Color(0, 0, 128);

        public static Color Olive => new Color(128, 128, 0);

        public static Color Purple => new Color(128, 0, 128);

        public static Color Teal => new Color(0, 128, 128);
    }

    public partial class PorterDuff : Java.Lang.Object
    {
        public sealed partial class Mode : Java.Lang.Enum
        {
            Mode(string name) : base(JavaPeers.NewHandle(), JniHandleOwnership.DoNotTransfer)
            {
                Name = name;
            }

            public string Name { get; }

            public override string ToString() => Name;

            public static Mode SrcIn { get; } = new Mode("SRC_IN");
        }
    }

    public partial class ColorFilter : Java.Lang.Object
    {
    }

    public partial class PorterDuffColorFilter : ColorFilter
    {
        public PorterDuffColorFilter(Color color, PorterDuff.Mode mode)
        {
            Color = color;
            Mode = mode;
        }

        public Color Color { get; }

        public PorterDuff.Mode Mode { get; }
    }

    public partial class Rect : Java.Lang.Object
    {
        public Rect()
        {
        }
    }

    public partial class Matrix : Java.Lang.Object
    {
        double a = 1, b, c, d = 1, tx, ty;

        public bool IsIdentity => a == 1 && b == 0 && c == 0 && d == 1 && tx == 0 && ty == 0;

        void Concat(double a2, double b2, double c2, double d2, double tx2, double ty2, bool pre)
        {
            if (pre)
            {
                (a, b, c, d, tx, ty) = (a * a2 + c * b2, b * a2 + d * b2, a * c2 + c * d2, b * c2 + d * d2, a * tx2 + c * ty2 + tx, b * tx2 + d * ty2 + ty);
            }
            else
            {
                (a, b, c, d, tx, ty) = (a2 * a + c2 * b, b2 * a + d2 * b, a2 * c + c2 * d, b2 * c + d2 * d, a2 * tx + c2 * ty + tx2, b2 * tx + d2 * ty + ty2);
            }
        }

        void Rotate(float degrees, bool pre)
        {
            var radians = degrees * Math.PI / 180;
            var cos = Math.Round(Math.Cos(radians), 12);
            var sin = Math.Round(Math.Sin(radians), 12);
            Concat(cos, sin, -sin, cos, 0, 0, pre);
        }

        public bool PreRotate(float degrees)
        {
            Rotate(degrees, true);
            return true;
        }

        public bool PreScale(float sx, float sy)
        {
            Concat(sx, 0, 0, sy, 0, 0, true);
            return true;
        }

        internal (double width, double height) MapSize(double width, double height)
        {
            var xs = new[] { 0, a * width, c * height, a * width + c * height };
            var ys = new[] { 0, b * width, d * height, b * width + d * height };
            return (xs.Max() - xs.Min(), ys.Max() - ys.Min());
        }

        internal SKMatrix ToSKMatrix() => new SKMatrix((float)a, (float)c, (float)tx, (float)b, (float)d, (float)ty, 0, 0, 1);
    }

    [Register("android/graphics/Bitmap", DoNotGenerateAcw = true)]
    public sealed partial class Bitmap : Java.Lang.Object
    {
        internal Bitmap(int width, int height)
        {
            if (width <= 0 || height <= 0)
            {
                throw new ArgumentException("width and height must be > 0");
            }
            Width = width;
            Height = height;
        }

        public int Width { get; private set; }

        public int Height { get; private set; }

        /// <summary>
        /// New bitmaps default to 160 here, whereas Android's default is the device's density.
        /// </summary>
        public int Density { get; set; } = 160;

        public bool IsRecycled { get; private set; }

        public bool IsMutable { get; internal set; } = true;

        internal SKBitmap Pixels { get; set; }

        public static Bitmap CreateBitmap(int width, int height, Config config)
        {
            // config is ignored, and pixels use SkiaSharp's default color type rather than the
            // requested config.
            var bitmap = new Bitmap(width, height) { Pixels = new SKBitmap(width, height) };
            bitmap.Pixels.Erase(SKColors.Transparent);
            return bitmap;
        }

        public static Bitmap CreateBitmap(Bitmap source, int x, int y, int width, int height) => CreateBitmap(source, x, y, width, height, null, false);

        public static Bitmap CreateBitmap(Bitmap source, int x, int y, int width, int height, Matrix m, bool filter)
        {
            if (x < 0 || y < 0)
            {
                throw new ArgumentException(x < 0 ? "x must be >= 0" : "y must be >= 0");
            }
            if (x + width > source.Width)
            {
                throw new ArgumentException("x + width must be <= bitmap.width()");
            }
            if (y + height > source.Height)
            {
                throw new ArgumentException("y + height must be <= bitmap.height()");
            }
            if (x == 0 && y == 0 && width == source.Width && height == source.Height && !source.IsMutable && (m == null || m.IsIdentity))
            {
                return source;
            }
            var (mappedWidth, mappedHeight) = m?.MapSize(width, height) ?? (width, height);
            var bitmap = new Bitmap((int)Math.Round(mappedWidth), (int)Math.Round(mappedHeight)) { Density = source.Density };
            if (source.Pixels != null)
            {
                var transform = m?.ToSKMatrix() ?? SKMatrix.Identity;
                var bounds = transform.MapRect(SKRect.Create(width, height));
                bitmap.Pixels = new SKBitmap(bitmap.Width, bitmap.Height);
                using var canvas = new SKCanvas(bitmap.Pixels);
                using var image = SKImage.FromBitmap(source.Pixels);
                canvas.Clear(SKColors.Transparent);
                canvas.Translate(-bounds.Left, -bounds.Top);
                canvas.Concat(transform);
                canvas.DrawImage(image, SKRect.Create(x, y, width, height), SKRect.Create(width, height), new SKSamplingOptions(filter ? SKFilterMode.Linear : SKFilterMode.Nearest));
            }
            return bitmap;
        }

        public bool Compress(CompressFormat format, int quality, Stream stream)
        {
            // Unlike Android, quality is not checked against 0..100, and a recycled bitmap raises
            // InvalidOperationException rather than Java's IllegalStateException, so a catch for
            // the Java type misses it.
            if (IsRecycled)
            {
                throw new InvalidOperationException("Can't compress a recycled bitmap");
            }
            using var data = Pixels?.Encode(format.Format, quality);
            if (data == null)
            {
                return false;
            }
            data.SaveTo(stream);
            return true;
        }

        public Task<bool> CompressAsync(CompressFormat format, int quality, Stream stream) => Task.Run(() => Compress(format, quality, stream));

        public void Recycle()
        {
            IsRecycled = true;
            Pixels?.Dispose();
            Pixels = null;
        }

        protected override void Dispose(bool disposing)
        {
            // Disposing discards the pixels here, while on Android disposing the managed wrapper
            // only releases its reference and leaves the bitmap unrecycled.
            Recycle();
            base.Dispose(disposing);
        }

        [Register("android/graphics/Bitmap$Config", DoNotGenerateAcw = true)]
        public sealed partial class Config : Java.Lang.Enum
        {
            Config(string name) : base(JavaPeers.NewHandle(), JniHandleOwnership.DoNotTransfer)
            {
                Name = name;
            }

            public string Name { get; }

            public override string ToString() => Name;

            public static Config Argb8888 { get; } = new Config("ARGB_8888");
        }

        [Register("android/graphics/Bitmap$CompressFormat", DoNotGenerateAcw = true)]
        public sealed partial class CompressFormat : Java.Lang.Enum
        {
            CompressFormat(string name, SKEncodedImageFormat format) : base(JavaPeers.NewHandle(), JniHandleOwnership.DoNotTransfer)
            {
                Name = name;
                Format = format;
            }

            public string Name { get; }

            internal SKEncodedImageFormat Format { get; }

            public override string ToString() => Name;

            public static CompressFormat Jpeg { get; } = new CompressFormat("JPEG", SKEncodedImageFormat.Jpeg);
            public static CompressFormat Png { get; } = new CompressFormat("PNG", SKEncodedImageFormat.Png);
        }
    }

    public partial class BitmapFactory : Java.Lang.Object
    {
        public partial class Options : Java.Lang.Object
        {
            public bool InJustDecodeBounds { get; set; }

            public int InSampleSize { get; set; }

            public Bitmap.Config InPreferredConfig { get; set; } = Bitmap.Config.Argb8888;

            public bool InMutable { get; set; }

            public bool InScaled { get; set; } = true;

            public int InDensity { get; set; }

            public int InTargetDensity { get; set; }

            public int OutWidth { get; set; }

            public int OutHeight { get; set; }

            public string OutMimeType { get; set; }
        }

        public static Bitmap DecodeByteArray(byte[] data, int offset, int length, Options opts)
        {
            if (offset < 0 || length < 0 || offset + length > data.Length)
            {
                // Android throws ArrayIndexOutOfBoundsException here; this stub throws .NET's
                // IndexOutOfRangeException, so a catch for the Java type will miss it.
                throw new IndexOutOfRangeException();
            }
            return Decode(data.Skip(offset).Take(length).ToArray(), opts, 0);
        }

        public static Bitmap DecodeFile(string pathName, Options opts)
        {
            byte[] data;
            try
            {
                data = File.ReadAllBytes(pathName);
            }
            catch (Exception e) when (e is IOException || e is UnauthorizedAccessException || e is ArgumentException)
            {
                Android.Util.Log.Error("BitmapFactory", "Unable to decode stream: " + e.Message);
                return null;
            }
            return Decode(data, opts, 0);
        }

        public static Task<Bitmap> DecodeFileAsync(string pathName, Options opts) => Task.Run(() => DecodeFile(pathName, opts));

        public static Bitmap DecodeStream(Stream @is) => DecodeStream(@is, null, null);

        /// <summary>
        /// outPadding is ignored and the whole stream is read into memory first, whereas Android
        /// fills the padding for nine-patch images.
        /// </summary>
        public static Bitmap DecodeStream(Stream @is, Rect outPadding, Options opts)
        {
            if (@is == null)
            {
                return null;
            }
            using var buffer = new MemoryStream();
            @is.CopyTo(buffer);
            return Decode(buffer.ToArray(), opts, 0);
        }

        public static Task<Bitmap> DecodeStreamAsync(Stream @is) => Task.Run(() => DecodeStream(@is));

        public static Bitmap DecodeResource(Resources res, int id) => DecodeResource(res, id, null);

        public static Bitmap DecodeResource(Resources res, int id, Options opts)
        {
            var file = Drawables.Drawable.ImageFile(id, out var density);
            if (file == null)
            {
                return null;
            }
            opts ??= new Options();
            if (opts.InDensity == 0)
            {
                opts.InDensity = density;
            }
            if (opts.InTargetDensity == 0)
            {
                opts.InTargetDensity = (int)((res ?? Resources.System).DisplayMetrics.Density * 160);
            }
            return Decode(File.ReadAllBytes(file), opts, density);
        }

        static Bitmap Decode(byte[] data, Options opts, int density)
        {
            // Only PNG, GIF and JPEG headers are recognized, so WebP, BMP and other formats
            // Android decodes give null here, including .webp drawables that Drawable.ImageFile
            // finds.
            var header = ReadHeader(data);
            if (opts != null)
            {
                opts.OutWidth = header?.width ?? -1;
                opts.OutHeight = header?.height ?? -1;
                opts.OutMimeType = header?.mime;
            }
            if (header == null || opts?.InJustDecodeBounds == true)
            {
                return null;
            }
            var (width, height, _) = header.Value;
            var sample = 1;
            while (opts != null && sample * 2 <= opts.InSampleSize)
            {
                sample *= 2;
            }
            var scaledWidth = Math.Max(1, width / sample);
            var scaledHeight = Math.Max(1, height / sample);
            var bitmapDensity = density;
            if (opts != null && opts.InScaled && opts.InDensity != 0 && opts.InTargetDensity != 0 && opts.InDensity != opts.InTargetDensity)
            {
                var scale = opts.InTargetDensity / (double)opts.InDensity;
                scaledWidth = (int)(scaledWidth * scale + 0.5);
                scaledHeight = (int)(scaledHeight * scale + 0.5);
                bitmapDensity = opts.InTargetDensity;
            }
            else if (opts != null && opts.InDensity != 0)
            {
                bitmapDensity = opts.InDensity;
            }
            if (opts != null)
            {
                opts.OutWidth = scaledWidth;
                opts.OutHeight = scaledHeight;
            }
            // InPreferredConfig is not applied here.
            var bitmap = new Bitmap(scaledWidth, scaledHeight) { IsMutable = opts?.InMutable == true, Density = bitmapDensity == 0 ? 160 : bitmapDensity };
            // If SkiaSharp cannot decode data whose header was read, the bitmap is still returned
            // with null Pixels, whereas Android returns null.
            var decoded = SKBitmap.Decode(data);
            if (decoded != null && (decoded.Width != scaledWidth || decoded.Height != scaledHeight))
            {
                using var full = decoded;
                decoded = full.Resize(new SKImageInfo(scaledWidth, scaledHeight), new SKSamplingOptions(SKFilterMode.Linear, SKMipmapMode.Linear));
            }
            bitmap.Pixels = decoded;
            return bitmap;
        }

        static (int width, int height, string mime)? ReadHeader(byte[] data)
        {
            int BigEndian(int at, int size) => Enumerable.Range(at, size).Aggregate(0, (value, i) => value << 8 | data[i]);
            if (data.Length >= 24 && data[0] == 0x89 && data[1] == 'P' && data[2] == 'N' && data[3] == 'G')
            {
                return (BigEndian(16, 4), BigEndian(20, 4), "image/png");
            }
            if (data.Length >= 10 && data[0] == 'G' && data[1] == 'I' && data[2] == 'F')
            {
                return (data[6] | data[7] << 8, data[8] | data[9] << 8, "image/gif");
            }
            if (data.Length >= 4 && data[0] == 0xff && data[1] == 0xd8)
            {
                var at = 2;
                while (at + 9 < data.Length)
                {
                    if (data[at] != 0xff)
                    {
                        return null;
                    }
                    var marker = data[at + 1];
                    if (marker == 0xff)
                    {
                        at++;
                        continue;
                    }
                    if (marker >= 0xc0 && marker <= 0xcf && marker != 0xc4 && marker != 0xc8 && marker != 0xcc)
                    {
                        return (BigEndian(at + 7, 2), BigEndian(at + 5, 2), "image/jpeg");
                    }
                    at += 2 + BigEndian(at + 2, 2);
                }
            }
            return null;
        }
    }
}
