// Java side of com.ralmelin.picassocompat (the image-loading facade): the bridge's loader with its builder and requests,
// decoding through the platform's BitmapFactory into a memory cache, loads queued on the UI thread; registered under
// their JNI names.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Runtime;
using Android.Widget;
using Java.Interop;

namespace Java.PicassoCompat
{
    static partial class Library
    {
        const string Package = "com/ralmelin/picassocompat/";
        const string Creator = ")Lcom/ralmelin/picassocompat/RequestCreatorCompat;";
        const string Chain = ")Lcom/ralmelin/picassocompat/PicassoCompat$Builder;";
        static Loader shared;

        internal static JavaEnum Memory { get; private set; }

        internal static JavaEnum Disk { get; private set; }

        internal static JavaEnum Network { get; private set; }

        internal static JavaEnum Normal { get; private set; }

        [ModuleInitializer]
        internal static void Load()
        {
            var from = JavaVM.DefineEnum(Package + "PicassoCompat$LoadedFrom", "MEMORY", "DISK", "NETWORK");
            (Memory, Disk, Network) = (from[0], from[1], from[2]);
            Normal = JavaVM.DefineEnum(Package + "PicassoCompat$Priority", "LOW", "NORMAL", "HIGH")[1];
            foreach (var contract in new[] { "CallbackCompat", "TargetCompat", "TransformationCompat", "PicassoCompat", "PicassoCompat$Builder", "PicassoCompat$Listener", "RequestCreatorCompat" })
            {
                JavaVM.DefineClass(Package + contract, null);
            }

            JavaVM.DefineClass(Package + "PicassoBridge", "java/lang/Object");
            JavaVM.Define(Package + "PicassoBridge", "init.(Landroid/content/Context;)Lcom/ralmelin/picassocompat/PicassoCompat;", (self, a) => shared ??= new Loader(new Builder((Context)a[0])));
            JavaVM.Define(Package + "PicassoBridge", "builder.(Landroid/content/Context;" + Chain, (self, a) => new Builder((Context)a[0]));

            JavaVM.DefineClass<Builder>(Package + "PicassoBridge$Builder", "java/lang/Object", Package + "PicassoCompat$Builder");
            JavaVM.Define<Builder>("build.()Lcom/ralmelin/picassocompat/PicassoCompat;", (b, a) => new Loader(b));
            JavaVM.Define<Builder>("defaultBitmapConfig.(Landroid/graphics/Bitmap$Config;" + Chain, (b, a) => b.With(() => b.Config = (Bitmap.Config)a[0]));
            // The executor argument is ignored and the builder comes back unchanged, so loads
            // never run on the given ExecutorService; in the library this call sets the executor
            // that loads run on.
            JavaVM.Define<Builder>("executor.(Ljava/util/concurrent/ExecutorService;" + Chain, (b, a) => b);
            // The flag is only stored and copied into the loader; no debug indicator is ever drawn
            // on loaded images, whereas the library marks each image with a coloured corner
            // showing where it came from when indicators are on.
            JavaVM.Define<Builder>("indicatorsEnabled.(Z" + Chain, (b, a) => b.With(() => b.Indicators = (bool)a[0]));
            JavaVM.Define<Builder>("listener.(Lcom/ralmelin/picassocompat/PicassoCompat$Listener;" + Chain, (b, a) => b.With(() => b.Listener = a[0]));
            JavaVM.Define<Builder>("loggingEnabled.(Z" + Chain, (b, a) => b.With(() => b.Logging = (bool)a[0]));

            JavaVM.DefineClass<Loader>(Package + "PicassoBridge$Loader", "java/lang/Object", Package + "PicassoCompat");
            JavaVM.Define<Loader>("getIndicatorsEnabled.()Z", (l, a) => l.Indicators);
            JavaVM.Define<Loader>("setIndicatorsEnabled.(Z)V", (l, a) => { l.Indicators = (bool)a[0]; });
            JavaVM.Define<Loader>("isLoggingEnabled.()Z", (l, a) => l.Logging);
            JavaVM.Define<Loader>("setLoggingEnabled.(Z)V", (l, a) => { l.Logging = (bool)a[0]; });
            JavaVM.Define<Loader>("cancelRequest.(Landroid/widget/ImageView;)V", (l, a) => l.Cancel(job => job.Target == a[0]));
            JavaVM.Define<Loader>("cancelRequest.(Lcom/ralmelin/picassocompat/TargetCompat;)V", (l, a) => l.Cancel(job => job.Target == a[0]));
            JavaVM.Define<Loader>("cancelTag.(Ljava/lang/Object;)V", (l, a) => l.Cancel(job => Equals(job.Request.Tag, a[0])));
            JavaVM.Define<Loader>("pauseTag.(Ljava/lang/Object;)V", (l, a) => l.Pause(a[0]));
            JavaVM.Define<Loader>("resumeTag.(Ljava/lang/Object;)V", (l, a) => l.Resume(a[0]));
            JavaVM.Define<Loader>("shutdown.()V", (l, a) => l.Shutdown());
            foreach (var source in new[] { "Landroid/net/Uri;", "I", "Ljava/io/File;", "Ljava/lang/String;" })
            {
                JavaVM.Define<Loader>("load.(" + source + Creator, (l, a) => l.Load(a[0]));
            }
            foreach (var source in new[] { "Landroid/net/Uri;", "Ljava/io/File;", "Ljava/lang/String;" })
            {
                JavaVM.Define<Loader>("invalidate.(" + source + ")V", (l, a) => l.Invalidate(Request.Normalize(a[0])));
            }

            JavaVM.DefineClass<Request>(Package + "PicassoBridge$Request", "java/lang/Object", Package + "RequestCreatorCompat");
            JavaVM.Define<Request>("centerCrop.(" + Creator, (r, a) => r.With(() => r.CenterCrop = true));
            JavaVM.Define<Request>("centerInside.(" + Creator, (r, a) => r.With(() => r.CenterInside = true));
            JavaVM.Define<Request>("fit.(" + Creator, (r, a) => r.With(() => r.Fit = true));
            JavaVM.Define<Request>("onlyScaleDown.(" + Creator, (r, a) => r.With(() => r.OnlyScaleDown = true));
            // Returns the request unchanged, as loads here are never faded in anyway; in the
            // library this call turns off the fade-in animation used when a bitmap is set on an
            // ImageView.
            JavaVM.Define<Request>("noFade.(" + Creator, (r, a) => r);
            JavaVM.Define<Request>("noPlaceholder.(" + Creator, (r, a) => r.With(() => r.NoPlaceholder = true));
            JavaVM.Define<Request>("config.(Landroid/graphics/Bitmap$Config;" + Creator, (r, a) => r.With(() => r.Config = (Bitmap.Config)a[0]));
            JavaVM.Define<Request>("error.(Landroid/graphics/drawable/Drawable;" + Creator, (r, a) => r.With(() => r.ErrorImage = a[0]));
            JavaVM.Define<Request>("error.(I" + Creator, (r, a) => r.With(() => r.ErrorImage = (int)a[0] != 0 ? a[0] : throw new Java.Lang.IllegalArgumentException("Error image resource invalid.")));
            JavaVM.Define<Request>("placeholder.(Landroid/graphics/drawable/Drawable;" + Creator, (r, a) => r.With(() => r.Placeholder = a[0]));
            JavaVM.Define<Request>("placeholder.(I" + Creator, (r, a) => r.With(() => r.Placeholder = (int)a[0] != 0 ? a[0] : throw new Java.Lang.IllegalArgumentException("Placeholder image resource invalid.")));
            JavaVM.Define<Request>("priority.(Lcom/ralmelin/picassocompat/PicassoCompat$Priority;" + Creator, (r, a) => r.With(() => r.Priority = (JavaEnum)a[0]));
            JavaVM.Define<Request>("resize.(II" + Creator, (r, a) => r.Resize((int)a[0], (int)a[1]));
            JavaVM.Define<Request>("resizeDimen.(II" + Creator, (r, a) => r.Resize(r.Loader.Context.Resources.GetDimensionPixelSize((int)a[0]), r.Loader.Context.Resources.GetDimensionPixelSize((int)a[1])));
            JavaVM.Define<Request>("rotate.(F" + Creator, (r, a) => r.With(() => r.Rotation = (float)a[0]));
            // The pivot arguments are ignored and the rotation is applied as if no pivot were
            // given; the library's three-argument rotate turns the image about the given pivot
            // point.
            JavaVM.Define<Request>("rotate.(FFF" + Creator, (r, a) => r.With(() => r.Rotation = (float)a[0]));
            JavaVM.Define<Request>("stableKey.(Ljava/lang/String;" + Creator, (r, a) => r.With(() => r.StableKey = (string)a[0]));
            JavaVM.Define<Request>("tag.(Ljava/lang/Object;" + Creator, (r, a) => r.With(() => r.Tag = a[0] ?? throw new Java.Lang.IllegalArgumentException("Tag invalid.")));
            JavaVM.Define<Request>("transform.(Lcom/ralmelin/picassocompat/TransformationCompat;" + Creator, (r, a) => r.With(() => r.Transformations.Add(a[0])));
            JavaVM.Define<Request>("transform.(Ljava/util/List;" + Creator, (r, a) => r.With(() => r.Transformations.AddRange((List<object>)a[0])));
            // Decodes at once on the calling thread, with no check of which thread that is; the
            // library's get refuses to run on the main thread and throws there.
            JavaVM.Define<Request>("get.()Landroid/graphics/Bitmap;", (r, a) => r.Source == null ? null : r.Loader.Fetch(r, r.Size(null)).bitmap);
            JavaVM.Define<Request>("fetch.()V", (r, a) => r.Submit(null, null, null));
            JavaVM.Define<Request>("fetch.(Lcom/ralmelin/picassocompat/CallbackCompat;)V", (r, a) => r.Submit(null, a[0], null));
            JavaVM.Define<Request>("into.(Landroid/widget/ImageView;)V", (r, a) => r.Into((ImageView)a[0], null));
            JavaVM.Define<Request>("into.(Landroid/widget/ImageView;Lcom/ralmelin/picassocompat/CallbackCompat;)V", (r, a) => r.Into((ImageView)a[0], a[1]));
            JavaVM.Define<Request>("into.(Lcom/ralmelin/picassocompat/TargetCompat;)V", (r, a) => r.Into(a[0]));
            JavaVM.Define<Request>("into.(Landroid/widget/RemoteViews;IILandroid/app/Notification;)V", (r, a) => r.Submit(a[0], null, bitmap =>
            {
                ((RemoteViews)a[0]).SetImageViewBitmap((int)a[1], bitmap);
                ((Android.App.NotificationManager)r.Loader.Context.GetSystemService(Context.NotificationService)).Notify((int)a[2], (Android.App.Notification)a[3]);
            }));
            JavaVM.Define<Request>("into.(Landroid/widget/RemoteViews;I[I)V", (r, a) => r.Submit(a[0], null, bitmap => ((RemoteViews)a[0]).SetImageViewBitmap((int)a[1], bitmap)));
        }
    }

