/*
 * Gives typed access to two bitmaps in the assembly's embedded resources. The first getter call
 * creates one ResourceManager, and both bitmap getters then share it.
 */
namespace DRAVEVIO.DTM500.Library.Properties
{
    using System.Drawing;
    using System.Resources;

    /// <summary>
    /// The library's images, read from the embedded Resources.resx (blank placeholders).
    /// </summary>
    internal static class Resources
    {
        private static ResourceManager resourceMan;

        internal static ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                {
                    // The base name must match the full name of the embedded resource, or the
                    // GetObject lookups below fail.
                    resourceMan = new ResourceManager("DRAVEVIO.DTM500.Library.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        internal static Bitmap Cancel_INACTIVE
        {
            get { return (Bitmap)ResourceManager.GetObject("Cancel_INACTIVE"); }
        }

        internal static Bitmap CommunicationInProgress
        {
            get { return (Bitmap)ResourceManager.GetObject("CommunicationInProgress"); }
        }
    }
}
