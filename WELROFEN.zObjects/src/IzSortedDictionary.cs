/*
 * Declares a COM interface over a sorted dictionary with string keys and object values, which
 * returns its keys and values as arrays, plus an empty events interface.
 */
using Microsoft.Win32;
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace WELROFEN.zObjects
{
    [Guid("B9F78A72-4DA7-4B4A-9884-A26C04C0CF02")]
    public interface IzSortedDictionary
    {
        int zCount { get; }

        object MainProps { get; }

        void zAdd(string key, object value);

        void zClear();

        bool zContainsKey(string key);

        bool zContainsValue(object value);

        bool zEquals(object obj);

        int zGetHashCode();

        bool zRemove(string key);

        string zToString();

        String[] zKeys { get; }

        Object[] zValues { get; }

        string[] zDoc(string element);
    }

    /// <summary>
    /// An attribute argument must be a compile-time constant, so zSortedDictionary.EventsId has to
    /// remain a const string.
    /// </summary>
    [Guid(zSortedDictionary.EventsId)]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IzSortedDictionaryEvents
    {
    }
}
