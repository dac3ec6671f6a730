/*
 * Declares dispatch interfaces for an icon selection form: two show methods and one event that
 * reports the selected icons as a String array.
 */
using System;
using System.Runtime.InteropServices;

namespace WELROFEN.zObjects
{
    [Guid("CC6B7821-101B-48EB-9708-13F3201A1A85")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IzSelectIconForm
    {
        void zShow();

        void zShowDialog();
    }

    [Guid("192C0338-55BE-4953-9D36-EBD3D76EE79E")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IzSelectIconFormEvents
    {
        [DispId(91)]
        void ReportSelectedIcons(String[] arg);
    }
}
