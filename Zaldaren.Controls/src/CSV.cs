/*
 * Reads a delimited text file for COM clients. GetInfo samples the start of the file to choose a
 * separator and a field count. CSVToMatrix then reads the file in blocks of BlockSize characters
 * and turns each block into a matrix of doubles and strings indexed [field, record]. Each block's
 * matrix goes to DataTransfer handlers and, unless Silent, running totals go to Progress handlers.
 * The caller gets the full matrix only when one block covers the whole file; otherwise it gets an
 * empty array and must gather the blocks from the event. CSVToMatrix may append a line feed to the
 * input file before reading it.
 */
using System;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Reflection;
using System.Text;
using System.IO;


[assembly: ComVisible(true)]
namespace Zaldaren.Controls
{
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("3AC3C1F9-DDFF-4E87-B126-B1ED9713165D"), ProgId("Zaldaren.Controls.CSV")]
    [ComSourceInterfaces(typeof(ICSVEvents))]
    public class CSV : ICSV
    {
        /// <summary>
        /// Read by GetInputSeparator in place of a fresh sample whenever it is non-null.
        /// </summary>
        private object[] getInfo;
        /// <summary>
        /// Characters per block in CSVToMatrix, which is also the length of its char buffer; the
        /// constructor sets 10,000,000.
        /// </summary>
        private int blockSize;
        private int nbFields;
        /// <summary>
        /// silent stops both the Progress events and the message boxes, while displayMessage stops
        /// only the message boxes.
        /// </summary>
        private bool silent;
        private bool displayMessage;

        public CSV()
        {
            this.blockSize = 10000000;
            this.displayMessage = true;
            this.silent = false;
            // Empty handlers are attached so that each event has a subscriber from construction
            // on; the events reach COM clients through the source interface named in the class
            // attributes.
            this.Progress += new ProgressEvent(CSV_Progress);
            this.DataTransfer += new DataTransferEvent(CSV_DataTransfer);
        }

        #region Properties
        public int BlockSize
        {
            get
            {
                return this.blockSize;
            }
            set
            {
                this.blockSize = value;
            }
        }
        /// <summary>
        /// When it is 0, CSVToMatrix sets it to a fiftieth of the file size in bytes: 1,000,000
        /// bytes gives 20,000. A nonzero value set by the caller is kept.
        /// </summary>
        public long BytesProgress
        {
            get;
            set;
        }
        public int NbFields
        {
            get
            {
                return this.nbFields;
            }
            set
            {
                this.nbFields = value;
            }
        }
        public bool Silent
        {
            get
            {
                return this.silent;
            }
            set
            {
                this.silent = value;
            }
        }
        /// <summary>
        /// Assembly version of this library; GetVersion puts it in the message box caption.
        /// </summary>
        public string Version
        {
            get
            {
                return Assembly.GetExecutingAssembly().GetName().Version.ToString();
            }
        }
        public bool DisplayMessage
        {
            get
            {
                return this.displayMessage;
            }
            set
            {
                this.displayMessage = value;
            }
        }
        #endregion

        #region Events
        /// <summary>
        /// Progress gets the running record count and character count after each block.
        /// DataTransfer gets each block's matrix, indexed [field, record].
        /// </summary>
        public event ProgressEvent Progress;
        public delegate void ProgressEvent(double nbRecs, double size);
        public event DataTransferEvent DataTransfer;
        public delegate void DataTransferEvent(object[,] result);

        #endregion

        /// <summary>
        /// Length in bytes, as a double. FileInfo.Length throws FileNotFoundException when the file
        /// is missing.
        /// </summary>
        public double FileSize(string file)
        {
            return Convert.ToDouble(new System.IO.FileInfo(file).Length);
        }
        /// <summary>
        /// Returns { separator, field count }, or { "", 0 } when no character other than a decimal
        /// point or a quote occurs equally often on every sample line. E.g. "1;2\n3;4\n": each
        /// digit is missing from one line, ';' occurs once on both, giving { ";", 2 }.
        /// </summary>
        public object[] GetInfo(string inputFileName)
        {
            object[] rslt = { "", 0 };//separator, #fields
            //Reading the sample
            int sampleLen = 40 * 1024; //40 KB
            // Bounded by the file's byte length so that a short file is read whole; the minimum
            // never exceeds 40 KB, so it fits an int.
            sampleLen = (int)Math.Min(sampleLen, this.FileSize(inputFileName));
            GC.Collect();

            using (FileStream stm = new FileStream(inputFileName, FileMode.Open, FileAccess.Read))
            {
                using (StreamReader reader = new StreamReader(stm))
                {
                    char[] sample = new char[sampleLen];
                    int charsRead = reader.Read(sample, 0, sampleLen);
                    // Only the characters actually read are kept, and carriage returns are dropped
                    // so that CRLF and LF lines split alike.
                    string str1 = new string(sample).Substring(0, charsRead).Replace("\r", "");
                    // Cutting at the last line feed drops a line cut off by the sample limit. The
                    // sample must hold a line feed: otherwise p is -1 and Substring throws
                    // ArgumentOutOfRangeException.
                    int p = str1.LastIndexOf("\n");
                    string smpl = str1.Substring(0, p);
                    string[] vecStr = smpl.Split(new char[] { '\n' });
                    // Only the characters of the first line can occur on every line: they are
                    // counted, in the order of their codes.
                    string chars = new string(vecStr[0].Distinct().OrderBy(c => c).ToArray());
                    // counts[line, k] is how often chars[k] occurs on that line.
                    int[,] counts = new int[vecStr.Length, chars.Length];
                    int i;
                    for (i = 0; i < vecStr.Length; i++)
                    {
                        string cLoc = vecStr[i];

                        for (int j = 0; j < cLoc.Length; j++)
                        {
                            int c = chars.IndexOf(cLoc[j]);

                            if (c >= 0) counts[i, c]++;
                        }
                    }
                    // Count of the current candidate on the first line, which every later line
                    // must match.
                    int currMax = 0;
                    //determining separator & #fields
                    for (int charIndex = 0; charIndex < counts.GetLength(1); charIndex++)
                    {
                        // A decimal point or a quote belongs to the fields, not between them.
                        if (chars[charIndex] == '.' || chars[charIndex] == '"')
                            continue;
                        // Walks the lines until one lacks the character or has another count, and
                        // accepts the character on reaching the last line. Candidates are tried in
                        // code order, so the lowest code wins a tie. With "a b,c" and "d e,f",
                        // both space (32) and ',' (44) occur once per line, and space is chosen. A
                        // one-line sample accepts its lowest-coded candidate at once.
                        for (int line = 0; line < counts.GetLength(0); line++)
                        {
                            if (counts[line, charIndex] == 0)
                                break;
                            else if (line == 0)
                                currMax = counts[0, charIndex];
                            if (counts[line, charIndex] != currMax)
                                break;
                            else if (line == counts.GetLength(0) - 1)
                            {
                                rslt[0] = "" + chars[charIndex];
                                // n separators on every line means n + 1 fields.
                                rslt[1] = currMax + 1;
                                return rslt;
                            }
                        }
                    }
                    return rslt;
                }
            }
        }

        /// <summary>
        /// Counts lines as ReadLine sees them: a last line without a line feed still counts, and an
        /// empty file gives 0.
        /// </summary>
        public int GetNbRecords(string file)
        {
            string iLine;
            int nbRecords = 0;
            using (StreamReader reader = new StreamReader(file))
            {
                while ((iLine = reader.ReadLine()) != null)
                    nbRecords += 1;
            }
            return nbRecords;
        }

        /// <summary>
        /// Uses getInfo when it is non-null; otherwise samples the file with GetInfo.
        /// </summary>
        public string GetInputSeparator(string file)
        {
            return (getInfo != null && getInfo != new object[] { "", 0 }) ?
                (string)getInfo[0] : (string)GetInfo(file)[0];
        }


        public object CSVToMatrix(string inputFileName)
        {
            GC.Collect();

            //results
            DateTime end;
            TimeSpan elapsedTime;

            //source file specifications 
            string sep = GetInputSeparator(inputFileName);
            // A second sampling pass. With no separator found, each line is one field, split at
            // the line end, which no line holds.
            if (sep == "") sep = "\n";
            // Samples the file again for the count, clamped to at least one so that an undetected
            // separator still yields one column.
            int nbFields = Math.Max(1, (int)GetInfo(inputFileName)[1]);
            int nbRecords = GetNbRecords(inputFileName);
            string outputFileFolder = Path.GetDirectoryName(inputFileName);
            long fileSize = Convert.ToInt64(FileSize(inputFileName));

            //testing the block size. if the block size is greater than the file size
            //then all file content should be loaded in memory. so, we will display the end message
            bool displayFinalMessage = this.BlockSize >= fileSize;


            int initBlockSize = Convert.ToInt32(fileSize / (10 * nbFields));
            //progress
            if (this.BytesProgress == 0) this.BytesProgress = Convert.ToInt64(Math.Floor(fileSize / 50.0));
            long progressSize = 0;

            //result matrix values
            int nbRecs;
            double size;

            //starting time
            DateTime start = DateTime.Now;

            //reading blocks

            StringBuilder sb = new StringBuilder();
            int i = 0;
            int j = 0;
            bool lastCharIsAnEOL = false;

            using (FileStream fs = new FileStream(inputFileName, FileMode.Open, FileAccess.Read))
            {
                //just checking if the last char in the file is an end of line char

                fs.Seek(fileSize - 1, SeekOrigin.Begin);
                // Also accepts LF as the second-last byte before a 0, as in a UTF-16LE newline
                // (0A 00). A file under 2 bytes makes the Seek to a negative position throw
                // IOException.
                int lastByte = fs.ReadByte();
                lastCharIsAnEOL = lastByte == 10;
                fs.Seek(fileSize - 2, SeekOrigin.Begin);
                lastCharIsAnEOL = lastCharIsAnEOL || (lastByte == 0 && fs.ReadByte() == 10);
            }

            //if the last character is an end of line character, we do nothing. Otherwise, we add an end of line character
            if (!lastCharIsAnEOL)
            {
                // Appends one line feed to the input file itself. This makes every line, the last
                // included, end before a line feed, so the block loop never leaves the last line
                // in the carried remainder.
                using (StreamWriter writer = new StreamWriter(inputFileName, true))
                {
                    writer.Write("\n");
                }
            }
            using (FileStream fs = new FileStream(inputFileName, FileMode.Open, FileAccess.Read))
            {
                using (StreamReader sr = new StreamReader(fs))
                {
                    string Line;
                    string prevCLocText = "";
                    nbRecs = 0;
                    size = 0.0;

                    char[] buffer = new char[this.BlockSize];
                    int cnt = sr.Read(buffer, 0, this.BlockSize);
                    while (cnt > 0)
                    {
                        // Only the cnt characters read this time are used, since the reused buffer
                        // may still hold an earlier block past cnt; carriage returns are dropped.
                        Line = new String(buffer).Substring(0, cnt).Replace("\r", "");
                        // Text after the last line feed is a partial line carried into the next
                        // block. Each block must hold a line feed: otherwise p is -1 and Substring
                        // throws.
                        int p = Line.LastIndexOf("\n");
                        string chunk = Line.Substring(0, p);
                        string[] strArr = chunk.Split(new char[] { '\n' });
                        object[,] res = new object[nbFields, strArr.Length];
                        for (i = 0; i < strArr.Length; i++)
                        {
                            string currText = strArr[i];
                            // The partial line carried from the previous block completes the first
                            // line of this one.
                            if (i == 0)
                                currText = prevCLocText + currText;

                            // Padding with nbFields separators makes Split yield at least nbFields
                            // + 1 pieces. With 3 fields and ';', "1;x" becomes "1;x;;;", and the
                            // first three pieces are "1", "x" and "". Pieces past nbFields are
                            // dropped.
                            currText += new String(sep[0], nbFields);

                            string[] vecStr = currText.Split(new char[] { sep[0] });

                            for (j = 0; j < nbFields; j++)
                            {
                                double temp = 0.0;
                                // Double.TryParse uses the current culture's number format. A
                                // field that fails to parse stays a string, so an empty field is
                                // stored as "".
                                if (!Double.TryParse(vecStr[j], out temp))
                                {
                                    res[j, i] = vecStr[j];
                                }
                                else
                                {
                                    res[j, i] = temp;
                                }
                            }
                        }
                        nbRecs += strArr.Length;
                        // Counts characters in the chunk, after carriage returns are removed and
                        // without the block's last line feed, not bytes on disk.
                        size += chunk.Length;
                        prevCLocText = Line.Substring(p + 1);
                        if (!Silent)
                        {
                            if (this.Progress != null)
                                this.Progress(nbRecs, size);
                            progressSize = Convert.ToInt64(size);
                        }
                        // Raised even when Silent, since it carries the data rather than progress.
                        if (this.DataTransfer != null)
                        {
                            this.DataTransfer(res);
                        }
                        cnt = sr.Read(buffer, 0, this.BlockSize);
                        // When one block covers the file, its matrix is the whole result and is
                        // returned after the first pass.
                        if (displayFinalMessage)
                        {
                            end = DateTime.Now;
                            elapsedTime = end - start;
                            if (DisplayMessage && !Silent)
                                MessageBox.Show(
                                    "Done!\n\n" + nbRecs.ToString("### ### ### ### ### ###").Trim().PadRight(15) +
                                    "\trecords processed!\n" +
                                    size.ToString("### ### ### ### ### ###").Trim().PadRight(15) +
                                    "\tbytes processed!\n\nTotal Time: \t" + elapsedTime.ToString(),
                                    this.GetVersion(), MessageBoxButtons.OK,
                                    MessageBoxIcon.Information);
                            return res;
                        }
                    }
                    end = DateTime.Now;
                    elapsedTime = end - start;
                    if (DisplayMessage && !Silent)
                        MessageBox.Show(
                            "Done!\n\n" + nbRecs.ToString("### ### ### ### ### ###").Trim().PadRight(15) +
                            "\trecords processed!\n" +
                            size.ToString("### ### ### ### ### ###").Trim().PadRight(15) +
                            "\tbytes processed!\n\nTotal Time: \t" + elapsedTime.ToString(),
                            this.GetVersion(), MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            //return only if the content, =displayFinalMessage, is not delivered
            return new string[,] { };
        }

        /// <summary>
        /// Caption for the message boxes: the class name followed by "v" and the assembly version.
        /// </summary>
        private string GetVersion()
        {
            return "Zaldaren.Controls.CSV v" + this.Version;
        }
        /// <summary>
        /// No-op handlers attached by the constructor.
        /// </summary>
        private void CSV_DataTransfer(object[,] result)
        {
        }
        private void CSV_Progress(double nbRecs, double size)
        {
        }
    }
}
