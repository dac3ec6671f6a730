/*
 * Declares the COM surface of a split container wrapper: a dual interface that mirrors the
 * container's properties and methods, and a dispatch interface for its events. Points, sizes,
 * rectangles, colors and fonts cross as object, and enum settings such as Dock, Anchor,
 * Orientation and FixedPanel cross as int. zAddControl takes an int handle and an int panel
 * number. Event DispIds are numbered separately from the rich text box events, so the same event
 * name can have a different DispId on each control.
 */
using System;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;

namespace WELROFEN.zObjects
{
    /// <summary>
    /// With no InterfaceType attribute the interface is exported dual, so COM vtable slots follow
    /// declaration order. Inserting or reordering members breaks early-bound clients, and the Guid
    /// must stay fixed for every client built against it.
    /// </summary>
    [Guid("B9C4915D-757F-4BA0-AFED-C35B6E7C26B5")]
    public interface IzSplitContainer
    {
        string zAccessibleDefaultActionDescription { get; set; }

        string zAccessibleDescription { get; set; }

        string zAccessibleName { get; set; }

        int zAccessibleRole { get; set; }

        bool zAllowDrop { get; set; }

        int zAnchor { get; set; }

        object zAutoScaleDimensions { get; set; }

        int zAutoScaleMode { get; set; }

        bool zAutoScroll { get; set; }

        object zAutoScrollMargin { get; set; }

        object zAutoScrollMinSize { get; set; }

        object zAutoScrollOffset { get; set; }

        object zAutoScrollPosition { get; set; }

        bool zAutoSize { get; set; }

        int zAutoValidate { get; set; }

        object zBackColor { get; set; }

        int zBackgroundImageLayout { get; set; }

        int zBorderStyle { get; set; }

        int zBottom { get; }

        object zBounds { get; set; }

        bool zCanFocus { get; }

        bool zCanSelect { get; }

        bool zCapture { get; set; }

        bool zCausesValidation { get; set; }

        object zClientRectangle { get; }

        object zClientSize { get; set; }

        string zCompanyName { get; }

        bool zContainsFocus { get; }

        /// <summary>
        /// zContextMenu is the only property here typed with a Windows Forms class rather than
        /// object or a primitive.
        /// </summary>
        System.Windows.Forms.ContextMenu zContextMenu { get; set; }

        bool zCreated { get; }

        object zCurrentAutoScaleDimensions { get; }

        object zDisplayRectangle { get; }

        bool zDisposing { get; }

        /// <summary>
        /// Dock, Anchor, Orientation, FixedPanel and similar settings are exposed as int, so
        /// clients pass the underlying enum values by number.
        /// </summary>
        int zDock { get; set; }

        bool zEnabled { get; set; }

        int zFixedPanel { get; set; }

        bool zFocused { get; }

        object zFont { get; set; }

        object zForeColor { get; set; }

        /// <summary>
        /// zHandle is an int, the same type as the handle argument of zAddControl and the handles
        /// taken by the splitter panel interface.
        /// </summary>
        int zHandle { get; }

        bool zHasChildren { get; }

        int zHeight { get; set; }

        int zImeMode { get; set; }

        bool zInvokeRequired { get; }

        bool zIsAccessible { get; set; }

        bool zIsDisposed { get; }

        bool zIsHandleCreated { get; }

        bool zIsMirrored { get; }

        bool zIsSplitterFixed { get; set; }

        int zLeft { get; set; }

        object zLocation { get; set; }

        object zMargin { get; set; }

        object zMaximumSize { get; set; }

        object zMinimumSize { get; set; }

        string zName { get; set; }

        int zOrientation { get; set; }

        object zPadding { get; set; }

        bool zPanel1Collapsed { get; set; }

        int zPanel1MinSize { get; set; }

        bool zPanel2Collapsed { get; set; }

        int zPanel2MinSize { get; set; }

        object zPreferredSize { get; }

        string zProductName { get; }

        string zProductVersion { get; }

        bool zRecreatingHandle { get; }

        int zRight { get; }

        int zRightToLeft { get; set; }

        object zSize { get; set; }

        int zSplitterDistance { get; set; }

        int zSplitterIncrement { get; set; }

        object zSplitterRectangle { get; }

        int zSplitterWidth { get; set; }

        int zTabIndex { get; set; }

        bool zTabStop { get; set; }

        object zTag { get; set; }

        string zText { get; set; }

        int zTop { get; set; }

        bool zUseWaitCursor { get; set; }

        bool zVisible { get; set; }

        int zWidth { get; set; }

        object MainProps { get; }

        /// <summary>
        /// zBeginInit and zEndInit are declared as a pair, as are zSuspendLayout and zResumeLayout.
        /// The interface itself does not make a client call them in matching order.
        /// </summary>
        void zBeginInit();

