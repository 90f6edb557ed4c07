using System.Drawing;
using System.Resources;

namespace PeldaLin.IEDP.PTDeclaration.Properties
{
    /// <summary>
    /// The module's own images (Properties\Resources.resx).
    /// </summary>
    internal static class Resources
    {
        private static ResourceManager s_ResourceManager;

        internal static ResourceManager ResourceManager
        {
            get
            {
                if (s_ResourceManager == null)
                {
                    s_ResourceManager = new ResourceManager("PeldaLin.IEDP.PTDeclaration.Properties.Resources", typeof(Resources).Assembly);
                }
                return s_ResourceManager;
            }
        }

        /// <summary>Help pane button while the pane is open.</summary>
        internal static Bitmap helpUp1
        {
            get { return (Bitmap)ResourceManager.GetObject("helpUp1"); }
        }

        /// <summary>Help pane button while the pane is closed.</summary>
        internal static Bitmap helpDown1
        {
            get { return (Bitmap)ResourceManager.GetObject("helpDown1"); }
        }

        /// <summary>The clear (清除) button.</summary>
        internal static Bitmap 清除
        {
            get { return (Bitmap)ResourceManager.GetObject("清除"); }
        }
    }
}
