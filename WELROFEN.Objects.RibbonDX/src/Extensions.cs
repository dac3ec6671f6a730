/*
 * Extension methods for strings and exceptions, used on text that moves between this .NET code and
 * APL. AV2ANSI and ANSI2AV swap characters between two paired lookup tables, and they do so only
 * when the caller says the string came from or goes to APL. ConvertAPLChars maps single APL symbol
 * code points to characters decoded from one byte each, and then strips newlines. The remaining
 * methods format an exception chain into one message and trim captions and names down to their
 * leading text. No method keeps state between calls, and each builds its tables locally.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace WELROFEN.Objects.RibbonDX
{
    /// <summary>
    /// Static Class used to insert within the IDE, the utilities functions
    /// </summary>
    public static class Extensions
    {
        /// <summary>
        /// Function to convert an AV String to ANSI
        /// </summary>
        /// <param name="aplString">APL String</param>
        /// <param name="calledFromAPL">APL call a C# function (Call ExcuteFunction)</param>
        /// <returns></returns>
        public static string AV2ANSI(this string aplString, bool calledFromAPL)
        {
            // When calledFromAPL is false the input comes back as the same reference, and a null
            // string is returned as null. When it is true, a null string fails at ToCharArray.
            if (calledFromAPL)
            {
                // The two table strings pair by position: the character at index k of av_ansi
                // becomes the character at index k of ansi_ansi. An edit to one string must be
                // matched at the same index in the other, and also in the copies inside ANSI2AV.
                string av_ansi = "\x10\x12\x14\x15€\x81‚ƒ„…†‡ˆ‰Š‹ŒŽ\x90“”–™š\xA0¡¢£¤¥ª¬ÀÁÂÃŽÅÆ€È\x90ÊËÌÍÎÏ¥ÒÓÔÕ™ÙÚÛšÝßä";
                string ansi_ansi = "åìùòÇüéâäà¬çêëèïîÄÉôöûÖÜáíóúñÑõýÀÁÂÃÄÅÆÇÈÉÊËÌÍÎÏÑÒÓÔÕÖÙÚÛÜÝÿã";
                // Each character is looked up once, so a character produced by one swap is not
                // swapped again by a later entry. A character listed twice takes its first entry.
                char[] chars = aplString.ToCharArray();
                for (int i = 0; i < chars.Length; i++)
                {
                    // IndexOf returns the first match, so k is -1 for characters outside the table
                    // and those characters are kept as they are. Example: 'a' is not in av_ansi,
                    // so it passes through unchanged.
                    int k = av_ansi.IndexOf(chars[i]);
                    if (k >= 0) chars[i] = ansi_ansi[k];
                }
                // The string is rebuilt once from the edited array, so the cost grows linearly
                // with the input length whatever the table size.
                aplString = new string(chars);
            }
            // The original string is returned unchanged when no conversion was requested.
            return aplString;
        }
        /// <summary>
        /// Function to convert an ANSI to AV
        /// </summary>
        /// <param name="aplString">APL String</param>
        /// <param name="calledFromAPL">APL call a C# function (Call ExcuteFunction)</param>
        /// <returns></returns>
        public static string ANSI2AV(this string aplString, bool calledFromAPL)
        {
            // This is the reverse direction of AV2ANSI and uses the same pair of tables, read from
            // ansi_ansi to av_ansi. A false flag returns the input untouched.
            if (calledFromAPL)
            {
                // These tables are separate copies of the ones in AV2ANSI. The two directions stay
                // consistent only while all four strings stay equal, position by position.
                string av_ansi = "\x10\x12\x14\x15€\x81‚ƒ„…†‡ˆ‰Š‹ŒŽ\x90“”–™š\xA0¡¢£¤¥ª¬ÀÁÂÃŽÅÆ€È\x90ÊËÌÍÎÏ¥ÒÓÔÕ™ÙÚÛšÝßä";
                string ansi_ansi = "åìùòÇüéâäà¬çêëèïîÄÉôöûÖÜáíóúñÑõýÀÁÂÃÄÅÆÇÈÉÊËÌÍÎÏÑÒÓÔÕÖÙÚÛÜÝÿã";
                // Each pair is applied with Replace over the whole current string, in table order.
                // A character written by an earlier pair is therefore seen by every later pair, so
                // reordering the tables can change the output.
                for (int i = 0; i < ansi_ansi.Length; i++)
                    aplString = aplString.Replace(ansi_ansi[i], av_ansi[i]);
            }
            // With the flag set, the result is a new string; otherwise it is the caller's string.
            return aplString;
        }
        /// <summary>
        /// Function to convert an APL char
        /// </summary>
        /// <param name="str">APl String</param>
        /// <returns></returns>
        public static string ConvertAPLChars(this string str)
        {
            // The replacement characters are produced by decoding single bytes with
            // Encoding.Default. The exact character each case yields therefore depends on the
            // default encoding of the running process.
            Encoding Ansi = Encoding.Default;
            List<char> arrChars = new List<char>();
            char ch;
            string chrTbl = "";

            // The input is walked one UTF-16 code unit at a time. A character outside the Basic
            // Multilingual Plane arrives as two surrogate units, matches no case, and is copied as
            // is.
            for (int j = 0; j < str.Length; j++)
            {
                ch = str[j];
                int val = ch;

                chrTbl = chrTbl + val.ToString() + " ";

                // Only the code points listed in the cases are remapped. Every other character
                // falls through with ch unchanged and is still added to the output, so the output
                // is never shorter than the input before newlines are removed.
                switch (val)
                {
                    case 0xAF:
                        // Each case decodes a one-element byte array and passes the resulting
                        // string to Convert.ToChar. That call succeeds only when the decode yields
                        // exactly one character; otherwise Convert.ToChar throws FormatException.
                        ch = Convert.ToChar(Ansi.GetString(new byte[] { 0xfd }));
                        break;
                    case 0x2264:
                        ch = Convert.ToChar(Ansi.GetString(new byte[] { 0xf3 }));
                        break;
                    case 0x2265:
                        ch = Convert.ToChar(Ansi.GetString(new byte[] { 0xf2 }));
                        break;
                    case 0x2260:
                        ch = Convert.ToChar(Ansi.GetString(new byte[] { 0x86 }));
                        break;
                    case 0x2228:
                        ch = Convert.ToChar(Ansi.GetString(new byte[] { 0xfa }));
                        break;
                    case 0x5E:   //  ^
                        ch = Convert.ToChar(Ansi.GetString(new byte[] { 0x5e }));
                        break;
                    case 0xD7:   //  x
                        ch = Convert.ToChar(Ansi.GetString(new byte[] { 0x92 }));
                        break;
                    case 0xF7:   //  /
                        ch = Convert.ToChar(Ansi.GetString(new byte[] { 0xf6 }));
                        break;
                    case 0x236A:   //  Comma Bar
                        ch = Convert.ToChar(Ansi.GetString(new byte[] { 0x9e }));
                        break;
                    case 0x2261:   //  Identical Tree
                        ch = Convert.ToChar(Ansi.GetString(new byte[] { 0xf0 }));
                        break;
                    case 0x236B:   //  Del Tilde
                        ch = Convert.ToChar(Ansi.GetString(new byte[] { 0x13 }));
                        break;
                    case 0x2352:   //  Del Stile
                        ch = Convert.ToChar(Ansi.GetString(new byte[] { 0x1F }));
                        break;
                    case 0x234B:   //  Delta Stile
                        ch = Convert.ToChar(Ansi.GetString(new byte[] { 0x1E }));
                        break;
                    case 0x233D:   //  Circle Stile
                        ch = Convert.ToChar(Ansi.GetString(new byte[] { 0xe8 }));
                        break;
                    case 0x2349:   //  Transpose
                        ch = Convert.ToChar(Ansi.GetString(new byte[] { 0xed }));
                        break;
                    case 0x2296:   //  Circle Minus
                        ch = Convert.ToChar(Ansi.GetString(new byte[] { 0xe9 }));
                        break;
                    case 0x235F:   //  Circle Star
                        ch = Convert.ToChar(Ansi.GetString(new byte[] { 0x0F }));
                        break;
                    case 0x2371:   //  Down Caret Tilde
                        ch = Convert.ToChar(Ansi.GetString(new byte[] { 0xe5 }));
                        break;
                    case 0x2372:   //  Up Caret Tilde
                        ch = Convert.ToChar(Ansi.GetString(new byte[] { 0xea }));
                        break;
                    case 0x2339:   //  Matrix Divide
                        ch = Convert.ToChar(Ansi.GetString(new byte[] { 0x98 }));
                        break;
                    case 0x22C4:   //  Diamond
                        ch = Convert.ToChar(Ansi.GetString(new byte[] { 0x04 }));
                        break;
                    case 0x2375:   //  Omega
                        ch = Convert.ToChar(Ansi.GetString(new byte[] { 0x17 }));
                        break;
                    case 0x220A:   //  Member
                        ch = Convert.ToChar(Ansi.GetString(new byte[] { 0xee }));
                        break;
                    case 0x2374:   //  Rho
                        ch = Convert.ToChar(Ansi.GetString(new byte[] { 0xfb }));
                        break;
                    case 0x7E:   //  ~
                        ch = Convert.ToChar(Ansi.GetString(new byte[] { 0x7e }));
                        break;
                    case 0x2191:   //  Up Arrow
                        ch = Convert.ToChar(Ansi.GetString(new byte[] { 0x18 }));
                        break;
                    case 0x2193:   //  Down Arrow
                        ch = Convert.ToChar(Ansi.GetString(new byte[] { 0x19 }));
                        break;
                    case 0x2373:   //  Iota
                        ch = Convert.ToChar(Ansi.GetString(new byte[] { 0xe2 }));
                        break;
                    case 0x25CB:   //  White Circle
                        ch = Convert.ToChar(Ansi.GetString(new byte[] { 0xf9 }));
                        break;
                    case 0x2190:   //  Left Arrow
                        ch = Convert.ToChar(Ansi.GetString(new byte[] { 0x06 }));
                        break;
                    case 0x2192:   //  Right Arrow
                        ch = Convert.ToChar(Ansi.GetString(new byte[] { 0x1a }));
                        break;
                    case 0x2262:   //  Not Identical
                        ch = Convert.ToChar(Ansi.GetString(new byte[] { 0x7F }));
                        break;
                    case 0x20AC:   //  Euro
                        ch = Convert.ToChar(Ansi.GetString(new byte[] { 0x02 }));
                        break;
                    case 0x2377:   //  Epsilon Underbar
                        ch = Convert.ToChar(Ansi.GetString(new byte[] { 0x03 }));
                        break;
                    case 0x2368:   //  Tilde Diaresis
                        ch = Convert.ToChar(Ansi.GetString(new byte[] { 0x9f }));
                        break;
                    case 0xF2:
                        ch = Convert.ToChar(Ansi.GetString(new byte[] { 0x15 }));
                        break;
                    case 0x235E:   //  Quote Quad
                        ch = Convert.ToChar(Ansi.GetString(new byte[] { 0x97 }));
                        break;
                    case 0x236C:   //  Zilde
                        ch = Convert.ToChar(Ansi.GetString(new byte[] { 0x16 }));
                        break;
                    case 0x237A:   //  Alpha
                        ch = Convert.ToChar(Ansi.GetString(new byte[] { 0xe0 }));
                        break;
                    case 0x2308:   //  Up Stile
                        ch = Convert.ToChar(Ansi.GetString(new byte[] { 0x8d }));
                        break;
                    case 0x230A:   //  Down Stile
                        ch = Convert.ToChar(Ansi.GetString(new byte[] { 0x8f }));
                        break;
                    case 0x2207:   //  Del
                        ch = Convert.ToChar(Ansi.GetString(new byte[] { 0xec }));
                        break;
                    case 0x2206:   //  delta
                        ch = Convert.ToChar(Ansi.GetString(new byte[] { 0x91 }));
                        break;
                    case 0x2218:   //  Jot Degree
                        ch = Convert.ToChar(Ansi.GetString(new byte[] { 0xf8 }));
                        break;
                    case 0x2395:   //  Quad
                        ch = Convert.ToChar(Ansi.GetString(new byte[] { 0x95 }));
                        break;
                    case 0x234E:   //  Down Tack Jot
                        ch = Convert.ToChar(Ansi.GetString(new byte[] { 0xf5 }));
                        break;
                    case 0x2355:   //  Up Tack Jot
                        ch = Convert.ToChar(Ansi.GetString(new byte[] { 0xf4 }));
                        break;
                    case 0x22A2:   //  Right Tack
                        ch = Convert.ToChar(Ansi.GetString(new byte[] { 0x1d }));
                        break;
                    case 0x2359:   //  Delta Underbar
                        ch = Convert.ToChar(Ansi.GetString(new byte[] { 0xf1 }));
                        break;
                    case 0x2337:   //  Squish Quad
                        ch = Convert.ToChar(Ansi.GetString(new byte[] { 0xa9 }));
                        break;
                    case 0x22A3:   //  Left Tack
                        ch = Convert.ToChar(Ansi.GetString(new byte[] { 0x1c }));
                        break;
                    case 0x2282:   //  Subset
                        ch = Convert.ToChar(Ansi.GetString(new byte[] { 0x0b }));
                        break;
                    case 0x2283:   //  super set
                        ch = Convert.ToChar(Ansi.GetString(new byte[] { 0x0e }));
                        break;
                    case 0x2229:   //  Intersection
                        ch = Convert.ToChar(Ansi.GetString(new byte[] { 0xef }));
                        break;
                    case 0x222A:  //  Union
                        ch = Convert.ToChar(Ansi.GetString(new byte[] { 0xfc }));
                        break;
                    case 0x22A5:   //  Up Tack
                        ch = Convert.ToChar(Ansi.GetString(new byte[] { 0xe6 }));
                        break;
                    case 0x22A4:   //  Down Tack
                        ch = Convert.ToChar(Ansi.GetString(new byte[] { 0xe7 }));
                        break;
                    case 0x2223:   //  Stile
                        ch = Convert.ToChar(Ansi.GetString(new byte[] { 0xfe }));
                        break;
                    case 0x235D:   //  Up Shoe Jot
                        ch = Convert.ToChar(Ansi.GetString(new byte[] { 0xa6 }));
                        break;
                    case 0x2340:   //  Slope Bar
                        ch = Convert.ToChar(Ansi.GetString(new byte[] { 0xa7 }));
                        break;
                    case 0x233F:   //  Slash Bar
                        ch = Convert.ToChar(Ansi.GetString(new byte[] { 0xeb }));
                        break;
                }
                // The converted or untouched character is appended in input order, so positions
                // line up one to one with the input.
                arrChars.Add(ch);
            }
            // All '\n' characters are dropped after conversion, while '\r' is kept. Example:
            // "ab\r\ncd" becomes "ab\rcd".
            str = new string(arrChars.ToArray()).Replace("\n", "");
            return str;
        }
        /// <summary>
        /// Function to extract from a general exception message
        /// </summary>
        /// <param name="ex">Exception</param>
        /// <returns></returns>
        public static string MessageEx(this Exception ex)
        {
            // The outermost message comes first, followed by each inner exception's message in
            // nesting order.
            string err_message = ex.Message;

            // The loop follows InnerException until it reaches null. An exception with no inner
            // exception therefore contributes only its own message.
            for (Exception InnException = ex.InnerException; InnException != null; InnException = InnException.InnerException)
            {
                err_message += "\n" + InnException.Message;
            }
            // Only the outer exception's stack trace is appended. Concatenating a null StackTrace,
            // as on an exception that was never thrown, adds nothing after the header. Example:
            // outer "A" with inner "B" gives "A\nB\n\nStack Trace:\n" followed by the trace.
            err_message += "\n\nStack Trace:\n" + ex.StackTrace;

            return err_message;
        }
        /// <summary>
        /// Function to normalize a caption
        /// </summary>
        /// <param name="Name">String to normalize</param>
        /// <returns></returns>
        public static string NormalizeCaption(this string Name)
        {
            // Everything from the last '(' onward is cut and the rest is trimmed. Example: "Save
            // (Ctrl+S)" becomes "Save", and "a (b) (c)" becomes "a (b)". Text without '(' is
            // returned untrimmed.
            if (Name.Contains("("))
                Name = Name.Substring(0, Name.LastIndexOf("(")).Trim();

            return Name;
        }

        /// <summary>
        /// Function to normalize a name
        /// </summary>
        /// <param name="Name">String to normalize</param>
        /// <returns></returns>
        public static string NormalizeName(this string Name)
        {
            // The character class keeps ASCII letters, digits, spaces and a fixed list of accented
            // letters. Any other character, punctuation included, is removed.
            Regex rgx = new Regex("[^a-zA-Z0-9åìùòÇüéâäà¬çêëèïîÄÉôöûÖÜáíóúñÑõýÀÁÂÃÄÅÆÇÈÉÊËÌÍÎÏÑÒÓÔÕÖÙÚÛÜÝÿã ]");
            // Matches are removed rather than replaced, so the name gets shorter. Example:
            // "File_Open-2" becomes "FileOpen2".
            Name = rgx.Replace(Name, "");

            if (Name.Contains("("))
                Name = Name.Substring(0, Name.LastIndexOf("(")).Trim();

            return Name;
        }
        /// <summary>
        /// Function used to remove diacritics
        /// </summary>
        /// <param name="accentedStr">String to normalize</param>
        /// <returns></returns>
        public static string RemoveDiacritics(this string accentedStr)
        {
            // The string is encoded with the single-byte ISO-8859-8 code page, and the resulting
            // bytes are then decoded as UTF-8 to form the returned string.
            byte[] tempBytes = Encoding.GetEncoding("ISO-8859-8").GetBytes(accentedStr);
            return Encoding.UTF8.GetString(tempBytes);
        }
    }
}
