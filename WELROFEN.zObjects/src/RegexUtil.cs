/*
 * Searches code text line by line with a regular expression for COM clients, and shows a help
 * window. The text is split on carriage returns. FindLines and FindMatches record every line's
 * length, the zero-based indexes of matching lines, and a match table from Matches for each such
 * line. FindLines2 returns only the indexes. DisplayHelp and CloseHelpForm share one static form
 * reference, so showing help replaces any window still tracked there.
 */
using System;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.Text.RegularExpressions;
using System.Collections.Generic;
using System.Drawing;
using System.Text;

namespace WELROFEN.zObjects
{
    [ClassInterface(ClassInterfaceType.None)]
    [ComSourceInterfaces(typeof(IRegexUtilEvents))]
    [Guid("B8E97CAB-AFDA-4AB7-B9BA-430B52AF3BB0")]
    [ProgId("WELROFEN.zObjects.RegexUtil")]
    public class RegexUtil : IRegexUtil
    {
        /// <summary>
        /// Shared by all instances of the class. It is set by DisplayHelp and cleared by
        /// CloseHelpForm, and it is null when no help window is tracked.
        /// </summary>
        private static Form hlpForm;
        public void CloseHelpForm()
        {
            // Clearing the field after Close means a second call does nothing.
            if (hlpForm != null)
            {
                hlpForm.Close();
                hlpForm = null;
            }
        }

        public void DisplayHelp()
        {
            // The earlier form is closed before the field is overwritten, so no open window is
            // left without a reference.
            if (hlpForm != null)
            {
                hlpForm.Close();
                hlpForm = null;
            }

            hlpForm = new Form();
            hlpForm.Text = "]regex help";
            hlpForm.Location = new Point(10, 10);
            hlpForm.Size = new Size(440, 610);
            // Manual start position is needed for the Location set above to take effect; otherwise
            // Windows chooses where the form appears.
            hlpForm.StartPosition = FormStartPosition.Manual;

            WebBrowser wb1 = new WebBrowser();
            wb1.Location = new Point(0, 0);
            wb1.Size = hlpForm.Size;
            // Docking to Fill makes the browser follow the form's client area, so the size set
            // above only matters until layout runs.
            wb1.Dock = DockStyle.Fill;

            // The capacity of 4000 is only a starting size; the builder grows if the page is
            // longer.
            StringBuilder sb = new StringBuilder(4000);

            sb.AppendLine("<html>");
            sb.AppendLine("<head/>");
            sb.AppendLine("<body>");
            sb.AppendLine("<style type=\"text/css\" media=\"all\">");
            sb.AppendLine("  body { background-color:FFFFEE; color:blue; font-family: Verdana, Helvetica, Arial; font-size: 8pt;}");
            sb.AppendLine("  h1 {font: bold 13pt Arial; color: navy; margin-bottom: 0px; }");
            sb.AppendLine("  h2 {font: bold 11pt Arial; color: navy; margin-top: 2px; margin-bottom: 2px;}");
            sb.AppendLine("  h3 {font: bold 9pt Arial; color: black; margin-top: 2px; margin-bottom: 2px;}");
            sb.AppendLine("  table {font: 8pt Verdana, Helvetica, Arial; }");
            sb.AppendLine("  td {font: 8pt Verdana, Helvetica, Arial; padding-left:2px; padding-right:2px;vertical-align:top;}");
            sb.AppendLine("  th {font: bold 8pt Verdana, Helvetica, Arial; line-height:10px; padding-left:2px; padding-right:2px; }");
            sb.AppendLine("  .apl {font-family:APL2000, Courier New;font-size:13px;padding:0 0 0 2px;}");
            sb.AppendLine("</style>");
            sb.AppendLine("");
            sb.AppendLine("<h1>Description</h1>");
            sb.AppendLine("<p>The <b>]regex</b> User Command displays a User Interface to help you search workspace functions");
            sb.AppendLine("for lines matching a Regular Expression pattern</p>");

            sb.AppendLine("<h2>Usage</h2>");
            sb.AppendLine("<p>The User Command syntax is:</p>");

            sb.AppendLine("<table>");
            sb.AppendLine("<tr><td width=\"140px\"><b>]regex {/w=nnn}</b></td>" +
                "  <td width=\"290px\">Displays a User Interface for testing Regular Expressions on workspace functions" +
                "<br/>The /w=nnn option allows you to set the left hand ListBox width to nnn pixels.</td></tr>");
            sb.AppendLine("</table>");

            sb.AppendLine("<h2>Keyboard and Mouse usage</h2>");
            sb.AppendLine("<p>Press <b>Ctrl+H</b> to to display the Help form</p>");


            sb.AppendLine("<h2>Note</h2>");
            sb.AppendLine("<p>The <b>]regex</b> User Command uses the APL+Win <b>CSE</b> system to access and use Regular Expressions classes in the <b>.Net Framework</b>.  It");
            sb.AppendLine("also demonstrates how to easily create a C# Form on the fly from APL (as this current Help form is, for example).</p>");
            sb.AppendLine("<p>You can <b>]uload CMDREGEX /F={path}\\UCMDREGX</b> to see the User Command Source Code.</p>");
            sb.AppendLine("<p><a href=\"http://www.apltools.example/content/RegexTutorial.htm\">Click here for a Regular Expression Tutorial</a></p>");
            sb.AppendLine("</body>");

            // The page is built in memory and assigned directly, so no file is read.
            wb1.DocumentText = sb.ToString();
            hlpForm.Controls.Add(wb1);
            // Show is non-modal, so this call returns while the window stays open.
            hlpForm.Show();
        }

