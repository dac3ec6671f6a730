/*
 * Empty dispatch event interface with a fixed id; it declares no events.
 */
using System;
using System.Runtime.InteropServices;

namespace WELROFEN.zObjects
{
    [Guid("DBB65054-CD95-44C9-AA57-AC369C4A5E64")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IzGenerateEvents
    {
    }
}
