using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;
using System;
using System.IO;
using System.Runtime.CompilerServices; // For MethodImpl
using System.Diagnostics; // For StackTrace

namespace WELROFEN.SFTP
{
    public static class Extensions
    {
        public static string MessageEx(this Exception ex)
        {
            // Concatenate the main exception message
            string Msg = ex.Message;

            // Iterate through inner exceptions to add their messages
            for (Exception innerEx = ex.InnerException; innerEx != null; innerEx = innerEx.InnerException)
            {
                Msg += "\r" + innerEx.Message;
            }

            // Append the original stack trace
            Msg += "\r\r" + ex.StackTrace;

            // Append the formatted stack trace with actual method names and line numbers
            Msg += "\r\rStack Trace:\r\r" + GetStackMethods();

            return Msg;
        }

        [MethodImpl(MethodImplOptions.NoInlining)] // Prevent method inlining to ensure correct method name retrieval
        public static string GetStackMethods()
        {
            StackTrace stackTrace = new StackTrace(true); // Get the current stack trace with file info
            List<string[]> result = new List<string[]>();

            foreach (StackFrame frame in stackTrace.GetFrames())
            {
                // Get the name of the method in this frame
                string methodName = frame.GetMethod().Name;

                // Skip if methodName is ".ctor" (constructor), replace with "(constructor)" for clarity
                if (methodName == ".ctor")
                    methodName = "(constructor)";

                // Skip the methods that build this report
                if (methodName == "GetStackMethods" || methodName == "MessageEx")
                {
                    continue; // Skip the current method in the trace
                }

                // Clean up the file name by extracting only the file name (without path)
                string fileName = Path.GetFileName(frame.GetFileName());

                // Get the line number and file information
                int lineNumber = frame.GetFileLineNumber();

                // Only include valid rows with meaningful information (file name, method, line number)
                if (lineNumber != 0)
                    result.Add(new string[] { $"{fileName}[{lineNumber}]:", methodName});
            }

            return result.FormatMessage();
        }

        public static string FormatMessage(this List<string[]> rows)
        {
            int numRows = rows.Count;
            if (numRows == 0) return "";

            int numCols = rows[0].Length;
            int[,] length = new int[numRows, numCols];
            int[] maxWidth = new int[numCols];

            // Determine the width per space character.
            double nominalSpace = TextRenderer.MeasureText(new string(' ', 100), Control.DefaultFont).Width / 100d;

            // get the max width per column
            for (int c = 0; c < numCols; c++)
            {
                maxWidth[c] = 0;
                for (int r = 0; r < numRows; r++)
                {
                    length[r, c] = TextRenderer.MeasureText(rows[r][c], Control.DefaultFont).Width;
                    maxWidth[c] = Math.Max(maxWidth[c], length[r, c]);
                }
            }

            // get how many spaces per cell
            int[,] spaces = new int[numRows, numCols];
            for (int r = 0; r < numRows; r++)
            {
                for (int c = 0; c < numCols; c++)
                    spaces[r, c] = Convert.ToInt32((maxWidth[c] - length[r, c]) / nominalSpace);
            }

            for (int r = 0; r < numRows; r++)
            {
                for (int c = 0; c < numCols - 1; c++)
                    rows[r][c] = rows[r][c].PadRight(rows[r][c].Length + spaces[r, c]) + '\t';
            }

            string result = "";
            for (int r = 0; r < numRows; r++)
            {
                for (int c = 0; c < numCols; c++)
                    result += rows[r][c];
                result += "\n";
            }

            return result;
        }
    }
}
