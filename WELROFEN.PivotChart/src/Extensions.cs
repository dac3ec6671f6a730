/*
 * Static helpers for a pivot-grid charting component that convert text and values between the
 * forms used by a calling APL program, by .NET and by the DevExpress pivot grid. One group
 * rewrites characters between an APL code layout, Unicode and ANSI through fixed tables. Another
 * turns short codes such as "col", "%gt" or "stddev" into PivotArea, PivotSummaryType and
 * PivotSummaryDisplayType values and back, defaulting silently on unknown input. The rest parse
 * space-separated numbers and "name(args)" text, join arrays into strings, build exception
 * reports, derive labels from menu item names, transpose 2-D arrays and position forms.
 */
namespace WELROFEN.PivotChart
{
    using DevExpress.Data.PivotGrid;
    using DevExpress.XtraPivotGrid;
    using System;
    using System.Drawing;
    using System.Linq;
    using System.Reflection;
    using System.Text;
    using System.Windows.Forms;

    /// <summary>
    /// There are no fields, so the helpers share no state and their call order never matters; the
    /// only call between them is AV2ANSI into ConvertAV2UC.
    /// </summary>
    public static class Extensions
    {
        /// <summary>
        /// Converts text in two steps: ConvertAV2UC first, then a per-character table lookup that
        /// replaces each character found in source with the character at the same index in str2.
        /// </summary>
        public static string AV2ANSI(this string aplString, bool calledFromAPL)
        {
            // When calledFromAPL is false the input is returned as is, even if it is null; when it
            // is true a null input throws inside ConvertAV2UC.
            if (calledFromAPL)
            {
                // The table runs on the already converted text, so it matches the characters
                // ConvertAV2UC produced, and any "\n" is already gone at this point.
                aplString = ConvertAV2UC(aplString);
                string source = "\x0010\x0012\x0014\x0015\x0081‚ƒ„…†‡ˆ‰Š‹ŒŽ\x0090“”™š¡¢£¤¥ª¬ÀÁÂÃŽÅÆÈ\x0090ÊËÌÍÎÏ¥ÒÓÔÕ™ÙÚÛšÝßä";
                string str2 = "åìùòüéâäà¬çêëèïîÄÉôöÖÜíóúñÑõýÀÁÂÃÄÅÆÈÉÊËÌÍÎÏÑÒÓÔÕÖÙÚÛÜÝÿã";
                // Each character is looked up once, so a character produced by one pair is not
                // replaced again by a later pair.
                char[] chars = aplString.ToCharArray();
                for (int i = 0; i < chars.Length; i++)
                {
                    // IndexOf returns the first position, so if a character occurs twice in source
                    // only its first pair is ever used; characters not in source are kept
                    // unchanged.
                    int k = source.IndexOf(chars[i]);
                    if (k >= 0) chars[i] = str2[k];
                }
                aplString = new string(chars);
            }
            return aplString;
        }

        /// <summary>
        /// Reverses AV2ANSI's table by replacing each character of str2 with the character at the
        /// same index in source; unlike AV2ANSI it does not call ConvertUC2AV, and it leaves
        /// newlines in place.
        /// </summary>
        public static string ANSI2AV(this string aplString, bool calledFromAPL)
        {
            if (calledFromAPL)
            {
                // This single substitution runs before the table loop, so the loop also sees its
                // result.
                aplString = aplString.Replace('€', '\x0002');
                string source = "\x0010\x0012\x0014\x0015\x0081‚ƒ„ …†‡ˆ‰Š‹ŒŽ\x0090“”™š¡¢£¤¥ª¬ÀÁÂÃŽÅÆÈ\x0090ÊËÌÍÎÏ¥ÒÓÔÕ™ÙÚÛšÝßä";
                string str2 = "åìùòüéâä à¬çêëèïîÄÉôöÖÜíóúñÑõýÀÁÂÃÄÅÆÈÉÊËÌÍÎÏÑÒÓÔÕÖÙÚÛÜÝÿã";
                // Each Replace scans the whole current string, so a character written by an
                // earlier pair is replaced again if it equals a later entry of str2; the order of
                // the two strings is part of the mapping.
                for (int i = 0; i < str2.Length; i++)
                {
                    aplString = aplString.Replace(str2[i], source[i]);
                }
            }
            return aplString;
        }

        /// <summary>
        /// Moves the form so that its center sits over the control's center. Example: a control at
        /// screen point (100, 200) sized 300×100 and a form sized 200×50 give x = 100 + 150 − 100 =
        /// 150 and y = 200 + 50 − 25 = 225.
        /// </summary>
        public static void CenterOn(this Form form, Control control)
        {
            // PointToScreen turns the control's top-left corner into screen coordinates, which
            // Location expects for a top-level form.
            var point1 = control.PointToScreen(new Point(0, 0));
            int x = ((point1.X + (control.Width / 2)) - (form.Width / 2));
            int y = ((point1.Y + (control.Height / 2)) - (form.Height / 2));
            // The result is not clamped, so a form larger than the control or a control near a
            // screen edge can leave the form partly off screen or at negative coordinates.
            form.Location = new Point(x, y);
        }

