/*
 * Declares a non-exported file provider that grants per-URI permissions, with its paths taken from
 * provider_paths. ProviderString joins the Utils prefix and suffix into one string.
 */
using Android.App;
using Android.Content;
using Android.Util;
using Android.OS;
using AndroidX.Core.Content;
using com.elvatec.android;
using Android.Webkit;


namespace com.elvatec
{
	[ContentProvider(new string[] { "com.elvatec.fileprovider" }, Name = "com.elvatec.ELVATECFileProvider", Exported = false, GrantUriPermissions = true)]
	[MetaData("android.support.FILE_PROVIDER_PATHS", Resource = "@xml/provider_paths")]
	public class ELVATECFileProvider : AndroidX.Core.Content.FileProvider
	{
		public static string ProviderString
		{
			get
			{
				return Utils.FileProviderPrefix + Utils.FileProviderSuffix;
			}
		}
	}
}
