/*
 * COM dispatch interfaces of the regular-expression helper: IRegexUtil carries its methods for
 * late-bound clients, and IRegexUtilEvents declares no members.
 */
using System;
using System.Runtime.InteropServices;

namespace WELROFEN.zObjects
{
    /// <summary>
    /// COM clients find the interface by this Guid, so changing it breaks clients built against it.
    /// </summary>
    [Guid("578E629F-36A7-4436-828D-0A3955757A33")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IRegexUtil
    {
        void CloseHelpForm();
        void DisplayHelp();
        int[] FindLines2(string code, string pattern);
        object FindLines(string code, string pattern);
        object FindMatches(string code, string pattern);
        object Matches(string input, string pattern);
    }

    [Guid("8C3D41A1-BB69-4C44-BCE6-48759AD15F30")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IRegexUtilEvents
    {
    }
}
