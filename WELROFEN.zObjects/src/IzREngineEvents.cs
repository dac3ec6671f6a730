/*
 * Empty dispatch event interface with a fixed id; it declares no events.
 */
using System;
using System.Runtime.InteropServices;

namespace WELROFEN.zObjects
{
    [Guid("115DCBDB-F83B-44C4-8C7A-C7D164B75ACE")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IzREngineEvents
    {
    }
}
