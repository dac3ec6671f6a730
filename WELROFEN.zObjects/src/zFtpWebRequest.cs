/*
 * Wraps a System.Net FtpWebRequest for a host that calls it through COM, mainly an APL interpreter
 * using ⎕wi. The z-prefixed properties and methods forward to the request held in obj, and
 * MainProps reports the exposed names to the host. zCreate must run first: it creates obj and
 * stores the site, user name and password that every later operation reuses. Each operation then
 * builds a fresh request from FtpSite + "/" + its path and replaces obj, so any settings made
 * through the z properties are lost on the next call. Failures inside an operation are shown in a
 * MessageBox and returned as false, "", 0 or an empty array.
 */
using Microsoft.Win32;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Security;
using System.Net.Sockets;
using System.Linq.Expressions;
using System.ComponentModel.DataAnnotations;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.Security.Cryptography.X509Certificates;
using System.Security.Principal;

namespace WELROFEN.zObjects
{
    /// <summary>
    /// ClassInterfaceType.None exposes the members only through IzFtpWebRequest, and events are
    /// sourced from IzFtpWebRequestEvents.
    /// </summary>
    [Guid(zFtpWebRequest.ClassId)]
    [ClassInterface(ClassInterfaceType.None)]
    [ComSourceInterfaces(typeof(IzFtpWebRequestEvents))]
    public class zFtpWebRequest : IzFtpWebRequest
    {
        /// <summary>
        /// ClassId feeds the Guid attribute on the class; the three identifiers are constants so
        /// COM attributes can refer to them.
        /// </summary>
        public const string ClassId = "3F14D74E-4859-45F8-8E3D-612E92DA8206";
        public const string InterfaceId = "08F750E3-D565-4E93-99D4-1FFAD6ECE987";
        public const string EventsId = "9EB5D59D-39E5-44C4-8E5A-BD4E9C99C5D3";

        /// <summary>
        /// Until zCreate runs this is null, so any z property or zAbort throws
        /// NullReferenceException. Each operation method assigns a new request here, so it always
        /// reflects the most recent call.
        /// </summary>
        public FtpWebRequest obj;

        #region Property AND Method Definition ***********************************************************************************
        #region Main Interface Properties

        /// <summary>
        /// The int is cast to the enum without checking it, so any integer is accepted here;
        /// whatever the request does with an undefined value then applies.
        /// </summary>
        public int zAuthenticationLevel
        {
            get { return (int)obj.AuthenticationLevel; }
            set { obj.AuthenticationLevel = (AuthenticationLevel)value; }

        }
        public string zConnectionGroupName
        {
            get { return obj.ConnectionGroupName; }
            set { obj.ConnectionGroupName = value; }

        }
        /// <summary>
        /// The request's 64-bit length is passed through the Converters helpers in both directions,
        /// so the host reads and writes it as a double.
        /// </summary>
        public double zContentLength
        {
            get { return Converters.Int64ToDouble(obj.ContentLength); }
            set { obj.ContentLength = Converters.DoubleToInt64(value); }

        }
        public double zContentOffset
        {
            get { return Converters.Int64ToDouble(obj.ContentOffset); }
            set { obj.ContentOffset = Converters.DoubleToInt64(value); }

        }
        public string zContentType
        {
            get { return obj.ContentType; }
            set { obj.ContentType = value; }

        }
        /// <summary>
        /// The host sees the credentials as a plain object; the Converters helpers translate them
        /// both ways. Operation methods overwrite them with UserName and Password on every call.
        /// </summary>
        public object zCredentials
        {

