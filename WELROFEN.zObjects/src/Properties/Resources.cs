using System.Resources;

namespace WELROFEN.zObjects.Properties
{
    /// <summary>
    /// Resources embedded from Resources.resx.
    /// </summary>
    internal static class Resources
    {
        static ResourceManager resourceManager;

        internal static ResourceManager ResourceManager =>
            resourceManager ?? (resourceManager = new ResourceManager("WELROFEN.zObjects.Properties.Resources", typeof(Resources).Assembly));

        /// <summary>
        /// The bytes of the APL font file.
        /// </summary>
        internal static byte[] APL2000 => (byte[])ResourceManager.GetObject("APL2000");
    }
}
