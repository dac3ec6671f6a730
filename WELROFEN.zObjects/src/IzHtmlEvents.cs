/*
 * Empty dispatch event interface with a fixed id; it declares no events.
 */
using System;
using System.Runtime.InteropServices;

namespace WELROFEN.zObjects
{
    [Guid("310DA84E-0B85-4F31-9183-B9C1A68476B6")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IzHtmlEvents
    {
    }
}
