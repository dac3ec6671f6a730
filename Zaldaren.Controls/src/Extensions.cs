/*
 * String, exception and array extension helpers for the library. ConvertAPLChars maps a fixed set
 * of symbols to single-byte characters, which Doc uses for its help text. GetErrorMessage trims a
 * message or page down to a short first phrase, and MessageEx flattens an exception chain.
 * Transpose and the int-array helpers (sum, row, prefix, running sum) work on plain arrays, and
 * PlusScan is built from Take and PlusRed.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Security.Cryptography.X509Certificates;
using System.Net.Security;

namespace Zaldaren.Controls
{
    public static class Extensions
    {
        /// <summary>
        /// Converts a given string by replacing APL+Win symbols with the corresponding code symbols.
        /// </summary>
        /// <param name="str">The given string to be converted.</param>
        /// <returns>A given string by replacing APL+Win symbols with the corresponding code symbols.</returns>
        public static string ConvertAPLChars(this string str)
        {
            // Each listed code point becomes the character that Encoding.Default decodes from one
            // byte, so the output depends on that encoding. Convert.ToChar needs the decoded
            // string to be exactly one character.
            Encoding latin1Enc = Encoding.Default;
            List<char> chars = new List<char>();
            char c;
            string t = "";

            for (int i = 0; i < str.Length; i ++)
            {
                c = str[i];
                int u = c;
                t += u.ToString() + " ";
                // Characters with no matching case keep their original value.
                switch (u)
                {
                    #region "New Fonts"
                    case 175: c = Convert.ToChar(latin1Enc.GetString(new byte[] { 253 })); break;   // ¯
                    case 8804: c = Convert.ToChar(latin1Enc.GetString(new byte[] { 243 })); break;   // ≤
                    case 8805: c = Convert.ToChar(latin1Enc.GetString(new byte[] { 242 })); break;   // ≥
                    case 8800: c = Convert.ToChar(latin1Enc.GetString(new byte[] { 134 })); break;    // ≠
                    case 8744: c = Convert.ToChar(latin1Enc.GetString(new byte[] { 250 })); break;    // ∨
                    case 94: c = Convert.ToChar(latin1Enc.GetString(new byte[] { 94 })); break;       // ^
                    case 215: c = Convert.ToChar(latin1Enc.GetString(new byte[] { 146 })); break;     // ×
                    case 247: c = Convert.ToChar(latin1Enc.GetString(new byte[] { 246 })); break;     // ÷
                    case 9066: c = Convert.ToChar(latin1Enc.GetString(new byte[] { 158 })); break;    // ⍪
                    case 8801: c = Convert.ToChar(latin1Enc.GetString(new byte[] { 240 })); break;    // ≡
                    case 9067: c = Convert.ToChar(latin1Enc.GetString(new byte[] { 19 })); break;     // ⍫
                    case 9042: c = Convert.ToChar(latin1Enc.GetString(new byte[] { 31 })); break;     // ⍒
                    case 9035: c = Convert.ToChar(latin1Enc.GetString(new byte[] { 30 })); break;     // ⍋
                    case 9021: c = Convert.ToChar(latin1Enc.GetString(new byte[] { 232 })); break;    // ⌽
                    case 9033: c = Convert.ToChar(latin1Enc.GetString(new byte[] { 237 })); break;    // ⍉
                    case 8854: c = Convert.ToChar(latin1Enc.GetString(new byte[] { 233 })); break;    // ⊖
                    case 9055: c = Convert.ToChar(latin1Enc.GetString(new byte[] { 15 })); break;     // ⍟
                    case 9073: c = Convert.ToChar(latin1Enc.GetString(new byte[] { 229 })); break;    // ⍱
                    case 9074: c = Convert.ToChar(latin1Enc.GetString(new byte[] { 234 })); break;    // ⍲
                    case 9017: c = Convert.ToChar(latin1Enc.GetString(new byte[] { 152 })); break;    // ⌹
                    case 8900: c = Convert.ToChar(latin1Enc.GetString(new byte[] { 4 })); break;      // ⋄
                    case 9077: c = Convert.ToChar(latin1Enc.GetString(new byte[] { 23 })); break;     // ⍵
                    case 8714: c = Convert.ToChar(latin1Enc.GetString(new byte[] { 238 })); break;    // ∊
                    case 9076: c = Convert.ToChar(latin1Enc.GetString(new byte[] { 251 })); break;    // ⍴
                    case 126: c = Convert.ToChar(latin1Enc.GetString(new byte[] { 126 })); break;     // ~
                    case 8593: c = Convert.ToChar(latin1Enc.GetString(new byte[] { 24 })); break;     // ↑
                    case 8595: c = Convert.ToChar(latin1Enc.GetString(new byte[] { 25 })); break;     // ↓
                    case 9075: c = Convert.ToChar(latin1Enc.GetString(new byte[] { 226 })); break;    // ⍳
                    case 9675: c = Convert.ToChar(latin1Enc.GetString(new byte[] { 249 })); break;    // ○
                    case 8592: c = Convert.ToChar(latin1Enc.GetString(new byte[] { 6 })); break;      // ←
                    case 8594: c = Convert.ToChar(latin1Enc.GetString(new byte[] { 26 })); break;     // →
                    case 8802: c = Convert.ToChar(latin1Enc.GetString(new byte[] { 127 })); break;    // ≢
                    case 8364: c = Convert.ToChar(latin1Enc.GetString(new byte[] { 2 })); break;      // €
                    case 9079: c = Convert.ToChar(latin1Enc.GetString(new byte[] { 3 })); break;      // ⍷
                    case 9064: c = Convert.ToChar(latin1Enc.GetString(new byte[] { 159 })); break;    // ⍨
                    case 242: c = Convert.ToChar(latin1Enc.GetString(new byte[] { 21 })); break;      // ò
                    case 9054: c = Convert.ToChar(latin1Enc.GetString(new byte[] { 151 })); break;    // ⍞
                    case 9068: c = Convert.ToChar(latin1Enc.GetString(new byte[] { 22 })); break;     // ⍬
                    case 9082: c = Convert.ToChar(latin1Enc.GetString(new byte[] { 224 })); break;    // ⍺
                    case 8968: c = Convert.ToChar(latin1Enc.GetString(new byte[] { 141 })); break;    // ⌈
                    case 8970: c = Convert.ToChar(latin1Enc.GetString(new byte[] { 143 })); break;    // ⌊
                    case 8711: c = Convert.ToChar(latin1Enc.GetString(new byte[] { 236 })); break;    // ∇
                    case 8710: c = Convert.ToChar(latin1Enc.GetString(new byte[] { 145 })); break;    // ∆
                    case 8728: c = Convert.ToChar(latin1Enc.GetString(new byte[] { 248 })); break;   // ∘
                    case 9109: c = Convert.ToChar(latin1Enc.GetString(new byte[] { 149 })); break;   // ⎕
                    case 9038: c = Convert.ToChar(latin1Enc.GetString(new byte[] { 245 })); break;   // ⍎
                    case 9045: c = Convert.ToChar(latin1Enc.GetString(new byte[] { 244 })); break;   // ⍕
                    case 8866: c = Convert.ToChar(latin1Enc.GetString(new byte[] { 29 })); break;    // ⊢
                    case 9049: c = Convert.ToChar(latin1Enc.GetString(new byte[] { 241 })); break;   // ⍙
                    case 9015: c = Convert.ToChar(latin1Enc.GetString(new byte[] { 169 })); break;   // ⌷
                    case 8867: c = Convert.ToChar(latin1Enc.GetString(new byte[] { 28 })); break;    // ⊣
                    case 8834: c = Convert.ToChar(latin1Enc.GetString(new byte[] { 11 })); break;    // ⊂
                    case 8835: c = Convert.ToChar(latin1Enc.GetString(new byte[] { 14 })); break;    // ⊃
                    case 8745: c = Convert.ToChar(latin1Enc.GetString(new byte[] { 239 })); break;   // ∩
                    case 8746: c = Convert.ToChar(latin1Enc.GetString(new byte[] { 252 })); break;   // ∪
                    case 8869: c = Convert.ToChar(latin1Enc.GetString(new byte[] { 230 })); break;   // ⊥
                    case 8868: c = Convert.ToChar(latin1Enc.GetString(new byte[] { 231 })); break;   // ⊤
                    case 8739: c = Convert.ToChar(latin1Enc.GetString(new byte[] { 254 })); break;   // ∣
                    case 9053: c = Convert.ToChar(latin1Enc.GetString(new byte[] { 166 })); break;   // ⍝
                    case 9024: c = Convert.ToChar(latin1Enc.GetString(new byte[] { 167 })); break;   // ⍀
                    case 9023: c = Convert.ToChar(latin1Enc.GetString(new byte[] { 235 })); break;   // ⌿
                        #endregion
                }
                chars.Add(c);
            }
            // Every line feed is removed after mapping, so multi-line text comes out on one line;
            // carriage returns stay.
            return new string(chars.ToArray()).Replace("\n", "");
        }
        /// <summary>
        /// Example: "Error: file not found. Details\nmore" keeps its first line, cuts at the last
        /// '.' or ':' whichever comes later, and returns "Error: file not found". Null or
        /// whitespace input is returned as given.
        /// </summary>
        public static string GetErrorMessage(this string webPage)
        {
            if (String.IsNullOrWhiteSpace(webPage))
                return webPage;
            int p = webPage.IndexOfAny(new char[] { '\n', '\r' });
            if (p >= 0)
            {
                webPage = webPage.Substring(0, p);
            }
            // The later of the last '.' and the last ':' is the cut point, so "Invalid value:
            // 'abc'" becomes "Invalid value".
            int q = webPage.LastIndexOf('.');
            int r = webPage.LastIndexOf(':');
            int s = Math.Max(q, r);
            if (s >= 0)
            {
                webPage = webPage.Substring(0, s);
            }
            // Case-sensitive test made after truncation. Its replacement text loses its final
            // period through the '.' check below.
            if (webPage.StartsWith("<!Doctype html>"))
            {
                webPage = "No tables found in the HTML source code.";
            }
            // Anything from the first '<' on is dropped, so markup left on the line is removed.
            int k = webPage.IndexOf('<');
            if (k >= 0)
            {
                webPage = webPage.Substring(0, k);
            }
            webPage = webPage.Replace("\"", "").Replace("'", "");
            webPage = webPage.Trim();
            // At most one trailing ':' and then one trailing '.' are removed, in that order.
            if (webPage.EndsWith(":"))
            {
                webPage = webPage.Substring(0, webPage.Length - 1);
            }
            if (webPage.EndsWith("."))
            {
                webPage = webPage.Substring(0, webPage.Length - 1);
            }

            return webPage;
        }
        /// <summary>
        /// Gets the exception message.
        /// </summary>
        /// <param name="ex">The ex.</param>
        /// <returns>System.String.</returns>
        public static string MessageEx(this Exception ex)
        {
            string res = ex.Message;
            Exception exc = ex.InnerException;
            while (exc != null)
            {
                res += "\n" + exc.Message;
                exc = exc.InnerException;
            }
            res += "\n\nStack Trace:\n" + ex.StackTrace;
            return res;
        }
        public static string StripComments(this string html)
        {
            return html;
        }

        #region Transpose

        /// <summary>Transposes a specified matrix.</summary>
        /// <exception cref="ArgumentNullException"/>
        /// <param name="matrix">The matrix to be transposed.</param>
        /// <returns>The transposed matrix.</returns>
        public static T[,] Transpose<T>(this T[,] matrix)
        {
            // The result's rows are the source's columns: a 2×3 matrix gives a 3×2 one with trn[i,
            // j] = matrix[j, i].
            T[,] trn = new T[matrix.GetLength(1), matrix.GetLength(0)];

            for (int i = 0; i < trn.GetLength(0); i++)
                for (int j = 0; j < trn.GetLength(1); j++)
                    trn[i, j] = matrix[j, i];

            return trn;
        }
        #endregion
        /// <summary>
        /// Sum of all elements; an empty array gives 0.
        /// </summary>
        public static int PlusRed(this int[] vec)
        {
            int res = 0;
            for (int i = 0; i < vec.Length; i++)
                res += vec[i];
            return res;
        }
        /// <summary>
        /// Copies row index of mat, so a 2×3 matrix with index 1 gives { mat[1,0], mat[1,1],
        /// mat[1,2] }. An index outside the rows throws IndexOutOfRangeException.
        /// </summary>
        public static int[] RIndex(this int[,] mat, int index)
        {
            int[] res = new int[mat.GetLength(1)];
            for (int i = 0; i < mat.GetLength(1); i++)
                res[i] = mat[index, i];
            return res;
        }
        /// <summary>
        /// First n elements. An n larger than the length throws IndexOutOfRangeException, and a
        /// negative n throws OverflowException when the array is created.
        /// </summary>
        public static int[] Take(this int[] vec, int n)
        {
            int[] res = new int[n];
            for (int i = 0; i < n; i++)
                res[i] = vec[i];
            return res;
        }
        /// <summary>
        /// Running sums: { 1, 2, 3 } gives { 1, 3, 6 }. Each element re-sums its prefix, so the
        /// work grows with the square of the length.
        /// </summary>
        public static int[] PlusScan(this int[] vec)
        {
            int[] res = new int[vec.Length];
            for (int i = 0; i < vec.Length; i++)
            {
                // This Take binds to the int[] overload above rather than Enumerable.Take, since
                // int[] matches exactly, and PlusRed needs that int[] result.
                res[i] = vec.Take(i + 1).PlusRed();
            }
            return res;
        }
    }
}
