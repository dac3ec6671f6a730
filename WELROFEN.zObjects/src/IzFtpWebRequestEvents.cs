/*
 * Empty dispatch event interface whose id comes from zFtpWebRequest.EventsId.
 */
using System;
using System.Runtime.InteropServices;

namespace WELROFEN.zObjects
{
    [Guid(zFtpWebRequest.EventsId)]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IzFtpWebRequestEvents
    {
    }
}
