using System.Windows.Forms;
using System.Drawing;
using System.Runtime.InteropServices;

namespace WELROFEN.zObjects
{
    /// Interface for COM Automation
    [Guid("23FA631B-3C98-46A1-BBE5-83F168738181")]
    public interface IzNumericUpDown
    {
        /// <summary>Gets or sets the string value of AccessibleDefaultActionDescription.</summary>
        string zAccessibleDefaultActionDescription { get; set; }

        /// <summary>Gets or sets the string value of AccessibleDescription.</summary>
        string zAccessibleDescription { get; set; }

        /// <summary>Gets or sets the string value of AccessibleName.</summary>
        string zAccessibleName { get; set; }

        /// <summary>Gets or sets the integer value of AccessibleRole.</summary>
        int zAccessibleRole { get; set; }

        /// <summary>Gets or sets the boolean value of AllowDrop.</summary>
        bool zAllowDrop { get; set; }

        /// <summary>Gets or sets the integer value of Anchor.</summary>
        int zAnchor { get; set; }

        /// <summary>Gets or sets the field value of AutoScaleDimensions.</summary>
        object zAutoScaleDimensions { get; set; }

        /// <summary>Gets or sets the integer value of AutoScaleMode.</summary>
        int zAutoScaleMode { get; set; }

        /// <summary>Gets or sets the boolean value of AutoScroll.</summary>
        bool zAutoScroll { get; set; }

        /// <summary>Gets or sets the field value of AutoScrollMargin.</summary>
        object zAutoScrollMargin { get; set; }

        /// <summary>Gets or sets the field value of AutoScrollMinSize.</summary>
        object zAutoScrollMinSize { get; set; }

        /// <summary>Gets or sets the field value of AutoScrollOffset.</summary>
        object zAutoScrollOffset { get; set; }

        /// <summary>Gets or sets the field value of AutoScrollPosition.</summary>
        object zAutoScrollPosition { get; set; }

        /// <summary>Gets or sets the boolean value of AutoSize.</summary>
        bool zAutoSize { get; set; }

        /// <summary>Gets or sets the integer value of AutoValidate.</summary>
        int zAutoValidate { get; set; }

        /// <summary>Gets or sets the field value of BackColor.</summary>
        object zBackColor { get; set; }

        /// <summary>Gets or sets the integer value of BackgroundImageLayout.</summary>
        int zBackgroundImageLayout { get; set; }

        /// <summary>Gets or sets the integer value of BorderStyle.</summary>
        int zBorderStyle { get; set; }

        /// <summary>Gets the integer value of Bottom.</summary>
        int zBottom { get; }

        /// <summary>Gets or sets the field value of Bounds.</summary>
        object zBounds { get; set; }

        /// <summary>Gets the boolean value of CanFocus.</summary>
        bool zCanFocus { get; }

        /// <summary>Gets the boolean value of CanSelect.</summary>
        bool zCanSelect { get; }

        /// <summary>Gets or sets the boolean value of Capture.</summary>
        bool zCapture { get; set; }

        /// <summary>Gets or sets the boolean value of CausesValidation.</summary>
        bool zCausesValidation { get; set; }

        /// <summary>Gets the field value of ClientRectangle.</summary>
        object zClientRectangle { get; }

        /// <summary>Gets or sets the field value of ClientSize.</summary>
        object zClientSize { get; set; }

        /// <summary>Gets the string value of CompanyName.</summary>
        string zCompanyName { get; }

        /// <summary>Gets the boolean value of ContainsFocus.</summary>
        bool zContainsFocus { get; }

        /// <summary>Gets or sets the system.windows.forms.ContextMenu value of ContextMenu.</summary>
        System.Windows.Forms.ContextMenu zContextMenu { get; set; }

        /// <summary>Gets the boolean value of Created.</summary>
        bool zCreated { get; }

        /// <summary>Gets the field value of CurrentAutoScaleDimensions.</summary>
        object zCurrentAutoScaleDimensions { get; }

        /// <summary>Gets or sets the integer value of DecimalPlaces.</summary>
        int zDecimalPlaces { get; set; }