        /// <summary>
        /// Walks the string one character at a time, replaces each code value listed in the switch
        /// with its paired value and keeps every other character unchanged, then removes all "\n".
        /// No case produces a "\n", so only newlines already in the input are removed and the
        /// output can be shorter than the input.
        /// </summary>
        public static string ConvertAV2UC(this string str)
        {
            var chars = new System.Collections.Generic.List<char>();
            char c;
            for (int i = 0; i < str.Length; i++)
            {
                c = str[i];
                int iChar = c;
                // The cases for 94 and 126 map to themselves, which gives the same result as
                // leaving them unlisted.
                switch (iChar)
                {
                    case 253:
                        c = (char)175;
                        break;
                    case 243:
                        c = (char)8804;
                        break;
                    case 242:
                        c = (char)8805;
                        break;
                    case 134:
                        c = (char)8800;
                        break;
                    case 250:
                        c = (char)8744;
                        break;
                    case 94:
                        c = (char)94;
                        break;
                    case 146:
                        c = (char)215;
                        break;
                    case 246:
                        c = (char)247;
                        break;
                    case 158:
                        c = (char)9066;
                        break;
                    case 240:
                        c = (char)8801;
                        break;
                    case 19:
                        c = (char)9067;
                        break;
                    case 31:
                        c = (char)9042;
                        break;
                    case 30:
                        c = (char)9035;
                        break;
                    case 232:
                        c = (char)9021;
                        break;
                    case 237:
                        c = (char)9033;
                        break;
                    case 233:
                        c = (char)8854;
                        break;
                    case 15:
                        c = (char)9055;
                        break;
                    case 229:
                        c = (char)9073;
                        break;
                    case 234:
                        c = (char)9074;
                        break;
                    case 152:
                        c = (char)9017;
                        break;
                    case 4:
                        c = (char)8900;
                        break;
                    case 23:
                        c = (char)9077;
                        break;
                    case 238:
                        c = (char)8714;
                        break;
                    case 251:
                        c = (char)9076;
                        break;
                    case 126:
                        c = (char)126;
                        break;
                    case 24:
                        c = (char)8593;
                        break;
                    case 25:
                        c = (char)8595;
                        break;
                    case 226:
                        c = (char)9075;
                        break;
                    case 249:
                        c = (char)9675;
                        break;
                    case 6:
                        c = (char)8592;
                        break;
                    case 26:
                        c = (char)8594;
                        break;
                    case 127:
                        c = (char)8802;
                        break;
                    case 2:
                        c = (char)8364;
                        break;
                    case 3:
                        c = (char)9079;
                        break;
                    case 159:
                        c = (char)9064;
                        break;
                    // Input 21 becomes 242 while input 242 becomes a different value (case 242
                    // above); each character is switched only once, so the two never chain, and
                    // ConvertUC2AV maps 242 back to 21.
                    case 21:
                        c = (char)242;
                        break;
                    case 151:
                        c = (char)9054;
                        break;
                    case 22:
                        c = (char)9068;
                        break;
                    case 224:
                        c = (char)9082;
                        break;
                    case 141:
                        c = (char)8968;
                        break;
                    case 143:
                        c = (char)8970;
                        break;
                    case 236:
                        c = (char)8711;
                        break;
                    case 145:
                        c = (char)8710;
                        break;
                    case 248:
                        c = (char)8728;
                        break;
                    case 149:
                        c = (char)9109;
                        break;
                    case 245:
                        c = (char)9038;
                        break;
                    case 244:
                        c = (char)9045;
                        break;
                    case 29:
                        c = (char)8866;
                        break;
                    case 241:
                        c = (char)9049;
                        break;
                    case 169:
                        c = (char)9015;
                        break;
                    case 28:
                        c = (char)8867;
                        break;
                    case 11:
                        c = (char)8834;
                        break;
                    case 14:
                        c = (char)8835;
                        break;
                    case 239:
                        c = (char)8745;
                        break;
                    case 252:
                        c = (char)8746;
                        break;
                    case 230:
                        c = (char)8869;
                        break;
                    case 231:
                        c = (char)8868;
                        break;
                    case 254:
                        c = (char)8739;
                        break;
                    case 166:
                        c = (char)9053;
                        break;
                    case 167:
                        c = (char)9024;
                        break;
                    case 235:
                        c = (char)9023;
                        break;
                }
                // The converted character goes to a list and the string is built once at the end
                // rather than by repeated concatenation.
                chars.Add(c);
            }
            // Removing "\n" also happens in ConvertUC2AV, so neither direction keeps line breaks.
            return new string(chars.ToArray()).Replace("\n", "");
        }

