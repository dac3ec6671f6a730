/*
 * Splits a menu path into a trailing parenthesised shortcut, the parent path before the last
 * separator, an optional marker character (<, > or ~) and a caption.
 */
using System.Windows.Forms;

namespace WELROFEN.zObjects;

public static class RibbonExtensions
{
    /// <summary>
    /// Example with separator "/" and input "File/&lt;Save (Ctrl+S)": shortcut becomes "Ctrl+S" and
    /// str becomes "File/&lt;Save". The method returns parent "File", prefix "&lt;", caption
    /// "Save", child "Save" and dicItemName "File/Save".
    /// </summary>
    public static string ParentChildCaption(this string str, string hierarchicalSeparator, out string child,
        out string prefix, out string caption, out string dicItemName, out string shortcut)
    {
        shortcut = "";
        int index;
        if (str.Contains("("))
        {
            index = str.LastIndexOf("(");
            shortcut = str.Substring(index).Replace("(", "").Replace(")", "");
            str = str.Substring(0, index).Replace("(", "").Trim();
        }

        index = str.LastIndexOf(hierarchicalSeparator);
        string parent;
        if (index == -1) parent = "";
        else parent = str.Substring(0, index);

        caption = str.Substring(index + 1);

        prefix = caption.Substring(0, 1);
        if (!"<>~".Contains(prefix)) prefix = "";
        else caption = caption.Substring(1);

        child = caption.Replace("<", "").Replace(">", "").Replace("~", "");
        dicItemName = str.Replace("<", "").Replace(">", "").Replace("~", "");

        return parent;
    }
}
