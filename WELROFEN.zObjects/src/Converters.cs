/*
 * Extension methods that turn .NET values into the numbers, strings and nested arrays an APL
 * client holds, and turn those back into .NET values. Dates travel as YYYYMMDD integers,
 * YYYYMMDD.HHMMSSf numbers or ⎕TS vectors, and time spans as DHHMMSS.fff numbers. Regex matches,
 * fonts, menu items, bytes, URIs, credentials and mail messages each have their own form.
 * MatchToObject alone writes state, the shared nextMatch field; the other methods depend only on
 * their arguments.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Net;
using System.Net.Mail;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace WELROFEN.zObjects
{
    /// <summary>
    /// Converts values between their .NET types and the forms APL passes and receives. Each
    /// method's Display description is the help that zGenerate.GetDoc returns for it.
    /// </summary>
    public static class Converters
    {
        /// <summary>
        /// The last match handed to APL, which zRegex.zNextMatch continues from.
        /// </summary>
        public static Match nextMatch;

        /// <summary>
        /// Formats with the invariant culture, so the separator is a point for both the formatting
        /// and the parse: 16 December 2015 14:30:05.2 becomes the text 20151216.1430052 and then
        /// that number. Digits below a tenth of a second are dropped.
        /// </summary>
        [Display(Name = "DateTimeToDouble", Description = "\r\nConverts a .Net DateTime to an APL date: a YYYYMMDD.HHMMSSf number (f: 10th of a second)\r\nExample:  16 December 2015 14:30:05.2 gives 20151216.1430052\r\n")]
        public static double DateTimeToDouble(this DateTime value)
        {
            return double.Parse(value.ToString("yyyyMMdd.HHmmssf", CultureInfo.InvariantCulture), CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Formats the number with eight integer and seven decimal digits, then parses that text as
        /// a date, so 20151216.1430052 reads back as 14:30:05.2 on 16 December 2015.
        /// </summary>
        [Display(Name = "DoubleToDateTime", Description = "\r\nConverts an APL date, a YYYYMMDD.HHMMSSf number (f: 10th of a second), to a .Net DateTime\r\nExample:  20151216.1430052 gives 16 December 2015 14:30:05.2\r\n")]
        public static DateTime DoubleToDateTime(this double value)
        {
            return DateTime.ParseExact(value.ToString("00000000.0000000", CultureInfo.InvariantCulture), "yyyyMMdd.HHmmssf", CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Plain arithmetic: 10000·2015 + 100·12 + 16 = 20151216; the time of day is ignored.
        /// </summary>
        [Display(Name = "DateTimeToInt", Description = "\r\nConverts the date of a .Net DateTime to an APL YYYYMMDD integer\r\nExample:  16 December 2015 gives 20151216\r\n")]
        public static int DateTimeToInt(this DateTime value)
        {
            return 10000 * value.Year + 100 * value.Month + value.Day;
        }

        /// <summary>
        /// The result is at midnight; a number whose digits are not a valid yyyyMMdd date throws
        /// FormatException.
        /// </summary>
        [Display(Name = "IntToDateTime", Description = "\r\nConverts an APL YYYYMMDD integer to a .Net DateTime at midnight\r\nExample:  20151216 gives 16 December 2015\r\n")]
        public static DateTime IntToDateTime(this int value)
        {
            return DateTime.ParseExact(value.ToString("00000000"), "yyyyMMdd", CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Cases are tried in order: a DateTime passes through, an int goes to IntToDateTime, a
        /// double to DoubleToDateTime, a string is parsed with the invariant culture, and an int
        /// vector gets 1 for a missing month or day and 0 for the other missing parts, so 2015 12
        /// gives 1 December 2015 at midnight. Null and every other type reach the
        /// ArgumentException.
        /// </summary>
        [Display(Name = "ObjectToDateTime", Description = "\r\nConverts an APL date to a .Net DateTime. The date can be:\r\n  a YYYYMMDD integer, a YYYYMMDD.HHMMSSf number,\r\n  a ⎕TS vector (YYYY {MM DD HH MM SS MS}) or a date string\r\n")]
        public static DateTime ObjectToDateTime(this object value)
        {
            switch (value)
            {
                case DateTime dt: return dt;
                case int i: return IntToDateTime(i);
                case double d: return DoubleToDateTime(d);
                case string s: return DateTime.Parse(s, CultureInfo.InvariantCulture);
                case int[] ts:
                    int At(int n, int missing) => n < ts.Length ? ts[n] : missing;
                    return new DateTime(At(0, 1), At(1, 1), At(2, 1), At(3, 0), At(4, 0), At(5, 0), At(6, 0));
            }
            throw new ArgumentException("Invalid date (should be: YYYYMMDD or YYYYMMDD.HHMMSSf or YYYY {MM DD HH MM SS MS})");
        }

        /// <summary>
        /// Works on the absolute value and puts the sign back at the end: 1 day 2 h 3 min 4.5 s
        /// gives 1000000 + 20000 + 300 + 4 + 0.5 = 1020304.5.
        /// </summary>
        [Display(Name = "TimeSpanToDouble", Description = "\r\nConverts a .Net TimeSpan to an APL time span: a DHHMMSS.fff number\r\n(days, hours, minutes, seconds and milliseconds)\r\nExample:  1 day 2 hours 3 minutes 4.5 seconds gives 1020304.5\r\n")]
        public static double TimeSpanToDouble(this TimeSpan value)
        {
            TimeSpan t = value.Duration();
            double d = t.Days * 1000000.0 + t.Hours * 10000 + t.Minutes * 100 + t.Seconds + t.Milliseconds / 1000.0;
            return value < TimeSpan.Zero ? -d : d;
        }

        /// <summary>
        /// The custom format puts literal colons between digit pairs, so 1020304.5 becomes
        /// 1:02:03:04.500, which TimeSpan.Parse reads as days:hours:minutes:seconds.fraction.
        /// </summary>
        [Display(Name = "DoubleToTimeSpan", Description = "\r\nConverts an APL time span, a DHHMMSS.fff number, to a .Net TimeSpan\r\nExample:  1020304.5 gives 1 day 2 hours 3 minutes 4.5 seconds\r\n")]
        public static TimeSpan DoubleToTimeSpan(this double value)
        {
            return TimeSpan.Parse(value.ToString("0:00:00:00.000", CultureInfo.InvariantCulture), CultureInfo.InvariantCulture);
        }

        [Display(Name = "Int64ToDouble", Description = "\r\nConverts a .Net Int64 to an APL number (exact up to 2*53)\r\n")]
        public static double Int64ToDouble(this long value)
        {
            return value;
        }

        /// <summary>
        /// Convert.ToInt64 rounds halves to the even neighbour, so 2.5 gives 2 and 3.5 gives 4; NaN
        /// or a value beyond the Int64 range throws OverflowException.
        /// </summary>
        [Display(Name = "DoubleToInt64", Description = "\r\nConverts an APL number to a .Net Int64, rounding to the nearest integer\r\n")]
        public static long DoubleToInt64(this double value)
        {
            return Convert.ToInt64(value);
        }

        /// <summary>
        /// An empty string throws IndexOutOfRangeException.
        /// </summary>
        [Display(Name = "StringToChar", Description = "\r\nConverts an APL string to a .Net Char: its first character\r\n")]
        public static char StringToChar(this string value)
        {
            return value[0];
        }

        /// <summary>
        /// Stores the match in nextMatch before converting it, so each call replaces the match that
        /// zNextMatch continues from.
        /// </summary>
        [Display(Name = "MatchToObject", Description = "\r\nConverts a .Net regular expression Match to a nested vector:\r\n  [1]= success (1 or 0)\r\n  [2]= match index\r\n  [3]= match Length\r\n  [4]= match.Value\r\nThe match is kept, so that zNextMatch goes on from it.\r\n")]
        public static object MatchToObject(this Match value)
        {
            nextMatch = value;
            return new object[] { value.Success ? 1 : 0, value.Index, value.Length, value.Value };
        }

        /// <summary>
        /// Reading Count runs the regex over the whole input; an empty collection gives a 0×4
        /// matrix. The rows have the same layout as MatchToObject's vector, but nextMatch is left
        /// unchanged.
        /// </summary>
        [Display(Name = "MatchCollectionToObject", Description = "\r\nConverts a .Net regular expression MatchCollection to an Nx4 nested matrix, one row a match:\r\n  [1]= success (1 or 0)\r\n  [2]= match index\r\n  [3]= match Length\r\n  [4]= match.Value\r\n")]
        public static object MatchCollectionToObject(this MatchCollection value)
        {
            var result = new object[value.Count, 4];
            for (int i = 0; i < value.Count; i++)
            {
                Match m = value[i];
                result[i, 0] = m.Success ? 1 : 0;
                result[i, 1] = m.Index;
                result[i, 2] = m.Length;
                result[i, 3] = m.Value;
            }
            return result;
        }

        /// <summary>
        /// A name alone takes the system default font size; an array needs at least name and size,
        /// and a third element is cast to FontStyle, so 3 gives bold italic. A one-element array
        /// and any other type throw ArgumentException.
        /// </summary>
        [Display(Name = "ObjectToFont", Description = "\r\nConverts an APL font to a .Net Font: a font name, or name size {style}\r\nstyle:  a sum of 1 bold, 2 italic, 4 underline, 8 strikeout\r\nExample:  'APL2000' 9\r\n")]
        public static Font ObjectToFont(this object value)
        {
            switch (value)
            {
                case Font f: return f;
                case string name: return new Font(name, SystemFonts.DefaultFont.Size);
                case object[] a when a.Length >= 2:
                    return new Font((string)a[0], Convert.ToSingle(a[1]), a.Length > 2 ? (FontStyle)Convert.ToInt32(a[2]) : FontStyle.Regular);
            }
            throw new ArgumentException("Invalid font (should be: name or name size {style})");
        }

        /// <summary>
        /// Splitting on § with empty entries removed turns §Save§CtrlS into Save and CtrlS; the
        /// second part must be a Shortcut name in its exact case, as Enum.Parse is called here
        /// without ignoring case. Text without a leading § gets no shortcut.
        /// </summary>
        [Display(Name = "ObjectToMenuItem", Description = "\r\nConverts an APL menu item to a .Net MenuItem: its text, or §text§Shortcut\r\nShortcut:  a .Net Shortcut name such as CtrlS or F5\r\nExample:  '§Save§CtrlS'\r\n")]
        public static MenuItem ObjectToMenuItem(this string value, EventHandler onClick)
        {
            if (value.StartsWith("§"))
            {
                string[] parts = value.Split(new[] { '§' }, StringSplitOptions.RemoveEmptyEntries);
                return new MenuItem(parts[0], onClick, (Shortcut)Enum.Parse(typeof(Shortcut), parts[1]));
            }
            return new MenuItem(value, onClick);
        }

        [Display(Name = "ByteToInt", Description = "\r\nConverts .Net bytes to an APL integer vector\r\n")]
        public static int[] ByteToInt(this byte[] value)
        {
            return value.Select(b => (int)b).ToArray();
        }

        /// <summary>
        /// Convert.ToByte throws OverflowException for any element outside 0 to 255 rather than
        /// truncating it.
        /// </summary>
        [Display(Name = "IntToByte", Description = "\r\nConverts an APL integer vector (0 to 255) to .Net bytes\r\n")]
        public static byte[] IntToByte(this int[] value)
        {
            return value.Select(i => Convert.ToByte(i)).ToArray();
        }

        [Display(Name = "StringToUri", Description = "\r\nConverts an APL string to a .Net Uri\r\nExample:  'ftp://127.0.0.1/folder/file.txt'\r\n")]
        public static Uri StringToUri(this string value)
        {
            return new Uri(value);
        }

        [Display(Name = "UriToString", Description = "\r\nConverts a .Net Uri to an APL string\r\n")]
        public static string UriToString(this Uri value)
        {
            // A null Uri gives an empty string rather than an exception.
            return value == null ? "" : value.ToString();
        }

        [Display(Name = "ICredentialsToObject", Description = "\r\nConverts .Net credentials to an APL nested vector: user password domain\r\n(an empty vector when there are none)\r\n")]
        public static object ICredentialsToObject(this ICredentials value)
        {
            // Only a NetworkCredential yields its parts; null and any other credential type give
            // an empty vector.
            return value is NetworkCredential c ? new string[] { c.UserName, c.Password, c.Domain } : new string[0];
        }

        [Display(Name = "ObjectToICredentials", Description = "\r\nConverts APL credentials to .Net credentials: user password {domain}\r\n(an empty vector for none)\r\nExample:  'jane' 'secret'\r\n")]
        public static ICredentials ObjectToICredentials(this object value)
        {
            // Credential objects pass through. A string array is also an object array, so both
            // kinds of array have each element converted to a string. A null value gives null
            // credentials, and any other type fails the cast to a string array.
            if (value is ICredentials credentials) return credentials;
            string[] parts = value is object[] a ? a.Select(Convert.ToString).ToArray() : (string[])value;
            if (parts == null || parts.Length == 0) return null;
            // Two parts give user and password, and a third part is the domain; elements after the
            // third are ignored.
            return parts.Length > 2 ? new NetworkCredential(parts[0], parts[1], parts[2]) : new NetworkCredential(parts[0], parts[1]);
        }

        [Display(Name = "ICredentialsByHostToObject", Description = "\r\nConverts .Net credentials by host to an APL nested vector: user password domain\r\n(an empty vector when there are none)\r\n")]
        public static object ICredentialsByHostToObject(this ICredentialsByHost value)
        {
            // A credential that is not a NetworkCredential arrives as null and so gives an empty
            // vector.
            return ICredentialsToObject(value as NetworkCredential);
        }

        [Display(Name = "ObjectToICredentialsByHost", Description = "\r\nConverts APL credentials to .Net credentials by host: user password {domain}\r\n(an empty vector for none)\r\nExample:  'jane' 'secret'\r\n")]
        public static ICredentialsByHost ObjectToICredentialsByHost(this object value)
        {
            // An ICredentialsByHost passes through; any other value goes to ObjectToICredentials
            // and the result is cast to NetworkCredential, with null staying null.
            return value as ICredentialsByHost ?? (NetworkCredential)ObjectToICredentials(value);
        }

        [Display(Name = "ObjectToMailMessage", Description = "\r\nConverts a zMailMessage object (or a .Net MailMessage) to the .Net MailMessage it holds\r\n")]
        public static MailMessage ObjectToMailMessage(this object value)
        {
            // A zMailMessage gives its zPointer; any other value is cast directly, so null gives
            // null and other types throw InvalidCastException.
            return value is zMailMessage z ? z.zPointer : (MailMessage)value;
        }
    }
}
