/*
 * Declares the late-bound event source for a rich text box wrapper, where each method is one event
 * a COM client can handle, known by the DispId above it. Event arguments are flattened to Boolean,
 * Int32, String or Object, so enums such as key codes, mouse buttons and drag effects arrive as
 * Int32. Clients bind handlers by DispId, so renumbering an event or reordering its parameters
 * breaks handlers already written against it.
 */
using System;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.Net.Mail;
using System.Data.SQLite;

namespace WELROFEN.zObjects
{
    /// <summary>
    /// The Guid is the identity clients use to connect to this event source, so changing it
    /// detaches existing sinks. InterfaceIsIDispatch means members are reached only through
    /// IDispatch::Invoke with the DispIds below.
    /// </summary>
    [Guid("94559295-0012-4845-9ED5-03459057191B")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IzRichTextBoxEvents
    {
        /// <summary>
        /// DispIds start at 91 and are not contiguous: 92, 151, 152, 154 and 160 are unused, and
        /// Resize sits at 6. A new event therefore needs a number not already taken in this
        /// interface, not simply the next one.
        /// </summary>
        [DispId(91)]
        void AcceptsTabChanged();

        [DispId(93)]
        void BackColorChanged();

        [DispId(94)]
        void BackgroundImageChanged();

        [DispId(95)]
        void BackgroundImageLayoutChanged();

        [DispId(96)]
        void BindingContextChanged();

        [DispId(97)]
        void BorderStyleChanged();

        [DispId(98)]
        void CausesValidationChanged();

        [DispId(99)]
        void ChangeUICues(Boolean ShowFocus, Boolean ShowKeyboard, Boolean ChangeFocus, Boolean ChangeKeyboard, Int32 Changed);

        [DispId(100)]
        void Click();

        [DispId(101)]
        void ClientSizeChanged();

        /// <summary>
        /// The rectangle is typed Object, so whatever the raising class passes travels as a VARIANT
        /// rather than a drawing type.
        /// </summary>
        [DispId(102)]
        void ContentsResized(Object NewRectangle);

        [DispId(103)]
        void ContextMenuChanged();

        [DispId(104)]
        void ContextMenuStripChanged();

        /// <summary>
        /// The affected child control is passed as a String, not as a control reference.
        /// </summary>
        [DispId(105)]
        void ControlAdded(String Control);

        [DispId(106)]
        void ControlRemoved(String Control);

        [DispId(107)]
        void CursorChanged();

        [DispId(108)]
        void Disposed();

        [DispId(109)]
        void DockChanged();

        [DispId(110)]
        void DoubleClick();

        /// <summary>
        /// DragDrop, DragEnter and DragOver share this six-argument signature. Data is a String,
        /// and the key state and effects are numeric Int32 values.
        /// </summary>
        [DispId(111)]
        void DragDrop(String Data, Int32 KeyState, Int32 X, Int32 Y, Int32 AllowedEffect, Int32 Effect);

        [DispId(112)]
        void DragEnter(String Data, Int32 KeyState, Int32 X, Int32 Y, Int32 AllowedEffect, Int32 Effect);

        [DispId(113)]
        void DragLeave();

        [DispId(114)]
        void DragOver(String Data, Int32 KeyState, Int32 X, Int32 Y, Int32 AllowedEffect, Int32 Effect);

        [DispId(115)]
        void EnabledChanged();

        [DispId(116)]
        void Enter();

        [DispId(117)]
        void FontChanged();

        [DispId(118)]
        void ForeColorChanged();

        [DispId(119)]
        void GiveFeedback(Int32 Effect, Boolean UseDefaultCursors);

        [DispId(120)]
        void GotFocus();

        [DispId(121)]
        void HandleCreated();

        [DispId(122)]
        void HandleDestroyed();

        [DispId(123)]
        void HelpRequested(Object MousePos, Boolean Handled);

        [DispId(124)]
        void HideSelectionChanged();

        [DispId(125)]
        void HScroll();

        [DispId(126)]
        void ImeChange();

        [DispId(127)]
        void ImeModeChanged();

        [DispId(128)]
        void Invalidated(Object InvalidRect);

        /// <summary>
        /// Arguments reach a handler positionally through IDispatch::Invoke, so the nine parameters
        /// of KeyDown and KeyUp must keep this order. KeyCode, KeyValue, KeyData and Modifiers
        /// arrive as Int32.
        /// </summary>
        [DispId(129)]
        void KeyDown(Boolean Alt, Boolean Control, Boolean Handled, Int32 KeyCode, Int32 KeyValue, Int32 KeyData, Int32 Modifiers, Boolean Shift, Boolean SuppressKeyPress);

        /// <summary>
        /// The typed character is delivered as a String rather than a char.
        /// </summary>
        [DispId(130)]
        void KeyPress(String KeyChar, Boolean Handled);

        [DispId(131)]
        void KeyUp(Boolean Alt, Boolean Control, Boolean Handled, Int32 KeyCode, Int32 KeyValue, Int32 KeyData, Int32 Modifiers, Boolean Shift, Boolean SuppressKeyPress);

        [DispId(132)]
        void Layout(String AffectedComponent, String AffectedControl, String AffectedProperty);

        [DispId(133)]
        void Leave();

        [DispId(134)]
        void LinkClicked(string LinkText);

        [DispId(135)]
        void LocationChanged();

        [DispId(136)]
        void LostFocus();

        [DispId(137)]
        void MarginChanged();

        [DispId(138)]
        void ModifiedChanged();

        [DispId(139)]
        void MouseCaptureChanged();

        /// <summary>
        /// All six mouse events use this signature, with Button as an Int32 and the point supplied
        /// both as X and Y and as the Object Location.
        /// </summary>
        [DispId(140)]
        void MouseClick(Int32 Button, Int32 Clicks, Int32 X, Int32 Y, Int32 Delta, Object Location);

        [DispId(141)]
        void MouseDoubleClick(Int32 Button, Int32 Clicks, Int32 X, Int32 Y, Int32 Delta, Object Location);

        [DispId(142)]
        void MouseDown(Int32 Button, Int32 Clicks, Int32 X, Int32 Y, Int32 Delta, Object Location);

        [DispId(143)]
        void MouseEnter();

        [DispId(144)]
        void MouseHover();

        [DispId(145)]
        void MouseLeave();

        [DispId(146)]
        void MouseMove(Int32 Button, Int32 Clicks, Int32 X, Int32 Y, Int32 Delta, Object Location);

        [DispId(147)]
        void MouseUp(Int32 Button, Int32 Clicks, Int32 X, Int32 Y, Int32 Delta, Object Location);

        [DispId(148)]
        void MouseWheel(Int32 Button, Int32 Clicks, Int32 X, Int32 Y, Int32 Delta, Object Location);

        [DispId(149)]
        void Move();

        [DispId(150)]
        void MultilineChanged();

        [DispId(153)]
        void ParentChanged();

        [DispId(155)]
        void Protected();

        [DispId(156)]
        void QueryAccessibilityHelp(String HelpNamespace, String HelpString, String HelpKeyword);

        [DispId(157)]
        void QueryContinueDrag(Int32 KeyState, Boolean EscapePressed, Int32 Action);

        [DispId(158)]
        void ReadOnlyChanged();

        [DispId(159)]
        void RegionChanged();

        [DispId(161)]
        void RightToLeftChanged();

        [DispId(162)]
        void SelectionChanged();

        [DispId(163)]
        void SizeChanged();

        [DispId(164)]
        void StyleChanged();

        [DispId(165)]
        void SystemColorsChanged();

        [DispId(166)]
        void TabIndexChanged();

        [DispId(167)]
        void TabStopChanged();

        [DispId(168)]
        void TextChanged();

        [DispId(169)]
        void Validated();

        [DispId(170)]
        void Validating(Boolean Cancel);

        [DispId(171)]
        void VisibleChanged();

        [DispId(172)]
        void VScroll();

        /// <summary>
        /// Resize has DispId 6, outside the 91 to 172 range of the other events, but it must still
        /// be unique within this interface.
        /// </summary>
        [DispId(6)]
        void Resize();
    }
}
