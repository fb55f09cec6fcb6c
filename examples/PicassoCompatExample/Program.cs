using System;
using System.IO;
using Android.App;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Runtime;
using Android.Widget;
using Com.Ralmelin.Picassocompat;
using Resources.US;

namespace PicassoCompatExample
{
    /// <summary>
    /// Deriving from Java.Lang.Object is what lets a managed class implement a Java-bound interface
    /// such as ICallbackCompat and be handed to the loader.
    /// </summary>
    class Callback : Java.Lang.Object, ICallbackCompat
    {
        public void OnSuccess() => Console.WriteLine("   callback: success");

        public void OnError() => Console.WriteLine("   callback: error");
    }

    class Target : Java.Lang.Object, ITargetCompat
    {
        public void OnPrepareLoad(Drawable placeholder) => Console.WriteLine("   target: prepare, placeholder " + Program.Describe(placeholder));

        public void OnBitmapLoaded(Bitmap bitmap, PicassoCompatLoadedFrom from) => Console.WriteLine("   target: loaded " + bitmap.Width + "x" + bitmap.Height + " from " + from);

        public void OnBitmapFailed(Drawable error) => Console.WriteLine("   target: failed, error image " + Program.Describe(error));
    }

    class Square : Java.Lang.Object, ITransformationCompat
    {
        /// <summary>
        /// The key names this transformation to the loader, so every Square instance reports the
        /// same key.
        /// </summary>
        public string Key() => "square";

        public Bitmap Transform(Bitmap source)
        {
            // For the 640x480 test image, side is 480, the crop starts at x (640-480)/2 = 80 and y
            // 0, and the result is the centred 480x480 square.
            var side = Math.Min(source.Width, source.Height);
            return Bitmap.CreateBitmap(source, (source.Width - side) / 2, (source.Height - side) / 2, side, side);
        }
    }

    class Listener : Java.Lang.Object, IPicassoCompatListener
    {
        public void OnImageLoadFailed(Android.Net.Uri uri, Java.Lang.Exception exception) => Console.WriteLine("   listener: " + uri + " failed: " + exception.Message);
    }

    static class Program
    {
        /// <summary>
        /// A null drawable prints as "none", a bitmap drawable as its intrinsic size, and any other
        /// drawable as its type name.
        /// </summary>
        internal static string Describe(Drawable image) => image switch
        {
            null => "none",
            BitmapDrawable bitmap => bitmap.IntrinsicWidth + "x" + bitmap.IntrinsicHeight,
            _ => image.GetType().Name,
        };

        /// <summary>
        /// A non-zero ImageResourceId makes this print the resource's entry name instead of
        /// describing the drawable.
        /// </summary>
        static string Shown(ImageView view) => view.ImageResourceId != 0 ? "resource " + view.Resources.GetResourceEntryName(view.ImageResourceId) : Describe(view.Drawable);

        static void Main()
        {
            Device.App = typeof(Resource).Assembly;
            Device.AppDir = System.IO.Path.Combine(AppContext.BaseDirectory, "US");
            Device.DataDir = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "picasso-example");
            var context = new Application();
            var photo = new Java.IO.File(context.FilesDir, "photo.png");
            using (var file = File.Create(photo.Path))
            {
                // PNG is lossless, so the quality of 100 has no effect. The image is blank, but it
                // gives every load a real file to decode.
                Bitmap.CreateBitmap(640, 480, Bitmap.Config.Argb8888).Compress(Bitmap.CompressFormat.Png, 100, file);
            }

            var picasso = PicassoBridge.Builder(context).Listener(new Listener()).LoggingEnabled(true).Build();
            Console.WriteLine("0. Loader built: logging " + picasso.LoggingEnabled + ", indicators " + picasso.IndicatorsEnabled);

            Console.WriteLine("1. A file into an ImageView: placeholder, resize 200x200, center crop, callback");
            var view = new ImageView(context);
            // Center crop scales the 640x480 image by 200/480, to about 267x200, so that it covers
            // 200x200, then trims the sides to 200x200.
            picasso.Load(photo).Placeholder(Resource.Drawable.img_icon).Resize(200, 200).CenterCrop().Into(view, new Callback());
            Console.WriteLine("   before the load runs: " + Shown(view));
            Device.Pump();
            Console.WriteLine("   after: " + Shown(view));

            Console.WriteLine("2. The same request by path into a target comes from memory");
            // The size and crop options match case 1, and only the form of the source differs.
            // There is no pump before case 3.
            picasso.Load(photo.Path).Resize(200, 200).CenterCrop().Into(new Target());

            Console.WriteLine("3. A uri, rotated and made square by a transformation; a resource id");
            picasso.Load(Android.Net.Uri.FromFile(photo)).Rotate(90).Transform(new Square()).Into(new Target());
            // A height of 0 lets the loader derive the height from the width of 64, which keeps
            // the aspect ratio.
            picasso.Load(Resource.Mipmap.ic_launcher).Resize(64, 0).Into(new Target());
            Device.Pump();

            Console.WriteLine("4. A missing file: error image, callback and listener");
            var broken = new ImageView(context);
            picasso.Load("/sdcard/missing.png").Error(Resource.Drawable.QUALENIA_Logo_Login).Into(broken, new Callback());
            Device.Pump();
            Console.WriteLine("   view shows: " + Shown(broken));

            Console.WriteLine("5. Cancel, pause and resume, invalidate");
            var cancelled = new ImageView(context);
            picasso.Load(photo).Resize(100, 100).Into(cancelled, new Callback());
            // The cancel comes before the next pump, so the request has had no chance to run when
            // it is cancelled.
            picasso.CancelRequest(cancelled);
            // Requests that carry a paused tag are held until ResumeTag, so the 32x32 load below
            // should not finish until the pump after the resume.
            picasso.PauseTag("gallery");
            picasso.Load(photo).Resize(32, 32).Tag("gallery").Into(new Target());
            Device.Pump();
            Console.WriteLine("   cancelled view shows: " + Shown(cancelled) + "; resuming the tag");
            picasso.ResumeTag("gallery");
            Device.Pump();
            // Invalidate drops the cached copies of the photo, so the next 200x200 request has to
            // decode the file again.
            picasso.Invalidate(photo);
            picasso.Load(photo).Resize(200, 200).CenterCrop().Into(new Target());
            Device.Pump();

            // Get returns the bitmap directly instead of delivering it to a view or target. Center
            // inside fits 640x480 within 64x64 by the factor 64/640, giving 64x48.
            var small = picasso.Load(photo).Resize(64, 64).CenterInside().Get();
            Console.WriteLine("6. Synchronous get, 64x64 center inside: " + small.Width + "x" + small.Height);

            picasso.Shutdown();
            // Once the loader is shut down, Load is expected to throw IllegalStateException, and
            // the catch prints its message.
            try
            {
                picasso.Load(photo);
            }
            catch (Java.Lang.IllegalStateException e)
            {
                Console.WriteLine("7. After shutdown: " + e.Message);
            }
        }
    }
}
