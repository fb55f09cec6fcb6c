/*
 * Runs a console walkthrough of a file-picker library on a simulated device. It first builds a
 * picker and lists the intents it produces. It then shows the chooser dialog and clicks its
 * Gallery button. Next it writes a small PNG into the picker's cache and reads it back through the
 * file provider. Finally it round-trips a result through a Parcel and prints build info. The steps
 * share the activity and the built picker object, so they must run in order.
 */
using System;
using System.IO;
using System.Linq;
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.OS;
using Android.Runtime;
using AndroidX.AppCompat.App;
using Com.Syravo.Belvedere;

namespace BelvedereExample
{
    [Activity(MainLauncher = true)]
    public class PickerActivity : AppCompatActivity
    {
    }

    /// <summary>
    /// Picker logger that prints to the console. It derives from Java.Lang.Object so that the
    /// instance has a Java peer the library can hold.
    /// </summary>
    class Logger : Java.Lang.Object, IBelvedereLogger
    {
        public void D(string tag, string msg) => Console.WriteLine("   logger d/" + tag + ": " + msg);

        public void W(string tag, string msg) => Console.WriteLine("   logger w/" + tag + ": " + msg);
    }

    static class Program
    {
        static void Main()
        {
            // Points the device's data folder at a temp subfolder before Launch, so files made
            // during the run go there.
            Device.DataDir = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "belvedere-example");
            Device.Launch(typeof(Program).Assembly);
            // The cast assumes the launched activity is the MainLauncher PickerActivity. Any other
            // activity would throw InvalidCastException.
            var activity = (PickerActivity)Device.CurrentActivity;

            Console.WriteLine("1. Configure the picker and build it");
            // Gallery is set to single selection with request code 1100. The camera gets two
            // codes, 1200 and 1201. Only Gallery and Camera are offered, and the custom logger
            // with debug on makes the library's log lines appear in the output.
            var belvedere = Belvedere.From(activity).WithContentType("image/*").WithAllowMultiple(false).WithGalleryRequestCode(1100)
                .WithCameraRequestCode(1200, 1201).WithSource(BelvedereSource.Gallery, BelvedereSource.Camera).WithCustomLogger(new Logger()).WithDebug(true).Build();
            var intents = belvedere.GetBelvedereIntents();
            foreach (var choice in intents)
            {
                var intent = choice.Intent;
                // Type and the extras are printed only when present. allowMultiple is read only
                // after HasExtra, so its default of true is never what gets printed.
                Console.WriteLine("   " + choice.Source + " #" + choice.RequestCode + ": " + intent.Action + (intent.Type == null ? "" : " type " + intent.Type)
                    + (intent.HasExtra(Intent.ExtraAllowMultiple) ? " allowMultiple " + intent.GetBooleanExtra(Intent.ExtraAllowMultiple, true) : "")
                    + (intent.HasExtra(Android.Provider.MediaStore.ExtraOutput) ? " output " + intent.Extras.Get(Android.Provider.MediaStore.ExtraOutput) : ""));
            }

            Console.WriteLine("2. Show the chooser with BelvedereDialog.ShowDialog and pick Gallery");
            // ShowDialog only queues the fragment. The Pump that follows lets the dialog appear
            // before it is looked up.
            BelvedereDialog.ShowDialog(activity.SupportFragmentManager, intents);
            Device.Pump();
            var dialog = Device.Dialogs.Last();
            Console.WriteLine("   dialog lists: " + string.Join(", ", dialog.Buttons.Values.Select(b => b.text)));
            // Clicks the entry whose label is Gallery, using its key. If no such button exists,
            // First throws InvalidOperationException.
            dialog.Click(dialog.Buttons.First(b => b.Value.text == "Gallery").Key);
            Device.Pump();
            Console.WriteLine("   started: " + Device.External.Last() + "; dialogs open: " + Device.Dialogs.Count);

            Console.WriteLine("3. A picked file in the picker's cache, served by BelvedereFileProvider");
            // Returns a cache file together with the content Uri that maps to it; both are used
            // below.
            var picked = belvedere.GetFileRepresentation("picked.png");
            using (var file = File.Create(picked.File.Path))
            {
                // Writes a 3×2 ARGB bitmap as PNG. For a lossless PNG the quality value of 100 has
                // no effect, and the decoded size should print as 3x2.
                Bitmap.CreateBitmap(3, 2, Bitmap.Config.Argb8888).Compress(Bitmap.CompressFormat.Png, 100, file);
            }
            var provider = new BelvedereFileProvider();
            // OpenFile opens the file for reading. AutoCloseInputStream closes the descriptor when
            // the using block disposes the stream.
            using (var stream = new ParcelFileDescriptor.AutoCloseInputStream(provider.OpenFile(picked.Uri, "r")))
            {
                var bitmap = BitmapFactory.DecodeStream(stream);
                Console.WriteLine("   " + picked.Uri + " -> " + provider.GetType(picked.Uri) + " " + bitmap.Width + "x" + bitmap.Height + " from " + picked.File.Path);
            }

            Console.WriteLine("4. A result made from a file and a uri, through a Parcel");
            var result = new BelvedereResult(new Java.IO.File("/storage/photos/beach.jpg"), Android.Net.Uri.Parse("content://media/external/images/42"));
            var parcel = Parcel.Obtain();
            result.WriteToParcel(parcel, ParcelableWriteFlags.None);
            // Rewinds the parcel after writing. Without it, CreateFromParcel would start reading
            // at the end of the data.
            parcel.SetDataPosition(0);
            var copy = (BelvedereResult)BelvedereResult.Creator.CreateFromParcel(parcel);
            Console.WriteLine("   read back: file " + copy.File + ", uri " + copy.Uri + ", describeContents " + copy.DescribeContents());

            Console.WriteLine("5. Build info: " + BuildConfig.ApplicationId + " " + BuildConfig.VersionName + " (" + BuildConfig.VersionCode + ", " + BuildConfig.BuildType + ")");
        }
    }
}