        /// <summary>
        /// Inverse of ConvertAV2UC: each listed Unicode value becomes the character that the paired
        /// byte decodes to under Encoding.Default, and unlisted characters stay unchanged. The
        /// result therefore depends on the process's default encoding, and if a byte decodes to
        /// anything other than exactly one character, Convert.ToChar throws FormatException.
        /// </summary>
        public static string ConvertUC2AV(this string str)
        {
            // The encoding is read once and reused for every character in the loop.
            System.Text.Encoding e = System.Text.Encoding.Default;
            var chars = new System.Collections.Generic.List<char>();
            char c;
            for (int i = 0; i < str.Length; i++)
            {
                c = str[i];
                int iChar = c;
                switch (iChar)
                {
                    case 175:
                        // Each case decodes a one-byte array to a string and Convert.ToChar takes
                        // its single character.
                        c = Convert.ToChar(e.GetString(new byte[] { 253 }));
                        break;
                    case 8804:
                        c = Convert.ToChar(e.GetString(new byte[] { 243 }));
                        break;
                    case 8805:
                        c = Convert.ToChar(e.GetString(new byte[] { 242 }));
                        break;
                    case 8800:
                        c = Convert.ToChar(e.GetString(new byte[] { 134 }));
                        break;
                    case 8744:
                        c = Convert.ToChar(e.GetString(new byte[] { 250 }));
                        break;
                    // The 94 and 126 cases yield those same characters only when Encoding.Default
                    // decodes bytes below 128 as ASCII.
                    case 94:
                        c = Convert.ToChar(e.GetString(new byte[] { 94 }));
                        break;
                    case 215:
                        c = Convert.ToChar(e.GetString(new byte[] { 146 }));
                        break;
                    case 247:
                        c = Convert.ToChar(e.GetString(new byte[] { 246 }));
                        break;
                    case 9066:
                        c = Convert.ToChar(e.GetString(new byte[] { 158 }));
                        break;
                    case 8801:
                        c = Convert.ToChar(e.GetString(new byte[] { 240 }));
                        break;
                    case 9067:
                        c = Convert.ToChar(e.GetString(new byte[] { 19 }));
                        break;
                    case 9042:
                        c = Convert.ToChar(e.GetString(new byte[] { 31 }));
                        break;
                    case 9035:
                        c = Convert.ToChar(e.GetString(new byte[] { 30 }));
                        break;
                    case 9021:
                        c = Convert.ToChar(e.GetString(new byte[] { 232 }));
                        break;
                    case 9033:
                        c = Convert.ToChar(e.GetString(new byte[] { 237 }));
                        break;
                    case 8854:
                        c = Convert.ToChar(e.GetString(new byte[] { 233 }));
                        break;
                    case 9055:
                        c = Convert.ToChar(e.GetString(new byte[] { 15 }));
                        break;
                    case 9073:
                        c = Convert.ToChar(e.GetString(new byte[] { 229 }));
                        break;
                    case 9074:
                        c = Convert.ToChar(e.GetString(new byte[] { 234 }));
                        break;
                    case 9017:
                        c = Convert.ToChar(e.GetString(new byte[] { 152 }));
                        break;
                    case 8900:
                        c = Convert.ToChar(e.GetString(new byte[] { 4 }));
                        break;
                    case 9077:
                        c = Convert.ToChar(e.GetString(new byte[] { 23 }));
                        break;
                    case 8714:
                        c = Convert.ToChar(e.GetString(new byte[] { 238 }));
                        break;
                    case 9076:
                        c = Convert.ToChar(e.GetString(new byte[] { 251 }));
                        break;
                    case 126:
                        c = Convert.ToChar(e.GetString(new byte[] { 126 }));
                        break;
                    case 8593:
                        c = Convert.ToChar(e.GetString(new byte[] { 24 }));
                        break;
                    case 8595:
                        c = Convert.ToChar(e.GetString(new byte[] { 25 }));
                        break;
                    case 9075:
                        c = Convert.ToChar(e.GetString(new byte[] { 226 }));
                        break;
                    case 9675:
                        c = Convert.ToChar(e.GetString(new byte[] { 249 }));
                        break;
                    case 8592:
                        c = Convert.ToChar(e.GetString(new byte[] { 6 }));
                        break;
                    case 8594:
                        c = Convert.ToChar(e.GetString(new byte[] { 26 }));
                        break;
                    case 8802:
                        c = Convert.ToChar(e.GetString(new byte[] { 127 }));
                        break;
                    case 8364:
                        c = Convert.ToChar(e.GetString(new byte[] { 2 }));
                        break;
                    case 9079:
                        c = Convert.ToChar(e.GetString(new byte[] { 3 }));
                        break;
                    case 9064:
                        c = Convert.ToChar(e.GetString(new byte[] { 159 }));
                        break;
                    // Reverse of case 21 in ConvertAV2UC; the separate case for 8805 maps to byte
                    // 242, so both directions keep the two values apart.
                    case 242:
                        c = Convert.ToChar(e.GetString(new byte[] { 21 }));
                        break;
                    case 9054:
                        c = Convert.ToChar(e.GetString(new byte[] { 151 }));
                        break;
                    case 9068:
                        c = Convert.ToChar(e.GetString(new byte[] { 22 }));
                        break;
                    case 9082:
                        c = Convert.ToChar(e.GetString(new byte[] { 224 }));
                        break;
                    case 8968:
                        c = Convert.ToChar(e.GetString(new byte[] { 141 }));
                        break;
                    case 8970:
                        c = Convert.ToChar(e.GetString(new byte[] { 143 }));
                        break;
                    case 8711:
                        c = Convert.ToChar(e.GetString(new byte[] { 236 }));
                        break;
                    case 8710:
                        c = Convert.ToChar(e.GetString(new byte[] { 145 }));
                        break;
                    case 8728:
                        c = Convert.ToChar(e.GetString(new byte[] { 248 }));
                        break;
                    case 9109:
                        c = Convert.ToChar(e.GetString(new byte[] { 149 }));
                        break;
                    case 9038:
                        c = Convert.ToChar(e.GetString(new byte[] { 245 }));
                        break;
                    case 9045:
                        c = Convert.ToChar(e.GetString(new byte[] { 244 }));
                        break;
                    case 8866:
                        c = Convert.ToChar(e.GetString(new byte[] { 29 }));
                        break;
                    case 9049:
                        c = Convert.ToChar(e.GetString(new byte[] { 241 }));
                        break;
                    case 9015:
                        c = Convert.ToChar(e.GetString(new byte[] { 169 }));
                        break;
                    case 8867:
                        c = Convert.ToChar(e.GetString(new byte[] { 28 }));
                        break;
                    case 8834:
                        c = Convert.ToChar(e.GetString(new byte[] { 11 }));
                        break;
                    case 8835:
                        c = Convert.ToChar(e.GetString(new byte[] { 14 }));
                        break;
                    case 8745:
                        c = Convert.ToChar(e.GetString(new byte[] { 239 }));
                        break;
                    case 8746:
                        c = Convert.ToChar(e.GetString(new byte[] { 252 }));
                        break;
                    case 8869:
                        c = Convert.ToChar(e.GetString(new byte[] { 230 }));
                        break;
                    case 8868:
                        c = Convert.ToChar(e.GetString(new byte[] { 231 }));
                        break;
                    case 8739:
                        c = Convert.ToChar(e.GetString(new byte[] { 254 }));
                        break;
                    case 9053:
                        c = Convert.ToChar(e.GetString(new byte[] { 166 }));
                        break;
                    case 9024:
                        c = Convert.ToChar(e.GetString(new byte[] { 167 }));
                        break;
                    case 9023:
                        c = Convert.ToChar(e.GetString(new byte[] { 235 }));
                        break;
                }
                chars.Add(c);
            }
            // Newlines are dropped here too, after the mapping.
            return new string(chars.ToArray()).Replace("\n", "");
        }

