// Platform stand-in: the platform's own resources (android.R) and permission names that the app names.
namespace Android
{
    public partial class Resource
    {
        public partial class Id
        {
            public const int Home = 16908332;
        }

        public partial class String
        {
            public const int Ok = 17039370;
            public const int Cancel = 17039360;
            public const int Yes = 17039379;
            public const int No = 17039369;
        }
    }

    public static partial class Manifest
    {
        public static partial class Permission
        {
            public const string ReadExternalStorage = "android.permission.READ_EXTERNAL_STORAGE";
            public const string WriteExternalStorage = "android.permission.WRITE_EXTERNAL_STORAGE";
        }
    }
}

namespace Xamarin.Essentials
{
    public static partial class DeviceDisplay
    {
        public static DisplayInfo MainDisplayInfo
        {
            get
            {
                var metrics = Android.Content.Res.Resources.System.DisplayMetrics;
                // Only width, height and density are filled in; Xamarin.Essentials also reports
                // orientation and rotation.
                return new DisplayInfo(metrics.WidthPixels, metrics.HeightPixels, metrics.Density);
            }
        }
    }

    public readonly partial struct DisplayInfo
    {
        public DisplayInfo(double width, double height, double density)
        {
            Width = width;
            Height = height;
            Density = density;
        }

        public double Width { get; }
        public double Height { get; }
        public double Density { get; }
    }
}
