// Stand-in for TidyNet (the .NET port of HTML Tidy, not served by any registry): the members that
// WELROFEN.zObjects.zHtml calls. Parse hands the document to Debian's tidy program with the same
// options and reads back the cleaned document and tidy's messages.
using System;
using System.Collections;
using System.Diagnostics;
using System.IO;
using System.Text.RegularExpressions;

namespace TidyNet
{
    public enum DocType { Strict }

    public enum MessageLevel { Info, Warning, Error }

    public class TidyOptions
    {
        public DocType DocType { get; set; }
        public bool Xhtml { get; set; }
        public bool DropEmptyParas { get; set; } = true;
        public bool MakeClean { get; set; }
    }

    public class TidyMessage
    {
        public TidyMessage(MessageLevel level, int line, int column, string message)
        {
            Level = level;
            Line = line;
            Column = column;
            Message = message;
        }

        public MessageLevel Level { get; }
        public int Line { get; }
        public int Column { get; }
        public string Message { get; }
    }

    public class TidyMessageCollection : CollectionBase
    {
        public void Add(TidyMessage message) => List.Add(message);
    }

    public class Tidy
    {
        static readonly Regex MessageLine = new Regex(@"^line (\d+) column (\d+) - (Info|Warning|Error): (.*)$");

        public TidyOptions Options { get; } = new TidyOptions();

        /// <summary>Tidies the input stream into the output stream and adds tidy's messages to the collection.</summary>
        public void Parse(Stream input, Stream output, TidyMessageCollection messages)
        {
            string outFile = Path.GetTempFileName();
            var args = "-quiet --show-info yes --doctype " + Options.DocType.ToString().ToLower()
                + (Options.Xhtml ? " -asxhtml" : "") + " --drop-empty-paras " + (Options.DropEmptyParas ? "yes" : "no")
                + (Options.MakeClean ? " -clean" : "") + " -output \"" + outFile + "\"";
            // TidyNet tidies inside the calling process; this stub instead starts an external
            // program named tidy, so Parse throws when that program cannot be started, and the
            // result passes through a temporary file.
            var start = new ProcessStartInfo("tidy", args)
            {
                RedirectStandardInput = true,
                RedirectStandardError = true,
                UseShellExecute = false,
            };
            try
            {
                using (Process tidy = Process.Start(start))
                {
                    var errors = tidy.StandardError.ReadToEndAsync();
                    input.CopyTo(tidy.StandardInput.BaseStream);
                    tidy.StandardInput.Close();
                    tidy.WaitForExit();
                    foreach (string line in errors.Result.Split(new[] { '\n', '\r' }, StringSplitOptions.RemoveEmptyEntries))
                    {
                        Match m = MessageLine.Match(line);
                        if (m.Success)
                            messages.Add(new TidyMessage((MessageLevel)Enum.Parse(typeof(MessageLevel), m.Groups[3].Value),
                                int.Parse(m.Groups[1].Value), int.Parse(m.Groups[2].Value), m.Groups[4].Value));
                    }
                }
                using (var cleaned = File.OpenRead(outFile))
                    cleaned.CopyTo(output);
            }
            finally
            {
                File.Delete(outFile);
            }
        }
    }
}
