using System;
using System.IO;
using System.Text;

namespace AlbeTix.Nfe {

	public class Nfe1 {

		#region Writer

		public void NfeAppend(string data, string filePath) {
			TextWriter tw = null;
			try {
				// Append refuses to create a missing file even though the writer would; NfeWrite
				// relies on GetTempFileName having already created its temp file.
				if (!File.Exists(filePath)) {
					throw new Exception("Cannot access file: " + filePath);
				}
				// NfeEncoding must be set before any read or write; the same encoding should be
				// used for reading and writing so character offsets line up.
				tw = new StreamWriter(filePath, true, NfeEncoding); // true to append data to the file; false to overwrite the file. If the specified file does not exist, this parameter has no effect, and the constructor creates a new file.
				tw.Write(data);
				tw.Flush();
				tw.Close();
			} catch(Exception e) {
				// Every public operation rethrows with its own name prefixed so callers in APL can
				// tell which operation failed; the inner exception type is not kept.
				throw new Exception("AlbeTix.Nfe.NfeAppend(): " + e.Message);
			} finally {
				if (tw != null) {
					tw.Dispose();
				}
			}
		}

		public void NfeCopy (string srcFile, string tgtFile, bool overWrite) {
			try {
				System.IO.File.Copy(srcFile, tgtFile, overWrite);
			} catch(Exception e) {
				throw new Exception("AlbeTix.Nfe.NfeCopy(): " + e.Message);
			}
		}

		public void NfeCreate(string filePath, FileAccess fa, FileShare fs) {
			FileStream fileStream = null;
			try {
				// CreateNew fails if the file already exists, so an existing file is never
				// overwritten.
				fileStream = new FileStream(filePath, FileMode.CreateNew, fa, fs);
				fileStream.Flush();
				fileStream.Close();
			} catch(Exception e) {
				throw new Exception("AlbeTix.Nfe.NfeCreate(): " + e.Message);
			} finally {
				if (fileStream != null) {
					fileStream.Dispose();
				}
			}
		}

		public void NfeDecrypt(string filePath) {
			try {
				System.IO.File.Decrypt(filePath);
			} catch(Exception e) {
				throw new Exception("AlbeTix.Nfe.NfeDecrypt(): " + e.Message);
			}
		}

		public void NfeDelete(string filePath) {
			try {
				System.IO.File.Delete(filePath);
			} catch(Exception e) {
				throw new Exception("AlbeTix.Nfe.NfeDelete(): " + e.Message);
			}
		}
		public System.Text.Encoding NfeEncoding {
			get;
			set;
		}

		public void NfeEncrypt(string filePath) {
			try {
				System.IO.File.Encrypt(filePath);
			} catch(Exception e) {
				throw new Exception("AlbeTix.Nfe.NfeEncrypt(): " + e.Message);
			}
		}

		public bool NfeExists(string filePath) {
			try {
				return System.IO.File.Exists(filePath);
			} catch(Exception e) {
				throw new Exception("AlbeTix.Nfe.NfeExists(): " + e.Message);
			}
		}

		public void NfeMove(string srcPath, string tgtPath) {
			try {
				System.IO.File.Move(srcPath, tgtPath);
			} catch(Exception e) {
				throw new Exception("AlbeTix.Nfe.NfeMove(): " + e.Message);
			}
		}

		public string NfeRead(string filePath, long charOffset, long textLength) {
			// CharOffset is the number of characters to skip over; so if it is 0 it skips no characters.

			string data = "";
			TextReader sr = null;
			try {
				if (!File.Exists(filePath)) {
					throw new Exception("Cannot access file: " + filePath);}

				sr = new StreamReader(filePath, NfeEncoding); // streamreader allows you to specify a character encoding
			
				StringBuilder sb = new StringBuilder();
				char[] c = new char[1];

				// Each pass consumes one character, skipped while i < charOffset and kept after,
				// and the loop stops early at end of file. An offset past the end yields an empty
				// string; zero length yields nothing.
				for (long i = 0 ; i < charOffset + textLength && sr.Peek() >= 0 ; i++) {
					if (i < charOffset) {
						sr.Read(); } // throw it away
					else {
						sr.Read(c, 0, 1);
						sb.Append(c);
					}
				} // end for

				data = sb.ToString();

			} catch(Exception e) {
				throw new Exception("AlbeTix.Nfe.NfeRead(): " + e.Message);
			} finally {
				if (sr != null) {
					sr.Dispose();
				}
			}

			return data;
		}

		// tgtBackUpPath can be null, if there is no backup required
		public void NfeReplace(string srcPath, string tgtPath, string tgtBackUpPath, bool bIgnoreMetaDataErrors) {
			try {
				System.IO.File.Replace(srcPath, tgtPath, tgtBackUpPath, bIgnoreMetaDataErrors);
			} catch(Exception e) {
				throw new Exception("AlbeTix.Nfe.NfeReplace(): " + e.Message);
			}
		}
		

