/*
 * Static extension methods for array indexing, string conversion and loose type handling. The
 * array methods work on 1-, 2- and 3-dimensional arrays. They copy an array and assign at given
 * positions, gather elements by lists of indexes, find positions with AIota, produce a sorting
 * permutation with AGradeUp, and transpose. Most of the index-list parameters accept null, which
 * they replace with AIota of the matching dimension so the whole axis is taken. The string helpers
 * swap characters between two paired tables, map chosen code points through Encoding.Default, and
 * rewrite CLR type names into shorter names. The loose conversions return a default value instead
 * of throwing. The methods keep no shared state, and each call stands alone.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;

namespace WELROFEN.zObjects
{
    /// <summary>
    /// All members are extension methods. None of them changes its input array, except the two
    /// string[] overloads of AV2ANSI and ANSI2AV, which overwrite their elements in place.
    /// </summary>
    public static class Extensions
    {
        #region Arrays
             
        /// <summary>
        /// Returns a copy with one element replaced, and the input keeps its values. For example,
        /// {1,2,3}.AIndexAssign(1, 9) gives {1,9,3}. An ind outside 0..Length-1 throws
        /// IndexOutOfRangeException when the copy is written.
        /// </summary>
        public static T[] AIndexAssign<T>(this T[] values, int ind, T newvalue) {
            T[] new_array = new T[values.Length];
            values.CopyTo(new_array, 0);
            new_array[ind] = newvalue;
            return new_array;
        }

        /// <summary>
        /// Returns a copy of the matrix with the single cell [rowind, colind] replaced.
        /// </summary>
        public static T[,] AIndexAssign<T>(this T[,] matrix, int rowind, int colind, T newvalue)
        {
            T[,] new_array = new T[matrix.GetLength(0), matrix.GetLength(1)];
            // Array.Copy treats both rectangular arrays as flat row-major sequences, and since
            // they have the same shape, matrix.Length elements fill the copy exactly.
            Array.Copy(matrix, new_array, matrix.Length);
            new_array[rowind, colind] = newvalue;
            return new_array;
        }

        /// <summary>
        /// Scatters newvalues[i] into position inds[i] of a copy. When an index repeats, the later
        /// pair wins because the loop runs in order. For example, {0,0,0} with inds {2,0} and
        /// values {5,7} gives {7,0,5}.
        /// </summary>
        public static T[] AIndexAssign<T>(this T[] values, int[] inds, T[] newvalues) {
            // The lengths are checked before any copying, so a mismatch throws without allocating
            // anything.
            if (inds.Length != newvalues.Length) throw new Exception("LENGTH ERROR");
            T[] new_array = new T[values.Length];
            values.CopyTo(new_array, 0);
            for (int i = 0; i < inds.Length; i++) new_array[inds[i]] = newvalues[i];
            return new_array;
        }
        
        /// <summary>
        /// Writes newvalues along row rowind of a copy, at the columns named by colinds.
        /// </summary>
        public static T[,] AIndexAssign<T>(this T[,] matrix, int rowind, int[] colinds, T[] newvalues)
        {
            // A null colinds becomes every column 0..cols-1, so newvalues must then have exactly
            // one value per column to pass the length check.
            if (colinds == null) colinds = AIota(matrix.GetLength(1));
            if (colinds.Length != newvalues.Length) throw new Exception("LENGTH ERROR");
            T[,] new_array = new T[matrix.GetLength(0), matrix.GetLength(1)];

            // This is a cell-by-cell copy of the source, with the same result as the Array.Copy
            // used in the single-cell overload.
            for (int r = 0; r < new_array.GetLength(0); r++)
                for (int c = 0; c < new_array.GetLength(1); c++)
                    new_array[r, c] = matrix[r, c];

            for (int i = 0; i < colinds.Length; i++) new_array[rowind, colinds[i]] = newvalues[i];
            return new_array;
        }

        /// <summary>
        /// Column counterpart of the row overload: it writes newvalues down column colind, at the
        /// rows named by rowinds. A null rowinds means every row.
        /// </summary>
        public static T[,] AIndexAssign<T>(this T[,] matrix, int[] rowinds, int colind, T[] newvalues) {
            if (rowinds == null) rowinds = AIota(matrix.GetLength(0));
            if (rowinds.Length != newvalues.Length) throw new Exception("LENGTH ERROR");
            T[,] new_array = new T[matrix.GetLength(0), matrix.GetLength(1)];

            for (int r = 0; r < new_array.GetLength(0); r++)
                for (int c = 0; c < new_array.GetLength(1); c++)
                    new_array[r, c] = matrix[r, c];

            for (int i = 0; i < rowinds.Length; i++) new_array[rowinds[i], colind] = newvalues[i];
            return new_array;
        }

        /// <summary>
        /// Block assignment into a copy: newvalues[r,c] goes to [rowinds[r], colinds[c]]. For
        /// example, on a 3x3 matrix with rowinds {0,2}, colinds null and a 2x3 newvalues, rows 0
        /// and 2 are replaced whole.
        /// </summary>
        public static T[,] AIndexAssign<T>(this T[,] matrix, int[] rowinds, int[] colinds, T[,] newvalues)
        {
            if (rowinds == null) rowinds = AIota(matrix.GetLength(0));
            if (colinds == null) colinds = AIota(matrix.GetLength(1));
            // Both dimensions of newvalues must equal the index list lengths, after the null lists
            // have been expanded.
            if (rowinds.Length != newvalues.GetLength(0) || colinds.Length != newvalues.GetLength(1)) throw new Exception("LENGTH ERROR");
            T[,] new_array = new T[matrix.GetLength(0), matrix.GetLength(1)];

            for (int r = 0; r < new_array.GetLength(0); r++)
                for (int c = 0; c < new_array.GetLength(1); c++)
                    new_array[r, c] = matrix[r, c];

            for (int r = 0; r < rowinds.Length; r++)
                for (int c = 0; c < colinds.Length; c++)
                    new_array[rowinds[r], colinds[c]] = newvalues[r, c];

            return new_array;
        }
        
        /// <summary>
        /// Gathers values at the listed positions, and the result has the length of inds. Indexes
        /// may repeat or come in any order. For example, {10,20,30}.AIndex({2,2,0}) gives
        /// {30,30,10}, and an empty inds gives an empty array.
        /// </summary>
        public static T[] AIndex<T>(this T[] values, int[] inds) {
            T[] elements = new T[inds.Length];
            for (int i = 0; i < inds.Length; i++) elements[i] = values[inds[i]];
            return elements;
        }

        /// <summary>
        /// Single-index form, so that scalar and vector selection share one call name.
        /// </summary>
        public static T AIndex<T>(this T[] values, int ind) {
            return values[ind];
        }

        /// <summary>
        /// Returns the cells of row rowind at the columns in colinds, in list order. A null colinds
        /// returns the whole row.
        /// </summary>
        public static T[] AIndex<T>(this T[,] matrix, int rowind, int[] colinds)
        {
            if (colinds == null) colinds = AIota(matrix.GetLength(1));
            T[] elements = new T[colinds.Length];
            for (int i = 0; i < colinds.Length; i++) elements[i] = matrix[rowind, colinds[i]];
            return elements;
        }
        /// <summary>
        /// Returns the cells of column colind at the rows in rowinds. A null rowinds returns the
        /// whole column.
        /// </summary>
        public static T[] AIndex<T>(this T[,] matrix, int[] rowinds, int colind)
        {
            if (rowinds == null) rowinds = AIota(matrix.GetLength(0));
            T[] elements = new T[rowinds.Length];
            for (int i = 0; i < rowinds.Length; i++) elements[i] = matrix[rowinds[i], colind];
            return elements;
        }
        public static T AIndex<T>(this T[,] matrix, int rowind, int colind)
        {
            return matrix[rowind, colind];
        }



        /// <summary>
        /// Sub-matrix selection whose shape is rowinds.Length by colinds.Length. For example, a 3x4
        /// matrix with rowinds {2,0} and colinds null gives a 2x4 result: row 2 first, then row 0.
        /// </summary>
        public static T[,] AIndex<T>(this T[,] matrix, int[] rowinds, int[] colinds) {
            if (rowinds == null) rowinds = AIota(matrix.GetLength(0));
            if (colinds == null) colinds = AIota(matrix.GetLength(1));
            T[,] elements = new T[rowinds.Length, colinds.Length];
            for (int r = 0; r < rowinds.Length; r++)
                for (int c = 0; c < colinds.Length; c++)
                    elements[r, c] = matrix[rowinds[r], colinds[c]];
            return elements;
        }

        /// <summary>
        /// Fixes one plane of the cube and selects rows and columns from it. The nulls expand over
        /// dimensions 1 and 2, not 0.
        /// </summary>
        public static T[,] AIndex<T>(this T[,,] matrix, int plane, int[] rowinds, int[] colinds)
        {
            if (rowinds == null) rowinds = AIota(matrix.GetLength(1));
            if (colinds == null) colinds = AIota(matrix.GetLength(2));
            T[,] elements = new T[rowinds.Length, colinds.Length];
            for (int r = 0; r < rowinds.Length; r++)
                for (int c = 0; c < colinds.Length; c++)
                    elements[r, c] = matrix[plane, rowinds[r], colinds[c]];
            return elements;
        }
        /// <summary>
        /// Fixes one row index, so result row r comes from plane planes[r] and result column c
        /// comes from colinds[c].
        /// </summary>
        public static T[,] AIndex<T>(this T[,,] matrix, int[] planes, int rowind, int[] colinds)
        {
            if (planes == null) planes = AIota(matrix.GetLength(0));
            if (colinds == null) colinds = AIota(matrix.GetLength(2));
            T[,] elements = new T[planes.Length, colinds.Length];
            for (int r = 0; r < planes.Length; r++)
                for (int c = 0; c < colinds.Length; c++)
                    elements[r, c] = matrix[planes[r], rowind, colinds[c]];
            return elements;
        }
        /// <summary>
        /// Fixes one column index, so the result has shape planes by rowinds. The source rows
        /// become the result's second axis.
        /// </summary>
        public static T[,] AIndex<T>(this T[,,] matrix, int[] planes, int[] rowinds, int colind)
        {
            if (planes == null) planes = AIota(matrix.GetLength(0));
            if (rowinds == null) rowinds = AIota(matrix.GetLength(1));
            T[,] elements = new T[planes.Length, rowinds.Length];
            for (int r = 0; r < planes.Length; r++)
                for (int c = 0; c < rowinds.Length; c++)
                    elements[r, c] = matrix[planes[r], rowinds[c], colind];
            return elements;
        }
        /// <summary>
        /// Reads the same [rowind, colind] cell from each listed plane, giving a vector along axis
        /// 0.
        /// </summary>
        public static T[] AIndex<T>(this T[,,] matrix, int[] planes, int rowind, int colind)
        {
            if (planes == null) planes = AIota(matrix.GetLength(0));
            T[] elements = new T[planes.Length];
            for (int r = 0; r < planes.Length; r++) elements[r] = matrix[planes[r], rowind, colind];
            return elements;
        }
        /// <summary>
        /// Reads column colind of one plane at the listed rows.
        /// </summary>
        public static T[] AIndex<T>(this T[,,] matrix, int plane, int[] rowinds, int colind)
        {
            if (rowinds == null) rowinds = AIota(matrix.GetLength(1));
            T[] elements = new T[rowinds.Length];
            for (int r = 0; r < rowinds.Length; r++) elements[r] = matrix[plane, rowinds[r], colind];
            return elements;
        }
        /// <summary>
        /// Reads row rowind of one plane at the listed columns.
        /// </summary>
        public static T[] AIndex<T>(this T[,,] matrix, int plane, int rowind, int[] colinds)
        {
            if (colinds == null) colinds = AIota(matrix.GetLength(2));
            T[] elements = new T[colinds.Length];
            for (int c = 0; c < colinds.Length; c++) elements[c] = matrix[plane, rowind, colinds[c]];
            return elements;
        }
        public static T AIndex<T>(this T[,,] matrix, int plane, int rowind, int colind)
        {
            return matrix[plane, rowind, colind];
        }
        /// <summary>
        /// Full 3-D selection: each axis has its own index list, and a null list means that whole
        /// axis. The result's shape is the three list lengths.
        /// </summary>
        public static T[,,] AIndex<T>(this T[,,] matrix, int[] planes, int[] rowinds, int[] colinds)
        {
            if (planes == null) planes = AIota(matrix.GetLength(0));
            if (rowinds == null) rowinds = AIota(matrix.GetLength(1));
            if (colinds == null) colinds = AIota(matrix.GetLength(2));
            T[,,] elements = new T[planes.Length, rowinds.Length, colinds.Length];

            for (int pla = 0; pla < planes.Length; pla++)
                for (int row = 0; row < rowinds.Length; row++)
                    for (int col = 0; col < colinds.Length; col++)
                        elements[pla, row, col] = matrix[planes[pla], rowinds[row], colinds[col]];
            return elements;
        }

        #region Membership and Indexof
        /// <summary>
        /// Builds 0..n-1. For example, 4 gives {0,1,2,3} and 0 gives an empty array. A negative
        /// count makes the array allocation throw OverflowException. The selectors use this to
        /// expand null index lists.
        /// </summary>
        public static int[] AIota(this int rarg)
        {
            int[] ret = new int[rarg];
            for (int i = 0; i < rarg; i++) ret[i] = i;
            return ret;
        }

        public static int[] AIota(this int[] rarg)
        {
            // Only a one-element vector is accepted, and its single value is used as the count.
            if (rarg.Length != 1) throw new Exception("RANK ERROR");
            return AIota(rarg[0]);
        }

        /// <summary>
        /// Returns the position of the first element that Equals larg, or rarg.Length when there is
        /// none. For example, {5,7,5}.AIota(5) gives 0 and AIota(9) gives 3. Callers test for not
        /// found by comparing with the length.
        /// </summary>
        public static int AIota<T>(this T[] rarg, T larg)
        {
            for (int retind = 0; retind < rarg.Length; retind++) if (rarg[retind].Equals(larg)) return retind;
            return rarg.Length;
        }

        /// <summary>
        /// Looks up each element of larg in rarg and returns one position per element of larg.
        /// </summary>
        public static int[] AIota<T>(this T[] rarg, T[] larg)
        {
            int[] ret = new int[larg.Length];
            // Every slot is prefilled with the not-found value, rarg.Length, so the search loop
            // only writes on a match and breaks at the first one. For example, rarg {'a','b','c'}
            // with larg {'c','z'} gives {2,3}.
            for (int largind = 0; largind < larg.Length; largind++) ret[largind] = rarg.Length;
            for (int largind = 0; largind < larg.Length; largind++)
                for (int retind = 0; retind < rarg.Length; retind++)
                    if (rarg[retind].Equals(larg[largind])) {
                        ret[largind] = retind;
                        break;
                    }
            return ret;
        }

        /// <summary>
        /// Same lookup as above, for a matrix of keys. The result has the shape of larg, and
        /// unmatched cells hold rarg.Length.
        /// </summary>
        public static int[,] AIota<T>(this T[] rarg, T[,] larg)
        {
            int[,] ret = new int[larg.GetLength(0), larg.GetLength(1)];
            for (int rr = 0; rr < larg.GetLength(0); rr++)
                for (int rc = 0; rc < larg.GetLength(1); rc++) ret[rr, rc] = rarg.Length;
            for (int lr = 0; lr < larg.GetLength(0); lr++)
                for (int lc = 0; lc < larg.GetLength(1); lc++)
                    for (int rr = 0; rr < rarg.Length; rr++)
                        if (rarg[rr].Equals(larg[lr, lc])) {
                            ret[lr, lc] = rr;
                            break;
                        }
            return ret;
        }

        /// <summary>
        /// Same lookup again for a 3-D array of keys. It returns positions shaped like larg, with
        /// rarg.Length marking keys that are absent.
        /// </summary>
        public static int[,,] AIota<T>(this T[] rarg, T[,,] larg)
        {
            int[,,] ret = new int[larg.GetLength(0), larg.GetLength(1), larg.GetLength(2)];
            for (int rd = 0; rd < larg.GetLength(0); rd++)
                for (int rr = 0; rr < larg.GetLength(1); rr++)
                    for (int rc = 0; rc < larg.GetLength(2); rc++) ret[rd, rr, rc] = rarg.Length;
            for (int ld = 0; ld < larg.GetLength(0); ld++)
                for (int lr = 0; lr < larg.GetLength(1); lr++)
                    for (int lc = 0; lc < larg.GetLength(2); lc++)
                        for (int rr = 0; rr < rarg.Length; rr++)
                            if (rarg[rr].Equals(larg[ld, lr, lc])) {
                                ret[ld, lr, lc] = rr;
                                break;
                            }
            return ret;
        }

        #endregion

        #region Ordering
        /// <summary>
        /// Returns the permutation that would sort vector ascending: result[i] is the source
        /// position of the i-th smallest element. Ordering comes from Array.Sort's default
        /// comparer, so the elements must be comparable or the sort throws
        /// InvalidOperationException.
        /// </summary>
        public static int[] AGradeUp<T>(this T[] vector)
        {
            // Sort array indexes faster

            int n = vector.Length;
            int[] result = new int[n];

            // Accounts for situation in which result is empty
            if (n == 0)
                return result;

            // vectorclone is filled before the sort runs, so it keeps the original order that
            // IndexOf searches.
            T[] vectorclone = new T[n];
            T[] myArraySorted = (T[])vector.Clone();
            Array.Copy(myArraySorted, vectorclone, n);
            Array.Sort(myArraySorted);
            result[0] = Array.IndexOf(vectorclone, myArraySorted[0]);

            for (int i = 1; i < n; i++)
            {
                // For a run of equal values, each search starts just after the previous match, so
                // ties keep their original order. For example, {30,10,30,20} sorts to
                // {10,20,30,30} and the result is {1,3,0,2}, where the second 30 is searched for
                // from index 1 and found at 2.
                if (myArraySorted[i].Equals(myArraySorted[i - 1]))
                    result[i] = Array.IndexOf(vectorclone, myArraySorted[i], result[i - 1] + 1);
                else
                    result[i] = Array.IndexOf(vectorclone, myArraySorted[i]);
            }
            return result;
        }
        #endregion

        #endregion

        /// <summary>
        /// When calledFromAPL is true and the string is non-empty, each character of av_ansi is
        /// replaced by the character at the same position in ansi_ansi. Otherwise the string is
        /// returned unchanged.
        /// </summary>
        public static string AV2ANSI(this string aplString, bool calledFromAPL)
        {
            if (calledFromAPL && aplString.Length > 0)
            {
                // qin is the character with code 2, and it sits second in the source table.
                string qin = Convert.ToChar(2).ToString();                
                string oe = "œ";
                // Each character here is paired by position with the character at the same
                // position in ansi_ansi. Keep both strings aligned when editing either one.
                string av_ansi = oe + qin + "\u0010\u0012\u0014\u0015€\u0081‚ƒ„…†‡ˆ‰Š‹ŒŽ\u0090“”–™š\u00A0¡¢£¤¥ª¬ÀÁÂÃŽÅÆ€È\u0090ÊËÌÍÎÏ¥ÒÓÔÕ™ÙÚÛšÝßä"; 
                string ansi_ansi = "£€åìùòÇüéâäà¬çêëèïîÄÉôöûÖÜáíóúñÑõýÀÁÂÃÄÅÆÇÈÉÊËÌÍÎÏÑÒÓÔÕÖÙÚÛÜÝÿã";
                // The Replace calls run one after another over the whole string, so a character
                // written by an earlier pair is rewritten again if a later pair's source matches
                // it. Reordering the pairs can therefore change the output. The Math.Min bound
                // leaves any unpaired tail of the longer table unused.
                for (int k = 0; k < Math.Min(av_ansi.Length, ansi_ansi.Length); k++)
                {
                    aplString = aplString.Replace(av_ansi[k], ansi_ansi[k]);
                }
                // These two replacements run after the table loop, so they also rewrite any such
                // characters that the loop itself produced.
                aplString = aplString.Replace("Ç", "€");
                aplString = aplString.Replace("ú", "£");   // for when RTF is saved 
            }
            return aplString;
        }

        /// <summary>
        /// Converts each element in place and returns the same array instance, not a copy.
        /// </summary>
        public static string[] AV2ANSI(this string[] aplString, bool calledFromAPL)
        {
            for (int i = 0; i < aplString.Length; i++)
            {
                aplString[i] = AV2ANSI(aplString[i], calledFromAPL);
            }
            return aplString;
        }

        /// <summary>
        /// This is the reverse of AV2ANSI: each character of ansi_ansi is replaced by the
        /// character at the same position in av_ansi. It runs only when called from APL.
        /// </summary>
        public static string ANSI2AV(this string aplString, bool calledFromAPL)
        {
            // Unlike AV2ANSI there is no length test here, but an empty string comes back
            // unchanged from the Replace calls anyway.
            if (calledFromAPL)
            {
                string qin = Convert.ToChar(2).ToString();
                string oe = "œ";
                string av_ansi = oe + qin + "\u0010\u0012\u0014\u0015€\u0081‚ƒ„…†‡ˆ‰Š‹ŒŽ\u0090“”–™š\u00A0¡¢£¤¥ª¬ÀÁÂÃŽÅÆ€È\u0090ÊËÌÍÎÏ¥ÒÓÔÕ™ÙÚÛšÝßä";
                string ansi_ansi = "£€åìùòÇüéâäà¬çêëèïîÄÉôöûÖÜáíóúñÑõýÀÁÂÃÄÅÆÇÈÉÊËÌÍÎÏÑÒÓÔÕÖÙÚÛÜÝÿã";
                // The loop walks the full length of ansi_ansi and indexes av_ansi with
                // the same position, so av_ansi must be at least as long.
                for (int j = 0; j < ansi_ansi.Length; j++)
                {
                    // Uses the string overload of Replace, one pair at a time in table order. As
                    // in AV2ANSI, a later pair can rewrite what an earlier pair produced.
                    aplString = aplString.Replace(ansi_ansi[j].ToString(), av_ansi[j].ToString());
                }
                aplString = aplString.Replace("Ç", "€");
                aplString = aplString.Replace("ú", "£");  // for when RTF is saved 
            }
            return aplString;
        }

        /// <summary>
        /// Converts in place. If any element throws, the catch returns the same array with the
        /// earlier elements already converted and the rest left as they were.
        /// </summary>
        public static string[] ANSI2AV(this string[] aplString, bool calledFromAPL)
        {
            try
            {
                for (int i = 0; i < aplString.Length; i++)
                {
                    aplString[i] = ANSI2AV(aplString[i], calledFromAPL);
                }
                return aplString;
            }
            catch
            {
                return aplString;
            }
        }

        /// <summary>
        /// Walks the string one character at a time. Each character whose code point matches a case
        /// is replaced by the single character that Encoding.Default decodes from the listed byte,
        /// and every other character passes through unchanged. At the end, all line feeds are
        /// removed.
        /// </summary>
        public static string ConvertAPLChars(this string str)
        {
            // Encoding.Default depends on the running platform and runtime, so the characters this
            // produces can differ between machines.
            Encoding aplEncode = Encoding.Default;

            // Transform specific characters to MicroSoft code page 1252
            List<char> sl = new List<char>();
            char ch;
            string old_value = "";

            for (int i = 0; i < str.Length; i++)
            {
                ch = str[i];
                int value = ch;


                old_value += value + " ";
                switch (value)
                {
                    case 175:
                        // Convert.ToChar(string) throws unless the decoded string is exactly one
                        // character. Every case relies on one byte decoding to one character.
                        ch = Convert.ToChar(aplEncode.GetString(new byte[] { 253 }));
                        break;
                    case 8804:
                        ch = Convert.ToChar(aplEncode.GetString(new byte[] { 243 }));
                        break;
                    case 8805:
                        ch = Convert.ToChar(aplEncode.GetString(new byte[] { 242 }));
                        break;
                    case 8800:
                        ch = Convert.ToChar(aplEncode.GetString(new byte[] { 134 }));
                        break;
                    case 8744:
                        ch = Convert.ToChar(aplEncode.GetString(new byte[] { 250 }));
                        break;
                    case 94:
                        ch = Convert.ToChar(aplEncode.GetString(new byte[] { 94 }));
                        break;
                    case 215:
                        ch = Convert.ToChar(aplEncode.GetString(new byte[] { 146 }));
                        break;
                    case 247:
                        ch = Convert.ToChar(aplEncode.GetString(new byte[] { 246 }));
                        break;
                    case 9066:
                        ch = Convert.ToChar(aplEncode.GetString(new byte[] { 158 }));
                        break;
                    case 8801:
                        ch = Convert.ToChar(aplEncode.GetString(new byte[] { 240 }));
                        break;
                    case 9067:
                        ch = Convert.ToChar(aplEncode.GetString(new byte[] { 19 }));
                        break;
                    case 9042:
                        ch = Convert.ToChar(aplEncode.GetString(new byte[] { 31 }));
                        break;
                    case 9035:
                        ch = Convert.ToChar(aplEncode.GetString(new byte[] { 30 }));
                        break;
                    case 9021:
                        ch = Convert.ToChar(aplEncode.GetString(new byte[] { 232 }));
                        break;
                    case 9033:
                        ch = Convert.ToChar(aplEncode.GetString(new byte[] { 237 }));
                        break;
                    case 8854:
                        ch = Convert.ToChar(aplEncode.GetString(new byte[] { 233 }));
                        break;
                    case 9055:
                        ch = Convert.ToChar(aplEncode.GetString(new byte[] { 15 }));
                        break;
                    case 9073:
                        ch = Convert.ToChar(aplEncode.GetString(new byte[] { 229 }));
                        break;
                    case 9074:
                        ch = Convert.ToChar(aplEncode.GetString(new byte[] { 234 }));
                        break;
                    case 9017:
                        ch = Convert.ToChar(aplEncode.GetString(new byte[] { 152 }));
                        break;
                    case 8900:
                        ch = Convert.ToChar(aplEncode.GetString(new byte[] { 4 }));
                        break;
                    case 9077:
                        ch = Convert.ToChar(aplEncode.GetString(new byte[] { 23 }));
                        break;
                    case 8714:
                        ch = Convert.ToChar(aplEncode.GetString(new byte[] { 238 }));
                        break;
                    case 9076:
                        ch = Convert.ToChar(aplEncode.GetString(new byte[] { 251 }));
                        break;
                    case 126:
                        ch = Convert.ToChar(aplEncode.GetString(new byte[] { 126 }));
                        break;
                    case 8593:
                        ch = Convert.ToChar(aplEncode.GetString(new byte[] { 24 }));
                        break;
                    case 8595:
                        ch = Convert.ToChar(aplEncode.GetString(new byte[] { 25 }));
                        break;
                    case 9075:
                        ch = Convert.ToChar(aplEncode.GetString(new byte[] { 226 }));
                        break;
                    case 9675:
                        ch = Convert.ToChar(aplEncode.GetString(new byte[] { 249 }));
                        break;
                    case 8592:
                        ch = Convert.ToChar(aplEncode.GetString(new byte[] { 6 }));
                        break;
                    case 8594:
                        ch = Convert.ToChar(aplEncode.GetString(new byte[] { 26 }));
                        break;
                    case 8802:
                        ch = Convert.ToChar(aplEncode.GetString(new byte[] { 127 }));
                        break;
                    case 8364:
                        ch = Convert.ToChar(aplEncode.GetString(new byte[] { 2 }));
                        break;
                    case 9079:
                        ch = Convert.ToChar(aplEncode.GetString(new byte[] { 3 }));
                        break;
                    case 9064:
                        ch = Convert.ToChar(aplEncode.GetString(new byte[] { 159 }));
                        break;
                    case 242:
                        ch = Convert.ToChar(aplEncode.GetString(new byte[] { 21 }));
                        break;
                    case 9054:
                        ch = Convert.ToChar(aplEncode.GetString(new byte[] { 151 }));
                        break;
                    case 9068:
                        ch = Convert.ToChar(aplEncode.GetString(new byte[] { 22 }));
                        break;
                    case 9082:
                        ch = Convert.ToChar(aplEncode.GetString(new byte[] { 224 }));
                        break;
                    case 8968:
                        ch = Convert.ToChar(aplEncode.GetString(new byte[] { 141 }));
                        break;
                    case 8970:
                        ch = Convert.ToChar(aplEncode.GetString(new byte[] { 143 }));
                        break;
                    case 8711:
                        ch = Convert.ToChar(aplEncode.GetString(new byte[] { 236 }));
                        break;
                    case 8710:
                        ch = Convert.ToChar(aplEncode.GetString(new byte[] { 145 }));
                        break;
                    case 8728:
                        ch = Convert.ToChar(aplEncode.GetString(new byte[] { 248 }));
                        break;
                    case 9109:
                        ch = Convert.ToChar(aplEncode.GetString(new byte[] { 149 }));
                        break;
                    case 9038:
                        ch = Convert.ToChar(aplEncode.GetString(new byte[] { 245 }));
                        break;
                    case 9045:
                        ch = Convert.ToChar(aplEncode.GetString(new byte[] { 244 }));
                        break;
                    case 8866:
                        ch = Convert.ToChar(aplEncode.GetString(new byte[] { 29 }));
                        break;
                    case 9049:
                        ch = Convert.ToChar(aplEncode.GetString(new byte[] { 241 }));
                        break;
                    case 9015:
                        ch = Convert.ToChar(aplEncode.GetString(new byte[] { 169 }));
                        break;
                    case 8867:
                        ch = Convert.ToChar(aplEncode.GetString(new byte[] { 28 }));
                        break;
                    case 8834:
                        ch = Convert.ToChar(aplEncode.GetString(new byte[] { 11 }));
                        break;
                    case 8835:
                        ch = Convert.ToChar(aplEncode.GetString(new byte[] { 14 }));
                        break;
                    case 8745:
                        ch = Convert.ToChar(aplEncode.GetString(new byte[] { 239 }));
                        break;
                    case 8746:
                        ch = Convert.ToChar(aplEncode.GetString(new byte[] { 252 }));
                        break;
                    case 8869:
                        ch = Convert.ToChar(aplEncode.GetString(new byte[] { 230 }));
                        break;
                    case 8868:
                        ch = Convert.ToChar(aplEncode.GetString(new byte[] { 231 }));
                        break;
                    case 8739:
                        ch = Convert.ToChar(aplEncode.GetString(new byte[] { 254 }));
                        break;
                    case 9053:
                        ch = Convert.ToChar(aplEncode.GetString(new byte[] { 166 }));
                        break;
                    case 9024:
                        ch = Convert.ToChar(aplEncode.GetString(new byte[] { 167 }));
                        break;
                    case 9023:
                        ch = Convert.ToChar(aplEncode.GetString(new byte[] { 235 }));
                        break;
                }
                // The original character is kept when no case matched, so the output has one
                // character per input character before the line feed removal.
                sl.Add(ch);
            }

            // Only "\n" is removed, so carriage returns stay in the result.
            return new string(sl.ToArray()).Replace("\n", "");
        }

        /// <summary>
        /// Copies a DataTable into a rows-by-columns object matrix. Int64 cells are narrowed with
        /// Convert.ToInt32, which throws OverflowException outside the int range. Every other
        /// value, DBNull included, is stored as it is.
        /// </summary>
        public static object[,] ConvertDataTableToObjectMatrix(this DataTable dt)
        {
            object[,] values = new object[dt.Rows.Count, dt.Columns.Count];
            for (int r = 0; r < dt.Rows.Count; r++)
            {
                DataRow row = dt.Rows[r];
                for (int c = 0; c < dt.Columns.Count; c++)
                    if (row[c] is System.Int64)
                        values[r, c] = Convert.ToInt32((Int64)row[c]);
                    else values[r, c] = row[c];
            }
            return values;
        }
        public static string ConvertToString(this List<string> list)
        {
            // Joins the list with line feeds, and an empty list gives "".
            return string.Join("\n", list.ToArray());
        }

        /// <summary>
        /// Counts whole-word matches without regard to case after splitting on spaces and the
        /// listed punctuation. For example, "Go, go! gone" with "GO" gives 2. Tabs and line breaks
        /// are not separators, so words joined by them count as one token.
        /// </summary>
        public static int CountOccurencesOfWord(this string text, string searchTerm)
        {
            var split = text.Split(new char[] { '(', ')', '.', '?', '!', ' ', ';', ':', ',' }, StringSplitOptions.RemoveEmptyEntries);
            var query = from word in split
                        where word.ToLowerInvariant() == searchTerm.ToLowerInvariant()
                        select word;
            return query.Count();
        }

        public static
    string Dump(this object obj)
        {
            // A null object gives an empty string rather than throwing.
            if (obj == null)
            {
                return "";
            }
            return obj.ToString();
        }

        /// <summary>
        /// Returns the first element of a 4-D int array, and 1 for any other type. A 4-D array with
        /// any zero dimension throws IndexOutOfRangeException.
        /// </summary>
        public static int Extract1(this object obj)
        {
            if (obj is int[,,,])
            {
                return ((int[,,,])obj)[0, 0, 0, 0];
            }
            else
            {
                return 1;
            }
        }

        /// <summary>
        /// Returns the [0,0,0] cell of planes 0, 1 and 2 of a 3-D int array, so it needs at least
        /// three planes. Any other type gives {0,0,0}.
        /// </summary>
        public static int[] Extract3(this object obj)
        {
            if (obj is int[,,])
            {
                int[,,] ro = ((int[,,])obj);
                return new int[3] { ro[0, 0, 0], ro[1, 0, 0], ro[2, 0, 0] };
            }
            else
            {
                return new int[3] { 0, 0, 0 };
            }
        }

        /// <summary>
        /// Turns documentation XML text into plain text. It strips cref prefixes and the listed
        /// tags, and renames CLR types. For example, &lt;see cref="T:System.String" /&gt; loses its
        /// opening part, then its closing " /&gt;, and the remaining System.String becomes string.
        /// </summary>
        public static string FormatInnerXml(this string innerXml)
        {
            innerXml = innerXml.Replace("<see cref=\"T:", "")
                .Replace("<see cref=\"M:", "")
                .Replace("<see cref=\"P:", "")
                .Replace("<see cref=\"E:", "")
                .Replace("<see cref=\"F:", "")
                .Replace("\r\n", "")
                .Replace("<para>", "")
                .Replace("</para>", "")
                .Replace("<b>", "")
                .Replace("</b>", "")
                .Replace("\" />", "")
                .Replace("<paramref name=\"", "")
                .Replace("System.Boolean", "bool")
                .Replace("System.Byte", "int")
                .Replace("System.Char", "string")
                .Replace("System.Decimal", "double")
                .Replace("System.Drawing.Color", "3-element RGB int vector")
                .Replace("System.Drawing.Font", "APL-like 4-element nested vector (fontName fontSize fontStyle fontCharSet)")
                .Replace("System.Drawing.Padding", "4-element int vector (left, top, right, bottom)")
                .Replace("System.Drawing.Point", "2-element int vector (top, left)")
                .Replace("System.Drawing.Rectangle", "4-element int vector (top, left, height, width)")
                .Replace("System.Drawing.SizeF", "2-element double vector (height, width)")
                .Replace("System.Drawing.Size", "2-element int vector (height, width)")
                .Replace("System.Double", "double")
                .Replace("System.Float", "double")
                .Replace("System.Int16", "int")
                .Replace("System.Int32", "int")
                .Replace("System.Int64", "double")
                .Replace("System.IntPtr", "int")
                .Replace("System.Object", "<object>")
                .Replace("System.Single", "double")
                .Replace("System.String", "string")
                .Replace("System.UInt16", "int")
                .Replace("System.UInt32", "int")
                .Replace("System.UInt64", "int")
                .Replace("System.Void", "<void>")
            ;

            // Trailing whitespace and one final dot are removed last, after all replacements.
            return RemoveLastDot(innerXml);
        }

        public static string Normalize(this string obj)
        {
            // Drops the first character and prefixes "znet", so "abc" becomes "znetbc". An empty
            // string throws ArgumentOutOfRangeException from Substring.
            return "znet" + obj.Substring(1);
        }

        /// <summary>
        /// Turn a string that contains a fully qualified type name into an instance
        /// </summary>
        /// <param name="strFullyQualifiedName"></param>
        /// <returns></returns>
        public static object GetInstance(this string strFullyQualifiedName)
        {
            // Type.GetType returns null when the name cannot be resolved, and CreateInstance then
            // throws ArgumentNullException. The type also needs a public parameterless
            // constructor.
            Type type = Type.GetType(strFullyQualifiedName);
            return Activator.CreateInstance(type);
        }

        /// <summary>Get the attributes on a method
        /// </summary>
        public static T GetMethodAttributeFrom<T>(this object instance, string methodName) where T : Attribute
        {
            Type attrtype = typeof(T);
            // GetMethod looks up public methods by name and throws AmbiguousMatchException when
            // the name is overloaded. Inherited attributes are not searched, and when none is
            // present the result is null via FirstOrDefault.
            MethodInfo  method = instance.GetType().GetMethod(methodName);
            return (T)method.GetCustomAttributes(attrtype, false).FirstOrDefault();
        }

        /// <summary>Get the attributes on a property
        /// </summary>
        public static T GetPropertyAttributeFrom<T>(this object instance, string propertyName) where T : Attribute
        {
            Type attrtype = typeof(T);
            // Same lookup for a public property: the first attribute of type T declared directly
            // on it, or null when there is none.
            System.Reflection.PropertyInfo property = instance.GetType().GetProperty(propertyName);
            return (T)property.GetCustomAttributes(attrtype, false).FirstOrDefault();
        }

        /// <summary>IsIntAA
        /// true if data is an int vector-of-vectors
        /// </summary>
        public static bool IsIntAA(this object data)
        {
            // The cast throws InvalidCastException when data is not an object[]. Only the first
            // element is tested, so the array must be non-empty.
            object[] givens = (object[])data;                              // aa ]DR data is aa  
            return (givens != null && givens[0] is int[]); // check if a aa vector-of-vector-of-ints
        }                                                  // end - IsIntAA()

        /// <summary>IsDoubleAA
        /// true if data is an double vector-of-vectors
        /// </summary>
        public static bool IsDoubleAA(this object data)
        {
            // Same first-element test as IsIntAA, checking for a double[] instead.
            object[] givens = (object[])data;                              // aa ]DR data is aa  
            return (givens != null && givens[0] is double[]); // check if a aa vector-of-vector-of-doubles
        }  // end - IsDoubleAA()

        public static bool IsStringAA(this object data)
        {
            // Same first-element test, checking for a string[].
            object[] givens = (object[])data;                              // aa ]DR data is aa  
            return (givens != null && givens[0] is string[]); // check if a aa vector-of-vector-of-strings
        } // end - IsStringAA()

        /// <summary>
        /// True when data's first element is an object[] of at least three items: two numbers (int
        /// or double) followed by an int[,,]. For example, {{10, 2.5, new int[1,1,1]}} gives true.
        /// </summary>
        public static bool IsZoneA(this object data)  // (bool results, (int|double left, int|double top, int[,,]))
        {
            object[] givens = (object[])data;                              // a ]DR data is a  
            if (givens.Length == 0 || !(givens[0] is object[]))
                return false;
            object[] inner = ((object[])givens[0]); // check if a vector-of-vector-of-ints
            if (inner == null || inner.Length < 3)
                return false;
            return (inner[0] is int || inner[0] is double) && (inner[1] is int || inner[1] is double) && inner[2] is int[,,];
        }

        public static string MessageEx(this Exception ex)
        {
            string msg = ex.Message;

            // Appends each nested inner exception's message on its own line, outermost first.
            for (Exception e = ex.InnerException; e != null; e = e.InnerException)
            {
                msg += "\n" + e.Message;
            }
            // Only the outer exception's stack trace is added, and the inner traces are not
            // included.
            msg += "\n\nStack Trace:\n" + ex.StackTrace;
            return msg;
        }
        /// <summary>
        /// Wraps a flat vector as the single item of a nested vector, and leaves it alone when the
        /// first item is already an object[]. For example, {1,2} becomes {{1,2}}. An empty array
        /// throws on obj[0].
        /// </summary>
        public static object[] Normalize(this object[] obj)
        {
            if (obj[0] is object[] )
                return obj;
            else return new object[] { obj };
        }

        /// <summary>
        /// Collects string arrays from loosely shaped input. A lone string becomes the pair {s,
        /// ""}, and a string[] is added as it is, whatever its length. An object[] is scanned one
        /// level deep and only its string and string[] items are kept. Any other input gives an
        /// empty list.
        /// </summary>
        public static List<string[]> Norm2Strings(this object obj)
        {
            List<string[]> ret = new List<string[]>();
            if (obj is string)
                ret.Add(new string[] { (string)obj, "" });
            else if (obj is string[])
                ret.Add((string[])obj);
            else if (obj is object[])
            {
                object[] objs = (object[])obj;
                for (int i = 0; i < objs.Length; i++)
                {
                    if (objs[i] is string)
                        ret.Add(new string[] { (string)objs[i], "" });
                    else if (objs[i] is string[])
                        ret.Add((string[])objs[i]);
                }
            }
            return ret;
        }

        public static string RemoveLeadingLNs(this string str)
        {
            // Trims carriage returns from both ends only. Line feeds and spaces stay.
            return str.TrimStart('\r').TrimEnd('\r');
        }

        public static string RemoveLastComma(this string str)
        {
            // Whitespace is trimmed first, so a comma followed by spaces still counts as last. For
            // example, " a,b, " gives "a,b".
            str = str.Trim();
            if (str.Length == 0) return str;
            // Only one trailing comma is removed, so "a,," becomes "a,".
            if (str[str.Length - 1] == ',')
                return (str.Substring(0, str.LastIndexOf(",")));
            else
                return str;
        }


        /// <summary>
        /// Same as RemoveLastComma, but for a single trailing dot. FormatInnerXml uses it to end
        /// descriptions without a period.
        /// </summary>
        public static string RemoveLastDot(this string str)
        {
            str = str.Trim();
            if (str.Length == 0) return str;
            if (str[str.Length - 1] == '.')
                return (str.Substring(0, str.LastIndexOf(".")));
            else
                return str;
        }

        /// <summary>
        /// Shortens CLR type names in a description for display. Unlike FormatInnerXml it maps the
        /// Drawing structs to int[] and only the array form System.Char[] to string.
        /// </summary>
        public static string ReplaceClrTypes(this string desc, string typeName)
        {
            return desc
                    .Replace("System.Boolean", "bool")
                    .Replace("System.Byte", "int")
                    .Replace("System.Char[]", "string")
                    .Replace("System.Decimal", "double")
                    .Replace("System.Drawing.Color", "int[]")
                    .Replace("System.Drawing.Font", "(string)(int)(int)(string)")
                    .Replace("System.Drawing.Padding", "int[]")
                    .Replace("System.Drawing.Point", "int[]")
                    .Replace("System.Drawing.Rectangle", "int[]")
                    .Replace("System.Drawing.Size", "int[]")
                    .Replace("System.Double", "double")
                    .Replace("System.Float", "double")
                    .Replace("System.Int16", "int")
                    .Replace("System.Int32", "int")
                    .Replace("System.Int64", "double")
                    .Replace("System.IntPtr", "int")
                    .Replace("System.Object", "object")
                    .Replace("System.SByte", "int")
                    .Replace("System.Single", "double")
                    .Replace("System.String", "string")
                    .Replace("System.UInt16", "int")
                    .Replace("System.UInt32", "int")
                    .Replace("System.UInt64", "double")
                    .Replace("System.Windows.Forms." + typeName + ".", "")
                    .Replace("System.Windows.Forms.", "");
        }


        /// <summary>
        /// Formats the list as {true,false,...}. An empty list gives "{ }" with a space.
        /// </summary>
        public static string ToArrayString(this List<bool> list)
        {
            string s = "";
            if (list.Count > 0)
            {
                for (int i = 0; i < list.Count; i++)
                {
                    s += list[i] ? "true," : "false,";
                }
                // Each item was written with a trailing comma, so the last character is cut before
                // the braces are added.
                s = ("{" + s.Substring(0, s.Length-1) + "}");
            }
            else
                s = "{ }";
            return s;
        }

        public static bool ToBoolean(this object value)
        {
            if (value is bool)
                return (bool)value;
            else
            {
                // Convert.ToBoolean treats nonzero numbers as true and parses "True" or "False"
                // text. Null gives false, and anything that throws is also reported as false.
                try { return Convert.ToBoolean(value); }
                catch { return false; }
            }
        }

        public static int ToInt(this object value)
        {
            if (value is int)
                return (int)value;
            else
            {
                // Convert.ToInt32 rounds fractional values to the nearest even integer, so 2.5
                // gives 2 and 3.5 gives 4. Null and failed conversions give 0.
                try { return Convert.ToInt32(value); }
                catch { return 0; }
            }
        }

        public static IntPtr ToIntPtr(this object value)
        {
            if (value is int)
                return (IntPtr)(int)value;
            else
            {
                // The value passes through Int32 first, so it must fit the int range. Failures
                // give IntPtr.Zero.
                try { return (IntPtr)Convert.ToInt32(value); }
                catch { return IntPtr.Zero; }
            }
        }

        public static string ToString2(this object value)
        {
            if (value is string)
                return (string)value;
            else
            {
                // Convert.ToString gives "" for null, and the catch also turns failures into "".
                try { return Convert.ToString(value); }
                catch { return ""; }
            }
        }

        public static T[,] Transpose<T>(this T[,] matrix)
        {
            // The result has the source's dimensions swapped, and each result cell [r,c] reads
            // source [c,r]. For example, a 2x3 matrix becomes 3x2.
            T[,] new_matrix = new T[matrix.GetLength(1), matrix.GetLength(0)];
            for (int r = 0; r < new_matrix.GetLength(0); r++)
                for (int c = 0; c < new_matrix.GetLength(1); c++)
                    new_matrix[r, c] = matrix[c, r];
            return new_matrix;
        }

        public static T[,,] Transpose<T>(this T[,,] matrix)
        {
            // Reverses the axis order: shape (a,b,c) becomes (c,b,a) and cell [p,r,c] reads source
            // [c,r,p]. The middle axis keeps its position.
            T[,,] new_matrix = new T[matrix.GetLength(2), matrix.GetLength(1), matrix.GetLength(0)];
            for (int pla = 0; pla < new_matrix.GetLength(0); pla++)
                for (int row = 0; row < new_matrix.GetLength(1); row++)
                    for (int col = 0; col < new_matrix.GetLength(2); col++)
                        new_matrix[pla, row, col] = matrix[col, row, pla];
            return new_matrix;
        }
    }
}
