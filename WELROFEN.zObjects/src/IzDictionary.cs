/*
 * Declares the late-bound COM surface of a dictionary with string keys and untyped values, with
 * ids taken from zDictionary constants; its event interface declares no methods. Keys come back as
 * string[] and values as object[].
 */
using System;
using System.Runtime.InteropServices;

namespace WELROFEN.zObjects
{
    [Guid(zDictionary.InterfaceId)]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IzDictionary
    {
        int zCount { get; }
        object MainProps { get; }
        string zNetClass { get; }
        string[] zKeys { get; }
        object[] zValues { get; }
        void zAdd(string key, object value);
        void zClear();
        bool zContainsKey(string key);
        bool zContainsValue(object value);
        bool zEquals(object obj);
        int zGetHashCode();
        void zOnDeserialization(object sender);
        bool zRemove(string key);
        string zToString();
        /// <summary>
        /// zTryGetValue returns the found value through an out parameter, so the caller must supply
        /// a variable to receive it; zGet returns a value directly.
        /// </summary>
        bool zTryGetValue(string key, out object value);
        void zDictionaryConstructor();
        object zGet(string key);
        string[] zDoc(string element);
    }

    [Guid(zDictionary.EventsId)]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IzDictionaryEvents
    {
    }
}