            get { return Converters.ICredentialsToObject(obj.Credentials); }
            set { obj.Credentials = Converters.ObjectToICredentials(value); }

        }
        public bool zEnableSsl
        {
            get { return obj.EnableSsl; }
            set { obj.EnableSsl = value; }

        }
        public int zImpersonationLevel
        {
            get { return (int)obj.ImpersonationLevel; }
            set { obj.ImpersonationLevel = (TokenImpersonationLevel)value; }

        }
        public bool zKeepAlive
        {
            get { return obj.KeepAlive; }
            set { obj.KeepAlive = value; }

        }
        public string zMethod
        {
            get { return obj.Method; }
            set { obj.Method = value; }

        }
        public bool zPreAuthenticate
        {
            get { return obj.PreAuthenticate; }
            set { obj.PreAuthenticate = value; }

        }
        public int zReadWriteTimeout
        {
            get { return obj.ReadWriteTimeout; }
            set { obj.ReadWriteTimeout = value; }

        }
        public string zRenameTo
        {
            get { return obj.RenameTo; }
            set { obj.RenameTo = value; }

        }
        /// <summary>
        /// There is only a getter, because the URI is fixed when WebRequest.Create builds the
        /// request.
        /// </summary>
        public string zRequestUri
        {
            get { return Converters.UriToString(obj.RequestUri); }
        }
        public int zTimeout
        {
            get { return obj.Timeout; }
            set { obj.Timeout = value; }

        }
        public bool zUseBinary
        {
            get { return obj.UseBinary; }
            set { obj.UseBinary = value; }

        }
        public bool zUseDefaultCredentials
        {
            get { return obj.UseDefaultCredentials; }
            set { obj.UseDefaultCredentials = value; }

        }
        public bool zUsePassive
        {
            get { return obj.UsePassive; }
            set { obj.UsePassive = value; }

        }
        /// <summary>
        /// Returns six arrays that the host reads by position: property names, method names, event
        /// names, writable flags, object flags and array flags. Method names are the built-in
        /// FtpWebRequest names followed by the z-prefixed names from CustomMethods.
        /// </summary>
        public object MainProps
        {
            get
            {
                string propNames = "AuthenticationLevel,CachePolicy,ClientCertificates,ConnectionGroupName,ContentLength,ContentOffset,ContentType,Credentials,DefaultCachePolicy,EnableSsl,Headers,ImpersonationLevel,KeepAlive,Method,PreAuthenticate,Proxy,ReadWriteTimeout,RenameTo,RequestUri,ServicePoint,Timeout,UseBinary,UseDefaultCredentials,UsePassive";
                string methodNames = "Abort,BeginGetRequestStream,BeginGetResponse,EndGetRequestStream,EndGetResponse,GetRequestStream,GetRequestStreamAsync,GetResponse,GetResponseAsync";
                // Splitting an empty string gives one empty element, so eventsName ends up as [""]
                // rather than an empty array.
                string eventsNames = "";

                string[] propsName = propNames.Split(',').Concat(CustomProps().Select(x => x)).ToArray();
                string[] methodsName = methodNames.Split(',').Concat(CustomMethods().Select(x => x)).ToArray();
                string[] eventsName = eventsNames.Split(',').Distinct().OrderBy(x => x).ToArray();
                // Pairs with propsName by index. CustomProps adds nothing, so both hold 24
                // entries; for example, index 1 is "CachePolicy" and is flagged false.
                bool[] propsIsWritable = { true, false, false, true, true, true, true, true, false, true, false, true, true, true, true, false, true, true, true, false, true, true, true, true };
                bool[] propsIsObject = { true, false, false, false, false, false, false, false, false };
                bool[] propsIsArray = { };

                return new object[] { propsName, methodsName, eventsName, propsIsWritable, propsIsObject, propsIsArray };

            }
        }

        public void zAbort()
        {
            obj.Abort();

        }
        /// <summary>
        /// Compares the wrapped request, not this wrapper, with the argument. The parameter hides
        /// the field, which is why this.obj is needed.
        /// </summary>
        public bool zEquals(object obj)
        {
            return this.obj.Equals(obj);

        }
        public int zGetHashCode()
        {
            return obj.GetHashCode();

        }
        public object zGetLifetimeService()
        {
            return obj.GetLifetimeService();

        }
        public object zInitializeLifetimeService()
        {
            return obj.InitializeLifetimeService();

        }
        public string zToString()
        {
            return obj.ToString();

        }

        #endregion
        #endregion ***************************************************************************************************************

        #region Private members
        /// <summary>
        /// These are held as fields across calls and closed in the finally blocks of the methods
        /// that assign them; ?. skips any that this instance has never set.
        /// </summary>
        private FtpWebResponse ftpResponse = null;
        private StreamReader ftpReader = null;
        private Stream ftpStream = null;

        #endregion Private members

