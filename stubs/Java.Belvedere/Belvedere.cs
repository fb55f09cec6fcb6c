// Java side of com.syravo.belvedere (the file/image picker): config builder, picker with its source intents, chooser
// dialog, picked-file results and their parcel form, registered under their JNI names.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using Android.Content;
using Android.OS;
using AndroidX.AppCompat.App;
using Java.Interop;

namespace Java.Belvedere
{
    static partial class Library
    {
        const string Package = "com/syravo/belvedere/";
        const string Tag = "Belvedere";

        internal static JavaEnum Camera { get; private set; }

        internal static JavaEnum Gallery { get; private set; }

        [ModuleInitializer]
        internal static void Load()
        {
            var sources = JavaVM.DefineEnum(Package + "BelvedereSource", "CAMERA", "GALLERY");
            Camera = sources[0];
            Gallery = sources[1];
            JavaVM.DefineClass(Package + "BuildConfig", "java/lang/Object");
            JavaVM.DefineClass(Package + "BelvedereLogger", null);
            JavaVM.DefineClass(Package + "BelvedereFileProvider", "androidx/core/content/FileProvider");
            JavaVM.DefineClass(Package + "BelvedereConfig", "java/lang/Object");

            JavaVM.DefineClass<Builder>(Package + "BelvedereConfig$Builder", "java/lang/Object");
            JavaVM.Define<Builder>("withAllowMultiple.(Z)Lcom/syravo/belvedere/BelvedereConfig$Builder;", (b, a) => b.With(c => c.AllowMultiple = (bool)a[0]));
            JavaVM.Define<Builder>("withCameraRequestCode.(II)Lcom/syravo/belvedere/BelvedereConfig$Builder;", (b, a) => b.With(c => c.CameraCodes = ((int)a[0], (int)a[1])));
            JavaVM.Define<Builder>("withContentType.(Ljava/lang/String;)Lcom/syravo/belvedere/BelvedereConfig$Builder;", (b, a) => b.With(c => c.ContentType = (string)a[0]));
            JavaVM.Define<Builder>("withCustomLogger.(Lcom/syravo/belvedere/BelvedereLogger;)Lcom/syravo/belvedere/BelvedereConfig$Builder;", (b, a) => b.With(c => c.Logger = a[0]));
            JavaVM.Define<Builder>("withDebug.(Z)Lcom/syravo/belvedere/BelvedereConfig$Builder;", (b, a) => b.With(c => c.Debug = (bool)a[0]));
            JavaVM.Define<Builder>("withGalleryRequestCode.(I)Lcom/syravo/belvedere/BelvedereConfig$Builder;", (b, a) => b.With(c => c.GalleryCode = (int)a[0]));
            JavaVM.Define<Builder>("withSource.([Lcom/syravo/belvedere/BelvedereSource;)Lcom/syravo/belvedere/BelvedereConfig$Builder;", (b, a) => b.With(c => c.Sources = ((object[])a[0]).Cast<JavaEnum>().ToArray()));
            JavaVM.Define<Builder>("build.()Lcom/syravo/belvedere/Belvedere;", (b, a) => new Picker(b.Config with { }));

            JavaVM.DefineClass<Picker>(Package + "Belvedere", "java/lang/Object");
            JavaVM.Define(Package + "Belvedere", "from.(Landroid/content/Context;)Lcom/syravo/belvedere/BelvedereConfig$Builder;", (self, a) => new Builder(new Config { Context = (Context)a[0] ?? Android.App.Application.Context }));
            JavaVM.Define<Picker>("getBelvedereIntents.()Ljava/util/List;", (p, a) => p.Intents());
            JavaVM.Define<Picker>("showDialog.(Landroidx/fragment/app/FragmentManager;)V", (p, a) => ChooserDialog.Show((AndroidX.Fragment.App.FragmentManager)a[0], p.Intents(), p.Config));
            JavaVM.Define<Picker>("getFileRepresentation.(Ljava/lang/String;)Lcom/syravo/belvedere/BelvedereResult;", (p, a) => p.FileRepresentation((string)a[0]));

            JavaVM.DefineClass<PickerIntent>(Package + "BelvedereIntent", "java/lang/Object");
            JavaVM.Define<PickerIntent>("getIntent.()Landroid/content/Intent;", (i, a) => i.Intent);
            JavaVM.Define<PickerIntent>("getRequestCode.()I", (i, a) => i.RequestCode);
            JavaVM.Define<PickerIntent>("getSource.()Lcom/syravo/belvedere/BelvedereSource;", (i, a) => i.Source);

            JavaVM.DefineClass<ChooserDialog>(Package + "BelvedereDialog", "androidx/appcompat/app/AppCompatDialogFragment");
            JavaVM.Define(Package + "BelvedereDialog", "<init>.()V", (self, a) => new ChooserDialog(new List<PickerIntent>(), null));
            JavaVM.Define(Package + "BelvedereDialog", "showDialog.(Landroidx/fragment/app/FragmentManager;Ljava/util/List;)V", (self, a) =>
            {
                ChooserDialog.Show((AndroidX.Fragment.App.FragmentManager)a[0], ((List<object>)a[1]).Cast<PickerIntent>().ToList(), null);
                return null;
            });

            JavaVM.DefineClass<Result>(Package + "BelvedereResult", "java/lang/Object", "android/os/Parcelable");
            JavaVM.Define(Package + "BelvedereResult", "<init>.(Ljava/io/File;Landroid/net/Uri;)V", (self, a) => new Result((Java.IO.File)a[0], (Android.Net.Uri)a[1]));
            JavaVM.Define(Package + "BelvedereResult", "get:CREATOR.Landroid/os/Parcelable$Creator;", (self, a) => ResultCreator.Instance);
            JavaVM.Define<Result>("getFile.()Ljava/io/File;", (r, a) => r.File);
            JavaVM.Define<Result>("getUri.()Landroid/net/Uri;", (r, a) => r.Uri);
            JavaVM.Define<Result>("describeContents.()I", (r, a) => 0);
            JavaVM.Define<Result>("writeToParcel.(Landroid/os/Parcel;I)V", (r, a) =>
            {
                ((Parcel)a[0]).WriteString(r.File?.Path);
                ((Parcel)a[0]).WriteString(r.Uri?.ToString());
            });

            JavaVM.DefineClass<ResultCreator>(Package + "BelvedereResult$1", "java/lang/Object", "android/os/Parcelable$Creator");
            JavaVM.Define<ResultCreator>("createFromParcel.(Landroid/os/Parcel;)Ljava/lang/Object;", (c, a) =>
            {
                var path = ((Parcel)a[0]).ReadString();
                var uri = ((Parcel)a[0]).ReadString();
                return new Result(path == null ? null : new Java.IO.File(path), uri == null ? null : Android.Net.Uri.Parse(uri));
            });
            JavaVM.Define<ResultCreator>("newArray.(I)[Ljava/lang/Object;", (c, a) => new Result[(int)a[0]]);
        }