    sealed partial class Builder
    {
        public Builder(Context context)
        {
            Context = context ?? throw new Java.Lang.IllegalArgumentException("Context must not be null.");
        }

        public Context Context { get; }
        public Bitmap.Config Config { get; set; }
        public object Listener { get; set; }
        public bool Indicators { get; set; }
        public bool Logging { get; set; }

        public Builder With(Action setting)
        {
            setting();
            return this;
        }
    }

    // A load waiting in the queue: its request, what it goes into (a view, a target, remote views or
    // nothing) and what to do with the outcome.
    sealed partial record Job(Request Request, object Target, (int width, int height) Size, Action<Bitmap, JavaEnum> Loaded, Action<Java.Lang.Exception> Failed);

    sealed partial class Loader
    {
        readonly Dictionary<string, Bitmap> cache = new Dictionary<string, Bitmap>();
        readonly List<Job> queue = new List<Job>();
        readonly HashSet<object> paused = new HashSet<object>();
        readonly Builder settings;
        bool posted;
        bool shut;

        public Loader(Builder settings)
        {
            this.settings = settings;
            Indicators = settings.Indicators;
            Logging = settings.Logging;
        }

        public Context Context => settings.Context;

        public bool Indicators { get; set; }

        public bool Logging { get; set; }

        public Request Load(object source) => shut ? throw new Java.Lang.IllegalStateException("Picasso instance already shut down. Cannot submit new requests.") : new Request(this, Request.Normalize(source));

