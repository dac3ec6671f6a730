/*
 * Empty dispatch event interface whose id comes from zHashSet.EventsId.
 */
using System;
using System.Runtime.InteropServices;

namespace WELROFEN.zObjects
{
    [Guid(zHashSet.EventsId)]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IzHashSetEvents
    {
    }
}