        /// <summary>Gets the field value of DisplayRectangle.</summary>
        object zDisplayRectangle { get; }

        /// <summary>Gets the boolean value of Disposing.</summary>
        bool zDisposing { get; }

        /// <summary>Gets or sets the integer value of Dock.</summary>
        int zDock { get; set; }

        /// <summary>Gets or sets the boolean value of Enabled.</summary>
        bool zEnabled { get; set; }

        /// <summary>Gets the boolean value of Focused.</summary>
        bool zFocused { get; }

        /// <summary>Gets or sets the field value of Font.</summary>
        object zFont { get; set; }

        /// <summary>Gets or sets the field value of ForeColor.</summary>
        object zForeColor { get; set; }

        /// <summary>Gets the integer value of Handle.</summary>
        int zHandle { get; }

        /// <summary>Gets the boolean value of HasChildren.</summary>
        bool zHasChildren { get; }

        /// <summary>Gets or sets the integer value of Height.</summary>
        int zHeight { get; set; }

        /// <summary>Gets or sets the boolean value of Hexadecimal.</summary>
        bool zHexadecimal { get; set; }

        /// <summary>Gets or sets the integer value of ImeMode.</summary>
        int zImeMode { get; set; }

        /// <summary>Gets or sets the double value of Increment.</summary>
        double zIncrement { get; set; }

        /// <summary>Gets or sets the boolean value of InterceptArrowKeys.</summary>
        bool zInterceptArrowKeys { get; set; }

        /// <summary>Gets the boolean value of InvokeRequired.</summary>
        bool zInvokeRequired { get; }

        /// <summary>Gets or sets the boolean value of IsAccessible.</summary>
        bool zIsAccessible { get; set; }

        /// <summary>Gets the boolean value of IsDisposed.</summary>
        bool zIsDisposed { get; }

        /// <summary>Gets the boolean value of IsHandleCreated.</summary>
        bool zIsHandleCreated { get; }

        /// <summary>Gets the boolean value of IsMirrored.</summary>
        bool zIsMirrored { get; }

        /// <summary>Gets or sets the integer value of Left.</summary>
        int zLeft { get; set; }

        /// <summary>Gets or sets the field value of Location.</summary>
        object zLocation { get; set; }

        /// <summary>Gets or sets the field value of Margin.</summary>
        object zMargin { get; set; }

        /// <summary>Gets or sets the double value of Maximum.</summary>
        double zMaximum { get; set; }

        /// <summary>Gets or sets the field value of MaximumSize.</summary>
        object zMaximumSize { get; set; }

        /// <summary>Gets or sets the double value of Minimum.</summary>
        double zMinimum { get; set; }

        /// <summary>Gets or sets the field value of MinimumSize.</summary>
        object zMinimumSize { get; set; }

        /// <summary>Gets or sets the string value of Name.</summary>
        string zName { get; set; }

        /// <summary>Gets or sets the field value of Padding.</summary>
        object zPadding { get; set; }

        /// <summary>Gets the integer value of PreferredHeight.</summary>
        int zPreferredHeight { get; }

        /// <summary>Gets the field value of PreferredSize.</summary>
        object zPreferredSize { get; }

        /// <summary>Gets the string value of ProductName.</summary>
        string zProductName { get; }

        /// <summary>Gets the string value of ProductVersion.</summary>
        string zProductVersion { get; }

        /// <summary>Gets or sets the boolean value of ReadOnly.</summary>
        bool zReadOnly { get; set; }

        /// <summary>Gets the boolean value of RecreatingHandle.</summary>
        bool zRecreatingHandle { get; }

        /// <summary>Gets the integer value of Right.</summary>
        int zRight { get; }

        /// <summary>Gets or sets the integer value of RightToLeft.</summary>
        int zRightToLeft { get; set; }

        /// <summary>Gets or sets the field value of Size.</summary>
        object zSize { get; set; }

        /// <summary>Gets or sets the integer value of TabIndex.</summary>
        int zTabIndex { get; set; }

        /// <summary>Gets or sets the boolean value of TabStop.</summary>
        bool zTabStop { get; set; }

