/*
 * Exposes a single DateTime value and the static DateTime helpers to callers that work with
 * numbers, strings and arrays instead of DateTime objects. The stored value is set only by the
 * constructor and zInit; every Add, To and Subtract method computes a new value and returns it,
 * passed through Converters, leaving the stored one unchanged. Dates come in as YYYYMMDD integers,
 * YYYYMMDD.HHMMSSm doubles or time-stamp style integer arrays, and zParseExact and zFormatDates
 * convert between strings and the numeric forms. MainProps supplies the name lists and flag arrays
 * that describe the exposed members, and zDoc assembles help text for a member from zGenerate.
 */
using Microsoft.VisualBasic;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Globalization;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace WELROFEN.zObjects
{
    [Guid(zDateTime.ClassId)]
    [ClassInterface(ClassInterfaceType.None)]
    [ComSourceInterfaces(typeof(IzDateTimeEvents))]
    public class zDateTime : IzDateTime
    {
        #region Constants
        public const string ClassId = "83A77F43-5A61-448D-8A52-F406C6D7C40E";
        public const string InterfaceId = "F32EFC56-BDEB-41BB-B72D-22C4A52F8443";
        public const string EventsId = "E0204369-9DA4-4AA7-8661-B2289453BC44";
        #endregion

        #region Private fields
        /// <summary>
        /// Starts as the default DateTime, midnight of 1 January of year 1 with unspecified Kind,
        /// until zInit sets it.
        /// </summary>
        private DateTime obj;
        #endregion

        #region Constructor methods
        public zDateTime()
        {
            zDateTimeConstructor();
        }
        #endregion

        #region Methods/Functions
        /// <summary>
        /// These read-only properties all read the stored value, except zNow, zToday and zUtcNow,
        /// which read the system clock at the moment of the call.
        /// </summary>
        public double zDate { get { return Converters.DateTimeToDouble(obj.Date); } }
        public int zDay { get { return obj.Day; } }
        public int zDayOfWeek { get { return ((int)obj.DayOfWeek); } }
        public int zDayOfYear { get { return obj.DayOfYear; } }
        public int zHour { get { return obj.Hour; } }
        public int zKind { get { return (int)obj.Kind; } }
        public int zMillisecond { get { return obj.Millisecond; } }
        public int zMinute { get { return obj.Minute; } }
        public int zMonth { get { return obj.Month; } }
        public double zNow { get { return Converters.DateTimeToDouble(DateTime.Now); } }
        public int zSecond { get { return obj.Second; } }
        /// <summary>
        /// Ticks are a 64-bit count, so they go through Converters.Int64ToDouble before being
        /// handed back as a double.
        /// </summary>
        public double zTicks { get { return Converters.Int64ToDouble(obj.Ticks); } }
        public double zTimeOfDay { get { return Converters.TimeSpanToDouble(obj.TimeOfDay); } }
        public double zToday { get { return Converters.DateTimeToDouble(DateTime.Today); } }
        public double zUtcNow { get { return Converters.DateTimeToDouble(DateTime.UtcNow); } }
        public int zYear { get { return obj.Year; } }

        public Object MainProps
        {
            get
            {
                string pNames = "Date,Day,DayOfWeek,DayOfYear,Hour,Kind,Millisecond,Minute,Month,Now,Second,Ticks,TimeOfDay,Today,UtcNow,Year";
                string mNames = "Add,AddDays,AddHours,AddMilliseconds,AddMinutes,AddMonths,AddSeconds," +
                                "AddTicks,AddYears,Compare,CompareTo,CompareTo_2,DaysInMonth,FromBinary," +
                                "FromFileTime,FromFileTimeUtc,FromOADate,GetDateTimeFormats,GetDateTimeFormats_2," +
                                "GetDateTimeFormats_3,GetDateTimeFormats_4,GetTypeCode,IsDaylightSavingTime,IsLeapYear," +
                                "op_Addition,op_Equality,op_GreaterThan,op_GreaterThanOrEqual,op_Inequality,op_LessThan," +
                                "op_LessThanOrEqual,op_Subtraction,Parse,Parse_2,Parse_3,ParseExact,ParseExact_2,ParseExact_3," +
                                "SpecifyKind,Subtract,ToBinary,ToFileTime,ToFileTimeUtc,ToLocalTime,ToLongDateString,ToLongTimeString," +
                                "ToOADate,ToShortDateString,ToShortTimeString,ToUniversalTime,TryParse,TryParse_2,TryParseExact,"+
                                "TryParseExact_2";
                string eNames = "";

                // Custom names are appended after the .NET names, so the combined list is not
                // sorted as a whole.
                string[] ePropNames = pNames.Split(',').Concat(CustomProps().Select(x => x)).ToArray();
                string[] eMethodNames = mNames.Split(',').Concat(CustomMethods().Select(x => x)).ToArray();
                // Splitting the empty event string yields a single empty name, so this array has
                // one element rather than none.
                string[] eEventNames = eNames.Split(',').Distinct().OrderBy(x => x).ToArray();

                // The remaining code in this method should *not* be changed

                // This is used for C# object mode, including behaviors
                bool[] pEnabled = new bool[] { true, true, true, true, true, true, true, true, true, true, true, true, true, true, true, true };
                // This is used for classic emulation mode
                bool[] pValid = new bool[] { true, true, true, true, true, true, true, true, true, true, true, true, true,
                    true, true, true, true, true, false, true, false, true, true, true, false, false, false,
                    false, false, false, false, false, true, false, false, false, false, false, true, true, true, true,
                    true, true, true, true, true, true, true, true, false, false, false, false };

                bool[] mEnabled = new bool[0];

                // Callers read the result by position: property names, method names, event names,
                // pEnabled, pValid, then the empty mEnabled.
                return new Object[] { ePropNames, eMethodNames, eEventNames, pEnabled, pValid, mEnabled };
            }
        }

        /// <summary>
        /// The span argument goes through Converters.DoubleToTimeSpan, and the shifted date comes
        /// back through Converters.DateTimeToDouble.
        /// </summary>
        public double zAdd(double value)
        {
            return Converters.DateTimeToDouble(obj.Add(Converters.DoubleToTimeSpan(value)));
        }

        public double zAddDays(double value)
        {
            return Converters.DateTimeToDouble(obj.AddDays(value));
        }

        public double zAddHours(double value)
        {
            return Converters.DateTimeToDouble(obj.AddHours(value));
        }

        public double zAddMilliseconds(double value)
        {
            return Converters.DateTimeToDouble(obj.AddMilliseconds(value));
        }

        public double zAddMinutes(double value)
        {
            return Converters.DateTimeToDouble(obj.AddMinutes(value));
        }

        /// <summary>
        /// AddMonths and AddYears take whole numbers, unlike the other Add methods, which take
        /// fractional doubles.
        /// </summary>
        public double zAddMonths(int months)
        {
            return Converters.DateTimeToDouble(obj.AddMonths(months));
        }

        public double zAddSeconds(double value)
        {
            return Converters.DateTimeToDouble(obj.AddSeconds(value));
        }

        public double zAddTicks(double value)
        {
            // The double is turned into a 64-bit tick count before the add.
            return Converters.DateTimeToDouble(obj.AddTicks(Converters.DoubleToInt64(value)));
        }

        public double zAddYears(int value)
        {
            return Converters.DateTimeToDouble(obj.AddYears(value));
        }

        public int zCompare(double t1, double t2)
        {
            // The result is negative, zero or positive as t1 is earlier than, equal to or later
            // than t2.
            return DateTime.Compare(Converters.ObjectToDateTime(t1), Converters.ObjectToDateTime(t2));
        }

        public int zCompareTo(object value)
        {
            // Compares the raw argument with the stored DateTime; use the double overload below
            // for numeric dates.
            return obj.CompareTo(value);
        }

        public int zCompareTo(double value)
        {
            return obj.CompareTo(Converters.ObjectToDateTime(value));
        }

        public int zDaysInMonth(int year, int month)
        {
            return DateTime.DaysInMonth(year, month);
        }

        public bool zEquals(object value)
        {
            return obj.Equals(value);
        }

        public bool zEquals(double value)
        {
            // The double is first converted to a DateTime, so equality is tested between two
            // DateTime values rather than against the raw number.
            return obj.Equals(Converters.ObjectToDateTime(value));
        }

        public bool zEquals(double t1, double t2)
        {
            return DateTime.Equals(Converters.ObjectToDateTime(t1), Converters.ObjectToDateTime(t2));
        }

        public double zFromBinary(double dateData)
        {
            return Converters.DateTimeToDouble(DateTime.FromBinary(Converters.DoubleToInt64(dateData)));
        }

        public double zFromFileTime(double fileTime)
        {
            return Converters.DateTimeToDouble(DateTime.FromFileTime(Converters.DoubleToInt64(fileTime)));
        }

        public double zFromFileTimeUtc(double fileTime)
        {
            return Converters.DateTimeToDouble(DateTime.FromFileTimeUtc(Converters.DoubleToInt64(fileTime)));
        }

        public double zFromOADate(double d)
        {
            return Converters.DateTimeToDouble(DateTime.FromOADate(d));
        }

        public string[] zGetDateTimeFormats()
        {
            return obj.GetDateTimeFormats();
        }

        public string[] zGetDateTimeFormats(string format)
        {
            // The format string is reduced to one character by Converters.StringToChar, matching
            // DateTime's single-character standard formats.
            return obj.GetDateTimeFormats(Converters.StringToChar(format));
        }

        public int zGetHashCode()
        {
            return obj.GetHashCode();
        }

        public int zGetTypeCode()
        {
            return (int)obj.GetTypeCode();
        }

        public bool zIsDaylightSavingTime()
        {
            return obj.IsDaylightSavingTime();
        }

        public bool zIsLeapYear(int year)
        {
            return DateTime.IsLeapYear(year);
        }

        public double zParse(string s)
        {
            return Converters.DateTimeToDouble(DateTime.Parse(s));
        }

        public double zSpecifyKind(double value, int kind)
        {
            return Converters.DateTimeToDouble(DateTime.SpecifyKind(Converters.ObjectToDateTime(value), (DateTimeKind)kind));
        }

        public double zSubtract(double value)
        {
            // Gives the difference between the stored value and the argument as a duration
            // converted by Converters.TimeSpanToDouble, not as a date.
            return Converters.TimeSpanToDouble(obj.Subtract(Converters.ObjectToDateTime(value)));
        }

        public double zToBinary()
        {
            return Converters.Int64ToDouble(obj.ToBinary());
        }

        public double zToFileTime()
        {
            return Converters.Int64ToDouble(obj.ToFileTime());
        }

        public double zToFileTimeUtc()
        {
            return Converters.Int64ToDouble(obj.ToFileTimeUtc());
        }

        public double zToLocalTime()
        {
            return Converters.DateTimeToDouble(obj.ToLocalTime());
        }

        public string zToLongDateString()
        {
            return obj.ToLongDateString();
        }

        public string zToLongTimeString()
        {
            return obj.ToLongTimeString();
        }

        public double zToOADate()
        {
            // Returns the OLE Automation day number as is, not through Converters.DateTimeToDouble
            // like the other date results.
            return obj.ToOADate();
        }

        public string zToShortDateString()
        {
            return obj.ToShortDateString();
        }

        public string zToShortTimeString()
        {
            return obj.ToShortTimeString();
        }

        public string zToString()
        {
            return obj.ToString();
        }

        public string zToString(string format)
        {
            return obj.ToString(format);
        }

        public double zToUniversalTime()
        {
            return Converters.DateTimeToDouble(obj.ToUniversalTime());
        }
        #endregion

        #region Instance methods
        public void zDateTimeConstructor()
        {
            obj = new DateTime();
        }

        public int[] zAddDaysv(int[] days)
        {
            DateTime o;
            int[] retVal = new int[days.Length];
            for (int i = 0; i < days.Length; i++)
            {
                o = obj.AddDays(days[i]);
                // Packs each result into a YYYYMMDD integer: 16 December 2015 gives 10000*2015 +
                // 100*12 + 16 = 20151216. Time of day is dropped.
                retVal[i] = 10000 * o.Year + 100 * o.Month + o.Day;
            }
            return retVal;
        }

        public object zFormatDates(object input, string format)
        {
            // Scalars return a single string and arrays return a string[] of the same length; the
            // int and double forms go through different Converters.
            if (input is int)
                return Converters.IntToDateTime((int)input).ToString(format);
            else if (input is double)
                return Converters.DoubleToDateTime((double)input).ToString(format);
            else if (input is int[])
            {
                int[] arr = (int[])input;
                string[] retVal = new string[arr.Length];
                for (int i = 0; i < arr.Length; i++)
                    retVal[i] = Converters.IntToDateTime(arr[i]).ToString(format);
                return retVal;
            }
            else if (input is double[])
            {
                double[] arr = (double[])input;
                string[] retVal = new string[arr.Length];
                for (int i = 0; i < arr.Length; i++)
                    retVal[i] = Converters.DoubleToDateTime(arr[i]).ToString(format);
                return retVal;
            }
            else
                throw new Exception("Argument contains invalid YYYYMMDD{.HHMMSS} dates!");
        }
        #endregion

        #region Core methods
        [Display(Name = "zDoc", Description = @"
Syntax: documentation←'obj'⎕wi'*zDoc'element
Retrieve the documentation for the specified element
element:  a case sensitive property, method or event name (without the z prefix)
documentation:  an nested vector of strings containing the element documentation
")]
        public string[] zDoc(string element)
        {
            zGenerate zgen = new zGenerate();
            System.Collections.Generic.List<string> retVal = new System.Collections.Generic.List<string>();
            retVal.AddRange(zgen.GetPropertyDescription("System.DateTime", element));
            retVal.AddRange(zgen.GetMethodDescription("System.DateTime", element));
            retVal.AddRange(zgen.GetEventDescription("System.DateTime", element));
            return retVal.ToArray();
        }

        [Display(Name = "zInit", Description = @"
Syntax:  'obj'⎕wi'*zInit'values
This method should be used to create a new instance of a zDateTime object
values:  can be either a numeric vector in ⎕ts format
      or a YYYYMMDD date or a YYYYMMDD.HHMMSSm (where m is 10th of a second)
Example:
      'dd'⎕wi'*Create' 'znetDateTime'('*zInit'⎕ts)
      'dd'⎕wi'*Create' 'znetDateTime'('*zInit'20151216)
")]
        public void zInit(object values)
        {
            // An int below 10000 is taken as a bare year, so 2015 gives 1 January 2015; larger
            // ints are zero-padded to eight digits and read as yyyyMMdd.
            if (values is int)
            {
                int dt = (int)values;
                if (dt < 10000)
                    obj = new DateTime(dt, 1, 1);
                else
                    obj = DateTime.ParseExact(dt.ToString("00000000"), "yyyyMMdd", CultureInfo.InvariantCulture);
            }
            else if (values is double)
            {
                double dt = (double)values;
                // Seven fraction digits give an eight-digit date, a point and the seven digits of
                // HHMMSSm (m: 10th of a second), e.g. 20151216.1430052.
                obj = DateTime.ParseExact(dt.ToString("00000000.0000000", CultureInfo.InvariantCulture), "yyyyMMdd.HHmmssf", CultureInfo.InvariantCulture);
            }
            else if (values is int[])
            {
                int[] arr = (int[])values;
                // Array elements follow ⎕ts order: year, month, day, hour, minute, second,
                // millisecond. Missing parts default to 1 for month and day and 0 for time; an
                // array of any other length leaves the stored value unchanged.
                switch (arr.Length)
                {
                    case 1:
                        obj = new DateTime(arr[0], 1, 1);
                        break;
                    case 2:
                        obj = new DateTime(arr[0], arr[1], 1);
                        break;
                    case 3:
                        obj = new DateTime(arr[0], arr[1], arr[2]);
                        break;
                    case 4:
                        obj = new DateTime(arr[0], arr[1], arr[2], arr[3], 0, 0, 0);
                        break;
                    case 5:
                        obj = new DateTime(arr[0], arr[1], arr[2], arr[3], arr[4], 0, 0);
                        break;
                    case 6:
                        obj = new DateTime(arr[0], arr[1], arr[2], arr[3], arr[4], arr[5], 0);
                        break;
                    case 7:
                        obj = new DateTime(arr[0], arr[1], arr[2], arr[3], arr[4], arr[5], arr[6]);
                        break;
                }
            }
            else
                throw new Exception("Invalid Argument (should be: YYYYMMDD or YYYY {MM DD HH MM SS FFF} or YYYYMMDD.HHMMSSFFF)");
        }

        [Display(Name = "zParseExact", Description = @"
Syntax:  datetime←'obj'⎕wi'*zParseExact'string format
    or:  datetime[]←'obj'⎕wi'*zParseExact'string[] format
This method converts a string representing a date to an APL datetime, using the specified format
string:  a string representation of a date
format:  a string using y M d h m s f t z and punctuation indicating the format used in string
See: https://msdn.microsoft.com/en-us/library/az4se3k1%28v=vs.110%29.aspx?f=255&MSPPError=-2147217396
and: https://msdn.microsoft.com/en-us/library/8kb3ddd4(v=vs.110).aspx
Example:
      'dd'⎕wi'*zParseExact' 'Sun 15 Jun 2008 8:30 AM -06:00' 'ddd dd MMM yyyy h:mm tt zzz'    
20080615.163
      'dd'⎕wi'*zParseExact' ('06/15/2008' '06/18/2008') 'd'    
20080615 20080618 
      'dd'⎕wi'*zParseExact' '18/08/2015 06:30:15.006542' 'dd/MM/yyyy hh:mm:ss.ffffff'    
20150818.063015
")]
        public object zParseExact(object input, string format)
        {
            // A format containing H or h returns the double date-time form, otherwise the integer
            // date form; the test looks at every character, literal text included.
            if (input is string)
            {
                if (format.Contains("H") || format.Contains("h"))
                    return Converters.DateTimeToDouble(DateTime.ParseExact((string)input, format, CultureInfo.InvariantCulture));
                else
                    return Converters.DateTimeToInt(DateTime.ParseExact((string)input, format, CultureInfo.InvariantCulture));
            }
            else if (input is string[])
            {
                string[] input1 = (string[])input;
                if (format.Contains("H") || format.Contains("h"))
                {
                    // Each string is parsed with the same format under the invariant culture; one
                    // string that does not match makes the whole call throw.
                    double[] output1 = new double[input1.Length];
                    for (int i = 0; i < output1.Length; i++)
                        output1[i] = Converters.DateTimeToDouble(DateTime.ParseExact(input1[i], format, CultureInfo.InvariantCulture));
                    return output1;
                }
                else
                {
                    int[] output = new int[input1.Length];
                    for (int i = 0; i < output.Length; i++)
                        output[i] = Converters.DateTimeToInt(DateTime.ParseExact(input1[i], format, CultureInfo.InvariantCulture));
                    return output;
                }
            }
            else
                throw new Exception("First argument must be a string or nested vector of strings!");
        }
        #endregion

        #region Private utility methods
        /// <summary>
        /// There are no custom properties here, so the property list in MainProps holds only the
        /// .NET names.
        /// </summary>
        private string[] CustomProps()
        {
            // Create an array for your custom (non-.Net) properties
            string[] myProps = new string[] { };

            // Sort the list alphabetically
            Array.Sort(myProps);

            // Return the array
            return myProps;
        }

        private string[] CustomMethods()
        {
            // Create an array for your custom (non-.Net) methods
            string[] myMethods = new string[] { "zAddDays",
                                                "zDoc",
                                                "zInit",
                                                "zParseExact"
            };

            // Sort the list alphabetically
            Array.Sort(myMethods);

            // Return the array
            return myMethods;
        }
        #endregion
    }
}
