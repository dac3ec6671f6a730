/*
 * Exposes a WinForms ContextMenu to late-bound COM clients: zItems is read and set as an untyped
 * object, zPointer hands out the menu object itself, and FireItemClicked takes an array of item
 * strings. The event interface reports clicks through ItemClicked at dispatch id 1, which sinks
 * bind to.
 */
using System;
using System.Runtime.InteropServices;

namespace WELROFEN.zObjects
{
    [Guid("C91EEA22-74A1-40E5-8979-B13FA5F482B2")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IzContextMenu
    {
        object zItems { get; set; }
        System.Windows.Forms.ContextMenu zPointer { get; }
        void FireItemClicked(string[] items);
    }

    [Guid("E7A4E5B6-7952-4EBA-B6C5-B6359BA85D91")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IzContextMenuEvents
    {
        [DispId(1)]
        void ItemClicked(string[] arg1);
    }
}