        /// <summary>Gets or sets the field value of Tag.</summary>
        object zTag { get; set; }

        /// <summary>Gets or sets the string value of Text.</summary>
        string zText { get; set; }

        /// <summary>Gets or sets the integer value of TextAlign.</summary>
        int zTextAlign { get; set; }

        /// <summary>Gets or sets the boolean value of ThousandsSeparator.</summary>
        bool zThousandsSeparator { get; set; }

        /// <summary>Gets or sets the integer value of Top.</summary>
        int zTop { get; set; }

        /// <summary>Gets or sets the integer value of UpDownAlign.</summary>
        int zUpDownAlign { get; set; }

        /// <summary>Gets or sets the boolean value of UseWaitCursor.</summary>
        bool zUseWaitCursor { get; set; }

        /// <summary>Gets or sets the double value of Value.</summary>
        double zValue { get; set; }

        /// <summary>Gets or sets the boolean value of Visible.</summary>
        bool zVisible { get; set; }

        /// <summary>Gets or sets the integer value of Width.</summary>
        int zWidth { get; set; }

        /// <summary>Retrieves field MainProps of the parent.</summary>
        object MainProps { get; }

        /// <summary>Invokes the BeginInit method.</summary>
        void zBeginInit();

        /// <summary>Invokes the BringToFront method.</summary>
        void zBringToFront();

        /// <summary>Invokes the CreateControl method.</summary>
        void zCreateControl();

        /// <summary>Invokes the Dispose method.</summary>
        void zDispose();

        /// <summary>Invokes the DoDragDrop method.</summary>
        int zDoDragDrop(object data, int allowedEffects);

        /// <summary>Invokes the DownButton method.</summary>
        void zDownButton();

        /// <summary>Invokes the EndInit method.</summary>
        void zEndInit();

        /// <summary>Invokes the Equals method.</summary>
        bool zEquals(object obj);

        /// <summary>Invokes the Focus method.</summary>
        bool zFocus();

        /// <summary>Invokes the GetHashCode method.</summary>
        int zGetHashCode();

        /// <summary>Invokes the GetLifetimeService method.</summary>
        object zGetLifetimeService();

        /// <summary>Invokes the GetPreferredSize method.</summary>
        object zGetPreferredSize(object proposedSize);

        /// <summary>Invokes the Hide method.</summary>
        void zHide();

        /// <summary>Invokes the InitializeLifetimeService method.</summary>
        object zInitializeLifetimeService();

        /// <summary>Invokes the Invalidate method.</summary>
        void zInvalidate();

        /// <summary>Invokes the Invalidate method.</summary>
        void zInvalidate(bool invalidateChildren);

        /// <summary>Invokes the Invalidate method.</summary>
        void zInvalidate(object rc);

        /// <summary>Invokes the Invalidate method.</summary>
        void zInvalidate(object rc, bool invalidateChildren);

        /// <summary>Invokes the PerformAutoScale method.</summary>
        void zPerformAutoScale();

        /// <summary>Invokes the PerformLayout method.</summary>
        void zPerformLayout();

        /// <summary>Invokes the PointToClient method.</summary>
        object zPointToClient(object p);

        /// <summary>Invokes the PointToScreen method.</summary>
        object zPointToScreen(object p);

        /// <summary>Invokes the RectangleToClient method.</summary>
        object zRectangleToClient(object r);

        /// <summary>Invokes the RectangleToScreen method.</summary>
        object zRectangleToScreen(object r);

        /// <summary>Invokes the Refresh method.</summary>
        void zRefresh();

        /// <summary>Invokes the ResetBackColor method.</summary>
        void zResetBackColor();

        /// <summary>Invokes the ResetBindings method.</summary>
        void zResetBindings();

        /// <summary>Invokes the ResetCursor method.</summary>
        void zResetCursor();

        /// <summary>Invokes the ResetFont method.</summary>
        void zResetFont();

        /// <summary>Invokes the ResetForeColor method.</summary>
        void zResetForeColor();

        /// <summary>Invokes the ResetImeMode method.</summary>
        void zResetImeMode();

