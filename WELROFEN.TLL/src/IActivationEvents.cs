using System.Runtime.InteropServices;

namespace WELROFEN.TLL
{
    /// <summary>
    /// Event interface of Activation, which raises no events.
    /// </summary>
    [Guid("3E0F5B6C-92D4-4B8A-8C1E-7F4A2D9B6E10")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IActivationEvents
    {
    }
}
