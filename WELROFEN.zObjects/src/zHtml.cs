/*
 * Checks an HTML string with TidyNet and returns the diagnostic messages as a 4-row array, one
 * column per message. Rows 0 to 3 hold level, line, column and text. The tidied output goes to a
 * memory stream that is not returned.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Management.Automation;
using System.Runtime.InteropServices;
using Microsoft.VisualBasic;
using System.Data.SQLite;
using Microsoft.Win32;
using System.IO;
using System.DirectoryServices;
using TidyNet;
using System.Text;

namespace WELROFEN.zObjects 
{
    [ClassInterface(ClassInterfaceType.None), Guid("B5DA2321-527C-43E7-A3CA-CDD468A9A771"), ProgId("WELROFEN.zObjects.zHtml"), ComSourceInterfaces(typeof(IzHtmlEvents))]
    public class zHtml : IzHtml
    {

        public object[,] zValidate(String html)
        {
            var tidyHtml = new Tidy();
            // Strict doctype with XHTML output makes Tidy report issues against those stricter
            // rules.
            tidyHtml.Options.DocType = DocType.Strict;
            tidyHtml.Options.Xhtml = true;
            tidyHtml.Options.DropEmptyParas = false;
            tidyHtml.Options.MakeClean = true;
            var messages = new TidyMessageCollection();
            var streamIn = new MemoryStream();
            var streamOut = new MemoryStream();
            byte[] bytes;
            bytes = Encoding.UTF8.GetBytes(html);
            streamIn.Write(bytes, 0, bytes.Length);
            // Rewinding is needed because writing left the position at the end, so Parse would
            // otherwise read no input.
            streamIn.Position = 0;
            tidyHtml.Parse(streamIn, streamOut, messages);
            // When Tidy reports no messages this is a 4 by 0 array. Three messages give a 4 by 3
            // array.
            var result = new object[4, messages.Count];
            var i = 0;
            foreach (TidyMessage message in messages)
            {
                result[0, i] = message.Level;
                result[1, i] = message.Line;
                result[2, i] = message.Column;
                result[3, i] = message.Message;
                i += 1;
            }
            return result;
        }
    }
}