        /// <summary>Invokes the ResetRightToLeft method.</summary>
        void zResetRightToLeft();

        /// <summary>Invokes the ResetText method.</summary>
        void zResetText();

        /// <summary>Invokes the ResumeLayout method.</summary>
        void zResumeLayout();

        /// <summary>Invokes the ResumeLayout method.</summary>
        void zResumeLayout(bool performLayout);

        /// <summary>Invokes the Scale method.</summary>
        void zScale(object factor);

        /// <summary>Invokes the Select method.</summary>
        void zSelect(int start, int length);

        /// <summary>Invokes the Select method.</summary>
        void zSelect();

        /// <summary>Invokes the SendToBack method.</summary>
        void zSendToBack();

        /// <summary>Invokes the SetAutoScrollMargin method.</summary>
        void zSetAutoScrollMargin(int x, int y);

        /// <summary>Invokes the SetBounds method.</summary>
        void zSetBounds(int x, int y, int width, int height);

        /// <summary>Invokes the SetBounds method.</summary>
        void zSetBounds(int x, int y, int width, int height, int specified);

        /// <summary>Invokes the Show method.</summary>
        void zShow();

        /// <summary>Invokes the SuspendLayout method.</summary>
        void zSuspendLayout();

        /// <summary>Invokes the ToString method.</summary>
        string zToString();

        /// <summary>Invokes the UpButton method.</summary>
        void zUpButton();

        /// <summary>Invokes the Update method.</summary>
        void zUpdate();

        /// <summary>Invokes the Validate method.</summary>
        bool zValidate();

        /// <summary>Invokes the Validate method.</summary>
        bool zValidate(bool checkAutoValidate);

        /// <summary>Invokes the ValidateChildren method.</summary>
        bool zValidateChildren();

        /// <summary>Invokes the ValidateChildren method.</summary>
        bool zValidateChildren(int validationConstraints);

        /// <summary>Gets or sets the field value of Where.</summary>
        object zWhere { get; set; }

        /// <summary>Gets the field value of Info.</summary>
        object zInfo { get; }

        /// <summary>Retrieve the Documentation. Provide element name for specific element documentation.</summary>
        string[] zDoc(string element);

    }

    /// Event interface for Control
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [Guid("EE440B35-68D3-40EF-B7B9-513D819A609D")]
    public interface IzNumericUpDownEvents
    {
        /// <summary>Occurs when the value of the AutoSize property changes.</summary>
        [DispId(91)] void AutoSizeChanged();

        /// <summary>Occurs when the AutoValidate property value changes.</summary>
        [DispId(92)] void AutoValidateChanged();

        /// <summary>Occurs when the BackColor property value changes.</summary>
        [DispId(93)] void BackColorChanged();

        /// <summary>Occurs when the BackgroundImage property value changes.</summary>
        [DispId(94)] void BackgroundImageChanged();

        /// <summary>Occurs when the BackgroundImageLayout property value changes.</summary>
        [DispId(95)] void BackgroundImageLayoutChanged();

        /// <summary>Occurs when the BindingContext property value changes.</summary>
        [DispId(96)] void BindingContextChanged();

        /// <summary>Occurs when the CausesValidation property value changes.</summary>
        [DispId(97)] void CausesValidationChanged();

        /// <summary>Occurs when the focus or keyboard user interface (UI) cues change.</summary>
        [DispId(98)] void ChangeUICues(bool ShowFocus, bool ShowKeyboard, bool ChangeFocus, bool ChangeKeyboard, int Changed);

        /// <summary>Occurs when the control is clicked.</summary>
        [DispId(99)] void Click();

        /// <summary>Occurs when the ClientSize property value changes.</summary>
        [DispId(100)] void ClientSizeChanged();

        /// <summary>Occurs when the ContextMenu property value changes.</summary>
        [DispId(101)] void ContextMenuChanged();

        /// <summary>Occurs when the ContextMenuStrip property value changes.</summary>
        [DispId(102)] void ContextMenuStripChanged();

        /// <summary>Occurs when a new control is added to the Collection.</summary>
        [DispId(103)] void ControlAdded(string Control);

