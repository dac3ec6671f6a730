using System;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Microsoft.Win32;

namespace WELROFEN.PivotChart
{
    /// <summary>
    /// Registers a UserControl as an ActiveX control, beside what regasm writes for its class.
    /// </summary>
    internal static class ComRegistration
    {
        static string ClassKey(Type t) => @"CLSID\" + t.GUID.ToString("B");

        public static void RegisterControl(Type t)
        {
            using (RegistryKey key = Registry.ClassesRoot.CreateSubKey(ClassKey(t)))
            {
                key.CreateSubKey("Control").Close();
                using (RegistryKey misc = key.CreateSubKey("MiscStatus"))
                    misc.SetValue("", "131457");
                using (RegistryKey typeLib = key.CreateSubKey("TypeLib"))
                    typeLib.SetValue("", Marshal.GetTypeLibGuidForAssembly(t.Assembly).ToString("B"));
                using (RegistryKey version = key.CreateSubKey("Version"))
                {
                    Version v = t.Assembly.GetName().Version;
                    version.SetValue("", v.Major + "." + v.Minor);
                }
            }
        }

        public static void UnregisterControl(Type t)
        {
            Registry.ClassesRoot.DeleteSubKeyTree(ClassKey(t), false);
        }
    }

    /// <summary>
    /// Colour and focus helpers that let a UserControl behave as a VB6 host expects.
    /// </summary>
    internal static class ActiveXControlHelpers
    {
        public static int GetOleColorFromColor(Color color) => ColorTranslator.ToOle(color);

        public static Color GetColorFromOleColor(int oleColor) => ColorTranslator.FromOle(oleColor);

        /// <summary>
        /// When focus has left the control, its active child is forgotten, so that coming back
        /// starts again at the first child in tab order.
        /// </summary>
        public static void HandleFocus(UserControl control)
        {
            if (!control.ContainsFocus)
                control.ActiveControl = null;
        }

        /// <summary>
        /// Hands the LostFocus of a child, and of the children it holds, to the handler.
        /// </summary>
        public static void WireUpHandlers(Control control, EventHandler handler)
        {
            control.LostFocus += handler;
            foreach (Control child in control.Controls)
                WireUpHandlers(child, handler);
        }
    }
}