        public void Cancel(Func<Job, bool> which) => queue.RemoveAll(job => which(job));

        public void Pause(object tag) => paused.Add(tag ?? throw new Java.Lang.NullPointerException("tag == null"));

        public void Resume(object tag)
        {
            paused.Remove(tag ?? throw new Java.Lang.NullPointerException("tag == null"));
            Schedule();
        }

        public void Invalidate(object source)
        {
            var prefix = Request.SourceKey(source) + "\n";
            foreach (var key in cache.Keys.Where(k => k.StartsWith(prefix)).ToList())
            {
                cache.Remove(key);
            }
        }

        public void Shutdown()
        {
            shut = true;
            queue.Clear();
            cache.Clear();
        }

        public Bitmap Cached(Request request, (int, int) size) => cache.GetValueOrDefault(request.Key(size));

        public void Enqueue(Job job)
        {
            if (job.Target != null)
            {
                Cancel(queued => queued.Target == job.Target);
            }
            queue.Add(job);
            Schedule();
        }

        void Schedule()
        {
            if (!posted && queue.Count > 0)
            {
                posted = true;
                Device.Post(Dispatch);
            }
        }

        void Dispatch()
        {
            posted = false;
            foreach (var job in queue.Where(j => j.Request.Tag == null || !paused.Contains(j.Request.Tag)).OrderByDescending(j => j.Request.Priority.Ordinal).ToList())
            {
                if (!queue.Remove(job))
                {
                    continue;
                }
                (Bitmap bitmap, JavaEnum from) result;
                try
                {
                    result = Fetch(job.Request, job.Size);
                }
                catch (Java.Lang.Exception e)
                {
                    Log("failed " + job.Request.Describe() + ": " + e.Message);
                    job.Failed(e);
                    if (settings.Listener != null)
                    {
                        JavaVM.Invoke(settings.Listener, "onImageLoadFailed.(Landroid/net/Uri;Ljava/lang/Exception;)V", job.Request.SourceUri(), e);
                    }
                    continue;
                }
                job.Loaded(result.bitmap, result.from);
            }
        }

