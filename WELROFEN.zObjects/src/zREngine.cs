/*
 * Stores a directory given by a COM client and appends it to the current process's PATH if it is
 * not already there; errors appear in a message box instead of being thrown.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows;

using System.Runtime.InteropServices;
using System.Management;

using MessageBox = System.Windows.Forms.MessageBox;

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
        public void zInit(string rpath)
        {
            try
            {
                this.rpath = rpath;
                var path = System.Environment.GetEnvironmentVariable("PATH");
                // A case-insensitive substring test, so "C:\R" counts as present when PATH holds
                // "C:\R\bin"; a null rpath or unset PATH throws and is caught.
                if (!path.Trim().ToUpper().Contains(rpath.Trim().ToUpper()))
                    path = path + Path.PathSeparator + rpath;
                // Only this process's environment changes.
                System.Environment.SetEnvironmentVariable("PATH", path);
            }
            catch (Exception ex) { MessageBox.Show(ex.MessageEx()); }
        }

    }



}
