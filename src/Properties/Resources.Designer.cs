namespace Stani_Bogat.Properties {
    
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "17.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    resourceMan = new global::System.Resources.ResourceManager("Stani_Bogat.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }
        
        internal static byte[] segmdl2 {
            get {
                return ((byte[])(ResourceManager.GetObject("segmdl2")));
            }
        }
        
        internal static global::System.Drawing.Bitmap sb_logo_ico {
            get {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("sb_logo_ico")));
            }
        }
        
        internal static global::System.Drawing.Bitmap sb_preload {
            get {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("sb_preload")));
            }
        }
        
        internal static global::System.Drawing.Bitmap border {
            get {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("border")));
            }
        }
        
        internal static global::System.Drawing.Bitmap p_wait {
            get {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("p_wait")));
            }
        }
        
        internal static global::System.Drawing.Bitmap p_sync {
            get {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("p_sync")));
            }
        }
        
        internal static global::System.Drawing.Bitmap p_settings {
            get {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("p_settings")));
            }
        }
        
        internal static global::System.Drawing.Bitmap p_done {
            get {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("p_done")));
            }
        }
        
        internal static global::System.Drawing.Bitmap p_version {
            get {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("p_version")));
            }
        }
        
        internal static global::System.Drawing.Bitmap p_noserver {
            get {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("p_noserver")));
            }
        }
        
        internal static global::System.Drawing.Bitmap p_nointernet {
            get {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("p_nointernet")));
            }
        }
        
        internal static global::System.Drawing.Bitmap p_blockinternet {
            get {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("p_blockinternet")));
            }
        }
    }
}