		// utilities
		public int[] NfeDateTimetoAplTs(DateTime dt) {
			try {
				// Fields in order are year, month, day, hour, minute, second, millisecond, e.g.
				// 2:05:09.250 PM gives hour 14, minute 5, second 9, millisecond 250.
				int[] dts = new int[7];
				dts[0] = dt.Year;
				dts[1] = dt.Month  ;
				dts[2] = dt.Day;
				dts[3] = dt.Hour  ;
				dts[4] = dt.Minute;
				dts[5] = dt.Second;
				dts[6] = dt.Millisecond;

				return dts;
			} catch(Exception e) {
				throw new Exception("NfeDateTimetoAplTs failed: " + e.Message);
			}
		}
			
		public DateTime NfeGetCreationTime(string filePath) {
			try {
				return System.IO.File.GetCreationTime(filePath);
			} catch(Exception e) {
				throw new Exception("AlbeTix.Nfe.NfeGetCreationTime(): " + e.Message);
			}
		}
			
		public DateTime NfeGetCreationTimeUtc(string filePath) {
			try {
				return System.IO.File.GetCreationTimeUtc(filePath);
			} catch(Exception e) {
				throw new Exception("AlbeTix.Nfe.NfeGetCreationTimeUtc(): " + e.Message);
			}
		}

		public DateTime NfeGetLastAccessTime(string filePath) {
			try {
				return System.IO.File.GetLastAccessTime(filePath);
			} catch(Exception e) {
				throw new Exception("AlbeTix.Nfe.NfeGetLastAccessTime(): " + e.Message);
			}
		}
			
		public DateTime NfeGetLastAccessTimeUtc(string filePath) {
			try {
				return System.IO.File.GetLastAccessTimeUtc(filePath);
			} catch(Exception e) {
				throw new Exception("AlbeTix.Nfe.NfeGetLastAccessTimeUtc(): " + e.Message);
			}
		}

		public DateTime NfeGetLastWriteTime(string filePath) {
			try {
				return System.IO.File.GetLastWriteTime(filePath);
			} catch(Exception e) {
				throw new Exception("AlbeTix.Nfe.NfeGetLastWriteTime(): " + e.Message);
			}
		}

		public DateTime NfeGetLastWriteTimeUtc(string filePath) {
			try {
				return System.IO.File.GetLastWriteTimeUtc(filePath);
			} catch(Exception e) {
				throw new Exception("AlbeTix.Nfe.NfeGetLastWriteTimeUtc(): " + e.Message);
			}
		}

		public void NfeTruncate(string filePath) {
			try {
				if (File.Exists(filePath)) {
					// Opening in Truncate mode empties the file to zero bytes; the stream is
					// disposed at once because nothing is written.
					System.IO.FileStream fs = File.Open(filePath, FileMode.Truncate);
					fs.Dispose();

				} else {
					throw new Exception("Cannot access file: " + filePath);
				}
			} catch(Exception e) {
				throw new Exception("AlbeTix.Nfe.NfeTruncate(): " + e.Message);
			}
		}


		// *** Write at some character offset ***
		public void NfeWrite(string data, string filePath, long charOffset) {


			/* charOffset is the number of chars to skip before writing;
			   0 means that you start writing at the very first character
			   */

			try {

				if (!File.Exists(filePath)) {
					throw new Exception("Cannot access file: " + filePath);}

				string tmpPath = Path.GetTempFileName(); // used for all the expansions and replacements
			
				// Text is built in a fresh temp file: the first charOffset characters, then data,
				// then the original text from charOffset + data.Length on, so data overwrites that
				// many characters rather than inserting them. Example: file "abcdef", offset 2,
				// data "XY" gives "abXYef".
				string tmp = NfeRead(filePath, 0, charOffset);
				NfeAppend(tmp, tmpPath);
				// put in the data at the end of the preceding data
				NfeAppend(data, tmpPath);
				// Now append the rest of the original data we cut off above
				tmp = NfeRead(filePath, charOffset + data.Length, Int64.MaxValue - (charOffset + data.Length + 1));
				NfeAppend(tmp, tmpPath);
				// and paste everything back to its original location, overwriting the original file!
				string templateTmpPath = Path.GetTempFileName();
				// Replace moves the temp file over the original and leaves the old content in
				// templateTmpPath, so both temp paths are deleted after.
				NfeReplace(tmpPath, filePath, templateTmpPath, true); // overwrite file, true to ignore metadata errors (file permissions, encryption, compression, etc.)

				// clean up temporary files
				NfeDelete(tmpPath);
				NfeDelete(templateTmpPath);
			} catch(Exception e) {
				throw new Exception("AlbeTix.Nfe.NfeWrite(): " + e.Message);
			}
		}

		#endregion

	}
}