        /// <summary>
        /// Parses blank-separated numbers. Example: "1  2.5 -3" splits into "1", "2.5" and "-3" and
        /// gives [1, 2.5, -3] in a culture whose decimal separator is "."; an empty or all-blank
        /// string gives an empty array.
        /// </summary>
        public static double[] ConvertToDoubleArray(this string text)
        {
            // Only the space character separates values; a tab between two numbers stays inside
            // one token, so "1\t2" fails to parse.
            string[] strArray = text.Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
            try
            {
                return (from c in strArray select Convert.ToDouble(c)).ToArray<double>();
            }
            catch
            {
                // Any exception shows a modal message and returns the one-element array -999.25,
                // so callers cannot tell this failure from a user who really typed -999.25.
                MessageBox.Show("Please enter numeric value(s) separated by blanks!");
                return new double[] { -999.25 };
            }
        }

        /// <summary>
        /// Returns the text between the first pair of parentheses. Example: "sum(a, b)" splits into
        /// "sum" and "a, b" and returns "a, b"; "sum" and "sum()" both split into the single part
        /// "sum" and return "".
        /// </summary>
        public static string GetFunctionArguments(this string text)
        {
            string[] strArray = text.Split(new char[] { '(', ')' }, StringSplitOptions.RemoveEmptyEntries);
            // A single part means nothing non-empty followed the name.
            if (strArray.Length == 1)
            {
                return "";
            }
            // Parts after the second are ignored, so "f(a)(b)" returns "a"; the argument text is
            // not trimmed; an empty text or one of only parentheses splits into zero parts and
            // this index throws IndexOutOfRangeException.
            return strArray[1];
        }