        public (Bitmap bitmap, JavaEnum from) Fetch(Request request, (int width, int height) size)
        {
            var key = request.Key(size);
            if (cache.TryGetValue(key, out var hit))
            {
                return (hit, Library.Memory);
            }
            var options = new BitmapFactory.Options { InPreferredConfig = request.Config ?? settings.Config ?? Bitmap.Config.Argb8888 };
            var (decoded, from) = Decode(request.Source, options);
            var bitmap = request.Shape(decoded ?? throw new Java.IO.IOException("Failed to decode " + request.Describe()), size);
            cache[key] = bitmap;
            Log("loaded " + request.Describe() + " " + bitmap.Width + "x" + bitmap.Height + " from " + from);
            return (bitmap, from);
        }

        (Bitmap, JavaEnum) Decode(object source, BitmapFactory.Options options)
        {
            try
            {
                switch (source)
                {
                    case int id:
                        return (BitmapFactory.DecodeResource(Context.Resources, id, options), Library.Disk);
                    case Java.IO.File file:
                        return (BitmapFactory.DecodeFile(file.Path, options), Library.Disk);
                    case Android.Net.Uri uri when uri.Scheme == "file":
                        return (BitmapFactory.DecodeFile(uri.Path, options), Library.Disk);
                    case Android.Net.Uri uri when uri.Scheme == "http" || uri.Scheme == "https":
                        using (var stream = new Java.Net.URL(uri.ToString()).OpenStream())
                        {
                            return (BitmapFactory.DecodeStream(stream, null, options), Library.Network);
                        }
                    default:
                        using (var stream = Context.ContentResolver.OpenInputStream((Android.Net.Uri)source))
                        {
                            return (BitmapFactory.DecodeStream(stream, null, options), Library.Disk);
                        }
                }
            }
            catch (System.IO.IOException e)
            {
                throw new Java.IO.IOException(e.Message);
            }
        }

