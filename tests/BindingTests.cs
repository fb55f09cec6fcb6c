/*
 * Runs each binding library's example as its own dotnet process and checks the lines it prints.
 * The last three tests call the bindings in this process instead. Output is produced once per
 * example name and shared by every test that reads it, so those tests check different parts of one
 * run.
 */
using System;
using System.Collections.Concurrent;
using System.Diagnostics;
using System.IO;
using Android.Graphics;
using Android.Runtime;
using Com.Ralmelin.Picassocompat;
using Com.Syravo.Belvedere;
using Java.Interop;
using Xunit;

namespace Tests
{
    /// <summary>The binding libraries' jobs, each read from its example's output (the example runs in its own
    /// process, as a caller of the library would), and the marshalling rules they rest on.</summary>
    public class BindingTests
    {
        static readonly ConcurrentDictionary<string, Lazy<string>> outputs = new ConcurrentDictionary<string, Lazy<string>>();

        /// <summary>
        /// The Lazy limits each example to one run: GetOrAdd may call its factory more than once
        /// under contention, but only the stored Lazy is ever evaluated. A nonzero exit throws
        /// inside it, and the Lazy keeps that exception, so later tests of the same example fail
        /// without running it again.
        /// </summary>
        static string Output(string example) => outputs.GetOrAdd(example, name => new Lazy<string>(() =>
        {
            var here = new DirectoryInfo(AppContext.BaseDirectory.TrimEnd(System.IO.Path.DirectorySeparatorChar));
            var root = here;
            // Climbs to the first ancestor that holds Project.slnx, stopping at the filesystem
            // root if none has it.
            while (!File.Exists(System.IO.Path.Combine(root.FullName, "Project.slnx")) && root.Parent != null)
            {
                root = root.Parent;
            }
            // When the binary's parent folder is named Tests, the example sits beside that folder
            // as <name>/<leaf>/<name>.dll. Otherwise it is under root/examples with the test
            // binary's last two folders, so a binary in tests/bin/A/B reads
            // examples/BelvedereExample/bin/A/B/BelvedereExample.dll.
            var dll = here.Parent.Name == "Tests" ? System.IO.Path.Combine(here.Parent.Parent.FullName, name, here.Name, name + ".dll")
                : System.IO.Path.Combine(root.FullName, "examples", name, "bin", here.Parent.Name, here.Name, name + ".dll");
            using var process = Process.Start(new ProcessStartInfo("dotnet", "\"" + dll + "\"") { RedirectStandardOutput = true, WorkingDirectory = System.IO.Path.GetDirectoryName(dll) });
            // Output is read to the end before WaitForExit, so the child never blocks on a full
            // pipe while this side waits for it to exit.
            var text = process.StandardOutput.ReadToEnd();
            process.WaitForExit();
            Assert.Equal(0, process.ExitCode);
            return text;
        })).Value;

        [Fact]
        public void PickerIsBuiltWithItsSettings()
        {
            var text = Output("BelvedereExample");
            Assert.Contains("logger d/Belvedere: Sources: GALLERY (1100), CAMERA (1200)", text);
            Assert.Contains("GALLERY #1100: android.intent.action.GET_CONTENT type image/* allowMultiple False", text);
            Assert.Contains("CAMERA #1200: android.media.action.IMAGE_CAPTURE output content://BelvedereExample.belvedere.attachments/files/", text);
        }

        [Fact]
        public void ChooserListsTheSourcesAndStartsThePickedOne()
        {
            var text = Output("BelvedereExample");
            Assert.Contains("dialog lists: Gallery, Camera", text);
            Assert.Contains("started: android.intent.action.GET_CONTENT image/*; dialogs open: 0", text);
        }

        [Fact]
        public void FileProviderServesThePickedFile()
        {
            Assert.Matches(@"content://BelvedereExample\.belvedere\.attachments/files/\S+/belvedere-data/picked\.png -> image/png 3x2 from /\S+/belvedere-data/picked\.png", Output("BelvedereExample"));
        }

        [Fact]
        public void ResultSurvivesAParcel()
        {
            Assert.Contains("read back: file /storage/photos/beach.jpg, uri content://media/external/images/42, describeContents 0", Output("BelvedereExample"));
        }