        internal static string Label(JavaEnum source) => source == Camera ? "Camera" : source == Gallery ? "Gallery" : "Unknown";

        internal static void Log(Config config, string level, string message)
        {
            if (!config.Debug)
            {
                return;
            }
            if (config.Logger != null)
            {
                JavaVM.Invoke(config.Logger, level + ".(Ljava/lang/String;Ljava/lang/String;)V", Tag, message);
            }
            else if (level == "w")
            {
                Android.Util.Log.Warn(Tag, message);
            }
            else
            {
                Android.Util.Log.Debug(Tag, message);
            }
        }
    }

    sealed partial record Config
    {
        public Context Context { get; set; }
        public bool AllowMultiple { get; set; } = true;
        public string ContentType { get; set; } = "*/*";
        public int GalleryCode { get; set; } = 1602;
        public (int start, int end) CameraCodes { get; set; } = (1603, 1652);
        public JavaEnum[] Sources { get; set; } = new[] { Library.Camera, Library.Gallery };
        public object Logger { get; set; }
        public bool Debug { get; set; }
    }

    sealed partial class Builder
    {
        public Builder(Config config)
        {
            Config = config;
        }

        public Config Config { get; }

        public Builder With(Action<Config> setting)
        {
            setting(Config);
            return this;
        }
    }

    sealed partial class Picker
    {
        readonly Config config;
        int nextCameraCode;

        public Picker(Config config)
        {
            this.config = config;
            nextCameraCode = config.CameraCodes.start;
        }

