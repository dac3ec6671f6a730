// Stand-in for Microsoft.InteropFormTools.InteropToolbox (Interop Forms Toolkit, not served by any
// registry): the parts only create one and hold it, so it has nothing but its constructor.
namespace Microsoft.InteropFormTools
{
    public class InteropToolbox
    {
    }
}