        /// <summary>
        /// Takes the first non-empty part before or between parentheses and trims it, so "  max
        /// (x)" gives "max"; for "(x)" the first part is "x"; empty text throws
        /// IndexOutOfRangeException.
        /// </summary>
        public static string GetFunctionName(this string text) =>
            text.Split(new char[] { '(', ')' }, StringSplitOptions.RemoveEmptyEntries)[0].Trim();

        /// <summary>
        /// Normalizes a bool, int or double, or an array of one of these, to an int array, with
        /// true as 1 and false as 0. Any other input gives an empty array.
        /// </summary>
        public static int[] ConvertObjToIntVec(this object value)
        {
            if (value is bool)
            {
                return new int[] { ((bool)value) ? 1 : 0 };
            }
            if (value is bool[])
            {
                bool[] flagArray = (bool[])value;
                int[] numArray = new int[flagArray.Length];
                for (int i = 0; i < flagArray.Length; i++)
                {
                    numArray[i] = flagArray[i] ? 1 : 0;
                }
                return numArray;
            }
            if (value is int)
            {
                return new int[] { (int)value };
            }
            if (value is int[])
            {
                // The caller's array is returned itself, not a copy, so writes to the result
                // change the original.
                return (int[])value;
            }
            if (value is double)
            {
                // Convert.ToInt32 rounds to the nearest integer with ties to even, so 2.5 gives 2
                // and 3.5 gives 4; NaN or a value outside the int range throws OverflowException.
                return new int[] { Convert.ToInt32((double)value) };
            }
            if (value is double[])
            {
                double[] numArray2 = (double[])value;
                int[] numArray3 = new int[numArray2.Length];
                for (int j = 0; j < numArray2.Length; j++)
                {
                    numArray3[j] = Convert.ToInt32(numArray2[j]);
                }
                return numArray3;
            }
            // Null, strings, long, float and every other type fall through to here.
            return new int[0];
        }

        /// <summary>
        /// Case and surrounding blanks are ignored, so " ROW " gives RowArea; a null string throws
        /// on Trim.
        /// </summary>
        public static PivotArea ConvertStringToPivotArea(this string str)
        {
            switch (str.Trim().ToLower())
            {
                case "col":
                    return PivotArea.ColumnArea;

                case "data":
                    return PivotArea.DataArea;

                case "filter":
                    return PivotArea.FilterArea;

                case "row":
                    return PivotArea.RowArea;
            }
            // Unknown text, including "", falls back to FilterArea, which is also what the "" from
            // ConvertPivotAreaToString parses to.
            return PivotArea.FilterArea;
        }

        /// <summary>
        /// Accepts either the short codes written by ConvertSummaryDisplayTypeToString or the enum
        /// names in lower case, after trimming and lowering the input.
        /// </summary>
        public static PivotSummaryDisplayType ConvertStringToSummaryDisplayType(this string str)
        {
            switch (str.Trim().ToLower())
            {
                // Empty text maps to Default, so the "" that ConvertSummaryDisplayTypeToString
                // writes for Default parses back to Default.
                case "":
                case "default":
                    return PivotSummaryDisplayType.Default;

                // "values" lets the "Values" label from ConvertSummaryDisplayTypeToFullString
                // parse back to Default.
                case "values":
                    return PivotSummaryDisplayType.Default;

                case "absvar":
                    return PivotSummaryDisplayType.AbsoluteVariation;

                case "index":
                    return PivotSummaryDisplayType.Index;

                case "%col":
                    return PivotSummaryDisplayType.PercentOfColumn;

                case "%colgt":
                    return PivotSummaryDisplayType.PercentOfColumnGrandTotal;

                case "%gt":
                    return PivotSummaryDisplayType.PercentOfGrandTotal;

                case "%row":
                    return PivotSummaryDisplayType.PercentOfRow;

                case "%rowgt":
                    return PivotSummaryDisplayType.PercentOfRowGrandTotal;

                case "%var":
                    return PivotSummaryDisplayType.PercentVariation;

                case "rankcoll2s":
                    return PivotSummaryDisplayType.RankInColumnLargestToSmallest;

                case "rankcols2l":
                    return PivotSummaryDisplayType.RankInColumnSmallestToLargest;

                case "rankrowl2s":
                    return PivotSummaryDisplayType.RankInRowLargestToSmallest;

                case "rankrows2l":
                    return PivotSummaryDisplayType.RankInRowSmallestToLargest;

                // From here on the cases are the enum names lowered; Index has only one case
                // because its short code and its name are the same word.
                case "absolutevariation":
                    return PivotSummaryDisplayType.AbsoluteVariation;

                case "percentofcolumn":
                    return PivotSummaryDisplayType.PercentOfColumn;

                case "percentofcolumngrandtotal":
                    return PivotSummaryDisplayType.PercentOfColumnGrandTotal;

                case "percentofgrandtotal":
                    return PivotSummaryDisplayType.PercentOfGrandTotal;

                case "percentofrow":
                    return PivotSummaryDisplayType.PercentOfRow;

                case "percentofrowgrandtotal":
                    return PivotSummaryDisplayType.PercentOfRowGrandTotal;

                case "percentvariation":
                    return PivotSummaryDisplayType.PercentVariation;

                case "rankincolumnlargesttosmallest":
                    return PivotSummaryDisplayType.RankInColumnLargestToSmallest;

                case "rankincolumnsmallesttolargest":
                    return PivotSummaryDisplayType.RankInColumnSmallestToLargest;

                case "rankinrowlargesttosmallest":
                    return PivotSummaryDisplayType.RankInRowLargestToSmallest;

                case "rankinrowsmallesttolargest":
                    return PivotSummaryDisplayType.RankInRowSmallestToLargest;
            }
            // Unknown text gives Default without any error, so a misspelt code silently shows
            // plain values.
            return PivotSummaryDisplayType.Default;
        }

