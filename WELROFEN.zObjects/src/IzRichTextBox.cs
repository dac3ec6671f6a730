/*
 * Declares the dual COM interface through which Automation clients drive a rich text control,
 * covering its layout, appearance, selection, text, undo and file loading and saving. Simple
 * values travel as bool, int, double or string. Points, sizes, rectangles, colours and fonts are
 * typed object, so they cross as VARIANTs, and enumeration-like settings are passed as int.
 * Overloads are exported under decorated names that follow their declaration order, and
 * early-bound clients rely on that order and the Guid, so new members belong at the end. The last
 * members add documentation and text-highlighting helpers.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace WELROFEN.zObjects
{
    #region COM Interfaces

    /// <summary>
    /// No InterfaceType is given, so interop treats this as dual, and no DispIds are pinned
    /// anywhere in it.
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
        /// <summary>
        /// Colours here are typed object, unlike the int colours on IzRibbon, so a client passes
        /// whatever the implementation can unpack from the VARIANT.
        /// </summary>
        object zBackColor { get; set; }
        int zBackgroundImageLayout { get; set; }
        /// <summary>
        /// Enumeration-valued settings such as this one, zDock, zAnchor and zScrollBars are passed
        /// as plain int.
        /// </summary>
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
        /// The only property typed with a WinForms class rather than object or a primitive type.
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
        /// A string array in both directions, marshalled as a SAFEARRAY of BSTR.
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
        /// <summary>
        /// An int array, marshalled as a SAFEARRAY of 32-bit integers.
        /// </summary>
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
        /// The only double-typed property in this interface.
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
        /// Exported in order as zFind, zFind_2, zFind_3 and zFind_4. For example, a script calling
        /// zFind_3("abc", 10, 0) reaches the overload taking a start index of 10 and options of 0.
        /// </summary>
        int zFind(string str);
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
        /// The four zInvalidate overloads are exported as zInvalidate through zInvalidate_4; the
        /// forms with rc take the rectangle as object.
        /// </summary>
        void zInvalidate(bool invalidateChildren);
        void zInvalidate(object rc);
        void zInvalidate(object rc, bool invalidateChildren);
        /// <summary>
        /// zLoadFile and zSaveFile each pair a path-only form with a form that takes the file type
        /// as an int, which is exported with the _2 suffix.
        /// </summary>
        void zLoadFile(string path);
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
        /// <summary>
        /// Takes object here, unlike the int dpiFactor of IzRibbon.zScale.
        /// </summary>
        void zScale(object factor);
        void zScrollToCaret();
        /// <summary>
        /// The start-and-length overload is declared first, so it keeps the plain name zSelect and
        /// the parameterless form becomes zSelect_2.
        /// </summary>
        void zSelect(int start, int length);
        void zSelect();
        void zSelectAll();
        void zSendToBack();
        void zSetBounds(int x, int y, int width, int height);
        /// <summary>
        /// The form that adds specified as an int is exported as zSetBounds_2.
        /// </summary>
        void zSetBounds(int x, int y, int width, int height, int specified);
        void zShow();
        void zSuspendLayout();
        string zToString();
        void zUndo();
        void zUpdate();
        /// <summary>
        /// zWhere is declared among the methods rather than with the other properties, and its
        /// vtable slots follow this position.
        /// </summary>
        object zWhere { get; set; }
        string[] zDoc(string element);
        void zHighlightClear();
        /// <summary>
        /// The colour is typed object, matching how colours are passed elsewhere in this interface;
        /// zHighlightClear takes no arguments.
        /// </summary>
        void zHighlightText(string str, object color);
    }

    #endregion
}
