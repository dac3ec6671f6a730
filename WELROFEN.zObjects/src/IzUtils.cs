/*
 * Declares a late-bound COM surface of unrelated helpers, with an event interface that declares no
 * methods. The helpers cover the default font, text measurement, .NET version queries, a free
 * port, system sounds, saving a clipboard image, sending keys and running a PowerShell script from
 * an untyped parameter object. zGetTextSize returns its size as an int array.
 */
using System;
using System.Runtime.InteropServices;

namespace WELROFEN.zObjects
{
    [Guid("5BAE3A39-236C-4EF4-A742-23F34ECD6B6B")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IzUtils
    {
        object[] zGetDefaultFont();
        string zGetLatestDotNetVersion();
        string zGetDotNetVersion();
        int zGetFreePort();
        int[] zGetTextSize(string text, object font, int maxWidth);
        void zPlaySystemSound(string sound);
        string zRunPowershellScript(object commandParams);
        void zSaveClipboardImage(string imageFileName);
        void zSendKeys(string keys);
        string zRunPowershellScriptDoc();
    }

    [Guid("C58C3C08-8C90-4703-9678-4C16831EC446")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IzUtilsEvents
    {
    }
}
