/*
 * Static properties that compute the host's, the machine's and the temporary folders from the
 * running process and the environment each time they are read.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace WELROFEN.TLL
{
    /// <summary>
    /// Folders of the host application and of this machine, as Activation reports them.
    /// </summary>
    public static class Paths
    {
        public static string ApplicationExecutablePath => Application.ExecutablePath;
        public static string ApplicationPath => Path.GetDirectoryName(ApplicationExecutablePath);
        /// <summary>
        /// The folder of this assembly, which differs from ApplicationPath when another program's
        /// executable loads the library.
        /// </summary>
        public static string ApplicationDirectory => Path.GetDirectoryName(typeof(Paths).Assembly.Location);
        public static string AppDataPath => Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);
        public static object ProgramFilesX86Path => Environment.GetFolderPath(Environment.SpecialFolder.ProgramFilesX86);
        /// <summary>
        /// When the SystemDrive variable is unset, falls back to the root of the AppData folder,
        /// for example C:\.
        /// </summary>
        public static string SystemDrive => Environment.GetEnvironmentVariable("SystemDrive") ?? Path.GetPathRoot(AppDataPath);
        public static string TemporaryUpdateDirectoryRootPath => Path.Combine(Path.GetTempPath(), "WELROFEN.TLL");
        /// <summary>
        /// Sits beneath the WELROFEN.TLL folder in the user's temporary path.
        /// </summary>
        public static string TemporaryUpdateDirectoryPath => Path.Combine(TemporaryUpdateDirectoryRootPath, "Update");
    }
}
