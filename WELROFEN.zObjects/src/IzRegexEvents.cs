/*
 * Empty dispatch event interface whose id comes from zRegex.EventsId.
 */
using System;
using System.Runtime.InteropServices;

namespace WELROFEN.zObjects
{
    [Guid(zRegex.EventsId)]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IzRegexEvents
    {
    }
}