        void Log(string message)
        {
            if (Logging)
            {
                Android.Util.Log.Debug("PicassoCompat", message);
            }
        }
    }

    sealed partial class Request
    {
        public Request(Loader loader, object source)
        {
            Loader = loader;
            Source = source;
        }

        public Loader Loader { get; }
        public object Source { get; }
        public object Placeholder { get; set; }
        public object ErrorImage { get; set; }
        public bool NoPlaceholder { get; set; }
        public (int width, int height) Target { get; set; }
        public bool CenterCrop { get; set; }
        public bool CenterInside { get; set; }
        public bool Fit { get; set; }
        public bool OnlyScaleDown { get; set; }
        public float Rotation { get; set; }
        public Bitmap.Config Config { get; set; }
        public JavaEnum Priority { get; set; } = Library.Normal;
        public string StableKey { get; set; }
        public object Tag { get; set; }
        public List<object> Transformations { get; } = new List<object>();

        public Request With(Action setting)
        {
            setting();
            return this;
        }

        // A source as the loader keys it: a path becomes a file, or a uri when it has a scheme.
        public static object Normalize(object source) => source switch
        {
            0 => throw new Java.Lang.IllegalArgumentException("Resource ID must not be zero."),
            "" => throw new Java.Lang.IllegalArgumentException("Path must not be empty."),
            string path => path.Contains("://") ? Android.Net.Uri.Parse(path) : new Java.IO.File(path),
            _ => source,
        };

        public static string SourceKey(object source) => source switch
        {
            Java.IO.File file => "file://" + file.AbsolutePath,
            int id => "res:" + id,
            _ => source?.ToString(),
        };

        public Android.Net.Uri SourceUri() => Source switch
        {
            Java.IO.File file => Android.Net.Uri.FromFile(file),
            Android.Net.Uri uri => uri,
            _ => Android.Net.Uri.Parse("android.resource://" + Loader.Context.PackageName + "/" + Source),
        };

        public string Describe() => StableKey ?? SourceKey(Source);

        public Request Resize(int width, int height)
        {
            if (width < 0 || height < 0 || width == 0 && height == 0)
            {
                throw new Java.Lang.IllegalArgumentException("At least one dimension has to be positive number.");
            }
            Target = (width, height);
            return this;
        }

        public (int width, int height) Size(ImageView view)
        {
            if (Fit && view == null)
            {
                throw new Java.Lang.IllegalStateException("Fit cannot be used with get.");
            }
            (int width, int height) size = Fit && view.Width > 0 && view.Height > 0 ? (view.Width, view.Height) : Target;
            if ((CenterCrop || CenterInside) && (size.width == 0 || size.height == 0))
            {
                throw new Java.Lang.IllegalStateException("Center crop and center inside require calling resize with positive width and height.");
            }
            return size;
        }

        public string Key((int width, int height) size)
        {
            var key = Describe() + "\n";
            if (Rotation != 0)
            {
                key += "rotation:" + Rotation + "\n";
            }
            if (size != default)
            {
                key += "resize:" + size.width + "x" + size.height + (CenterCrop ? " centerCrop" : CenterInside ? " centerInside" : "") + (OnlyScaleDown ? " onlyScaleDown" : "") + "\n";
            }
            if (Config != null)
            {
                key += "config:" + Config + "\n";
            }
            return Transformations.Aggregate(key, (k, t) => k + JavaVM.Invoke(t, "key.()Ljava/lang/String;") + "\n");
        }

