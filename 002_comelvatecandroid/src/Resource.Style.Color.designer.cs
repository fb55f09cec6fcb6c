#pragma warning disable 1591

namespace com.elvatec.android {
	public partial class Resource {
		public partial class Style {
			
			// aapt resource value: 0x7f120000
			public const int AlertDialogAppCompatCustom = 2131886080;
			
			// aapt resource value: 0x7f120001
			public const int AlertDialogTheme = 2131886081;
			
			// aapt resource value: 0x7f120002
			public const int AlertDialog_AppCompat_Light = 2131886082;
			
			// aapt resource value: 0x7f120003
			public const int AppTheme = 2131886083;
			
			// aapt resource value: 0x7f120004
			public const int AppTheme_AlertDialog = 2131886084;
			
			// aapt resource value: 0x7f120005
			public const int ColorBlue = 2131886085;
			
			// aapt resource value: 0x7f120006
			public const int ColorC = 2131886086;
			
			// aapt resource value: 0x7f120007
			public const int ColorChocolate = 2131886087;
			
			// aapt resource value: 0x7f120008
			public const int ColorE = 2131886088;
			
			// aapt resource value: 0x7f120009
			public const int ColorEmerald = 2131886089;
			
			// aapt resource value: 0x7f12000a
			public const int ColorGreen = 2131886090;
			
			// aapt resource value: 0x7f12000b
			public const int ColorOrange = 2131886091;
			
			// aapt resource value: 0x7f12000c
			public const int ColorPink = 2131886092;
			
			// aapt resource value: 0x7f12000d
			public const int ColorPurple = 2131886093;
			
			// aapt resource value: 0x7f12000e
			public const int ColorRed = 2131886094;
			
			// aapt resource value: 0x7f12000f
			public const int ColorSmoke = 2131886095;
			
			// aapt resource value: 0x7f120010
			public const int ThemeGrey_NoActionBar = 2131886096;
			
			static Style() {
                global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Style() {
			}
		}
		
		public partial class Color {
			
			// aapt resource value: 0x7f060000
			public const int app_green = 2131099648;
			
			static Color() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Color() {
			}
		}
	}
}
#pragma warning restore 1591
