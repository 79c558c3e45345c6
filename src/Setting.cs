/*
 * Reads driver strings from the embedded "ScanCRNet.Setting" resource through one ResourceManager,
 * created on first use and kept in a static field. The CsdDriverName and CsdDriverRoot properties
 * look up their keys using the culture stored by Culture.
 */
namespace ScanCRNet
{
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Globalization;
    using System.Resources;
    using System.Runtime.CompilerServices;

    [CompilerGenerated, GeneratedCode("System.Resources.Tools.StronglyTypedResourceBuilder", "2.0.0.0"), DebuggerNonUserCode]
    internal class Setting
    {
        private static ResourceManager resourceMan;
        private static CultureInfo resourceCulture;

        internal Setting()
        {
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        internal static ResourceManager ResourceManager
        {
            get
            {
                // Built only on the first access. Later calls reuse the stored manager.
                if (object.ReferenceEquals(resourceMan, null))
                {
                    ResourceManager manager = new ResourceManager("ScanCRNet.Setting", typeof(Setting).Assembly);
                    resourceMan = manager;
                }
                return resourceMan;
            }
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        internal static CultureInfo Culture
        {
            get
            {
                // This stays null until it is assigned. GetString then falls back to the current
                // UI culture.
                return resourceCulture;
            }
            set
            {
                resourceCulture = value;
            }
        }

        internal static string CsdDriverName
        {
            get
            {
                // GetString returns null when the key is missing from the resource set.
                return ResourceManager.GetString("CsdDriverName", resourceCulture);
            }
        }

        internal static string CsdDriverRoot
        {
            get
            {
                return ResourceManager.GetString("CsdDriverRoot", resourceCulture);
            }
        }
    }
}