        /// <summary>
        /// Trims and lowers the input, so "Sum" and " SUM " both give Sum; the accepted words match
        /// ConvertSummaryTypeToString exactly.
        /// </summary>
        public static PivotSummaryType ConvertStringToSummaryType(this string str)
        {
            switch (str.Trim().ToLower())
            {
                case "average":
                    return PivotSummaryType.Average;

                case "count":
                    return PivotSummaryType.Count;

                case "custom":
                    return PivotSummaryType.Custom;

                case "max":
                    return PivotSummaryType.Max;

                case "min":
                    return PivotSummaryType.Min;

                case "stddev":
                    return PivotSummaryType.StdDev;

                case "stddevp":
                    return PivotSummaryType.StdDevp;

                case "sum":
                    return PivotSummaryType.Sum;

                case "var":
                    return PivotSummaryType.Var;

                case "varp":
                    return PivotSummaryType.Varp;
            }
            // Unknown text gives Custom, the same result as an explicit "custom".
            return PivotSummaryType.Custom;
        }

        /// <summary>
        /// Inverse of ConvertStringToPivotArea for the four listed areas.
        /// </summary>
        public static string ConvertPivotAreaToString(this PivotArea pivotArea)
        {
            switch (pivotArea)
            {
                case PivotArea.ColumnArea:
                    return "col";

                case PivotArea.DataArea:
                    return "data";

                case PivotArea.FilterArea:
                    return "filter";

                case PivotArea.RowArea:
                    return "row";
            }
            // Any value outside the four cases gives "", which ConvertStringToPivotArea reads back
            // as FilterArea.
            return "";
        }

        /// <summary>
        /// Writes the short codes that ConvertStringToSummaryDisplayType reads, so every listed
        /// value survives a round trip.
        /// </summary>
        public static string ConvertSummaryDisplayTypeToString(this PivotSummaryDisplayType summaryDisplayType)
        {
            switch (summaryDisplayType)
            {
                // Default writes "", the same as an unlisted value, and both parse back to
                // Default.
                case PivotSummaryDisplayType.Default:
                    return "";

                case PivotSummaryDisplayType.AbsoluteVariation:
                    return "absvar";

                case PivotSummaryDisplayType.Index:
                    return "index";

                case PivotSummaryDisplayType.PercentOfColumn:
                    return "%col";

                case PivotSummaryDisplayType.PercentOfColumnGrandTotal:
                    return "%colgt";

                case PivotSummaryDisplayType.PercentOfGrandTotal:
                    return "%gt";

                case PivotSummaryDisplayType.PercentOfRow:
                    return "%row";

                case PivotSummaryDisplayType.PercentOfRowGrandTotal:
                    return "%rowgt";

                case PivotSummaryDisplayType.PercentVariation:
                    return "%var";

                case PivotSummaryDisplayType.RankInColumnLargestToSmallest:
                    return "rankcoll2s";

                case PivotSummaryDisplayType.RankInColumnSmallestToLargest:
                    return "rankcols2l";

                case PivotSummaryDisplayType.RankInRowLargestToSmallest:
                    return "rankrowl2s";

                case PivotSummaryDisplayType.RankInRowSmallestToLargest:
                    return "rankrows2l";
            }
            return "";
        }

