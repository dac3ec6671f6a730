/*
 * Declares the COM contracts for a process wrapper, an R engine host and a regular-expression
 * wrapper, plus a dispatch-only event interface for process notifications. Each interface has a
 * fixed Guid, and Automation clients bind to it by that Guid. Structured values travel as object,
 * which marshals as a VARIANT, and string arrays cross as SAFEARRAYs of BSTR. Times and 64-bit
 * sizes are exposed as double.
 */
using System;
using System.Runtime.InteropServices;

namespace WELROFEN.zObjects
{
    #region COM Interfaces

    /// <summary>
    /// Dispatch-only event interface: handlers are matched by DispIds 91 to 94, not by vtable
    /// position, so these numbers must stay unchanged even if the methods are renamed or reordered.
    /// </summary>
    [Guid("BB421812-DBC6-4CB4-9F1F-95F4888406A8")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IzProcessEvents
    {
        [DispId(91)]
        void Disposed();
        [DispId(92)]
        void ErrorDataReceived(string Data);
        [DispId(93)]
        void Exited();
        [DispId(94)]
        void OutputDataReceived(string Data);
    }

    /// <summary>
    /// No InterfaceType is given, so interop exposes this as a dual interface. Early-bound clients
    /// call through a vtable laid out in declaration order, so inserting or reordering members
    /// breaks them unless the Guid changes as well.
    /// </summary>
    [Guid("7DBB5A1B-F763-4C94-9B38-68D89484D89D")]
    public interface IzProcess
    {
        int zBasePriority { get; }
        bool zEnableRaisingEvents { get; set; }
        int zExitCode { get; }
        double zExitTime { get; }
        int zHandle { get; }
        int zHandleCount { get; }
        bool zHasExited { get; }
        int zId { get; }
        string zMachineName { get; }
        int zMainWindowHandle { get; }
        string zMainWindowTitle { get; }
        int zMaxWorkingSet { get; set; }
        int zMinWorkingSet { get; set; }
        /// <summary>
        /// The memory counters are typed double. A double holds every whole number up to 2^53
        /// (9,007,199,254,740,992) exactly, so byte counts below that come through without
        /// rounding.
        /// </summary>
        double zNonpagedSystemMemorySize64 { get; }
        double zPagedMemorySize64 { get; }
        double zPagedSystemMemorySize64 { get; }
        double zPeakPagedMemorySize64 { get; }
        double zPeakVirtualMemorySize64 { get; }
        double zPeakWorkingSet64 { get; }
        bool zPriorityBoostEnabled { get; set; }
        int zPriorityClass { get; set; }
        double zPrivateMemorySize64 { get; }
        double zPrivilegedProcessorTime { get; }
        string zProcessName { get; }
        int zProcessorAffinity { get; set; }
        bool zResponding { get; }
        int zSessionId { get; }
        /// <summary>
        /// Typed object, so the value crosses as a VARIANT. Which concrete value a client receives
        /// or may assign is decided by the implementing class.
        /// </summary>
        object zStartInfo { get; set; }
        double zStartTime { get; }
        double zTotalProcessorTime { get; }
        double zUserProcessorTime { get; }
        double zVirtualMemorySize64 { get; }
        double zWorkingSet64 { get; }
        /// <summary>
        /// A read-only object-valued MainProps is also declared on IzRegex and IzRichTextBox.
        /// </summary>
        object MainProps { get; }
        void zBeginErrorReadLine();
        void zBeginOutputReadLine();
        void zCancelErrorRead();
        void zCancelOutputRead();
        void zClose();
        bool zCloseMainWindow();
        void zDispose();
        void zEnterDebugMode();
        bool zEquals(object obj);
        int zGetHashCode();
        object zGetLifetimeService();
        object zInitializeLifetimeService();
        void zKill();
        void zLeaveDebugMode();
        void zRefresh();
        /// <summary>
        /// COM cannot export overloads under one name, so the type library names them in
        /// declaration order: zStart, zStart_2, zStart_3 and zStart_4. Reordering these four
        /// changes which form a script reaches by each name.
        /// </summary>
        object zStart();
        void zStart(string fileName);
        void zStart(string fileName, string arguments);
        object zStart(object startInfo);
        string zToString();
        void zWaitForExit();
        /// <summary>
        /// The same rule applies here: the millisecond form is exported as zWaitForExit_2, and
        /// likewise zWaitForInputIdle_2 below.
        /// </summary>
        bool zWaitForExit(int milliseconds);
        bool zWaitForInputIdle();
        bool zWaitForInputIdle(int milliseconds);
        /// <summary>
        /// Returns a string array, marshalled as a SAFEARRAY of BSTR. The same zDoc signature
        /// appears on IzRegex and IzRichTextBox.
        /// </summary>
        string[] zDoc(string element);
        string zPowerShell(string command, string[] parameters);
        void zRemoveBarButtons(int hWndDocked);
        int zStartSilent(string app, string argument, bool nobuttons);
    }

    /// <summary>
    /// Dispatch-only, so clients reach zRPath and zInit by dispatch ID rather than by vtable slot.
    /// Unlike the event interfaces, no DispIds are pinned here.
    /// </summary>
    [Guid("AD4761FB-B59D-4220-8B7D-98F42816C913")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IzREngine
    {
        string zRPath { get; }
        void zInit(string rpath);
    }

    [Guid("7A50D8E4-A1B9-4521-8F3B-1933707EB093")]
    public interface IzRegex
    {
        /// <summary>
        /// zCacheSize is the only settable property in this interface; the rest are read-only.
        /// </summary>
        int zCacheSize { get; set; }
        double zMatchTimeout { get; }
        int zOptions { get; }
        bool zRightToLeft { get; }
        object MainProps { get; }
        bool zEquals(object obj);
        string zEscape(string str);
        string[] zGetGroupNames();
        int[] zGetGroupNumbers();
        int zGetHashCode();
        string zGroupNameFromNumber(int i);
        int zGroupNumberFromName(string name);
        string zToString();
        string zUnescape(string str);
        string[] zDoc(string element);
        string zAPL2Unicode(string str);
        string zUnicode2APL(string str);
        /// <summary>
        /// The matching methods take object, so a client can pass any VARIANT. zNextMatch takes no
        /// input, so whatever it matches against has to be held by the instance itself.
        /// </summary>
        bool zIsMatch(object value);
        object zMatch(object value);
        object zMatches(object value);
        object zNextMatch();
        object zReplace(object value);
        object zReplaceLower(object value);
        object zReplaceUpper(object value);
        string[] zSplit(object value);
    }

    #endregion

}
