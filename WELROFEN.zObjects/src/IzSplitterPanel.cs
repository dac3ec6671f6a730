/*
 * Declares the dual COM interface for a splitter panel wrapper. It has much the same property and
 * method set as the split container interface, without the splitter, panel-layout, text and
 * auto-scale members but with zAutoSizeMode added. Drawing and Windows Forms values cross as
 * object or int in the same way. zAddControl takes a single int handle, and zSetPanel takes an
 * hwnd and a panel number. No events interface is declared alongside it.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;

namespace WELROFEN.zObjects
{
    /// <summary>
    /// With no InterfaceType attribute it is exported dual, so member order fixes the vtable
    /// layout. New members belong at the end, and existing ones must not move.
    /// </summary>
    [Guid("F3583DD3-2CFE-49A8-8F2B-DD3970AADDC1")]
    public interface IzSplitterPanel
    {
        string zAccessibleDefaultActionDescription { get; set; }

        string zAccessibleDescription { get; set; }

        string zAccessibleName { get; set; }

        int zAccessibleRole { get; set; }

        bool zAllowDrop { get; set; }

        int zAnchor { get; set; }

        bool zAutoScroll { get; set; }

        object zAutoScrollMargin { get; set; }

        object zAutoScrollMinSize { get; set; }

        object zAutoScrollOffset { get; set; }

        object zAutoScrollPosition { get; set; }

        bool zAutoSize { get; set; }

        int zAutoSizeMode { get; set; }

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
        /// As in the split container interface, zContextMenu is typed with the Windows Forms class
        /// rather than object.
        /// </summary>
        System.Windows.Forms.ContextMenu zContextMenu { get; set; }

        bool zCreated { get; }

        object zDisplayRectangle { get; }

        bool zDisposing { get; }

        int zDock { get; set; }

        bool zEnabled { get; set; }

        bool zFocused { get; }

        object zFont { get; set; }

        object zForeColor { get; set; }

        /// <summary>
        /// zHandle is an int, matching the int handle and hwnd arguments of zAddControl and
        /// zSetPanel.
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

        int zLeft { get; set; }

        object zLocation { get; set; }

        object zMargin { get; set; }

        object zMaximumSize { get; set; }

        object zMinimumSize { get; set; }

        string zName { get; set; }

        object zPadding { get; set; }

        object zPreferredSize { get; }

        string zProductName { get; }

        string zProductVersion { get; }

        bool zRecreatingHandle { get; }

        int zRight { get; }

        int zRightToLeft { get; set; }

        object zSize { get; set; }

        int zTabIndex { get; set; }

        bool zTabStop { get; set; }

        object zTag { get; set; }

        int zTop { get; set; }

        bool zUseWaitCursor { get; set; }

        bool zVisible { get; set; }

        int zWidth { get; set; }

        void zBringToFront();

        void zCreateControl();

        void zDispose();

        int zDoDragDrop(object data, int allowedEffects);

        bool zEquals(object obj);

        bool zFocus();

        int zGetHashCode();

        object zGetLifetimeService();

        object zGetPreferredSize(object proposedSize);

        void zHide();

        object zInitializeLifetimeService();

        /// <summary>
        /// COM has no overloading, so these overloads, and those of zResumeLayout and zSetBounds,
        /// appear in the exported type library under decorated names such as zInvalidate_2.
        /// </summary>
        void zInvalidate();

        void zInvalidate(bool invalidateChildren);

        void zInvalidate(object rc);

        void zInvalidate(object rc, bool invalidateChildren);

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

        object zWhere { get; set; }

        /// <summary>
        /// This zAddControl takes only a handle, with no panel parameter, unlike zAddControl on the
        /// split container interface.
        /// </summary>
        void zAddControl(int handle);

        string[] zDoc(string element);

        /// <summary>
        /// hwnd and panel are ints with no range set by the interface, so the accepted panel values
        /// depend on the implementing class.
        /// </summary>
        void zSetPanel(int hwnd, int panel);
    }
}