        void zBringToFront();

        void zCreateControl();

        void zDispose();

        /// <summary>
        /// Drag effects go in and come back as int.
        /// </summary>
        int zDoDragDrop(object data, int allowedEffects);

        void zEndInit();

        bool zEquals(object obj);

        bool zFocus();

        int zGetHashCode();

        object zGetLifetimeService();

        object zGetPreferredSize(object proposedSize);

        void zHide();

        object zInitializeLifetimeService();

        /// <summary>
        /// COM has no overloading, so the exported type library gives the later zInvalidate
        /// overloads decorated names such as zInvalidate_2. zResumeLayout, zSetBounds, zValidate
        /// and zValidateChildren are handled the same way.
        /// </summary>
        void zInvalidate();

        void zInvalidate(bool invalidateChildren);

        void zInvalidate(object rc);

        void zInvalidate(object rc, bool invalidateChildren);

        void zPerformAutoScale();

        void zPerformLayout();

        object zPointToClient(object p);

        object zPointToScreen(object p);

        object zRectangleToClient(object r);

        object zRectangleToScreen(object r);

        void zRefresh();

        void zResetBackColor();

        void zResetBindings();

        void zResetCursor();

        void zResetFont();

        void zResetForeColor();

        void zResetImeMode();

        void zResetRightToLeft();

        void zResetText();

        void zResumeLayout();

        void zResumeLayout(bool performLayout);

        void zScale(object factor);

        void zSelect();

        void zSendToBack();

        void zSetAutoScrollMargin(int x, int y);

        void zSetBounds(int x, int y, int width, int height);

        void zSetBounds(int x, int y, int width, int height, int specified);

        void zShow();

        void zSuspendLayout();

        string zToString();

        void zUpdate();

        bool zValidate();

        bool zValidate(bool checkAutoValidate);

        bool zValidateChildren();

        bool zValidateChildren(int validationConstraints);

        object zWhere { get; set; }

        /// <summary>
        /// The panel argument is an int and the interface sets no range for it, so which values are
        /// accepted depends on the implementing class.
        /// </summary>
        void zAddControl(int handle, int panel);

        string[] zDoc(string element);
    }

