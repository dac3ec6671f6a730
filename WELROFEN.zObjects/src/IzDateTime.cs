/*
 * Declares the late-bound COM surface for date and time work, with an event interface beside it
 * that declares no methods, so nothing can be raised through it. Both interfaces take their ids
 * from constants on zDateTime, so the registered ids follow those constants. Dates, ticks and
 * durations cross as double and values such as kind, day of week and type code as int. The calls
 * that change a date, such as zAddDays or zSpecifyKind, return the resulting double to the caller.
 */
using System;
using System.Runtime.InteropServices;

namespace WELROFEN.zObjects
{
    [Guid(zDateTime.InterfaceId)]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IzDateTime
    {
        double zDate { get; }
        int zDay { get; }
        int zDayOfWeek { get; }
        int zDayOfYear { get; }
        int zHour { get; }
        int zKind { get; }
        int zMillisecond { get; }
        int zMinute { get; }
        int zMonth { get; }
        double zNow { get; }
        int zSecond { get; }
        /// <summary>
        /// zTicks, zToBinary and the file-time conversions are typed double, like the other date
        /// values here, so a caller gets and passes back one kind of number throughout.
        /// </summary>
        double zTicks { get; }
        double zTimeOfDay { get; }
        double zToday { get; }
        double zUtcNow { get; }
        int zYear { get; }
        object MainProps { get; }
        double zAdd(double value);
        double zAddDays(double value);
        double zAddHours(double value);
        double zAddMilliseconds(double value);
        double zAddMinutes(double value);
        double zAddMonths(int months);
        double zAddSeconds(double value);
        double zAddTicks(double value);
        double zAddYears(int value);
        int zCompare(double t1, double t2);
        /// <summary>
        /// zCompareTo, zEquals, zGetDateTimeFormats and zToString each have overloads, and type
        /// library export gives the later overloads a numbered suffix, so COM callers reach them
        /// under distinct names.
        /// </summary>
        int zCompareTo(object value);
        int zCompareTo(double value);
        int zDaysInMonth(int year, int month);
        bool zEquals(object value);
        bool zEquals(double value);
        bool zEquals(double t1, double t2);
        double zFromBinary(double dateData);
        double zFromFileTime(double fileTime);
        double zFromFileTimeUtc(double fileTime);
        double zFromOADate(double d);
        string[] zGetDateTimeFormats();
        string[] zGetDateTimeFormats(string format);
        int zGetHashCode();
        int zGetTypeCode();
        bool zIsDaylightSavingTime();
        bool zIsLeapYear(int year);
        double zParse(string s);
        double zSpecifyKind(double value, int kind);
        double zSubtract(double value);
        double zToBinary();
        double zToFileTime();
        double zToFileTimeUtc();
        double zToLocalTime();
        string zToLongDateString();
        string zToLongTimeString();
        double zToOADate();
        string zToShortDateString();
        string zToShortTimeString();
        string zToString();
        string zToString(string format);
        double zToUniversalTime();
        void zDateTimeConstructor();
        /// <summary>
        /// zAddDaysv takes an int array and returns an int array, so several values go through in a
        /// single call.
        /// </summary>
        int[] zAddDaysv(int[] days);
        /// <summary>
        /// zFormatDates and zParseExact take their input as an untyped object and return an untyped
        /// object, so the caller's value is passed through unchanged in type.
        /// </summary>
        object zFormatDates(object input, string format);
        string[] zDoc(string element);
        void zInit(object values);
        object zParseExact(object input, string format);
    }

    [Guid(zDateTime.EventsId)]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IzDateTimeEvents
    {
    }
}
