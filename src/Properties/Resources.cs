/*
 * Gives typed access to four bitmaps stored in the assembly under SIGE2DL.Properties.Resources.
 * All of them are read through one ResourceManager, which is created on first use and then kept.
 */
using System.Drawing;
using System.Resources;

namespace SIGE2DL.Properties
{
    /// <summary>
    /// The images of Resources.resx (blank placeholders).
    /// </summary>
    internal static class Resources
    {
        static ResourceManager resourceManager;

        internal static ResourceManager ResourceManager
        {
            get { return resourceManager ?? (resourceManager = new ResourceManager("SIGE2DL.Properties.Resources", typeof(Resources).Assembly)); }
        }

        /// <summary>
        /// GetObject runs on every access, so each read fetches the image again by name. A name
        /// with no entry gives null, and the cast to Bitmap then also yields null.
        /// </summary>
        internal static Bitmap icon_importar { get { return (Bitmap)ResourceManager.GetObject("icon_importar"); } }
        internal static Bitmap icon_msg_warning { get { return (Bitmap)ResourceManager.GetObject("icon_msg_warning"); } }
        internal static Bitmap icon_Confirmar { get { return (Bitmap)ResourceManager.GetObject("icon_Confirmar"); } }
        internal static Bitmap wait { get { return (Bitmap)ResourceManager.GetObject("wait"); } }
    }
}
