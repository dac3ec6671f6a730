/*
 * Declares the dispatch event interface through which a picture box reports its WinForms events to
 * COM sinks. Every event has a fixed dispatch id, and sinks bind their handlers by that id, so
 * existing ids must not be reused or renumbered. Event arguments are flattened into plain
 * parameters: numbers as int or double, text and data as string, and structures such as points and
 * rectangles as untyped objects.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace WELROFEN.zObjects
{
    #region COM Interfaces

    [Guid("FE7208DB-07BA-4629-8A9F-EEE60F11B0F1")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IzPictureBoxEvents
    {
        /// <summary>
        /// Ids run upward from 92 in alphabetical order of event name and skip 147 and 151; Resize
        /// sits apart at id 6, below the run.
        /// </summary>
        [DispId(92)]
        void BackColorChanged();
        [DispId(93)]
        void BackgroundImageChanged();
        [DispId(94)]
        void BackgroundImageLayoutChanged();
        [DispId(95)]
        void BindingContextChanged();
        [DispId(96)]
        void CausesValidationChanged();
        /// <summary>
        /// ChangeUICues passes its four cue flags as bools and the Changed value as an int.
        /// </summary>
        [DispId(97)]
        void ChangeUICues(bool ShowFocus, bool ShowKeyboard, bool ChangeFocus, bool ChangeKeyboard, int Changed);
        [DispId(98)]
        void Click();
        [DispId(99)]
        void ClientSizeChanged();
        [DispId(100)]
        void ContextMenuChanged();
        [DispId(101)]
        void ContextMenuStripChanged();
        /// <summary>
        /// ControlAdded and ControlRemoved pass the affected control as a string, not as the
        /// control object.
        /// </summary>
        [DispId(102)]
        void ControlAdded(string Control);
        [DispId(103)]
        void ControlRemoved(string Control);
        [DispId(104)]
        void CursorChanged();
        [DispId(105)]
        void Disposed();
        [DispId(106)]
        void DockChanged();
        [DispId(107)]
        void DoubleClick();
        /// <summary>
        /// DragDrop, DragEnter and DragOver share one parameter list: the data as a string, then
        /// key state, X, Y and the allowed and chosen effects as ints.
        /// </summary>
        [DispId(108)]
        void DragDrop(string Data, int KeyState, int X, int Y, int AllowedEffect, int Effect);
        [DispId(109)]
        void DragEnter(string Data, int KeyState, int X, int Y, int AllowedEffect, int Effect);
        [DispId(110)]
        void DragLeave();
        [DispId(111)]
        void DragOver(string Data, int KeyState, int X, int Y, int AllowedEffect, int Effect);
        [DispId(112)]
        void EnabledChanged();
        [DispId(113)]
        void Enter();
        [DispId(114)]
        void FontChanged();
        [DispId(115)]
        void ForeColorChanged();
        [DispId(116)]
        void GiveFeedback(int Effect, bool UseDefaultCursors);
        [DispId(117)]
        void GotFocus();
        [DispId(118)]
        void HandleCreated();
        [DispId(119)]
        void HandleDestroyed();
        [DispId(120)]
        void HelpRequested(object MousePos, bool Handled);
        [DispId(121)]
        void ImeModeChanged();
        [DispId(122)]
        void Invalidated(object InvalidRect);
        /// <summary>
        /// KeyDown and KeyUp share one parameter list, giving the modifier flags, the key as code,
        /// value and data, and SuppressKeyPress.
        /// </summary>
        [DispId(123)]
        void KeyDown(bool Alt, bool Control, bool Handled, int KeyCode, int KeyValue, int KeyData, int Modifiers, bool Shift, bool SuppressKeyPress);
        [DispId(124)]
        void KeyPress(string KeyChar, bool Handled);
        [DispId(125)]
        void KeyUp(bool Alt, bool Control, bool Handled, int KeyCode, int KeyValue, int KeyData, int Modifiers, bool Shift, bool SuppressKeyPress);
        [DispId(126)]
        void Layout(string AffectedComponent, string AffectedControl, string AffectedProperty);
        [DispId(127)]
        void Leave();
        /// <summary>
        /// LoadCompleted gives Error as a string and UserState as an untyped object, so a sink
        /// reads the error as text.
        /// </summary>
        [DispId(128)]
        void LoadCompleted(bool Cancelled, string Error, object UserState);
        [DispId(129)]
        void LoadProgressChanged(int ProgressPercentage, object UserState);
        [DispId(130)]
        void LocationChanged();
        [DispId(131)]
        void LostFocus();
        [DispId(132)]
        void MarginChanged();
        [DispId(133)]
        void MouseCaptureChanged();
        /// <summary>
        /// MouseClick, MouseDoubleClick, MouseDown, MouseMove, MouseUp and MouseWheel share one
        /// parameter list, with Location as an object alongside the separate X and Y ints.
        /// </summary>
        [DispId(134)]
        void MouseClick(int Button, int Clicks, int X, int Y, int Delta, object Location);
        [DispId(135)]
        void MouseDoubleClick(int Button, int Clicks, int X, int Y, int Delta, object Location);
        [DispId(136)]
        void MouseDown(int Button, int Clicks, int X, int Y, int Delta, object Location);
        [DispId(137)]
        void MouseEnter();
        [DispId(138)]
        void MouseHover();
        [DispId(139)]
        void MouseLeave();
        [DispId(140)]
        void MouseMove(int Button, int Clicks, int X, int Y, int Delta, object Location);
        [DispId(141)]
        void MouseUp(int Button, int Clicks, int X, int Y, int Delta, object Location);
        [DispId(142)]
        void MouseWheel(int Button, int Clicks, int X, int Y, int Delta, object Location);
        [DispId(143)]
        void Move();
        [DispId(144)]
        void PaddingChanged();
        /// <summary>
        /// Paint gives the clip rectangle as an object and Graphics as a string, so a sink receives
        /// no drawing surface through it.
        /// </summary>
        [DispId(145)]
        void Paint(object ClipRectangle, string Graphics);
        [DispId(146)]
        void ParentChanged();
        [DispId(148)]
        void QueryAccessibilityHelp(string HelpNamespace, string HelpString, string HelpKeyword);
        [DispId(149)]
        void QueryContinueDrag(int KeyState, bool EscapePressed, int Action);
        [DispId(150)]
        void RegionChanged();
        [DispId(152)]
        void RightToLeftChanged();
        [DispId(153)]
        void SizeChanged();
        [DispId(154)]
        void SizeModeChanged();
        [DispId(155)]
        void StyleChanged();
        [DispId(156)]
        void SystemColorsChanged();
        [DispId(157)]
        void TabIndexChanged();
        [DispId(158)]
        void TabStopChanged();
        [DispId(159)]
        void TextChanged();
        [DispId(160)]
        void Validated();
        [DispId(161)]
        void Validating(bool Cancel);
        [DispId(162)]
        void VisibleChanged();
        /// <summary>
        /// Resize is placed out of sequence at id 6; sinks bound to that number depend on it
        /// staying there.
        /// </summary>
        [DispId(6)]
        void Resize();
    }

    #endregion
}
