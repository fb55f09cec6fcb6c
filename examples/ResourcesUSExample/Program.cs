using System;
using Android.Graphics.Drawables;
using Android.Runtime;
using Resources.US;

namespace ResourcesUSExample
{
    static class Program
    {
        static void Main()
        {
            Device.App = typeof(Resource).Assembly;
            Device.AppDir = System.IO.Path.Combine(AppContext.BaseDirectory, "US");
            var resources = new Android.App.Application().Resources;

            Console.WriteLine("1. Strings");
            foreach (var id in new[] { Resource.String.app_name, Resource.String.hello })
            {
                Console.WriteLine("   0x" + id.ToString("x") + " " + resources.GetResourceEntryName(id) + " = \"" + resources.GetString(id) + "\"");
            }
            Console.WriteLine("   by name: hello is 0x" + resources.GetIdentifier("hello", "string", null).ToString("x"));

            Console.WriteLine("2. Drawables and mipmaps (decoded at the screen's density)");
            foreach (var id in new[] { Resource.Drawable.img_icon, Resource.Drawable.img_icon_dev, Resource.Drawable.QUALENIA_Header_Logo, Resource.Drawable.QUALENIA_Logo_Login,
                Resource.Mipmap.ic_launcher, Resource.Mipmap.ic_launcher_round, Resource.Mipmap.ic_launcher_background, Resource.Mipmap.ic_launcher_foreground })
            {
                // The cast assumes that each listed id decodes to a BitmapDrawable; any other
                // drawable type throws InvalidCastException here.
                var image = (BitmapDrawable)resources.GetDrawable(id);
                Console.WriteLine("   0x" + id.ToString("x") + " " + resources.GetResourceEntryName(id) + ": " + image.IntrinsicWidth + "x" + image.IntrinsicHeight);
            }
        }
    }
}
