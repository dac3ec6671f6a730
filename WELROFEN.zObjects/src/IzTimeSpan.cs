/*
 * Declares the late-bound COM surface for durations, with an event interface that declares no
 * methods; both ids come from zTimeSpan constants. A duration crosses as a single double: zAdd,
 * zSubtract, zNegate, zDuration, the zFrom methods and the parses all return a double rather than
 * a TimeSpan, and zInit takes one double.
 */
using System;
using System.Runtime.InteropServices;

namespace WELROFEN.zObjects
{
    [Guid(zTimeSpan.InterfaceId)]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IzTimeSpan
    {
        /// <summary>
        /// zDays through zSeconds are typed int and the zTotal members double, so only the zTotal
        /// members can carry fractional values.
        /// </summary>
        int zDays { get; }
        int zHours { get; }
        int zMilliseconds { get; }
        int zMinutes { get; }
        int zSeconds { get; }
        double zTicks { get; }
        double zTotalDays { get; }
        double zTotalHours { get; }
        double zTotalMilliseconds { get; }
        double zTotalMinutes { get; }
        double zTotalSeconds { get; }
        object MainProps { get; }
        double zAdd(double ts);
        int zCompare(double t1, double t2);
        /// <summary>
        /// zCompareTo and zEquals are overloaded, and type library export gives the later overloads
        /// a numbered suffix, so COM callers see them under separate names.
        /// </summary>
        int zCompareTo(object value);
        int zCompareTo(double value);
        double zDuration();
        bool zEquals(object value);
        bool zEquals(double obj);
        bool zEquals(double t1, double t2);
        double zFromDays(double value);
        double zFromHours(double value);
        double zFromMilliseconds(double value);
        double zFromMinutes(double value);
        double zFromSeconds(double value);
        double zFromTicks(double value);
        int zGetHashCode();
        double zNegate();
        double zParse(string s);
        double zSubtract(double ts);
        string zToString();
        string zToString(string format);
        void zTimeSpanConstructor();
        string[] zDoc(string element);
        void zInit(double value);
        double zParseExact(string input, string format);
    }

    [Guid(zTimeSpan.EventsId)]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IzTimeSpanEvents
    {
    }
}
