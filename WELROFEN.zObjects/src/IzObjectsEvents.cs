/*
 * Declares two empty dispatch event interfaces with fixed ids; neither declares a method, so no
 * event can be raised through either.
 */
using System;
using System.Runtime.InteropServices;

namespace WELROFEN.zObjects
{
    [Guid("44FCB737-7FBD-4EAA-88CB-87DFA5621F08")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IzObjectsEvents
    {
    }

    [Guid("A2724DF6-B912-439A-AE23-AA4B2584D45E")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IzObjectsVersionEvents
    {
    }
}