        #region Constructors ******************************************************************************************************
        public zFtpWebRequest()
        {
            zFtpWebRequestConstructor();
        }
        /// <summary>
        /// The constructor runs this, and it is public so the host can call it again to restore the
        /// 4096 default.
        /// </summary>
        public void zFtpWebRequestConstructor()
        {
            this.zBufferSize = 4096;
        }

        #endregion Constructors ***************************************************************************************************

        #region Properties ********************************************************************************************************

        public string FtpSite { get; set; }
        public string Password { get; set; }
        public string UserName { get; set; }
        public int zBufferSize { get; set; }
        #endregion Properties *****************************************************************************************************

        #region Methods ***********************************************************************************************************

        [Display(Name = "zCreate", Description = @"
Syntax: 'obj'⎕wi'*zCreate'requestUriString userName password
Creates a new WebRequest object for the specified Uri
requestUriString:  a valid Uri string such as ftp://ftp.sample-site.example representing an FTP site
userName:  the FTP user name
password:  the FTP password
")]
        public void zCreate(string requestUriString, string userName, string password)
        {
            // This is outside any try, so a malformed URI, or a non-ftp scheme that makes the cast
            // fail, throws straight to the caller.
            this.obj = (FtpWebRequest)FtpWebRequest.Create(requestUriString);
            this.obj.Credentials = new NetworkCredential(userName, password);
            this.FtpSite = requestUriString;
            this.UserName = userName;
            this.Password = password;

        }

        [Display(Name = "zCreateDirectory", Description = @"
Syntax: result←'obj'⎕wi'*zCreateDirectory'remoteDir
Creates a new remote directory 
remoteDir:  the remote directory name to create on the Server (relative to the FTP site)
result: boolean scalar (1=operation succeeded, 0=operation failed)
")]
        public bool zCreateDirectory(string remoteDir)
        {
            try
            {
                // Runs MKD on site + "/" + remoteDir. If zCreate was never called, FtpSite is
                // null, the URI becomes "/" + remoteDir, Create throws, and the catch returns
                // false.
                this.obj = (FtpWebRequest)WebRequest.Create(this.FtpSite + "/" + remoteDir);
                this.obj.Credentials = new NetworkCredential(this.UserName, this.Password);
                // A null Proxy makes the request connect directly instead of through any default
                // proxy.
                this.obj.Proxy = null;
                this.obj.UseBinary = true;
                this.obj.UsePassive = true;
                this.obj.KeepAlive = true;
                this.obj.Method = "MKD";
                // A refusal from the server surfaces as an exception from GetResponse, so reaching
                // the return means MKD succeeded.
                this.ftpResponse = (FtpWebResponse)obj.GetResponse();
                return true;
            }
            catch (Exception ex)
            {
                // MessageEx is an extension method called on the exception; its text is shown
                // modally, and the caller only sees false.
                MessageBox.Show(ex.MessageEx());
                return false;
            }
            finally
            {
                // Closes the response in both the success and failure paths so the control
                // connection is released.
                this.ftpResponse?.Close();
            }


        }

        [Display(Name = "zDoc", Description = @"
Syntax: documentation←'obj'⎕wi'*zDoc'element
Retrieve the documentation for the specified element
element:  a case sensitive property, method or event name (without the z prefix)
documentation:  an nested vector of strings containing the element documentation
")]
        public string[] zDoc(string element)
        {
            zGenerate zGenerate = new zGenerate();

            List<string> doc = new List<string>();
            doc.AddRange(zGenerate.GetPropertyDescription("System.Net.FtpWebRequest", element));
            doc.AddRange(zGenerate.GetMethodDescription("System.Net.FtpWebRequest", element));
            doc.AddRange(zGenerate.GetEventDescription("System.Net.FtpWebRequest", element));
            return doc.ToArray();
        }

        [Display(Name = "zDeleteFile", Description = @"
Syntax: result←'obj'⎕wi'*zDeleteFile'remoteFile
Deletes a remote file using FTP
remoteFile:  the remote file name to delete on the Server (under the FTP site)
result: boolean scalar (1=operation succeeded, 0=operation failed)
")]
        public bool zDeleteFile(string remoteFile)
        {
            try
            {

                // Runs DELE on site + "/" + remoteFile. Success is judged only by GetResponse not
                // throwing.
                this.obj = (FtpWebRequest)WebRequest.Create(this.FtpSite + "/" + remoteFile);
                this.obj.Credentials = new NetworkCredential(this.UserName, this.Password);
                this.obj.Proxy = null;
                this.obj.Method = "DELE";
                // The response is closed at once because only the absence of an exception matters.
                this.obj.GetResponse().Close();
                return true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.MessageEx());
                return false;
            }

        }

        [Display(Name = "zDownloadFile", Description = @"
Syntax: result'obj'⎕wi'*zDownloadFile'remoteFile localFile userName password
Downloads the specified file from the specified FTP Server
remoteFile:  the remote file to download (example: ""folder/myfile.txt"")
localFile:  full path name of local file to create
result: boolean scalar (1=operation succeeded, 0=operation failed)
Example:
      'obj'⎕wi'*zCreate' 'ftp://ftp.sample-site.example' 'ftpuser' 'ftppassword'
      'obj'⎕wi'*zDownloadFile' 'subfolder/test.txt' 'C:\temp\test.txt'
")]
        public bool zDownloadFile(string remoteFile, string localFile)
        {
            try
            {

                // Runs RETR, streaming the remote file into localFile in 2048-byte chunks. Unlike
                // the other methods, the catch shows the full exception text.
                this.obj = (FtpWebRequest)WebRequest.Create(this.FtpSite + "/" + remoteFile);
                this.obj.Credentials = new NetworkCredential(this.UserName, this.Password);
                int readCount;
                byte[] buffer = new byte[2048];
                this.obj.Method = "RETR";
                using (Stream ftpStream = this.obj.GetResponse().GetResponseStream())
                {
                    // FileMode.Create overwrites any existing local file. If an error occurs
                    // mid-transfer, the bytes written so far remain on disk.
                    using (FileStream fileStream = new FileStream(localFile, FileMode.Create))
                    {
                        while (true)
                        {
                            // Read returns 0 only at end of stream. For example, a 5000-byte file
                            // read in full chunks gives 2048, 2048 and 904, then 0, which ends the
                            // loop.
                            readCount = ftpStream.Read(buffer, 0, buffer.Length);
                            if (readCount == 0) break; fileStream.Write(buffer, 0, readCount);
                        }
                    }
                }
                return true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
                return false;
            }

        }

        [Display(Name = "zGetFileCreatedTime", Description = @"
Syntax: fileCreatedTime←'obj'⎕wi'*zGetFileCreatedTime'remoteFile
Returns the file created time of the specified remote file
remoteFile:  the remotefile name relative to the FTP Site
Example:
       fileCreatedTime←'obj'⎕wi'*zGetFileCreatedTime' 'myFile.txt'   ⍝ get file created time of:  ftp://ftp.sample-site.example/myFile.txt
       fileCreatedTime←'obj'⎕wi'*zGetFileCreatedTime' 'myFolder/myFile.txt'   ⍝ get file created time of:  ftp://ftp.sample-site.example/myFolder/myFile.txt
")]
        public string zGetFileCreatedTime(string remoteFile)
        {
            //Start Get file created data time 
            try
            {
                this.obj = (FtpWebRequest)WebRequest.Create(this.FtpSite + "/" + remoteFile);
                this.obj.Credentials = new NetworkCredential(this.UserName, this.Password);
                this.obj.UseBinary = true;
                this.obj.UsePassive = true;
                this.obj.KeepAlive = true;
                // The server's MDTM reply text is returned as it comes, with no date parsing: MDTM
                // answers in its status line, e.g. "213 20151216143005", not on the data stream.
                this.obj.Method = "MDTM";
                // The data stream and reader are opened only so the finally block can close them;
                // the result comes from the status line alone.
                this.ftpResponse = (FtpWebResponse)obj.GetResponse();
                this.ftpStream = ftpResponse.GetResponseStream();
                this.ftpReader = new StreamReader(ftpStream);

                string fileInfo = ftpResponse.StatusDescription;

                return fileInfo;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.MessageEx());
                return "";

            }
            finally
            {
                // Closes the reader, then the stream, then the response, which is the reverse of
                // the order they were opened.
                this.ftpReader?.Close();
                this.ftpStream?.Close();
                this.ftpResponse?.Close();
            }
        }

        [Display(Name = "zGetFileSize", Description = @"
Syntax: fileSize←'obj'⎕wi'*zGetFileSize'remoteFile
Returns the file size of the specified remote file
remoteFile:  the remotefile name relative to the FTP Site
Example:
       fileSize←'obj'⎕wi'*zGetFileSize' 'myFile.txt'   ⍝ get file size of:  ftp://ftp.sample-site.example/myFile.txt
       fileSize←'obj'⎕wi'*zGetFileSize' 'myFolder/myFile.txt'   ⍝ get file size of:  ftp://ftp.sample-site.example/myFolder/myFile.txt
")]
        public int zGetFileSize(string remoteFile)
        {
            try
            {
                this.obj = (FtpWebRequest)WebRequest.Create(this.FtpSite + "/" + remoteFile);
                this.obj.Credentials = new NetworkCredential(this.UserName, this.Password);
                // Runs SIZE; the size the server reports arrives as the response's ContentLength,
                // with no data transfer.
                this.obj.Method = "SIZE";
                int fileSize;
                using (WebResponse response = this.obj.GetResponse())
                {
                    // Convert.ToInt32 throws OverflowException for sizes above 2,147,483,647
                    // bytes. The catch turns that into 0, so 0 can mean an empty file, an error or
                    // an oversized file.
                    fileSize = Convert.ToInt32(response.ContentLength);
                }
                return fileSize;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.MessageEx());
                return 0;
            }
        }

        [Display(Name = "zListDirectory", Description = @"
Syntax: files←'obj'⎕wi'*zListDirectory'remoteDir
Retrieve the files contained in the remote directory
remoteDir:  the remote directory to list files from
")]
        public string[] zListDirectory(string remoteDir)
        {
            string[] files;
            try
            {

                this.obj = (FtpWebRequest)WebRequest.Create(this.FtpSite + "/" + remoteDir);
                this.obj.Credentials = new NetworkCredential(this.UserName, this.Password);
                this.obj.Method = "NLST";


                // Read the data from the list of remote files
                using (WebResponse response = this.obj.GetResponse())
                using (StreamReader reader = new StreamReader(response.GetResponseStream()))
                {
                    // NLST returns one name per line. Removing "\r" and then splitting on '\n'
                    // handles both CRLF and LF replies: "a.txt\r\nb.txt\r\n" becomes
                    // ["a.txt","b.txt",""].
                    files = reader.ReadToEnd().Replace("\r", "").Split('\n');
                }
                // Drops the empty entries left by the trailing newline or by blank lines, so the
                // example above yields ["a.txt","b.txt"].
                return files.Where(x => x != "").Select(x => x).ToArray();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.MessageEx());
                files = new string[] { }; return files;
            }

        }

        [Display(Name = "zListDirectoryDetails", Description = @"
Syntax: files←'obj'⎕wi'*zListDirectoryDetails'remoteDir
Retrieve the files details contained in the remote directory
remoteDir:  the remote directory (relative to the FTP site) to list files from
")]
        public string[] zListDirectoryDetails(string remoteDir)
        {
            string[] files;
            try
            {
                this.obj = (FtpWebRequest)WebRequest.Create(this.FtpSite + "/" + remoteDir);
                this.obj.Credentials = new NetworkCredential(this.UserName, this.Password);

                // Specify the command to be executed.
                this.obj.Method = "LIST";

                // Read the data from the list of remote files
                using (WebResponse response = this.obj.GetResponse())
                using (StreamReader reader = new StreamReader(response.GetResponseStream()))
                {
                    // LIST lines come back in the server's own format and are not parsed, only
                    // split into lines and stripped of empty entries, as in zListDirectory.
                    files = reader.ReadToEnd().Replace("\r", "").Split('\n');
                }
                return files.Where(x => x != "").Select(x => x).ToArray();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.MessageEx());
                files = new string[] { }; return files;
            }

        }

        [Display(Name = "zRemoveDirectory", Description = @"
Syntax: bool←'obj'⎕wi'*zRemoveDirectory'remoteDir
Deletes the specified remote directory using FTP
remoteDir:  the remote directory name to delete on the Server (relative to the FTP site)
result: boolean scalar (1=operation succeeded, 0=operation failed)
")]
        public bool zRemoveDirectory(string remoteDir)
        {
            try
            {

                this.obj = (FtpWebRequest)WebRequest.Create(this.FtpSite + "/" + remoteDir);
                this.obj.Credentials = new NetworkCredential(this.UserName, this.Password);
                this.obj.Proxy = null;
                this.obj.Method = "RMD";
                // Runs RMD; as in zDeleteFile, the response is closed at once and success means no
                // exception was thrown.
                this.obj.GetResponse().Close();
                return true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.MessageEx());
                return false;
            }

        }


        [Display(Name = "zRename", Description = @"
Syntax: result←'obj'⎕wi'*zRename'remoteFile newName
Renames the specified remote file
remoteFile:  the remote file name (with its relative path to the Ftp site)
newName:  the new file name (without its relative path to the FTP site)
result: boolean scalar (1=operation succeeded, 0=operation failed)
Example:
        ⍝ rename: ftp://ftp.sample-site.example/myFolder/myFile.txt to: ftp://ftp.sample-site.example/myFolder/myFile2.txt
        'obj'⎕wi'*zRename' 'myFolder/myFile.txt' 'myFile2.txt'  
")]
        public bool zRename(string remoteFile, string newFileName)
        {
            try
            {
                this.obj = (FtpWebRequest)WebRequest.Create(this.FtpSite + "/" + remoteFile);
                this.obj.Credentials = new NetworkCredential(this.UserName, this.Password);
                this.obj.UseBinary = true;
                this.obj.UsePassive = true;
                this.obj.KeepAlive = true;
                this.obj.Method = "RENAME";
                // RenameTo is sent to the server as given. The host documentation's example passes
                // a bare name, which keeps the file in its current folder.
                this.obj.RenameTo = newFileName;
                this.ftpResponse = (FtpWebResponse)obj.GetResponse();
                return true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.MessageEx());
                return false;
            }
            finally
            {
                this.ftpResponse?.Close();
            }

        }

        [Display(Name = "zUploadFile", Description = @"
Syntax: files←'obj'⎕wi'*zListDirectory'remoteFile localFile
Uploads a localFile to the server using FTP
remoteFile:  the remote file name to create on the Server (under the FTP site)
localFile:  the full path local file name of the file to upload
")]
        public bool zUploadFile(string remoteFile, string localFile)
        {
            try
            {
                // The local file is opened before any request is made, so a missing or locked file
                // fails before any connection to the server.
                using (FileStream ldFile = File.OpenRead(localFile))
                {
                    this.obj = (FtpWebRequest)WebRequest.Create(this.FtpSite + "/" + remoteFile);
                    this.obj.Credentials = new NetworkCredential(this.UserName, this.Password);
                    // -1 means no timeout, so long uploads are not cut off.
                    this.obj.Timeout = -1;
                    this.obj.KeepAlive = true;
                    this.obj.UseBinary = true;
                    this.obj.Method = "STOR";

                    this.ftpStream = this.obj.GetRequestStream();
                    ldFile.CopyTo(this.ftpStream);
                    // The request stream must be closed before GetResponse so the data transfer
                    // ends and the server's final STOR reply can be read.
                    this.ftpStream.Close();

                    this.ftpResponse = (FtpWebResponse)this.obj.GetResponse();
                    return true;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.MessageEx());
                return false;
            }
            finally
            {
                this.ftpResponse?.Close();
            }

        }

        #endregion Methods ********************************************************************************************************

        #region Custom Properties and Methods
        /// <summary>
        /// Holds property names added beyond the FtpWebRequest ones; being empty, it leaves
        /// MainProps with exactly 24 property names.
        /// </summary>
        private string[] CustomProps()
        {
            string[] props = { };


            return props;
        }

        private string[] CustomMethods()
        {
            // These names keep their z prefix, unlike the built-in names MainProps lists before
            // them, and they match the custom methods defined in this class.
            string[] methods = {
            "zCreate",
            "zCreateDirectory",
            "zDoc",
            "zDeleteFile",
            "zDownloadFile",
            "zGetFileCreatedTime",
            "zGetFileSize",
            "zListDirectory",
            "zListDirectoryDetails",
            "zRemoveDirectory",
            "zRename",
            "zUploadFile",};
            return methods;

        }
        #endregion
    }
}
