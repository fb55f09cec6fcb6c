#pragma warning disable 1591

namespace Resources.US {
    
    
    /// <summary>
    ///  Design-time generated class.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Xamarin.Android.Build.Tasks", "13.1.0.5")]
    public class Resource {
        static Resource() {
            global::Android.Runtime.ResourceIdManager.UpdateIdValues();
        }
        
        public Resource() {
        }
        
        public class Attribute {
            
            static Attribute() {
                global::Android.Runtime.ResourceIdManager.UpdateIdValues();
            }
            
            private Attribute() {
            }
        }
        
        public class Drawable {
            
            public static int img_icon = 2130837504;
            
            public static int img_icon_dev = 2130837505;
            
            public static int QUALENIA_Header_Logo = 2130837506;
            
            public static int QUALENIA_Logo_Login = 2130837507;
            
            static Drawable() {
                global::Android.Runtime.ResourceIdManager.UpdateIdValues();
            }
            
            private Drawable() {
            }
        }
        
        public class Mipmap {
            
            public static int ic_launcher = 2130903040;
            
            public static int ic_launcher_background = 2130903041;
            
            public static int ic_launcher_foreground = 2130903042;
            
            public static int ic_launcher_round = 2130903043;
            
            static Mipmap() {
                global::Android.Runtime.ResourceIdManager.UpdateIdValues();
            }
            
            private Mipmap() {
            }
        }
        
        public class String {
            
            public static int app_name = 2130968577;
            
            public static int hello = 2130968576;
            
            static String() {
                global::Android.Runtime.ResourceIdManager.UpdateIdValues();
            }
            
            private String() {
            }
        }
    }
}
#pragma warning restore 1591