        public Config Config => config;

        string Authority => config.Context.PackageName + ".belvedere.attachments";

        Java.IO.File CacheFile(string name)
        {
            var folder = new Java.IO.File(config.Context.CacheDir, "belvedere-data");
            folder.Mkdirs();
            return new Java.IO.File(folder, name);
        }

        public List<PickerIntent> Intents()
        {
            var intents = new List<PickerIntent>();
            foreach (var source in config.Sources.Distinct())
            {
                if (source == Library.Gallery)
                {
                    var gallery = new Intent(Intent.ActionGetContent).SetType(config.ContentType).AddCategory(Intent.CategoryOpenable).PutExtra(Intent.ExtraAllowMultiple, config.AllowMultiple);
                    intents.Add(new PickerIntent(gallery, config.GalleryCode, source));
                }
                else if (source == Library.Camera)
                {
                    var photo = AndroidX.Core.Content.FileProvider.GetUriForFile(config.Context, Authority, CacheFile("camera_" + DateTime.Now.ToString("yyyyMMdd_HHmmss_fff") + ".jpg"));
                    var camera = new Intent(Android.Provider.MediaStore.ActionImageCapture).PutExtra(Android.Provider.MediaStore.ExtraOutput, photo)
                        .AddFlags(ActivityFlags.GrantReadUriPermission | ActivityFlags.GrantWriteUriPermission);
                    intents.Add(new PickerIntent(camera, nextCameraCode, source));
                    nextCameraCode = nextCameraCode >= config.CameraCodes.end ? config.CameraCodes.start : nextCameraCode + 1;
                }
            }
            Library.Log(config, intents.Count == 0 ? "w" : "d", intents.Count == 0 ? "No source to pick from" : "Sources: " + string.Join(", ", intents.Select(i => i.Source.Name + " (" + i.RequestCode + ")")));
            return intents;
        }

        public Result FileRepresentation(string name)
        {
            var file = CacheFile(name);
            return new Result(file, AndroidX.Core.Content.FileProvider.GetUriForFile(config.Context, Authority, file));
        }
    }

    sealed partial class PickerIntent
    {
        public PickerIntent(Intent intent, int requestCode, JavaEnum source)
        {
            Intent = intent;
            RequestCode = requestCode;
            Source = source;
        }

        public Intent Intent { get; }

        public int RequestCode { get; }

        public JavaEnum Source { get; }
    }

    sealed partial class ChooserDialog : AppCompatDialogFragment
    {
        readonly List<PickerIntent> intents;
        readonly Config config;

        public ChooserDialog(List<PickerIntent> intents, Config config)
        {
            this.intents = intents;
            this.config = config;
        }

        public static void Show(AndroidX.Fragment.App.FragmentManager manager, List<PickerIntent> intents, Config config)
        {
            if (intents.Count > 0)
            {
                var dialog = new ChooserDialog(intents, config);
                JavaVM.NewObject("com/syravo/belvedere/BelvedereDialog", dialog);
                dialog.Show(manager, "BelvedereDialog");
            }
        }

        public override Android.App.Dialog OnCreateDialog(Bundle savedInstanceState)
        {
            var dialog = base.OnCreateDialog(savedInstanceState);
            for (var which = 0; which < intents.Count; which++)
            {
                var choice = intents[which];
                // Here the dialog from base.OnCreateDialog takes one button per source, indexed
                // from 0. On Android that dialog is an AppCompatDialog, which has no buttons of
                // its own, and AlertDialog buttons only fill the positive, negative and neutral
                // slots.
                dialog.SetButton(which, Library.Label(choice.Source), (s, e) =>
                {
                    if (config != null)
                    {
                        Library.Log(config, "d", "Starting " + choice.Source.Name + " (" + choice.RequestCode + ")");
                    }
                    StartActivityForResult(choice.Intent, choice.RequestCode);
                });
            }
            return dialog;
        }
    }

    sealed partial class Result
    {
        public Result(Java.IO.File file, Android.Net.Uri uri)
        {
            File = file;
            Uri = uri;
        }

        public Java.IO.File File { get; }

        public Android.Net.Uri Uri { get; }
    }

    sealed partial class ResultCreator
    {
        public static ResultCreator Instance { get; } = new ResultCreator();
    }
}
