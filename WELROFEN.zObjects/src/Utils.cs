using System.IO;

namespace WELROFEN.zObjects
{
    public static class Utils
    {
        /// <summary>
        /// The folder that this assembly was loaded from.
        /// </summary>
        public static string AssemblyPath => Path.GetDirectoryName(typeof(Utils).Assembly.Location);
    }
}
