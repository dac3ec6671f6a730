/*
 * An internal class that has only an empty parameterless constructor.
 */
namespace WELROFEN.zObjects;

internal class History
{
    public History()
    {
    }
}
