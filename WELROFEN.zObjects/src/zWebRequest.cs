/*
 * Wraps a System.Net.WebRequest in the public field obj, with z-prefixed pass-through properties
 * and FTP helper methods. obj stays null after construction until zCreate, zGetFileSize or
 * zListDirectory assigns it, and property access before that fails on the null field.
 * zDownloadFile and zUploadFile work on their own local FtpWebRequest instead and set obj to null
 * when they finish. All the FTP transfers share zBufferSize, which the constructor sets to 4096.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections.Generic;
using System.Linq;
using System.Data.SQLite;
using System.IO;
using System.Data;
using System.Net;
using System.Net.Sockets;

namespace WELROFEN.zObjects
{
    [ClassInterface(ClassInterfaceType.None)]
    [ComSourceInterfaces(typeof(IzWebRequestEvents))]
    [Guid("827C4C36-26E5-4A8F-9E5E-933AA87CAE3B")]
    public class zWebRequest : IzWebRequest
    {
        /// <summary>
        /// The constructor sets only the buffer size; no WebRequest exists until one of the methods
        /// that assign obj is called.
        /// </summary>
        public zWebRequest()
        {
            zWebRequestConstructor();
        }
        public const string ClassId = "827C4C36-26E5-4A8F-9E5E-933AA87CAE3B";
        public const string InterfaceId = "43ED549B-DC2C-4915-898B-16C43D1C8BE3";
        public const string EventsId = "29F42E5A-6B16-4ED6-A4C8-D33515895B40";
        public WebRequest obj;
        #region Properties
        /// <summary>
        /// The enum values are passed as int through plain casts, so any int is accepted, including
        /// numbers that match no named member.
        /// </summary>
        public int zAuthenticationLevel { get { return (int)obj.AuthenticationLevel; }
            set { obj.AuthenticationLevel = (System.Net.Security.AuthenticationLevel)value; } }
        public string zConnectionGroupName { get { return obj.ConnectionGroupName; }
            set { obj.ConnectionGroupName = value; } }
        /// <summary>
        /// ContentLength is Int64; it is exposed as a double through Converters in both directions.
        /// </summary>
        public double zContentLength { get { return Converters.Int64ToDouble(obj.ContentLength); }
            set { obj.ContentLength = Converters.DoubleToInt64(value); } }
        public string zContentType { get { return obj.ContentType; }
            set { obj.ContentType = value; } }
        public object zCredentials { get { return Converters.ICredentialsToObject(obj.Credentials); }
            set { obj.Credentials = Converters.ObjectToICredentials(value); } }
        public int zImpersonationLevel { get { return (int)obj.ImpersonationLevel; }
            set { obj.ImpersonationLevel = (System.Security.Principal.TokenImpersonationLevel)value; } }
        public string zMethod { get { return obj.Method; }
            set { obj.Method = value; } }
        public bool zPreAuthenticate { get { return obj.PreAuthenticate; }
            set { obj.PreAuthenticate = value; } }
        /// <summary>
        /// Read-only, because WebRequest fixes the URI when the request is created.
        /// </summary>
        public string zRequestUri { get { return Converters.UriToString(obj.RequestUri); } }
        public int zTimeout { get { return obj.Timeout; }
            set { obj.Timeout = value; } }
        public bool zUseDefaultCredentials { get { return obj.UseDefaultCredentials; }
            set { obj.UseDefaultCredentials = value; } }
        #endregion Properties
        #region Accessors
        /// <summary>
        /// Same six-array layout as the WebClient wrapper. Enabled has 16 flags for the 16 base
        /// properties; the true ones are exactly the properties wrapped above, and CachePolicy,
        /// DefaultCachePolicy, DefaultWebProxy, Headers and Proxy are false.
        /// </summary>
        public object MainProps { get {
                string mainProps = "AuthenticationLevel,CachePolicy,ConnectionGroupName,ContentLength,ContentType,Credentials,DefaultCachePolicy,DefaultWebProxy,Headers,ImpersonationLevel,Method,PreAuthenticate,Proxy,RequestUri,Timeout,UseDefaultCredentials";
                string mainMethods = "Abort,BeginGetRequestStream,BeginGetResponse,Create,CreateDefault,CreateHttp,EndGetRequestStream,EndGetResponse,GetRequestStream,GetRequestStreamAsync,GetResponse,GetResponseAsync,GetSystemWebProxy,RegisterPrefix";
                string mainEvents = "";
                string[] finalprops = mainProps.Split(',').Concat(CustomProps().Select(x => x)).ToArray();
                string[] finalmethods = mainMethods.Split(',').Concat(CustomMethods().Select(x => x)).ToArray();
                // Splitting the empty mainEvents string yields one empty string, so finalevents is
                // { "" } and not an empty array.
                string[] finalevents = mainEvents.Split(',').Distinct().OrderBy(x => x).ToArray();
                bool[] enabled = new bool[] { true,false,true,true,true,true,false,false,false,true,true,true,false,true,true,true };
                // 14 flags for the 14 base methods; only the first, Abort, is true, matching
                // zAbort.
                bool[] executeable = new bool[] { true,false,false,false,false,false,false,false,false,false,false,false,false,false };
                bool[] accessible = new bool[0];

                return new object[] { finalprops, finalmethods, finalevents, enabled, executeable, accessible };
            } }
        #endregion Accessors
        #region Main
        #region Methods
        /// <summary>
        /// Each method forwards to obj, so each throws NullReferenceException while obj is still
        /// null.
        /// </summary>
        public void zAbort() { obj.Abort(); }
        public bool zEquals(object obj) { return this.obj.Equals(obj); }
        public int zGetHashCode() { return obj.GetHashCode(); }
        public object zGetLifetimeService() { return obj.GetLifetimeService(); }
        public object zInitializeLifetimeService() { return obj.InitializeLifetimeService(); }
        public string zToString() { return obj.ToString(); }
        #endregion Methods
        #region Events
        #endregion Events
        #region Constructor
        public void zWebRequestConstructor()
        {
            zBufferSize = 4096;
        }
        #endregion Constructor
        #endregion Main
        #region Custom
        /// <summary>
        /// Chunk size in bytes for the FTP transfers. A negative value makes the download buffer
        /// allocation throw, and zero makes the download loop stop at once, leaving an empty file.
        /// </summary>
        public int zBufferSize { get; set; }

        [System.ComponentModel.DataAnnotations.Display(Name = "zCreate", Description =
            "\r\nSyntax: ←'obj'⎕wi'*zCreate'requestUriString\r\n" +
            "Creates a new WebRequest object for the specified Uri\r\n" +
            "requestUriString:  a valid Uri string such as ftp://ftp.files.example\r\n")]
        public void zCreate(string requestUriString) { obj = System.Net.WebRequest.Create(requestUriString); }

        [System.ComponentModel.DataAnnotations.Display(Name = "zDoc", Description =
            "\r\nSyntax: documentation←'obj'⎕wi'*zDoc'element\r\n" +
            "Retrieve the documentation for the specified element\r\n" +
            "element:  a case sensitive property, method or event name (without the z prefix)\r\n" +
            "documentation:  an nested vector of strings containing the element documentation\r\n")]
        public string[] zDoc(string element)
        {
            // Same lookup as the WebClient version, keyed on the System.Net.WebRequest type name.
            var gen = new zGenerate();
            var desc = new List<string>();
            desc.AddRange(gen.GetPropertyDescription("System.Net.WebRequest", element));
            desc.AddRange(gen.GetMethodDescription("System.Net.WebRequest", element));
            desc.AddRange(gen.GetEventDescription("System.Net.WebRequest", element));
            return desc.ToArray();
        }

        [System.ComponentModel.DataAnnotations.Display(Name = "zDownloadFile", Description =
            "\r\nSyntax: 'obj'⎕wi'*zDownloadFile'uri remoteFile localFile userName password\r\n" +
            "Downloads the specified file from the specified FTP Server\r\n" +
            "uri:  the FTP server Uri address (example: \"ftp://ftp.files.example\")\r\n" +
            "remoteFile:  the remote file to download (example: \"folder/myfile.txt\")\r\n" +
            "localFile:  full path name of local file to create\r\n" +
            "userName:  the FTP user name\r\n" +
            "password:  the ftp password\r\n")]
        public void zDownloadFile(string uri, string remoteFile, string localFile, string userName, string password)
        {
            try
            {
                FtpWebRequest request = (FtpWebRequest)System.Net.WebRequest.Create(uri + "/" + remoteFile);
                request.Credentials = new NetworkCredential(userName, password);

                // Binary mode transfers the bytes unchanged, and passive mode has the client open
                // the data connection.
                request.UseBinary = true;
                request.UsePassive = true;
                request.KeepAlive = true;
                request.Method = WebRequestMethods.Ftp.DownloadFile;

                FtpWebResponse response = (FtpWebResponse)request.GetResponse();
                Stream strem = response.GetResponseStream();

                // FileMode.Create overwrites an existing local file.
                FileStream fs = new FileStream(localFile, FileMode.Create);

                byte[] buffer = new byte[zBufferSize];
                // Read returns 0 only at the end of the stream, so the loop copies until the
                // remote file is exhausted. Each pass writes just the bytesRead bytes actually
                // filled, which may be fewer than zBufferSize.
                int bytesRead = strem.Read(buffer, 0, zBufferSize);
                try
                {
                    while (bytesRead > 0)
                    {
                        fs.Write(buffer, 0, bytesRead);
                        bytesRead = strem.Read(buffer, 0, zBufferSize);
                    }
                }
                catch (Exception ex)
                {
                    // Closes the local file before rethrowing so it is not left open. The outer
                    // catch logs the same exception again, so a failure in the loop is written to
                    // the console twice.
                    Console.WriteLine(ex.ToString());
                    fs.Close();
                    throw;
                }

                fs.Close();
                strem.Close();
                response.Close();
                // The transfer used a local request, not obj; clearing obj means the properties
                // throw until a new request is created.
                obj = null;
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.ToString());
                throw;
            }
        }

        [System.ComponentModel.DataAnnotations.Display(Name = "zGetFileSize", Description =
            "\r\nSyntax: fileSize←'obj'⎕wi'*zGetFileSize'uri userName password\r\n" +
            "Returns the file size of the file specified in the \r\n" +
            "uri:  the FTP uri to use\r\n" +
            "userName:  the FTP user name\r\n" +
            "password:  the ftp password\r\n" +
            "ftpSize:  size of the specified file\r\n")]
        public int zGetFileSize(string uri, string userName, string password)
        {
            // This replaces any request already held in obj. Only a URI whose scheme maps to
            // FtpWebRequest accepts the FTP GetFileSize method.
            obj = System.Net.WebRequest.Create(uri);
            obj.Credentials = new NetworkCredential(userName, password);
            obj.Method = WebRequestMethods.Ftp.GetFileSize;
            var size = 0;
            using (System.Net.WebResponse response = obj.GetResponse())
            {
                // For a GetFileSize request the response ContentLength holds the remote file size.
                // Convert.ToInt32 throws OverflowException for sizes above int.MaxValue, roughly 2
                // GB.
                size = Convert.ToInt32(response.ContentLength);
            }

            return size;
        }

        [System.ComponentModel.DataAnnotations.Display(Name = "zListDirectory", Description =
            "\r\nSyntax: files←'obj'⎕wi'*zListDirectory'uri userName password\r\n" +
            "Retrieve the files contained in the remote directory\r\n" +
            "uri:  the FTP uri to use\r\n" +
            "userName:  the FTP user name\r\n" +
            "password:  the ftp password\r\n" +
            "files:  a nested vector of file names\r\n")]
        public string[] zListDirectory(string uri, string userName, string password)
        {
            obj = System.Net.WebRequest.Create(uri);
            obj.Credentials = new NetworkCredential(userName, password);
            obj.Method = System.Net.WebRequestMethods.Ftp.ListDirectory;

            string str = string.Empty;
            using (System.Net.WebResponse response = obj.GetResponse())
            {
                using (StreamReader reader = new StreamReader(response.GetResponseStream()))
                {
                    // Removing carriage returns lets one split on '\n' handle both CRLF and LF
                    // listings.
                    str = reader.ReadToEnd().Replace("\r", "");
                }
            }
            // Empty pieces from a trailing newline are dropped. For example, "a.txt\r\nb.txt\r\n"
            // becomes { "a.txt", "b.txt" }.
            var files = str.Split('\n').Where(x => x != "").Select(x => x).ToArray();

            return files;
        }

        [System.ComponentModel.DataAnnotations.Display(Name = "zUploadFile", Description =
            "\r\nSyntax: 'obj'⎕wi'*zUploadFile'uri remoteFolder localFileName userName password\r\n" +
            "Uploads the specified local file to a folder of the specified FTP Server\r\n" +
            "uri:  the FTP server Uri address (example: \"ftp://ftp.files.example\")\r\n" +
            "remoteFolder:  the remote folder to upload to (example: \"folder\"), under the uri\r\n" +
            "localFileName:  full path name of the local file to upload; it keeps its name\r\n" +
            "userName:  the FTP user name\r\n" +
            "password:  the ftp password\r\n")]
        public void zUploadFile(string uri, string remoteFolder, string localFileName, string userName, string password)
        {
            try
            {
                FtpWebRequest request = (FtpWebRequest)System.Net.WebRequest.Create(uri + "/" + remoteFolder + "/" + Path.GetFileName(localFileName));
                request.Credentials = new NetworkCredential(userName, password);

                request.UseBinary = true;
                request.UsePassive = true;
                request.KeepAlive = true;
                request.Method = WebRequestMethods.Ftp.UploadFile;

                // The request stream must be closed, which the using block does, before
                // GetResponse. Closing it completes the FTP upload, and GetResponse then returns
                // the server's final status.
                using (FileStream fs = new FileStream(localFileName, FileMode.Open, FileAccess.Read))
                using (Stream strem = request.GetRequestStream())
                    fs.CopyTo(strem, zBufferSize);
                request.GetResponse().Close();
                obj = null;
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.ToString());
                throw;
            }
        }
        //--------------------------
        private string[] CustomProps()
        {
            return new string[]
            {

            };
        }

        /// <summary>
        /// zDownloadFile and zUploadFile are not listed, so they do not appear in the MainProps
        /// method names.
        /// </summary>
        private string[] CustomMethods()
        {
            return new string[]
            {
                "zCreate", "zDoc", "zGetFileSize", "zListDirectory"
            };
        }
        #endregion Custom
    }
}
