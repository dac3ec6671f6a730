// Plain stand-in for Causeway (the SharpPlot charting library, not served by any registry):
// WELROFEN.zObjects.zGenerate names the namespace in a using directive and its types only as text.
namespace Causeway
{
    internal static class Namespace { }
}
