namespace fenlania.Properties {
    
    
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    resourceMan = new global::System.Resources.ResourceManager("fenlania.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }
        
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        internal static System.Drawing.Bitmap DIP4 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("DIP4", resourceCulture)));
            }
        }
        
        internal static System.Drawing.Bitmap disk {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("disk", resourceCulture)));
            }
        }
        
        internal static System.Drawing.Bitmap rept {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("rept", resourceCulture)));
            }
        }
        
        internal static System.Drawing.Bitmap search16x16 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("search16x16", resourceCulture)));
            }
        }
    }
}
