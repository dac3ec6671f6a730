using System;
using System.IO;
using System.Linq;
using System.Windows;

using System.Runtime.InteropServices;
using System.Management;

using MessageBox = System.Windows.Forms.MessageBox;

using WELROFEN.zInterOps;
using System.Windows.Forms;

namespace WELROFEN.zObjects
{
    [Guid("81424FDD-A5E7-44FA-AF3F-0463659B5AD6")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComSourceInterfaces(typeof(IzREngineEvents))]
    public class zREngine : IzREngine
    {
        private string rpath;

        public string zRPath { get { return rpath; } }
        /// <summary>
        /// Any exception, including a null PATH or rpath, is shown in a message box rather than
        /// rethrown.
        /// </summary>
        public void zInit(string rpath)
        {
            try
            {
                this.rpath = rpath;
                var path = System.Environment.GetEnvironmentVariable("PATH");
                var rpathup = (rpath);

                var pathUpu = (path);
                // The match is a substring test after trimming and upper-casing both strings, so
                // an entry that merely contains rpath also counts as present. Appending happens at
                // most once per call.
                if (!pathUpu.Trim().ToUpper().Contains(rpathup.Trim().ToUpper()))
                    pathUpu = pathUpu + Path.PathSeparator + rpathup;
                // Only this process's environment changes, and it is written back even when
                // unchanged.
                System.Environment.SetEnvironmentVariable("PATH", pathUpu);
            }
            catch (Exception ex) { MessageBox.Show(ex.MessageEx()); }
        }

    }



}
