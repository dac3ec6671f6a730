/*
 * Mirrors the Win32 PRINTER_INFO_9 layout: a single native pointer to a device mode.
 */
using System;

namespace WELROFEN.Objects.SSGear
{
    public struct PRINTER_INFO_9
    {
        public IntPtr pDevMode;
    }
}
