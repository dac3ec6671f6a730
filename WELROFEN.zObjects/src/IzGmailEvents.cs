/*
 * Empty dispatch event interface with a fixed id; it declares no events.
 */
using System;
using System.Runtime.InteropServices;

namespace WELROFEN.zObjects
{
    [Guid("10C2979B-6747-47A5-B04D-F4C114E28043")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IzGmailEvents
    {
    }
}
