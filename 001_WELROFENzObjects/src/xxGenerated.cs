using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace WELROFEN.zObjects
{
    #region COM Interfaces

    /// <summary>
    /// Picture box event source. The ids run from 92 upward, with 147 and 151 unused. Resize sits
    /// apart at DispId 6. Changing any id breaks sinks that bind by number.
    /// </summary>
    [Guid("FE7208DB-07BA-4629-8A9F-EEE60F11B0F1")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IzPictureBoxEvents
    {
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
        /// Event-args objects are flattened into scalar parameters so a script sink can read them
        /// without .NET types.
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
        /// The control is passed as a string rather than a reference, so the sink cannot reach the
        /// control object itself through this event.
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
        /// Drag data is flattened to a string. Non-text payloads reach the sink only in that string
        /// form.
        /// </summary>
        [DispId(108)]
        void DragDrop(string Data, int KeyState, int X, int Y, int AllowedEffect, int Effect);
        /// <summary>
        /// The parameter order matches DragDrop and DragOver. Keep the three signatures identical.
        /// </summary>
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
        /// <summary>
        /// Handled is passed by value. A sink that sets it cannot report that change back to the
        /// raiser through this signature.
        /// </summary>
        [DispId(120)]
        void HelpRequested(object MousePos, bool Handled);
        [DispId(121)]
        void ImeModeChanged();
        [DispId(122)]
        void Invalidated(object InvalidRect);
        /// <summary>
        /// The key fields are plain values. Handled and SuppressKeyPress cannot be changed by the
        /// sink here.
        /// </summary>
        [DispId(123)]
        void KeyDown(bool Alt, bool Control, bool Handled, int KeyCode, int KeyValue, int KeyData, int Modifiers, bool Shift, bool SuppressKeyPress);
        /// <summary>
        /// The key character is passed as a string because script hosts generally lack a char type.
        /// </summary>
        [DispId(124)]
        void KeyPress(string KeyChar, bool Handled);
        [DispId(125)]
        void KeyUp(bool Alt, bool Control, bool Handled, int KeyCode, int KeyValue, int KeyData, int Modifiers, bool Shift, bool SuppressKeyPress);
        [DispId(126)]
        void Layout(string AffectedComponent, string AffectedControl, string AffectedProperty);
        [DispId(127)]
        void Leave();
        /// <summary>
        /// The error is passed as a string, which the sink can test for emptiness.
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
        /// Button, Clicks, X, Y and Delta duplicate the contents of Location so scripts need not
        /// unpack a point object.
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
        /// The Graphics object is passed as a string, so a sink cannot draw through it.
        /// </summary>
        [DispId(145)]
        void Paint(object ClipRectangle, string Graphics);
        [DispId(146)]
        void ParentChanged();
        /// <summary>
        /// 147 is skipped between ParentChanged and QueryAccessibilityHelp. Do not reuse it for an
        /// unrelated event without checking existing sinks.
        /// </summary>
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
        /// <summary>
        /// Cancel is passed by value, so a sink cannot cancel validation through this signature.
        /// </summary>
        [DispId(161)]
        void Validating(bool Cancel);
        [DispId(162)]
        void VisibleChanged();
        /// <summary>
        /// Resize keeps DispId 6 rather than following the 92-upward run. Sinks bound to 6 depend
        /// on it.
        /// </summary>
        [DispId(6)]
        void Resize();
    }

    /// <summary>
    /// Rich text contract exposed to scripts. Structured values such as colours, fonts, points and
    /// rectangles cross COM as object, so callers pass and receive variants.
    /// </summary>
    [Guid("88FBB4C0-394D-49F7-AFC1-0897F4CD4685")]
    public interface IzRichTextBox
    {
        bool zAcceptsTab { get; set; }
        string zAccessibleDefaultActionDescription { get; set; }
        string zAccessibleDescription { get; set; }
        string zAccessibleName { get; set; }
        int zAccessibleRole { get; set; }
        bool zAllowDrop { get; set; }
        int zAnchor { get; set; }
        object zAutoScrollOffset { get; set; }
        bool zAutoSize { get; set; }
        bool zAutoWordSelection { get; set; }
        object zBackColor { get; set; }
        int zBackgroundImageLayout { get; set; }
        int zBorderStyle { get; set; }
        int zBottom { get; }
        object zBounds { get; set; }
        int zBulletIndent { get; set; }
        bool zCanFocus { get; }
        bool zCanRedo { get; }
        bool zCanSelect { get; }
        bool zCanUndo { get; }
        bool zCapture { get; set; }
        bool zCausesValidation { get; set; }
        object zClientRectangle { get; }
        object zClientSize { get; set; }
        string zCompanyName { get; }
        bool zContainsFocus { get; }
        /// <summary>
        /// This member exposes a Windows Forms ContextMenu type directly, so only .NET-aware
        /// clients can use it.
        /// </summary>
        ContextMenu zContextMenu { get; set; }
        bool zCreated { get; }
        bool zDetectUrls { get; set; }
        object zDisplayRectangle { get; }
        bool zDisposing { get; }
        int zDock { get; set; }
        bool zEnableAutoDragDrop { get; set; }
        bool zEnabled { get; set; }
        bool zFocused { get; }
        object zFont { get; set; }
        object zForeColor { get; set; }
        /// <summary>
        /// The window handle is narrowed to int.
        /// </summary>
        int zHandle { get; }
        bool zHasChildren { get; }
        int zHeight { get; set; }
        bool zHideSelection { get; set; }
        int zImeMode { get; set; }
        bool zInvokeRequired { get; }
        bool zIsAccessible { get; set; }
        bool zIsDisposed { get; }
        bool zIsHandleCreated { get; }
        bool zIsMirrored { get; }
        int zLanguageOption { get; set; }
        int zLeft { get; set; }
        /// <summary>
        /// Lines crosses COM as a string array. Setting it replaces the whole text.
        /// </summary>
        string[] zLines { get; set; }
        object zLocation { get; set; }
        object zMargin { get; set; }
        object zMaximumSize { get; set; }
        int zMaxLength { get; set; }
        object zMinimumSize { get; set; }
        bool zModified { get; set; }
        bool zMultiline { get; set; }
        string zName { get; set; }
        int zPreferredHeight { get; }
        object zPreferredSize { get; }
        string zProductName { get; }
        string zProductVersion { get; }
        bool zReadOnly { get; set; }
        bool zRecreatingHandle { get; }
        string zRedoActionName { get; }
        int zRight { get; }
        int zRightMargin { get; set; }
        int zRightToLeft { get; set; }
        string zRtf { get; set; }
        int zScrollBars { get; set; }
        string zSelectedRtf { get; set; }
        string zSelectedText { get; set; }
        int zSelectionAlignment { get; set; }
        object zSelectionBackColor { get; set; }
        bool zSelectionBullet { get; set; }
        int zSelectionCharOffset { get; set; }
        object zSelectionColor { get; set; }
        object zSelectionFont { get; set; }
        int zSelectionHangingIndent { get; set; }
        int zSelectionIndent { get; set; }
        int zSelectionLength { get; set; }
        bool zSelectionProtected { get; set; }
        int zSelectionRightIndent { get; set; }
        int zSelectionStart { get; set; }
        int[] zSelectionTabs { get; set; }
        int zSelectionType { get; }
        bool zShortcutsEnabled { get; set; }
        bool zShowSelectionMargin { get; set; }
        object zSize { get; set; }
        int zTabIndex { get; set; }
        bool zTabStop { get; set; }
        object zTag { get; set; }
        string zText { get; set; }
        int zTextLength { get; }
        int zTop { get; set; }
        string zUndoActionName { get; }
        bool zUseWaitCursor { get; set; }
        bool zVisible { get; set; }
        int zWidth { get; set; }
        bool zWordWrap { get; set; }
        /// <summary>
        /// The zoom factor crosses COM as a double.
        /// </summary>
        double zZoomFactor { get; set; }
        object MainProps { get; }
        void zAppendText(string text);
        void zBringToFront();
        void zClear();
        void zClearUndo();
        void zCopy();
        void zCreateControl();
        void zCut();
        void zDeselectAll();
        void zDispose();
        int zDoDragDrop(object data, int allowedEffects);
        bool zEquals(object obj);
        /// <summary>
        /// The four overloads share one name. Late-bound callers may reach them only by decorated
        /// names, so their order must stay stable.
        /// </summary>
        int zFind(string str);
        /// <summary>
        /// Options arrive as an int rather than an enum, so a script passes numeric flag values.
        /// </summary>
        int zFind(string str, int options);
        int zFind(string str, int start, int options);
        int zFind(string str, int start, int end, int options);
        bool zFocus();
        string zGetCharFromPosition(object pt);
        int zGetCharIndexFromPosition(object pt);
        int zGetFirstCharIndexFromLine(int lineNumber);
        int zGetFirstCharIndexOfCurrentLine();
        int zGetHashCode();
        object zGetLifetimeService();
        int zGetLineFromCharIndex(int index);
        object zGetPositionFromCharIndex(int index);
        object zGetPreferredSize(object proposedSize);
        void zHide();
        object zInitializeLifetimeService();
        void zInvalidate();
        /// <summary>
        /// Several zInvalidate overloads take a rectangle as object. The caller must pass a value
        /// that converts to the expected rectangle type.
        /// </summary>
        void zInvalidate(bool invalidateChildren);
        void zInvalidate(object rc);
        void zInvalidate(object rc, bool invalidateChildren);
        void zLoadFile(string path);
        /// <summary>
        /// The file type is passed as an int in place of an enum. The same applies to zSaveFile.
        /// </summary>
        void zLoadFile(string path, int fileType);
        void zPaste();
        void zPerformLayout();
        object zPointToClient(object p);
        object zPointToScreen(object p);
        object zRectangleToClient(object r);
        object zRectangleToScreen(object r);
        void zRedo();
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
        void zSaveFile(string path);
        void zSaveFile(string path, int fileType);
        void zScale(object factor);
        void zScrollToCaret();
        void zSelect(int start, int length);
        void zSelect();
        void zSelectAll();
        void zSendToBack();
        void zSetBounds(int x, int y, int width, int height);
        /// <summary>
        /// The specified parameter is a bounds-flags value passed as an int.
        /// </summary>
        void zSetBounds(int x, int y, int width, int height, int specified);
        void zShow();
        void zSuspendLayout();
        string zToString();
        void zUndo();
        void zUpdate();
        object zWhere { get; set; }
        string[] zDoc(string element);
        void zHighlightClear();
        /// <summary>
        /// The colour argument is an object so a script can pass any variant that converts to a
        /// colour.
        /// </summary>
        void zHighlightText(string str, object color);
    }

    #endregion
}
