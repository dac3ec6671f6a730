using System.Windows.Forms;
using System.Drawing;
using System.Runtime.InteropServices;
using System;

namespace WELROFEN.zObjects
{
    /// Interface for COM Automation
    [Guid("65B43B20-3086-43E0-AB8E-356B52A5361A")]
    public interface IzPictureBox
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

        /// <summary>Gets or sets the field value of AutoScrollOffset.</summary>
        object zAutoScrollOffset { get; set; }

        /// <summary>Gets or sets the field value of BackColor.</summary>
        object zBackColor { get; set; }

        /// <summary>Gets or sets the string value of BackgroundImage.</summary>
        string zBackgroundImage { get; set; }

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
        ContextMenu zContextMenu { get; set; }

        /// <summary>Gets the boolean value of Created.</summary>
        bool zCreated { get; }

        /// <summary>Gets the field value of DisplayRectangle.</summary>
        object zDisplayRectangle { get; }

        /// <summary>Gets the boolean value of Disposing.</summary>
        bool zDisposing { get; }

        /// <summary>Gets or sets the integer value of Dock.</summary>
        int zDock { get; set; }

        /// <summary>Gets or sets the boolean value of Enabled.</summary>
        bool zEnabled { get; set; }

        /// <summary>Gets or sets the string value of ErrorImage.</summary>
        string zErrorImage { get; set; }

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

        /// <summary>Gets or sets the string value of Image.</summary>
        string zImage { get; set; }

        /// <summary>Gets or sets the string value of ImageLocation.</summary>
        string zImageLocation { get; set; }

        /// <summary>Gets or sets the integer value of ImeMode.</summary>
        int zImeMode { get; set; }

        /// <summary>Gets or sets the string value of InitialImage.</summary>
        string zInitialImage { get; set; }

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

        /// <summary>Gets or sets the field value of MaximumSize.</summary>
        object zMaximumSize { get; set; }

        /// <summary>Gets or sets the field value of MinimumSize.</summary>
        object zMinimumSize { get; set; }

        /// <summary>Gets or sets the string value of Name.</summary>
        string zName { get; set; }

        /// <summary>Gets or sets the field value of Padding.</summary>
        object zPadding { get; set; }

        /// <summary>Gets the field value of PreferredSize.</summary>
        object zPreferredSize { get; }

        /// <summary>Gets the string value of ProductName.</summary>
        string zProductName { get; }

        /// <summary>Gets the string value of ProductVersion.</summary>
        string zProductVersion { get; }

        /// <summary>Gets the boolean value of RecreatingHandle.</summary>
        bool zRecreatingHandle { get; }

        /// <summary>Gets the integer value of Right.</summary>
        int zRight { get; }

        /// <summary>Gets or sets the integer value of RightToLeft.</summary>
        int zRightToLeft { get; set; }

        /// <summary>Gets or sets the field value of Size.</summary>
        object zSize { get; set; }

        /// <summary>Gets or sets the integer value of SizeMode.</summary>
        int zSizeMode { get; set; }

        /// <summary>Gets or sets the integer value of TabIndex.</summary>
        int zTabIndex { get; set; }

        /// <summary>Gets or sets the boolean value of TabStop.</summary>
        bool zTabStop { get; set; }

        /// <summary>Gets or sets the field value of Tag.</summary>
        object zTag { get; set; }

        /// <summary>Gets or sets the string value of Text.</summary>
        string zText { get; set; }

        /// <summary>Gets or sets the integer value of Top.</summary>
        int zTop { get; set; }

        /// <summary>Gets or sets the boolean value of UseWaitCursor.</summary>
        bool zUseWaitCursor { get; set; }

        /// <summary>Gets or sets the boolean value of Visible.</summary>
        bool zVisible { get; set; }

        /// <summary>Gets or sets the boolean value of WaitOnLoad.</summary>
        bool zWaitOnLoad { get; set; }

        /// <summary>Gets or sets the integer value of Width.</summary>
        int zWidth { get; set; }

        /// <summary>Retrieves field MainProps of the parent.</summary>
        object MainProps { get; }

        /// <summary>Invokes the BringToFront method.</summary>
        void zBringToFront();

        /// <summary>Invokes the CancelAsync method.</summary>
        void zCancelAsync();

        /// <summary>Invokes the CreateControl method.</summary>
        void zCreateControl();

        /// <summary>Invokes the Dispose method.</summary>
        void zDispose();

        /// <summary>Invokes the DoDragDrop method.</summary>
        int zDoDragDrop(object data, int allowedEffects);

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

        /// <summary>Invokes the Load method.</summary>
        void zLoad();

        /// <summary>Invokes the Load method.</summary>
        void zLoad(string url);

        /// <summary>Invokes the LoadAsync method.</summary>
        void zLoadAsync();

        /// <summary>Invokes the LoadAsync method.</summary>
        void zLoadAsync(string url);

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
        void zSelect();

        /// <summary>Invokes the SendToBack method.</summary>
        void zSendToBack();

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

        /// <summary>Invokes the Update method.</summary>
        void zUpdate();

        /// <summary>Gets or sets the string value of SystemIcon of the PictureBox.</summary>
        string zSystemIcon { get; set; }

        /// <summary>Gets the system icons.</summary>
        string[] zSystemIcons { get; }

        /// <summary>Gets or sets the field value of Where.</summary>
        object zWhere { get; set; }

        /// <summary>Invokes the AddControl method.</summary>
        void zAddControl(int handle);

        /// <summary>Invokes the ConvertToPng method.</summary>
        string zConvertToPng(string bitmapFile);

        /// <summary>Invokes the Create method.</summary>
        void zCreate(object parameters);

        /// <summary>Retrieve the Documentation. Provide element name for specific element documentation.</summary>
        string[] zDoc(string element);

        /// <summary>Invokes the GetColors method.</summary>
        int[,] zGetColors(string bitmapFile, bool makeTransparent);

        /// <summary>Invokes the GetDPIFactor method.</summary>
        double zGetDPIFactor();

        /// <summary>Invokes the OverlapImages method.</summary>
        void zOverlapImages(string bitmapFile1, string bitmapFile2, int[] pos1, int[] pos2);

        /// <summary>Invokes the PlaySound method.</summary>
        void zPlaySound();

    }

}