        [Fact]
        public void LoaderLoadsIntoViewsAndTargets()
        {
            var text = Output("PicassoCompatExample");
            // Multi-line expectations pin both the order and the adjacency of lines; the example
            // indents its detail lines by three spaces.
            Assert.Contains("before the load runs: resource img_icon\n   callback: success\n   after: 200x200", text);
            Assert.Contains("target: loaded 200x200 from MEMORY", text);
            Assert.Contains("target: loaded 480x480 from DISK\n   target: loaded 64x64 from DISK", text);
            Assert.Contains("Synchronous get, 64x64 center inside: 64x48", text);
        }

        [Fact]
        public void LoaderReportsAFailedLoad()
        {
            var text = Output("PicassoCompatExample");
            Assert.Contains("callback: error\n   listener: file:///sdcard/missing.png failed: Failed to decode file:///sdcard/missing.png\n   view shows: resource QUALENIA_Logo_Login", text);
        }

        [Fact]
        public void LoaderCancelsPausesInvalidatesAndShutsDown()
        {
            var text = Output("PicassoCompatExample");
            Assert.Contains("cancelled view shows: none; resuming the tag\n   target: loaded 32x32 from DISK", text);
            // The trailing 6. requires this load to be the last line before the sixth section
            // starts.
            Assert.Contains("target: prepare, placeholder none\n   target: loaded 200x200 from DISK\n6.", text);
            Assert.Contains("After shutdown: Picasso instance already shut down.", text);
        }

        [Fact]
        public void UsResourcesResolveThroughThePlatformResources()
        {
            var text = Output("ResourcesUSExample");
            Assert.Contains("0x7f040000 hello = \"Hello World, Click Me!\"", text);
            Assert.Contains("0x7f020003 QUALENIA_Logo_Login: 2x2", text);
            Assert.Contains("0x7f030000 ic_launcher: 96x96", text);
        }

        /// <summary>
        /// A transformation written in C# and handed to the Java-side loader. It keeps the top-left
        /// square whose side is the source's height, so the 30x20 image below comes back 20x20.
        /// </summary>
        class Square : Java.Lang.Object, ITransformationCompat
        {
            public string Key() => "square";

            public Bitmap Transform(Bitmap source) => Bitmap.CreateBitmap(source, 0, 0, source.Height, source.Height);
        }

        [Fact]
        public void CallsMarshalTheirArgumentsAndResults()
        {
            var context = new Android.App.Application();
            // A single source yields exactly one intent, which carries the request code and
            // content type set on the builder.
            var intents = Belvedere.From(context).WithContentType("image/png").WithGalleryRequestCode(7).WithSource(BelvedereSource.Gallery).Build().GetBelvedereIntents();
            Assert.Equal(7, Assert.Single(intents).RequestCode);
            Assert.Equal("image/png", intents[0].Intent.Type);
            Assert.Equal(BelvedereSource.Gallery, intents[0].Source);
            Assert.Equal("GALLERY", intents[0].Source.Name());
            Assert.Equal(1, PicassoCompatPriority.Normal.Ordinal());

            var image = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "binding-test-" + Guid.NewGuid().ToString("N") + ".png");
            using (var file = File.Create(image))
            {
                Bitmap.CreateBitmap(30, 20, Bitmap.Config.Argb8888).Compress(Bitmap.CompressFormat.Png, 100, file);
            }
            var loader = PicassoBridge.Builder(context).Build();
            Assert.Equal("IPicassoCompatInvoker", loader.GetType().Name);
            var square = loader.Load(image).Transform(new Square()).Get();
            Assert.Equal((20, 20), (square.Width, square.Height));

            // Wraps a managed bool's JNI local reference, passing ownership of that reference to
            // the wrapper, and reads it back as java.lang.Boolean.
            Assert.True(Java.Lang.Object.GetObject<Java.Lang.Boolean>(JavaVM.ToHandle(true), JniHandleOwnership.TransferLocalRef).BooleanValue());
        }

        [Fact]
        public void LibraryResourceIdsTakeTheAppsValues()
        {
            // Device.App is static; once it is set to the app's assembly, the library's img_icon
            // id must equal the app's own.
            Device.App = typeof(com.elvatec.android.Resource).Assembly;
            Assert.Equal(com.elvatec.android.Resource.Drawable.img_icon, Resources.US.Resource.Drawable.img_icon);
        }
    }
}
