using System;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.Drawing;

namespace WELROFEN.Objects.RibbonDX
{
    /// <summary>
    /// Class used to convert value from a format to another
    /// </summary>
    class Converters
    {
        /// <summary>
        /// Function used to convert Anchor value to APL String
        /// </summary>
        /// <param name="anchor">this</param>
        /// <returns></returns>
        public static string ConvertAnchorStyles(AnchorStyles anchor)
        {
            string ancAPL = "";
            // Letters are appended in the fixed order b, l, r, t, so Top|Left gives "lt". None
            // gives an empty string.
            if (anchor.HasFlag(AnchorStyles.Bottom)) ancAPL += "b";
            if (anchor.HasFlag(AnchorStyles.Left)) ancAPL += "l";
            if (anchor.HasFlag(AnchorStyles.Right)) ancAPL += "r";
            if (anchor.HasFlag(AnchorStyles.Top)) ancAPL += "t";

            return ancAPL;
        }
        /// <summary>
        /// Function to convert Anchor (from APL String) to local value
        /// </summary>
        /// <param name="anchor">APL value</param>
        /// <returns></returns>
        public static AnchorStyles ConvertAnchorStyles(string anchor)
        {
            // Input is case-insensitive and letter order does not matter, since only membership is
            // tested. Unknown letters are ignored, and an empty string gives None.
            anchor = String.Concat(anchor.Trim().ToLower().OrderBy(c => c));
            AnchorStyles ancLoc = AnchorStyles.None;
            if (anchor.Contains('b')) ancLoc |= AnchorStyles.Bottom;
            if (anchor.Contains('l')) ancLoc |= AnchorStyles.Left;
            if (anchor.Contains('r')) ancLoc |= AnchorStyles.Right;
            if (anchor.Contains('t')) ancLoc |= AnchorStyles.Top;
            return ancLoc;
        }
        /// <summary>
        /// Function to convert Border (from local value) to APL string
        /// </summary>
        /// <param name="borderStyle">this</param>
        /// <returns></returns>
        public static string ConvertBorderStyle(BorderStyle borderStyle)
        {
            string bordSt = BorderStyle.None.ToString();
            // BorderStyle is not a flags enum, so HasFlag checks bit overlap. FixedSingle (1) and
            // Fixed3D (2) share no bits, so each value yields its own name.
            if (borderStyle.HasFlag(BorderStyle.Fixed3D)) bordSt = BorderStyle.Fixed3D.ToString();
            if (borderStyle.HasFlag(BorderStyle.FixedSingle)) bordSt = BorderStyle.FixedSingle.ToString();
            return bordSt;
        }
        /// <summary>
        /// Function to convert Border (from APL string) to local value
        /// </summary>
        /// <param name="borderStyle">this</param>
        /// <returns></returns>
        public static BorderStyle ConvertBorderStyle(string borderStyle)
        {
            // Matching ignores case and surrounding spaces; any unrecognised text maps to None.
            borderStyle = borderStyle.Trim().ToLower();
            BorderStyle bordLoc = BorderStyle.None;
            if (borderStyle == "fixed3d") bordLoc = BorderStyle.Fixed3D;
            if (borderStyle == "fixedsingle") bordLoc = BorderStyle.FixedSingle;
            return bordLoc;
        }
        /// <summary>
        /// Function used to convert from local char to APL value
        /// </summary>
        /// <remarks>
        /// INT in APL is a char
        /// </remarks>
        /// <param name="chr">Local value</param>
        /// <returns></returns>
        public static string ConvertChar(char chr)
        {
            return chr.ToString();
        }
        /// <summary>
        /// Function used to convert from APL char to local value. Value can be a single char or an Unicode of a single char
        /// </summary>
        /// <remarks>
        /// INT in APL is a char
        /// </remarks>
        /// <param name="str">Local value</param>
        /// <returns></returns>
        public static char ConvertChar(string str)
        {
            //unicode
            if (@"\u" == (str + "  ").Substring(0, 2)) {
                Regex rx = new Regex(@"\\[uU]([0-9A-F]{4})", RegexOptions.IgnoreCase);
                // A string shorter than one character throws on the index, on either branch.
                return rx.Replace(str, (System.Text.RegularExpressions.Match match) => ((char)System.Convert.ToInt32(match.Groups[1].Value, 16)).ToString())[0];
            } else return str[0];
        }
        /// <summary>
        /// Function to convert CharacterCasing (from local value) to APL string
        /// </summary>
        /// <param name="characterCasing">this</param>
        /// <returns></returns>
        public static string ConvertCharacterCasing(CharacterCasing characterCasing)
        {
            // Normal has value 0, so HasFlag(Normal) would always be true; the default is
            // therefore the literal "None", which ConvertCharacterCasing(string) reads back as
            // Normal.
            string Cas = "None";
            if (characterCasing.HasFlag(CharacterCasing.Upper)) Cas = CharacterCasing.Upper.ToString();
            if (characterCasing.HasFlag(CharacterCasing.Lower)) Cas = CharacterCasing.Lower.ToString();
            return Cas;
        }
        /// <summary>
        /// Function to convert CharacterCasing (fromAPL string) to local value
        /// </summary>
        /// <param name="characterCasing">this</param>
        /// <returns></returns>
        public static CharacterCasing ConvertCharacterCasing(string characterCasing)
        {
            characterCasing = characterCasing.Trim().ToLower();
            // Anything other than "upper" or "lower" gives Normal.
            CharacterCasing casLoc = CharacterCasing.Normal;
            if (characterCasing == "upper") casLoc = CharacterCasing.Upper;
            if (characterCasing == "lower") casLoc = CharacterCasing.Lower;
            return casLoc;
        }
        /// <summary>
        /// Function to convert Horizontal Alignment (from local value) to APL String
        /// </summary>
        /// <param name="horizontalAlignment">this</param>
        /// <returns></returns>
        public static string ConvertHorizontalAlignment(HorizontalAlignment horizontalAlignment)
        {
            string halign = HorizontalAlignment.Left.ToString();
            // Left is 0, Right 1 and Center 2; the bit checks pick out exactly the matching value.
            if (horizontalAlignment.HasFlag(HorizontalAlignment.Right)) halign = HorizontalAlignment.Right.ToString();
            if (horizontalAlignment.HasFlag(HorizontalAlignment.Center)) halign = HorizontalAlignment.Center.ToString();
            return halign;
        }
        /// <summary>
        /// Function to convert Horizontal Alignment (from APL String) to local value
        /// </summary>
        /// <param name="horizontalAlignment">this</param>
        /// <returns></returns>
        public static HorizontalAlignment ConvertHorizontalAlignment(string horizontalAlignment)
        {
            horizontalAlignment = horizontalAlignment.Trim().ToLower();
            // Unknown text falls back to Left.
            HorizontalAlignment halignLoc = HorizontalAlignment.Left;
            if (horizontalAlignment == "right") halignLoc = HorizontalAlignment.Right;
            if (horizontalAlignment == "center") halignLoc = HorizontalAlignment.Center;
            return halignLoc;
        }
        /// <summary>
        /// Function to convert Padding (from local value) to APL int array
        /// </summary>
        /// <param name="pad">this</param>
        /// <returns></returns>
        public static int[] ConvertPadding(Padding pad)
        {
            // APL order is left, top, right, bottom, matching the Padding constructor used by the
            // reverse conversion.
            return new int[] { pad.Left, pad.Top, pad.Right, pad.Bottom };
        }
        /// <summary>
        /// Function to convert Padding (from APL int array) to local value
        /// </summary>
        /// <param name="pad">this</param>
        /// <returns></returns>
        public static Padding ConvertPadding(int[] pad)
        {
            // Needs at least four elements; a shorter array throws IndexOutOfRangeException.
            return new Padding(pad[0], pad[1], pad[2], pad[3]);
        }
        /// <summary>
        /// Function to convert Point (from local value) to APL int array
        /// </summary>
        /// <param name="point">this</param>
        /// <returns></returns>
        public static int[] ConvertPoint(Point point)
        {
            // APL coordinates are row first: Point(X=10, Y=20) becomes {20, 10}.
            return new int[] { point.Y, point.X };
        }
        /// <summary>
        /// Function to convert Point (from APL int array) to local value
        /// </summary>
        /// <param name="point">this</param>
        /// <returns></returns>
        public static Point ConvertPoint(int[] point)
        {
            // Reverses ConvertPoint: {20, 10} gives Point(10, 20). Needs at least two elements.
            return new Point(point[1], point[0]);
        }
        /// <summary>
        /// Function to convert Rectangle (from local value) to APL int array
        /// </summary>
        /// <param name="rect">this</param>
        /// <returns></returns>
        public static int[] ConvertRectangle(Rectangle rect)
        {
            // APL order is top, left, height, width, for example {5, 3, 40, 100} for X=3, Y=5,
            // W=100, H=40.
            return new int[] { rect.Top, rect.Left, rect.Height, rect.Width };
        }
        /// <summary>
        /// Function to convert Rectangle (from APL int array) to local value
        /// </summary>
        /// <param name="rect">this</param>
        /// <returns></returns>
        public static Rectangle ConvertRectangle(int[] rect)
        {
            // Reads the same order back into Rectangle(x, y, width, height); the array needs at
            // least four elements.
            return new Rectangle(rect[1], rect[0], rect[3], rect[2]);
        }
        /// <summary>
        /// Function to convert ScrollBars (from local value) to APL string
        /// </summary>
        /// <param name="scrollBars">this</param>
        /// <returns></returns>
        public static string ConvertScrollBars(ScrollBars scrollBars)
        {
            string scroll = ScrollBars.None.ToString();
            // Both (3) contains the Horizontal (1) and Vertical (2) bits, so the checks must stay
            // in this order for Both to win.
            if (scrollBars.HasFlag(ScrollBars.Horizontal)) scroll = ScrollBars.Horizontal.ToString();
            if (scrollBars.HasFlag(ScrollBars.Vertical)) scroll = ScrollBars.Vertical.ToString();
            if (scrollBars.HasFlag(ScrollBars.Both)) scroll = ScrollBars.Both.ToString();
            return scroll;
        }
        /// <summary>
        /// Function to convert ScrollBars (from APL string) to local value
        /// </summary>
        /// <param name="scrollBars">this</param>
        /// <returns></returns>
        public static ScrollBars ConvertScrollBars(string scrollBars)
        {
            scrollBars = scrollBars.Trim().ToLower();
            ScrollBars scrollLoc = ScrollBars.None;
            // Only the exact words horizontal, vertical or both are recognised; combinations like
            // "horizontal vertical" give None.
            if (scrollBars == "horizontal") scrollLoc |= ScrollBars.Horizontal;
            if (scrollBars == "vertical") scrollLoc |= ScrollBars.Vertical;
            if (scrollBars == "both") scrollLoc |= ScrollBars.Both;
            return scrollLoc;
        }
        /// <summary>
        /// Function to convert Size (from local value) to APL int array
        /// </summary>
        /// <param name="size">this</param>
        /// <returns></returns>
        public static int[] ConvertSize(Size size)
        {
            // Height comes before width, in line with the row-first order used for points.
            return new int[] {size.Height, size.Width};
        }
        /// <summary>
        /// Function to convert Size (from APL int array) to local value
        /// </summary>
        /// <param name="size">this</param>
        /// <returns></returns>
        public static Size ConvertSize(int[] size)
        {
            // Reads {height, width} back; needs at least two elements.
            return new Size(size[1], size[0]);
        }
    }
}
