/*
 * Declares the late-bound COM surface over a System.Net.Mail.MailAddress, with an event interface
 * that declares no methods; both ids come from zMailAddress constants. The address parts are
 * read-only strings, zPointer hands the .NET object itself to callers that need it, and zCreate
 * takes an untyped parameter object.
 */
using System;
using System.Runtime.InteropServices;

namespace WELROFEN.zObjects
{
    [Guid(zMailAddress.InterfaceId)]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IzMailAddress
    {
        string zAddress { get; }
        string zDisplayName { get; }
        string zHost { get; }
        string zUser { get; }
        object MainProps { get; }
        System.Net.Mail.MailAddress zPointer { get; }
        bool zEquals(object value);
        int zGetHashCode();
        System.Type zGetType();
        string zToString();
        void zMailAddressConstructor();
        void zCreate(object parameters);
        string[] zDoc(string element);
    }

    [Guid(zMailAddress.EventsId)]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IzMailAddressEvents
    {
    }
}