    /// <summary>
    /// This event interface is dispatch-only, and clients bind handlers by the DispIds below, so
    /// existing numbers and parameter orders must not change.
    /// </summary>
    [Guid("459ECF08-C8B8-47BA-83D7-9968A15B491C")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IzSplitContainerEvents
    {
        /// <summary>
        /// Numbering starts at 91, with gaps at 146 and 150, and Resize takes 6. Some numbers
        /// differ from the rich text box events for the same name (Click is 99 here and 100 there),
        /// so handlers cannot assume shared DispIds across controls.
        /// </summary>
        [DispId(91)]
        void AutoSizeChanged();

        [DispId(92)]
        void AutoValidateChanged();

        [DispId(93)]
        void BackColorChanged();

        [DispId(94)]
        void BackgroundImageChanged();

        [DispId(95)]
        void BackgroundImageLayoutChanged();

        [DispId(96)]
        void BindingContextChanged();

        [DispId(97)]
        void CausesValidationChanged();

        [DispId(98)]
        void ChangeUICues(bool ShowFocus, bool ShowKeyboard, bool ChangeFocus, bool ChangeKeyboard, int Changed);

        [DispId(99)]
        void Click();

        [DispId(100)]
        void ClientSizeChanged();

        [DispId(101)]
        void ContextMenuChanged();

        [DispId(102)]
        void ContextMenuStripChanged();

        [DispId(103)]
        void ControlAdded(String Control);

        [DispId(104)]
        void ControlRemoved(String Control);

        [DispId(105)]
        void CursorChanged();

        [DispId(106)]
        void Disposed();

        [DispId(107)]
        void DockChanged();

        [DispId(108)]
        void DoubleClick();

        [DispId(109)]
        void DragDrop(String Data, Int32 KeyState, Int32 X, Int32 Y, Int32 AllowedEffect, Int32 Effect);

        [DispId(110)]
        void DragEnter(String Data, Int32 KeyState, Int32 X, Int32 Y, Int32 AllowedEffect, Int32 Effect);

        [DispId(111)]
        void DragLeave();

        [DispId(112)]
        void DragOver(String Data, Int32 KeyState, Int32 X, Int32 Y, Int32 AllowedEffect, Int32 Effect);

        [DispId(113)]
        void EnabledChanged();

        [DispId(114)]
        void Enter();

        [DispId(115)]
        void FontChanged();

        [DispId(116)]
        void ForeColorChanged();

        [DispId(117)]
        void GiveFeedback(Int32 Effect, Boolean UseDefaultCursors);

        [DispId(118)]
        void GotFocus();

        [DispId(119)]
        void HandleCreated();

        [DispId(120)]
        void HandleDestroyed();

        [DispId(121)]
        void HelpRequested(Object MousePos, Boolean Handled);

        [DispId(122)]
        void ImeModeChanged();

        [DispId(123)]
        void Invalidated(Object InvalidRect);

        [DispId(124)]
        void KeyDown(Boolean Alt, Boolean Control, Boolean Handled, Int32 KeyCode, Int32 KeyValue, Int32 KeyData, Int32 Modifiers, Boolean Shift, Boolean SuppressKeyPress);

        [DispId(125)]
        void KeyPress(String KeyChar, Boolean Handled);

        [DispId(126)]
        void KeyUp(Boolean Alt, Boolean Control, Boolean Handled, Int32 KeyCode, Int32 KeyValue, Int32 KeyData, Int32 Modifiers, Boolean Shift, Boolean SuppressKeyPress);

        [DispId(127)]
        void Layout(String AffectedComponent, String AffectedControl, String AffectedProperty);

        [DispId(128)]
        void Leave();

        [DispId(129)]
        void LocationChanged();

        [DispId(130)]
        void LostFocus();

        [DispId(131)]
        void MarginChanged();

        [DispId(132)]
        void MouseCaptureChanged();

        [DispId(133)]
        void MouseClick(Int32 Button, Int32 Clicks, Int32 X, Int32 Y, Int32 Delta, Object Location);

        [DispId(134)]
        void MouseDoubleClick(Int32 Button, Int32 Clicks, Int32 X, Int32 Y, Int32 Delta, Object Location);

        [DispId(135)]
        void MouseDown(Int32 Button, Int32 Clicks, Int32 X, Int32 Y, Int32 Delta, Object Location);

        [DispId(136)]
        void MouseEnter();

        [DispId(137)]
        void MouseHover();

        [DispId(138)]
        void MouseLeave();

        [DispId(139)]
        void MouseMove(Int32 Button, Int32 Clicks, Int32 X, Int32 Y, Int32 Delta, Object Location);

        [DispId(140)]
        void MouseUp(Int32 Button, Int32 Clicks, Int32 X, Int32 Y, Int32 Delta, Object Location);

        [DispId(141)]
        void MouseWheel(Int32 Button, Int32 Clicks, Int32 X, Int32 Y, Int32 Delta, Object Location);

        [DispId(142)]
        void Move();

        [DispId(143)]
        void PaddingChanged();

        /// <summary>
        /// Paint passes the graphics argument as a String and the clip rectangle as Object, so a
        /// handler receives no drawing surface it can use directly.
        /// </summary>
        [DispId(144)]
        void Paint(Object ClipRectangle, String Graphics);

        [DispId(145)]
        void ParentChanged();

        [DispId(147)]
        void QueryAccessibilityHelp(String HelpNamespace, String HelpString, String HelpKeyword);

        [DispId(148)]
        void QueryContinueDrag(Int32 KeyState, Boolean EscapePressed, Int32 Action);

        [DispId(149)]
        void RegionChanged();

        [DispId(151)]
        void RightToLeftChanged();

        /// <summary>
        /// Scroll reports orientation and scroll type as Int32 enum values, together with the new
        /// and old positions.
        /// </summary>
        [DispId(152)]
        void Scroll(Int32 ScrollOrientation, Int32 Type, Int32 NewValue, Int32 OldValue);

        [DispId(153)]
        void SizeChanged();

        /// <summary>
        /// SplitterMoved and SplitterMoving give the split position as SplitX and SplitY next to
        /// the mouse coordinates, and SplitterMoving also carries a Cancel flag.
        /// </summary>
        [DispId(154)]
        void SplitterMoved(Int32 X, Int32 Y, Int32 SplitX, Int32 SplitY);

        [DispId(155)]
        void SplitterMoving(Int32 MouseCursorX, Int32 MouseCursorY, Int32 SplitX, Int32 SplitY, Boolean Cancel);

        [DispId(156)]
        void StyleChanged();

        [DispId(157)]
        void SystemColorsChanged();

        [DispId(158)]
        void TabIndexChanged();

        [DispId(159)]
        void TabStopChanged();

        [DispId(160)]
        void TextChanged();

        [DispId(161)]
        void Validated();

        [DispId(162)]
        void Validating(Boolean Cancel);

        [DispId(163)]
        void VisibleChanged();

        /// <summary>
        /// Resize is the only event numbered below 91, and it has DispId 6 in both event
        /// interfaces.
        /// </summary>
        [DispId(6)]
        void Resize();
    }
}