        /// <summary>
        /// Returns the indexes of lines with at least one match. For example, code "a\rb\ra" with
        /// pattern "a" gives [0, 2]. Empty code is one empty line, so it gives [0] only if the
        /// pattern matches an empty string.
        /// </summary>
        public int[] FindLines2(string code, string pattern)
        {
            // Splitting only on '\r' leaves the '\n' of a "\r\n" ending at the start of the next
            // line, where the pattern can see it.
            string[] lines = code.Split(new char[] { '\r' });
            List<int> ix = new List<int>();
            for (int i = 0; i < lines.Length; i++)
            {
                MatchCollection matches = Regex.Matches(lines[i], pattern);
                if (matches.Count > 0) ix.Add(i);
            }
            return ix.ToArray();
        }

        /// <summary>
        /// Returns lengths for all lines, indexes of matching lines, and one Matches table per
        /// matching line in index order. For "ab\rx" with pattern "b": lengths [2, 1], indexes [0],
        /// one table with the row (true, 1, 1, "b").
        /// </summary>
        public object FindLines(string code, string pattern)
        {
            string[] lines = code.Split(new char[] { '\r' });
            List<int> lens = new List<int>();
            List<int> ix = new List<int>();
            List<object> mats = new List<object>();
            for (int i = 0; i < lines.Length; i++)
            {
                lens.Add(lines[i].Length);
                // IsMatch filters first so the match list stays aligned with the index list; the
                // pattern is then run again inside Matches.
                if (Regex.IsMatch(lines[i], pattern))
                {
                    ix.Add(i);
                    mats.Add(Matches(lines[i], pattern));
                }
            }
            return new object[] { lens.ToArray(), ix.ToArray(), mats.ToArray() };
        }

        /// <summary>
        /// Has the same body as FindLines, so both give identical results for the same input.
        /// </summary>
        public object FindMatches(string code, string pattern)
        {
            string[] lines = code.Split(new char[] { '\r' });
            List<int> lens = new List<int>();
            List<int> ix = new List<int>();
            List<object> mats = new List<object>();
            for (int i = 0; i < lines.Length; i++)
            {
                lens.Add(lines[i].Length);
                if (Regex.IsMatch(lines[i], pattern))
                {
                    ix.Add(i);
                    mats.Add(Matches(lines[i], pattern));
                }
            }
            return new object[] { lens.ToArray(), ix.ToArray(), mats.ToArray() };
        }

        /// <summary>
        /// Builds a matches-by-4 array with one row per match: success flag, start index, length
        /// and text. No matches gives a 0-by-4 array. An invalid pattern makes Regex throw
        /// ArgumentException.
        /// </summary>
        public object Matches(string input, string pattern)
        {
            MatchCollection matches = Regex.Matches(input, pattern);
            object[,] rslt = new object[matches.Count, 4];
            for (int i = 0; i < matches.Count; i++)
            {
                // A MatchCollection holds only successful matches, so this column is true in every
                // row.
                rslt[i, 0] = matches[i].Success;
                rslt[i, 1] = matches[i].Index;
                rslt[i, 2] = matches[i].Length;
                rslt[i, 3] = matches[i].Value;
            }
            return rslt;
        }
    }
}
