using System;
using System.Runtime.InteropServices;

namespace WELROFEN.Objects.SSGear
{
    /// <summary>
    /// Events are dispatched by DispId through IDispatch only, so these numbers, not the method
    /// order, are the contract hosts bind to.
    /// </summary>
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [Guid("bffa76d8-257c-4ef7-95c0-979bee65b74c")]
    [ComVisible(true)]
    // This is the public interface under which the SSGear control will provide
    // its events.  The control's IDL file can be generated from this interface with the 
    // following command line:
    //      tlbexp <AssemblyPath> /out:<IDLFileName>
    // 
    // If you use a GUI, you can also get the IDL file from the appropriate item in the properties menu.
    // The control's .ODL file will provide the GUIDs used in connection points, TLB file,
    // Interface IDs and so on.

    // 
    // Connection point event sink interface for implementing connectable interfaces in managed code.
    //

    public interface ISSGearEvents
    {
        /// <summary>
        /// This method is invoked whenever the user
        /// left-clicks or presses the enter key.
        /// 
        /// </summary>
        [DispId(90)]
        void Click(Int32 row, Int32 col);

        /// <summary>
        /// This method is invoked whenever the user
        /// double-clicks a cell.
        /// 
        /// </summary>
        [DispId(91)]
        void DoubleClick(Int32 row, Int32 col);

        /// <summary>
        /// This method is invoked whenever the user
        /// right-clicks while on a cell area. It applies
        /// only if a context menu has been defined.
        /// 
        /// </summary>
        [DispId(92)]
        void RightClick(Int32 clicks, Int32 delta, Int32 x, Int32 y,
                        Int32 row, Int32 col);

        /// <summary>
        /// This method is invoked whenever the user
        /// clicks F2 or starts editing regardless of
        /// entering an edit mode.
        /// 
        /// </summary>
        [DispId(93)]
        void CellBeginEdit(Boolean cancel, String entry, String reason);

        /// <summary>
        /// This method is invoked whenever the user
        /// cancels an edit session either by pressing
        /// a key such as ESC), by selecting another
        /// cell when the cell content is not validated
        /// or by making a call using the CancelEdit method.
        /// 
        /// </summary>
        [DispId(94)]
        void CellCancelEdit(Boolean cancel, Int32 row, Int32 col,
                            String entry, String range);

        /// <summary>
        /// This method is invoked whenever the user
        /// validates cell content by either pressing Enter
        /// or by selecting another cell or by making a call
        /// using the EndEdit method
        /// 
        /// </summary>
        [DispId(95)]
        object CellEndEdit(Boolean cancel, Int32 row, Int32 col,
                            String entry, String range);
        /// <summary>
        /// Arguments are passed by value, so a handler changing the handled flag is not seen by the
        /// code that raised the event.
        /// </summary>
        [DispId(96)]
        void CellKeyUp(bool handled, bool alt, bool control,
                          bool shift, int keycode);

        /// <summary>
        /// Indicate shape action (.NET shape dialog).
        /// 
        /// </summary>
        [DispId(97)]
        void ShapeAction(String title, double selectedIndex);

        /// <summary>
        /// Signal that a context menu option has been clicked.
        /// 
        /// </summary>
        [DispId(98)]
        void ContextMenuItemClick(String menuOption);

        /// <summary>
        /// Signal that the active sheet has changed.
        /// 
        /// </summary>
        [DispId(99)]
        void SheetChanged(String sheetName, Int32 sheetNo);

        /// <summary>
        /// Mouse button pressed in the ROWCOL area or the data area.
        /// 
        /// </summary>
        [DispId(100)]
        void MouseClick(String modifierKeys, String button, Int32 clicks, Int32 delta,
                        Int32 x, Int32 y, Int32 row, Int32 col);

        /// <summary>
        /// Signal that a range content has been modified.
        /// 
        /// </summary>
        [DispId(101)]
        void RangeChanged(String rangeAddress);

        /// <summary>
        /// Triggered sheet activation is changed by a new range cell selection (range address).
        /// 
        /// </summary>
        [DispId(102)]
        void RangeSelectionChanged(String newRangeSelectionAddress);

        /// <summary>
        /// Triggered sheet activation is in the process to be changed by a
        /// new range cell selection (range address).
        /// 
        /// </summary>
        [DispId(103)]
        void RangeSelectionChanging(String newRangeSelectionAddress, bool Cancel);
    }
}