        /// <summary>Occurs when a control is removed from the Collection.</summary>
        [DispId(104)] void ControlRemoved(string Control);

        /// <summary>Occurs when the Cursor property value changes.</summary>
        [DispId(105)] void CursorChanged();

        /// <summary>Occurs when the component is disposed by a call to the Dispose() method.</summary>
        [DispId(106)] void Disposed();

        /// <summary>Occurs when the value of the Dock property changes.</summary>
        [DispId(107)] void DockChanged();

        /// <summary>Occurs when the component is double-clicked.</summary>
        [DispId(108)] void DoubleClick();

        /// <summary>Occurs when a drag-and-drop operation is completed.</summary>
        [DispId(109)] void DragDrop(string Data, int KeyState, int X, int Y, int AllowedEffect, int Effect);

        /// <summary>Occurs when an object is dragged into the control's bounds.</summary>
        [DispId(110)] void DragEnter(string Data, int KeyState, int X, int Y, int AllowedEffect, int Effect);

        /// <summary>Occurs when an object is dragged out of the control's bounds.</summary>
        [DispId(111)] void DragLeave();

        /// <summary>Occurs when an object is dragged over the control's bounds.</summary>
        [DispId(112)] void DragOver(string Data, int KeyState, int X, int Y, int AllowedEffect, int Effect);

        /// <summary>Occurs when the Enabled property value has changed.</summary>
        [DispId(113)] void EnabledChanged();

        /// <summary>Occurs when the control is entered.</summary>
        [DispId(114)] void Enter();

        /// <summary>Occurs when the Font property value changes.</summary>
        [DispId(115)] void FontChanged();

        /// <summary>Occurs when the ForeColor property value changes.</summary>
        [DispId(116)] void ForeColorChanged();

        /// <summary>Occurs during a drag-and-drop operation and allows the drag source to determine the drag cursor to use.</summary>
        [DispId(117)] void GiveFeedback(int Effect, bool UseDefaultCursors);

        /// <summary>Occurs when the control receives focus.</summary>
        [DispId(118)] void GotFocus();

        /// <summary>Occurs when a handle is created for the control.</summary>
        [DispId(119)] void HandleCreated();

        /// <summary>Occurs when the control's handle is in the process of being destroyed.</summary>
        [DispId(120)] void HandleDestroyed();

        /// <summary>Occurs when the user requests help for a control.</summary>
        [DispId(121)] void HelpRequested(object MousePos, bool Handled);

        /// <summary>Occurs after the ImeMode property value changes.</summary>
        [DispId(122)] void ImeModeChanged();

        /// <summary>Occurs when a form or control's display requires updating.</summary>
        [DispId(123)] void Invalidated(object InvalidRect);

        /// <summary>Occurs when a key is pressed while the control has focus.</summary>
        [DispId(124)] void KeyDown(bool Alt, bool Control, bool Handled, int KeyCode, int KeyValue, int KeyData, int Modifiers, bool Shift, bool SuppressKeyPress);

        /// <summary>Occurs when a character key is pressed while the control has focus.</summary>
        [DispId(125)] void KeyPress(string KeyChar, bool Handled);

        /// <summary>Occurs when a key is released while the control has focus.</summary>
        [DispId(126)] void KeyUp(bool Alt, bool Control, bool Handled, int KeyCode, int KeyValue, int KeyData, int Modifiers, bool Shift, bool SuppressKeyPress);

        /// <summary>Occurs when the control should reposition its child controls.</summary>
        [DispId(127)] void Layout(string AffectedComponent, string AffectedControl, string AffectedProperty);

        /// <summary>Occurs when the input focus leaves the control.</summary>
        [DispId(128)] void Leave();

        /// <summary>Occurs when the Location property value changes.</summary>
        [DispId(129)] void LocationChanged();

        /// <summary>Occurs when the control loses focus.</summary>
        [DispId(130)] void LostFocus();

        /// <summary>Occurs when the Margin property value changes.</summary>
        [DispId(131)] void MarginChanged();