        /// <summary>
        /// Gives display labels. Only "Values" and "Index" parse back through
        /// ConvertStringToSummaryDisplayType; the others contain spaces or words it does not list,
        /// so they parse back to Default.
        /// </summary>
        public static string ConvertSummaryDisplayTypeToFullString(this PivotSummaryDisplayType summaryDisplayType)
        {
            switch (summaryDisplayType)
            {
                case PivotSummaryDisplayType.Default:
                    return "Values";

                case PivotSummaryDisplayType.AbsoluteVariation:
                    return "Absolute Variation";

                case PivotSummaryDisplayType.Index:
                    return "Index";

                case PivotSummaryDisplayType.PercentOfColumn:
                    return "Percent of Column";

                case PivotSummaryDisplayType.PercentOfColumnGrandTotal:
                    return "Percent of Column Grand Total";

                case PivotSummaryDisplayType.PercentOfGrandTotal:
                    return "Percent of Grand Total";

                case PivotSummaryDisplayType.PercentOfRow:
                    return "Percent of Row";

                case PivotSummaryDisplayType.PercentOfRowGrandTotal:
                    return "Percent of Row Grand Total";

                case PivotSummaryDisplayType.PercentVariation:
                    return "Percent Variation";

                case PivotSummaryDisplayType.RankInColumnLargestToSmallest:
                    return "Rank in Column (Largest to Smallest)";

                case PivotSummaryDisplayType.RankInColumnSmallestToLargest:
                    return "Rank in Column (Smallest to Largest)";

                case PivotSummaryDisplayType.RankInRowLargestToSmallest:
                    return "Rank in Row (Largest to Smallest)";

                case PivotSummaryDisplayType.RankInRowSmallestToLargest:
                    return "Rank in Row (Smallest to Largest)";
            }
            return "";
        }

        /// <summary>
        /// Writes the lower-case codes that ConvertStringToSummaryType accepts, so every listed
        /// value survives a round trip; an unlisted value gives "", which parses back to Custom.
        /// </summary>
        public static string ConvertSummaryTypeToString(this PivotSummaryType summaryType)
        {
            switch (summaryType)
            {
                case PivotSummaryType.Average:
                    return "average";

                case PivotSummaryType.Count:
                    return "count";

                case PivotSummaryType.Custom:
                    return "custom";

                case PivotSummaryType.Max:
                    return "max";

                case PivotSummaryType.Min:
                    return "min";

                case PivotSummaryType.StdDev:
                    return "stddev";

                case PivotSummaryType.StdDevp:
                    return "stddevp";

                case PivotSummaryType.Sum:
                    return "sum";

                case PivotSummaryType.Var:
                    return "var";

                case PivotSummaryType.Varp:
                    return "varp";
            }
            return "";
        }

        /// <summary>
        /// Gives display labels. The six single-word labels parse back through
        /// ConvertStringToSummaryType after lowering; the four deviation and variance labels do not
        /// and parse back to Custom.
        /// </summary>
        public static string ConvertSummaryTypeToFullString(this PivotSummaryType summaryType)
        {
            switch (summaryType)
            {
                case PivotSummaryType.Average:
                    return "Average";

                case PivotSummaryType.Count:
                    return "Count";

                case PivotSummaryType.Custom:
                    return "Custom";

                case PivotSummaryType.Max:
                    return "Max";

                case PivotSummaryType.Min:
                    return "Min";

                case PivotSummaryType.StdDev:
                    return "Sandard Deviation (n-1)";

                case PivotSummaryType.StdDevp:
                    return "Standard Deviation (n)";

                case PivotSummaryType.Sum:
                    return "Sum";

                case PivotSummaryType.Var:
                    return "Variance (n-1)";

                case PivotSummaryType.Varp:
                    return "Variance (n)";
            }
            return "";
        }

        /// <summary>
        /// Writes the words that ToStringAlignment reads; Near, Center and Far are all listed, so
        /// the final fallback only applies to a value cast from an undefined integer.
        /// </summary>
        public static string FromStringAlignment(this StringAlignment stral)
        {
            switch (stral)
            {
                case StringAlignment.Far:
                    return "far";

                case StringAlignment.Center:
                    return "center";

                case StringAlignment.Near:
                    return "near";
            }
            return "far";
        }

        /// <summary>
        /// Trims and lowers the input; unknown or empty text gives Far, the same default the writer
        /// uses.
        /// </summary>
        public static StringAlignment ToStringAlignment(this string stral)
        {
            switch (stral.Trim().ToLower())
            {
                case "far":
                    return StringAlignment.Far;

                case "center":
                    return StringAlignment.Center;

                case "near":
                    return StringAlignment.Near;
            }
            return StringAlignment.Far;
        }

        /// <summary>
        /// Writes 1 for true and 0 for false, separated by single blanks. Example: [true, false,
        /// true] gives "1 0 1"; an empty array gives "".
        /// </summary>
        public static string Dump(this bool[] data)
        {
            string str = "";
            for (int i = 0; i < data.Length; i++)
            {
                // Each pass prefixes a blank, and the Trim at the end removes the one before the
                // first value.
                str = str + " " + ((data[i] != false) ? (1) : (0)).ToString();
            }
            return str.Trim();
        }

        /// <summary>
        /// Joins the values with single blanks; an empty array gives "".
        /// </summary>
        public static string Dump(this int[] data)
        {
            string str = "";
            for (int i = 0; i < data.Length; i++)
            {
                str = str + " " + data[i].ToString();
            }
            return str.Trim();
        }

