/*
 * Holds a single InteropToolbox, created once in the static constructor and shared through the
 * property.
 */
using Microsoft.InteropFormTools;

namespace WELROFEN.zObjects;

internal static class ToolboxHolder
{
    private static readonly InteropToolbox Toolbox;

    static ToolboxHolder()
    {
        Toolbox = new InteropToolbox();
    }

    public static InteropToolbox InteropToolbox
    {
        get { return Toolbox; }
    }
}