        /// <summary>Occurs when the control loses mouse capture.</summary>
        [DispId(132)] void MouseCaptureChanged();

        /// <summary>Occurs when the control is clicked by the mouse.</summary>
        [DispId(133)] void MouseClick(int Button, int Clicks, int X, int Y, int Delta, object Location);

        /// <summary>Occurs when the component is double-clicked by the mouse.</summary>
        [DispId(134)] void MouseDoubleClick(int Button, int Clicks, int X, int Y, int Delta, object Location);

        /// <summary>Occurs when a mouse button is pressed.</summary>
        [DispId(135)] void MouseDown(int Button, int Clicks, int X, int Y, int Delta, object Location);

        /// <summary>Occurs when the mouse pointer enters the control.</summary>
        [DispId(136)] void MouseEnter();

        /// <summary>Occurs when the mouse pointer hovers over the control.</summary>
        [DispId(137)] void MouseHover();

        /// <summary>Occurs when the mouse pointer leaves the control.</summary>
        [DispId(138)] void MouseLeave();

        /// <summary>Occurs when the mouse pointer is moved over the control.</summary>
        [DispId(139)] void MouseMove(int Button, int Clicks, int X, int Y, int Delta, object Location);

        /// <summary>Occurs when the mouse pointer is over the control and a mouse button is released.</summary>
        [DispId(140)] void MouseUp(int Button, int Clicks, int X, int Y, int Delta, object Location);

        /// <summary>Occurs when the mouse wheel moves while the control has focus.</summary>
        [DispId(141)] void MouseWheel(int Button, int Clicks, int X, int Y, int Delta, object Location);

        /// <summary>Occurs when the control is moved.</summary>
        [DispId(142)] void Move();

        /// <summary>Occurs when the Padding property value changes.</summary>
        [DispId(143)] void PaddingChanged();

        /// <summary>Occurs when the control is redrawn.</summary>
        [DispId(144)] void Paint(object ClipRectangle, string Graphics);

        /// <summary>Occurs when the Parent property value changes.</summary>
        [DispId(145)] void ParentChanged();

        /// <summary>Occurs when accessibility help is requested for the control.</summary>
        [DispId(147)] void QueryAccessibilityHelp(string HelpNamespace, string HelpString, string HelpKeyword);

        /// <summary>Occurs during a drag-and-drop operation and enables the drag source to determine whether the drag operation should be canceled.</summary>
        [DispId(148)] void QueryContinueDrag(int KeyState, bool EscapePressed, int Action);

        /// <summary>Occurs when the Region property value changes.</summary>
        [DispId(149)] void RegionChanged();

        /// <summary>Occurs when the RightToLeft property value changes.</summary>
        [DispId(151)] void RightToLeftChanged();

        /// <summary>Occurs when the user or program scrolls through the control.</summary>
        [DispId(152)] void Scroll(int ScrollOrientation, int Type, int NewValue, int OldValue);

        /// <summary>Occurs when the control is resized.</summary>
        [DispId(153)] void SizeChanged();

        /// <summary>Occurs when the control style changes.</summary>
        [DispId(154)] void StyleChanged();

        /// <summary>Occurs when the user changes the system colors.</summary>
        [DispId(155)] void SystemColorsChanged();

        /// <summary>Occurs when the TabIndex property value changes.</summary>
        [DispId(156)] void TabIndexChanged();

        /// <summary>Occurs when the TabStop property value changes.</summary>
        [DispId(157)] void TabStopChanged();

        /// <summary>Occurs when the Text property value changes.</summary>
        [DispId(158)] void TextChanged();

        /// <summary>Occurs when the control is finished validating.</summary>
        [DispId(159)] void Validated();

        /// <summary>Occurs when the control is validating.</summary>
        [DispId(160)] void Validating(bool Cancel);

        /// <summary>Occurs when the Value property changes.</summary>
        [DispId(161)] void ValueChanged();

        /// <summary>Occurs when the Visible property value changes.</summary>
        [DispId(162)] void VisibleChanged();

        /// <summary>Occurs when the control is resized.</summary>
        [DispId(6)] void Resize();

    }

}