        /// <summary>
        /// Each value is formatted with the current culture, and the blank separator matches what
        /// ConvertToDoubleArray splits on.
        /// </summary>
        public static string Dump(this double[] data)
        {
            string str = "";
            for (int i = 0; i < data.Length; i++)
            {
                str = str + " " + data[i].ToString();
            }
            return str.Trim();
        }

        /// <summary>
        /// Joins with ", " and keeps each element as is, without trimming. Example: ["a", "b"]
        /// builds ", a, b" and returns "a, b"; an empty array returns "".
        /// </summary>
        public static string Dump(this string[] data)
        {
            string str = "";
            for (int i = 0; i < data.Length; i++)
            {
                // A null element is concatenated as an empty string, so it yields an empty slot
                // between separators.
                str = str + ", " + data[i];
            }
            // Substring(2) drops the leading ", " added before the first element; a string shorter
            // than 2 can only be the empty result of an empty array.
            return str.Length >= 2 ? str.Substring(2) : str;
        }

        /// <summary>
        /// Size is a struct, so a new value is returned and the input is unchanged; negative
        /// amounts shrink it. Example: (100, 40) inflated by 10 and −5 gives (110, 35).
        /// </summary>
        public static Size Inflate(this Size size, int moreWidth, int moreHeight) =>
            new Size(size.Width + moreWidth, size.Height + moreHeight);

        /// <summary>
        /// Builds a report of the message and every inner exception's message, one per line from
        /// outermost to innermost, followed by a blank line, "Stack Trace:" and the outermost
        /// exception's stack trace.
        /// </summary>
        public static string MessageEx(this Exception ex)
        {
            string message = ex.Message;
            for (Exception exception = ex.InnerException; exception != null; exception = exception.InnerException)
            {
                message = message + "\n" + exception.Message;
            }
            // Only the outer stack trace is included; for an exception that was never thrown
            // StackTrace is null and the report ends after the header.
            return (message + "\n\nStack Trace:\n" + ex.StackTrace);
        }

        /// <summary>
        /// Turns a menu item name into a label for decimal places. Example: "mTBDecimals2" loses
        /// "mTB", becomes "decimals2" and returns "2 decimals".
        /// </summary>
        public static string DecimalsProperName(this ToolStripMenuItem item)
        {
            // Replace is case-sensitive and removes every occurrence of "mTB", not just a leading
            // one; lowering happens after that.
            string text = item.Name.Replace("mTB", "").Trim().ToLower();
            // An empty name stays "" instead of becoming "full decimals".
            if (text.Length > 0)
            {
                switch (text)
                {
                    case "decimals0":
                        text = "0 decimals";
                        break;

                    case "decimals1":
                        text = "1 decimals";
                        break;

                    case "decimals2":
                        text = "2 decimals";
                        break;

                    case "decimals3":
                        text = "3 decimals";
                        break;

                    case "decimals4":
                        text = "4 decimals";
                        break;

                    case "decimals5":
                        text = "5 decimals";
                        break;

                    case "decimals6":
                        text = "6 decimals";
                        break;

                    // Any other non-empty name, for example "decimals7" or "decimalsfull", gives
                    // "full decimals".
                    default:
                        text = "full decimals";
                        break;
                }
            }
            return text;
        }

        /// <summary>
        /// Removes every "ToolStripMenuItem" from the item's name and upper-cases the first
        /// remaining character. Example: "saveAsToolStripMenuItem" gives "SaveAs"; a name made only
        /// of that suffix gives "".
        /// </summary>
        public static string ProperName(this ToolStripMenuItem item)
        {
            string str = item.Name.Replace("ToolStripMenuItem", "").Trim();
            if (str.Length > 0)
            {
                char ch = str[0];
                // ToUpper uses the current culture, and only the first character changes.
                ch = ch.ToString().ToUpper()[0];
                str = ch.ToString() + str.Substring(1);
            }
            return str;
        }

        /// <summary>
        /// Builds a new array with the two dimensions swapped. Example: a 2×3 input gives a 3×2
        /// result where result[2, 0] equals matrix[0, 2]; a dimension of length 0 gives an empty
        /// result.
        /// </summary>
        public static T[,] Transpose<T>(this T[,] matrix)
        {
            T[,] localArray = new T[matrix.GetLength(1), matrix.GetLength(0)];
            for (int i = 0; i < localArray.GetLength(0); i++)
            {
                for (int j = 0; j < localArray.GetLength(1); j++)
                {
                    // The indices are swapped when reading, so the loops run over the result's
                    // bounds, which are the input's bounds reversed.
                    localArray[i, j] = matrix[j, i];
                }
            }
            return localArray;
        }

        /// <summary>
        /// GetExecutingAssembly returns the assembly that contains this class, not the host
        /// application, so this is the component's own version.
        /// </summary>
        public static string Version =>
            Assembly.GetExecutingAssembly().GetName().Version.ToString();
    }
}
