// The program's images, as a strongly typed resource class (Properties/Resources.resx).
namespace PelriTo.Properties {
    internal class Resources {
        private static global::System.Resources.ResourceManager resourceMan;
        private static global::System.Globalization.CultureInfo resourceCulture;

        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null))
                    resourceMan = new global::System.Resources.ResourceManager("PelriTo.Properties.Resources", typeof(Resources).Assembly);
                return resourceMan;
            }
        }

        internal static System.Drawing.Bitmap spinner_5 {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("spinner_5", resourceCulture); }
        }

        internal static System.Drawing.Bitmap Nothing {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("Nothing", resourceCulture); }
        }

        internal static System.Drawing.Bitmap RightDatabase32 {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("RightDatabase32", resourceCulture); }
        }

        internal static System.Drawing.Bitmap LeftDatabase32 {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("LeftDatabase32", resourceCulture); }
        }

        internal static System.Drawing.Bitmap RightArrow16 {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("RightArrow16", resourceCulture); }
        }

        internal static System.Drawing.Bitmap RightArrow48 {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("RightArrow48", resourceCulture); }
        }

        internal static System.Drawing.Bitmap Success {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("Success", resourceCulture); }
        }

        internal static System.Drawing.Bitmap warning {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("warning", resourceCulture); }
        }

        internal static System.Drawing.Bitmap Error {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("Error", resourceCulture); }
        }

        internal static System.Drawing.Bitmap close {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("close", resourceCulture); }
        }

        internal static System.Drawing.Bitmap OPENFOLD {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("OPENFOLD", resourceCulture); }
        }

        internal static System.Drawing.Bitmap CHECKMRK {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("CHECKMRK", resourceCulture); }
        }

        internal static System.Drawing.Bitmap Apps_Java_icon {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("Apps_Java_icon", resourceCulture); }
        }

        internal static System.Drawing.Bitmap Internet_Explorer_icon {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("Internet_Explorer_icon", resourceCulture); }
        }

        internal static System.Drawing.Bitmap Windows_icon {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("Windows_icon", resourceCulture); }
        }

        internal static System.Drawing.Bitmap favicon {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("favicon", resourceCulture); }
        }
    }
}
