/*
 * Declares the COM contract for a ribbon control: an event interface for clicks, resizing and
 * invalidation, and a dual interface whose methods build the ribbon piece by piece. Clients add
 * tabs, panels, groups, buttons, combo boxes, galleries and orb menu entries through string-named
 * zAdd calls. Tooltip title, text and image are passed as separate strings on most of these calls.
 * The Guids and the DispIds pinned on the first members form the binding surface that registered
 * clients depend on.
 */
using System;
using System.Drawing;
using System.Runtime.InteropServices;

namespace WELROFEN.zObjects
{
    #region COM Interfaces

    /// <summary>
    /// Dispatch-only event interface bound by DispIds 1 to 5. DispIds are scoped per interface, so
    /// these do not clash with the DispIds 1 to 6 on IzRibbon.
    /// </summary>
    [Guid("FCEA0FEA-8967-421B-8C8D-31E599C43703")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IzRibbonEvents
    {
        [DispId(1)]
        void Click();
        [DispId(2)]
        void DblClick();
        [DispId(3)]
        void RibbonElementClick(object element);
        /// <summary>
        /// Height comes before width here, so handlers must read the first argument as the height
        /// and the second as the width.
        /// </summary>
        [DispId(4)]
        void RibbonResized(int height, int width);
        [DispId(5)]
        void RibbonInvalidated();
    }

    /// <summary>
    /// Dual interface: early-bound clients depend on the declaration order of every member. The
    /// first six members also pin DispIds 1 to 6 for late-bound callers; the z-prefixed members
    /// after them carry none.
    /// </summary>
    [Guid("FE4E8268-55EE-419D-8430-EFC852CCFF6A")]
    public interface IzRibbon
    {
        [DispId(1)]
        bool Visible { get; set; }
        [DispId(2)]
        bool Enabled { get; set; }
        /// <summary>
        /// The colours are plain ints, so no System.Drawing.Color value crosses the COM boundary
        /// for them.
        /// </summary>
        [DispId(3)]
        int ForegroundColor { get; set; }
        [DispId(4)]
        int BackgroundColor { get; set; }
        [DispId(5)]
        Image BackgroundImage { get; set; }
        [DispId(6)]
        void Refresh();
        int zHeight { get; set; }
        string zHierarchicalSeparator { get; set; }
        string zOrbText { get; set; }
        string zRecentItemsCaption { get; set; }
        /// <summary>
        /// Each zAdd method takes the new item's name as its first argument, followed by image and
        /// tooltip strings where the signature has them.
        /// </summary>
        void zAddQATButton(string buttonName, string imageName, string tooltipTitle, string tooltipText, string tooltipImage);
        void zAddButton(string buttonName, string image, string tooltipTitle, string tooltipText, string tooltipImage);
        /// <summary>
        /// Check boxes and radio buttons also take an initial checked state and an orientation,
        /// which is passed as a string.
        /// </summary>
        void zAddCheckBox(string buttonName, string imageName, string tooltipTitle, string tooltipText, string tooltipImage, bool controlChecked, string orientation);
        void zAddDropDownButton(string buttonName, string image, string tooltipTitle, string tooltipText, string tooltipImage);
        void zAddDropDownButtonItem(string buttonName, string image, string tooltipTitle, string tooltipText, string tooltipImage);
        /// <summary>
        /// The image list is a string array, marshalled as a SAFEARRAY of BSTR.
        /// </summary>
        void zAddGallery(string buttonName, string[] images);
        void zAddGroup(string itemGroupName);
        void zAddGroupButton(string buttonName, string imageName, string tooltipTitle, string tooltipText, string tooltipImage);
        void zAddGroupColorChooser(string colorChooserName, string imageName, string tooltipTitle, string tooltipText, string tooltipImage);
        /// <summary>
        /// The combo-box variants add an int width and, where present, a string array of items. The
        /// font and font-size combo boxes take no item list.
        /// </summary>
        void zAddGroupComboBox(string comboBoxName, string imageName, string tooltipTitle, string tooltipText, string tooltipImage, int width, string[] items);
        void zAddGroupFontComboBox(string comboBoxName, string imageName, string tooltipTitle, string tooltipText, string tooltipImage, int width);
        void zAddGroupFontSizeComboBox(string comboBoxName, string imageName, string tooltipTitle, string tooltipText, string tooltipImage, int width);
        void zAddGroupHostedComboBox(string comboBoxName, string imageName, string tooltipTitle, string tooltipText, string tooltipImage, int width, string[] items);
        void zAddGroupLabel(string labelName, string imageName, string tooltipTitle, string tooltipText, string tooltipImage);
        void zAddGroupSplitButton(string buttonName, string imageName, string tooltipTitle, string tooltipText, string tooltipImage);
        void zAddHostedComboBox(string comboBoxName, string imageName, string tooltipTitle, string tooltipText, string tooltipImage, int width, string[] items);
        /// <summary>
        /// This method has the same parameter list as zAddHostedComboBox, including width and
        /// items, and its first argument is also named comboBoxName.
        /// </summary>
        void zAddHostedCheckBox(string comboBoxName, string imageName, string tooltipTitle, string tooltipText, string tooltipImage, int width, string[] items);
        void zAddOrbMenu(string menuName);
        /// <summary>
        /// The style is passed as free text; which values are accepted depends on the
        /// implementation.
        /// </summary>
        void zAddOrbMenuItem(string menuItemName, string imageName, string style);
        void zAddOrbMenuItemDescription(string menuItemName, string imageName, string description);
        void zAddOrbMenuItemSeparator(string menuItemName);
        void zAddOrbOptionButton(string optionButtonName, string imageName);
        void zAddOrbRecentItem(string menuItemName, string imageName);
        void zAddPanel(string panelName, bool buttonMoreVisible);
        void zAddRadioButton(string radioButtonName, string imageName, string tooltipTitle, string tooltipText, string tooltipImage, bool controlChecked, string orientation);
        void zAddSeparator(string separatorName);
        void zAddSplitButton(string buttonName, string image, string tooltipTitle, string tooltipText, string tooltipImage);
        void zAddSplitButtonItem(string buttonName, string image, string tooltipTitle, string tooltipText, string tooltipImage);
        void zAddTab(string tabName);
        void zDispose();
        /// <summary>
        /// zRefresh is declared alongside the Refresh that is pinned to DispId 6, so the interface
        /// exposes both.
        /// </summary>
        void zRefresh();
        /// <summary>
        /// dpiFactor is an int, so only whole factors such as 1 or 2 can be passed; a value like
        /// 1.5 cannot be expressed.
        /// </summary>
        void zScale(int dpiFactor);
        void zUseTheme(string theme);
    }

    #endregion

}