        // The decoded image rotated, then resized to the size (cropped to it or fitted inside it), then
        // handed through each transformation in turn.
        public Bitmap Shape(Bitmap bitmap, (int width, int height) size)
        {
            var matrix = new Matrix();
            var (x, y, width, height) = (0, 0, bitmap.Width, bitmap.Height);
            if (Rotation != 0)
            {
                matrix.PreRotate(Rotation);
            }
            if (size != default)
            {
                var sx = size.width > 0 ? (double)size.width / width : (double)size.height / height;
                var sy = size.height > 0 ? (double)size.height / height : sx;
                sx = size.width > 0 ? sx : sy;
                if (CenterCrop)
                {
                    sx = sy = Math.Max(sx, sy);
                    (width, height) = (Math.Min(width, (int)Math.Ceiling(size.width / sx)), Math.Min(height, (int)Math.Ceiling(size.height / sy)));
                    (x, y) = ((bitmap.Width - width) / 2, (bitmap.Height - height) / 2);
                }
                else if (CenterInside)
                {
                    sx = sy = Math.Min(sx, sy);
                }
                if (!OnlyScaleDown || sx < 1 || sy < 1)
                {
                    matrix.PreScale((float)sx, (float)sy);
                }
            }
            var shaped = matrix.IsIdentity && width == bitmap.Width && height == bitmap.Height ? bitmap : Bitmap.CreateBitmap(bitmap, x, y, width, height, matrix, true);
            foreach (var transformation in Transformations)
            {
                shaped = (Bitmap)JavaVM.Invoke(transformation, "transform.(Landroid/graphics/Bitmap;)Landroid/graphics/Bitmap;", shaped)
                    ?? throw new Java.Lang.NullPointerException("Transformation " + JavaVM.Invoke(transformation, "key.()Ljava/lang/String;") + " returned null.");
            }
            return shaped;
        }

        Drawable Image(object image) => image is int id ? Loader.Context.Resources.GetDrawable(id) : (Drawable)image;

        public Drawable PlaceholderDrawable => NoPlaceholder ? null : Image(Placeholder);

        // Queues the load; a fetch (no target) only fills the cache and calls its callback.
        public void Submit(object target, object callback, Action<Bitmap> deliver)
        {
            var size = Size(null);
            if (Source == null)
            {
                return;
            }
            Loader.Enqueue(new Job(this, target, size, (bitmap, from) =>
            {
                deliver?.Invoke(bitmap);
                Notify(callback, "onSuccess");
            }, e => Notify(callback, "onError")));
        }

        static void Notify(object callback, string outcome)
        {
            if (callback != null)
            {
                JavaVM.Invoke(callback, outcome + ".()V");
            }
        }

        public void Into(ImageView view, object callback)
        {
            if (view == null)
            {
                throw new Java.Lang.IllegalArgumentException("Target must not be null.");
            }
            Loader.Cancel(job => job.Target == view);
            if (Source == null)
            {
                view.SetImageDrawable(PlaceholderDrawable);
                return;
            }
            var size = Size(view);
            if (Loader.Cached(this, size) is Bitmap hit)
            {
                view.SetImageBitmap(hit);
                Notify(callback, "onSuccess");
                return;
            }
            if (!NoPlaceholder)
            {
                view.SetImageDrawable(PlaceholderDrawable);
            }
            Loader.Enqueue(new Job(this, view, size, (bitmap, from) =>
            {
                view.SetImageBitmap(bitmap);
                Notify(callback, "onSuccess");
            }, e =>
            {
                if (ErrorImage != null)
                {
                    view.SetImageDrawable(Image(ErrorImage));
                }
                Notify(callback, "onError");
            }));
        }

        public void Into(object target)
        {
            if (target == null)
            {
                throw new Java.Lang.IllegalArgumentException("Target must not be null.");
            }
            Loader.Cancel(job => job.Target == target);
            var size = Size(null);
            if (Source != null && Loader.Cached(this, size) is Bitmap hit)
            {
                JavaVM.Invoke(target, "onBitmapLoaded.(Landroid/graphics/Bitmap;Lcom/ralmelin/picassocompat/PicassoCompat$LoadedFrom;)V", hit, Library.Memory);
                return;
            }
            JavaVM.Invoke(target, "onPrepareLoad.(Landroid/graphics/drawable/Drawable;)V", PlaceholderDrawable);
            if (Source != null)
            {
                Loader.Enqueue(new Job(this, target, size,
                    (bitmap, from) => JavaVM.Invoke(target, "onBitmapLoaded.(Landroid/graphics/Bitmap;Lcom/ralmelin/picassocompat/PicassoCompat$LoadedFrom;)V", bitmap, from),
                    e => JavaVM.Invoke(target, "onBitmapFailed.(Landroid/graphics/drawable/Drawable;)V", ErrorImage == null ? null : Image(ErrorImage))));
            }
        }
    }
}
