// Stand-in for DevExpress.Utils, DevExpress.LookAndFeel and DevExpress.UserSkins (commercial, not
// served by any registry): the types and members that the parts use, holding their values.
using System;
using System.Drawing;

namespace DevExpress.Utils
{
    public enum DefaultBoolean { True, False, Default }

    public enum FormatType { Numeric }

    public enum HorzAlignment { Near, Far }

    public class FormatInfo
    {
        public FormatType FormatType { get; set; }
        public string FormatString { get; set; } = "";
    }

    public class ToolTipControlInfo
    {
        public ToolTipControlInfo(object obj, string text) { Object = obj; Text = text; }

        public object Object { get; }
        public string Text { get; }
    }

    public class ToolTipControllerGetActiveObjectInfoEventArgs : EventArgs
    {
        public ToolTipControllerGetActiveObjectInfoEventArgs(object selectedControl, Point controlMousePosition)
        {
            SelectedControl = selectedControl;
            ControlMousePosition = controlMousePosition;
        }

        public object SelectedControl { get; }
        public Point ControlMousePosition { get; }
        public ToolTipControlInfo Info { get; set; }
    }

    public delegate void ToolTipControllerGetActiveObjectInfoEventHandler(object sender, ToolTipControllerGetActiveObjectInfoEventArgs e);

    public class ToolTipController : System.ComponentModel.Component
    {
        public ToolTipController() { }
        public ToolTipController(System.ComponentModel.IContainer container) { container.Add(this); }

        /// <summary>
        /// Never raised here, whereas DevExpress raises it when the pointer rests over a control,
        /// to get the tooltip to show.
        /// </summary>
        public event ToolTipControllerGetActiveObjectInfoEventHandler GetActiveObjectInfo;
    }
}

namespace DevExpress.LookAndFeel
{
    public enum LookAndFeelStyle { Skin }

    public class UserLookAndFeel
    {
        public LookAndFeelStyle Style { get; set; }
        public string SkinName { get; set; } = "DevExpress Style";
        public bool UseDefaultLookAndFeel { get; set; } = true;
        public bool UseWindowsXPTheme { get; set; }
    }
}

namespace DevExpress.UserSkins
{
    public static class BonusSkins
    {
        /// <summary>
        /// Empty here, whereas DevExpress registers its bonus skins so that they can be used by
        /// name.
        /// </summary>
        public static void Register() { }
    }
}
