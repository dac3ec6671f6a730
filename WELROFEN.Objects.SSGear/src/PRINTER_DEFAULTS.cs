/*
 * Mirrors the Win32 PRINTER_DEFAULTS layout: two native pointers, then an access mask, in this
 * order.
 */
using System;

namespace WELROFEN.Objects.SSGear
{
    public struct PRINTER_DEFAULTS
    {
        public IntPtr pDatatype;
        public IntPtr pDevMode;
        public int DesiredAccess;
    }
}
