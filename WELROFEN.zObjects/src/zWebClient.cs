/*
 * Wraps a System.Net.WebClient held in the public field obj and exposes it through z-prefixed
 * members, presumably for COM clients given the interop attributes. Calls pass straight to obj,
 * with byte arrays carried as int arrays and string addresses turned into Uri objects through
 * Converters. The constructor first creates obj, then hooks each WebClient completion or progress
 * event to a private Obj_ handler. Each handler flattens the event args into plain values and
 * raises the wrapper's own event of the same name. MainProps lists the wrapped member names with
 * per-position flags, and the Custom region adds zBypassCertificate and zDoc.
 */
using System;
using System.Runtime.InteropServices;
using System.Net;
using System.ComponentModel;
using Microsoft.InteropFormTools;
using System.Collections.Generic;
using System.Linq;
using System.Data.SQLite;
using System.IO;
using System.Data;
using System.Net.Sockets;
using System.Text;

namespace WELROFEN.zObjects
{
    [ClassInterface(ClassInterfaceType.None)]
    [ComSourceInterfaces(typeof(IzWebClientEvents))]
    [Guid("9414DFD2-CC8D-411A-B1C6-A8F838940826")]
    public class zWebClient : IzWebClient
    {
        /// <summary>
        /// Subscribes each wrapper event to an empty private handler, so every event has a
        /// subscriber and the ?.Invoke calls in the Obj_ handlers always reach it. Each obj event
        /// is also forwarded to its Obj_ handler.
        /// </summary>
        public zWebClient()
        {
            // This must run before the obj subscriptions below, because it is what assigns obj;
            // reordering would dereference a null field.
            zWebClientConstructor();

            Disposed += new DisposedEvent(zWebClient_Disposed);
            obj.Disposed += new EventHandler(Obj_Disposed);
            DownloadDataCompleted += new DownloadDataCompletedEvent(zWebClient_DownloadDataCompleted);
            obj.DownloadDataCompleted += new DownloadDataCompletedEventHandler(Obj_DownloadDataCompleted);
            DownloadFileCompleted += new DownloadFileCompletedEvent(zWebClient_DownloadFileCompleted);
            obj.DownloadFileCompleted += new AsyncCompletedEventHandler(Obj_DownloadFileCompleted);
            DownloadProgressChanged += new DownloadProgressChangedEvent(zWebClient_DownloadProgressChanged);
            obj.DownloadProgressChanged += new DownloadProgressChangedEventHandler(Obj_DownloadProgressChanged);
            DownloadStringCompleted += new DownloadStringCompletedEvent(zWebClient_DownloadStringCompleted);
            obj.DownloadStringCompleted += new DownloadStringCompletedEventHandler(Obj_DownloadStringCompleted);
            OpenReadCompleted += new OpenReadCompletedEvent(zWebClient_OpenReadCompleted);
            obj.OpenReadCompleted += new OpenReadCompletedEventHandler(Obj_OpenReadCompleted);
            OpenWriteCompleted += new OpenWriteCompletedEvent(zWebClient_OpenWriteCompleted);
            obj.OpenWriteCompleted += new OpenWriteCompletedEventHandler(Obj_OpenWriteCompleted);
            UploadDataCompleted += new UploadDataCompletedEvent(zWebClient_UploadDataCompleted);
            obj.UploadDataCompleted += new UploadDataCompletedEventHandler(Obj_UploadDataCompleted);
            UploadFileCompleted += new UploadFileCompletedEvent(zWebClient_UploadFileCompleted);
            obj.UploadFileCompleted += new UploadFileCompletedEventHandler(Obj_UploadFileCompleted);
            UploadProgressChanged += new UploadProgressChangedEvent(zWebClient_UploadProgressChanged);
            obj.UploadProgressChanged += new UploadProgressChangedEventHandler(Obj_UploadProgressChanged);
            UploadStringCompleted += new UploadStringCompletedEvent(zWebClient_UploadStringCompleted);
            obj.UploadStringCompleted += new UploadStringCompletedEventHandler(Obj_UploadStringCompleted);
            UploadValuesCompleted += new UploadValuesCompletedEvent(zWebClient_UploadValuesCompleted);
            obj.UploadValuesCompleted += new UploadValuesCompletedEventHandler(Obj_UploadValuesCompleted);
        }
        public const string ClassId = "9414DFD2-CC8D-411A-B1C6-A8F838940826";
        public const string InterfaceId = "BEB47A00-74F9-4134-BB86-F941DC6D43BB";
        public const string EventsId = "631219F1-239A-4A4D-A654-09566F60A7C9";
        /// <summary>
        /// The wrapped client. Replacing it after construction drops the event forwarding, because
        /// the Obj_ subscriptions were made on the earlier instance.
        /// </summary>
        public WebClient obj;
        #region Properties
        /// <summary>
        /// Each property is a pass-through to obj; zCredentials goes through Converters in both
        /// directions.
        /// </summary>
        public string zBaseAddress { get { return obj.BaseAddress; }
            set { obj.BaseAddress = value; } }
        public object zCredentials { get { return Converters.ICredentialsToObject(obj.Credentials); }
            set { obj.Credentials = Converters.ObjectToICredentials(value); } }
        public bool zIsBusy { get { return obj.IsBusy; } }
        public bool zUseDefaultCredentials { get { return obj.UseDefaultCredentials; }
            set { obj.UseDefaultCredentials = value; } }
        #endregion Properties
        #region Accessors
        /// <summary>
        /// Returns six arrays in a fixed order: property names, method names, event names, then the
        /// enabled, executeable and accessible flags. Each flag array lines up by position with the
        /// base name list only. The custom names appended to finalprops and finalmethods get no
        /// flag, so consumers must not assume equal lengths.
        /// </summary>
        public object MainProps { get {
                string mainProps = "BaseAddress,CachePolicy,Credentials,Encoding,Headers,IsBusy,Proxy,QueryString,ResponseHeaders,UseDefaultCredentials";
                string mainMethods = "CancelAsync,DownloadData,DownloadDataAsync,DownloadDataAsync_2,DownloadDataTaskAsync,DownloadFile,DownloadFileAsync,DownloadFileAsync_2,DownloadFileTaskAsync,DownloadString,DownloadStringAsync,DownloadStringAsync_2,DownloadStringTaskAsync,OpenRead,OpenReadAsync,OpenReadAsync_2,OpenReadTaskAsync,OpenWrite,OpenWrite_2,OpenWriteAsync,OpenWriteAsync_2,OpenWriteAsync_3,OpenWriteTaskAsync,OpenWriteTaskAsync_2,UploadData,UploadData_2,UploadDataAsync,UploadDataAsync_2,UploadDataAsync_3,UploadDataTaskAsync,UploadDataTaskAsync_2,UploadFile,UploadFile_2,UploadFileAsync,UploadFileAsync_2,UploadFileAsync_3,UploadFileTaskAsync,UploadFileTaskAsync_2,UploadString,UploadString_2,UploadStringAsync,UploadStringAsync_2,UploadStringAsync_3,UploadStringTaskAsync,UploadStringTaskAsync_2,UploadValues,UploadValues_2,UploadValuesAsync,UploadValuesAsync_2,UploadValuesAsync_3,UploadValuesTaskAsync,UploadValuesTaskAsync_2";
                string mainEvents = "DownloadDataCompleted,DownloadFileCompleted,DownloadProgressChanged,DownloadStringCompleted,OpenReadCompleted,OpenWriteCompleted,UploadDataCompleted,UploadFileCompleted,UploadProgressChanged,UploadStringCompleted,UploadValuesCompleted";
                // Base names first, then the names from CustomProps, so the property list has 11
                // entries: 10 base names plus zCredentials.
                string[] finalprops = mainProps.Split(',').Concat(CustomProps().Select(x => x)).ToArray();
                string[] finalmethods = mainMethods.Split(',').Concat(CustomMethods().Select(x => x)).ToArray();
                // Distinct and OrderBy mean the event list comes back sorted rather than in the
                // written order, with no custom events added.
                string[] finalevents = mainEvents.Split(',').Distinct().OrderBy(x => x).ToArray();
                // One flag per name in mainProps, by position. The true entries (index 0
                // BaseAddress, 2 Credentials, 5 IsBusy, 9 UseDefaultCredentials) are the four
                // properties this class wraps.
                bool[] enabled = new bool[] { true,false,true,false,false,true,false,false,false,true };
                // 52 flags for the 52 names in mainMethods, by position. For example, the fifth
                // value is false and matches DownloadDataTaskAsync, which has no wrapper here.
                bool[] executeable = new bool[] { true,true,true,true,false,true,true,true,false,true,true,true,false,false,true,true,false,false,false,true,true,true,false,false,true,true,true,true,true,false,false,true,true,true,true,true,false,false,true,true,true,true,true,false,false,false,false,false,false,false,false,false };
                // 11 flags for the 11 event names, all true, matching the 11 forwarded events.
                bool[] accessible = new bool[] { true,true,true,true,true,true,true,true,true,true,true};

                return new object[] { finalprops, finalmethods, finalevents, enabled, executeable, accessible };
            } }
        #endregion Accessors
        #region Main
        #region Methods
        public void zCancelAsync() { obj.CancelAsync(); }
        public void zDispose() { obj.Dispose(); }
        /// <summary>
        /// The synchronous call blocks until the whole body has arrived, and the byte result is
        /// handed back as an int array through Converters.ByteToInt.
        /// </summary>
        public int[] zDownloadData(string address) { return Converters.ByteToInt(obj.DownloadData(address)); }
        /// <summary>
        /// The async overloads return at once; the result arrives later through
        /// DownloadDataCompleted. The address is turned into a Uri by Converters.StringToUri,
        /// because the WebClient async methods take a Uri.
        /// </summary>
        public void zDownloadDataAsync(string address) { obj.DownloadDataAsync(Converters.StringToUri(address)); }
        public void zDownloadDataAsync(string address, object userToken) { obj.DownloadDataAsync(Converters.StringToUri(address), userToken); }
        public void zDownloadFile(string address, string fileName) { obj.DownloadFile(address, fileName); }
        public void zDownloadFileAsync(string address, string fileName) { obj.DownloadFileAsync(Converters.StringToUri(address), fileName); }
        public void zDownloadFileAsync(string address, string fileName, object userToken) { obj.DownloadFileAsync(Converters.StringToUri(address), fileName, userToken); }
        public string zDownloadString(string address) { return obj.DownloadString(address); }
        public void zDownloadStringAsync(string address) { obj.DownloadStringAsync(Converters.StringToUri(address)); }
        public void zDownloadStringAsync(string address, object userToken) { obj.DownloadStringAsync(Converters.StringToUri(address), userToken); }
        /// <summary>
        /// The parameter named obj hides the field, so this.obj is needed to compare the wrapped
        /// WebClient with the argument.
        /// </summary>
        public bool zEquals(object obj) { return this.obj.Equals(obj); }
        public int zGetHashCode() { return obj.GetHashCode(); }
        public object zGetLifetimeService() { return obj.GetLifetimeService(); }
        public object zInitializeLifetimeService() { return obj.InitializeLifetimeService(); }
        public void zOpenReadAsync(string address) { obj.OpenReadAsync(Converters.StringToUri(address)); }
        public void zOpenReadAsync(string address, object userToken) { obj.OpenReadAsync(Converters.StringToUri(address), userToken); }
        public void zOpenWriteAsync(string address) { obj.OpenWriteAsync(Converters.StringToUri(address)); }
        public void zOpenWriteAsync(string address, string method) { obj.OpenWriteAsync(Converters.StringToUri(address), method); }
        public void zOpenWriteAsync(string address, string method, object userToken) { obj.OpenWriteAsync(Converters.StringToUri(address), method, userToken); }
        public string zToString() { return obj.ToString(); }
        /// <summary>
        /// The int array is narrowed to bytes with Converters.IntToByte before sending, and the
        /// reply is widened back with ByteToInt.
        /// </summary>
        public int[] zUploadData(string address, int[] data) { return Converters.ByteToInt(obj.UploadData(address, Converters.IntToByte(data))); }
        public int[] zUploadData(string address, string method, int[] data) { return Converters.ByteToInt(obj.UploadData(address, method, Converters.IntToByte(data))); }
        public void zUploadDataAsync(string address, int[] data) { obj.UploadDataAsync(Converters.StringToUri(address), Converters.IntToByte(data)); }
        public void zUploadDataAsync(string address, string method, int[] data) { obj.UploadDataAsync(Converters.StringToUri(address), method, Converters.IntToByte(data)); }
        public void zUploadDataAsync(string address, string method, int[] data, object userToken) { obj.UploadDataAsync(Converters.StringToUri(address), method, Converters.IntToByte(data), userToken); }
        public int[] zUploadFile(string address, string fileName) { return Converters.ByteToInt(obj.UploadFile(address, fileName)); }
        public int[] zUploadFile(string address, string method, string fileName) { return Converters.ByteToInt(obj.UploadFile(address, method, fileName)); }
        /// <summary>
        /// Unlike the other async overloads, this one builds the Uri with new Uri. That constructor
        /// needs an absolute address and throws UriFormatException for a relative one such as
        /// "upload.php".
        /// </summary>
        public void zUploadFileAsync(string address, string fileName) {
            var UriAddress = new Uri(address);
            obj.UploadFileAsync(UriAddress, fileName); }
        public void zUploadFileAsync(string address, string method, string fileName) { obj.UploadFileAsync(Converters.StringToUri(address), method, fileName); }
        public void zUploadFileAsync(string address, string method, string fileName, object userToken) { obj.UploadFileAsync(Converters.StringToUri(address), method, fileName, userToken); }
        public string zUploadString(string address, string data) { return obj.UploadString(address, data); }
        public string zUploadString(string address, string method, string data) { return obj.UploadString(address, method, data); }
        public void zUploadStringAsync(string address, string data) { obj.UploadStringAsync(Converters.StringToUri(address), data); }
        public void zUploadStringAsync(string address, string method, string data) { obj.UploadStringAsync(Converters.StringToUri(address), method, data); }
        public void zUploadStringAsync(string address, string method, string data, object userToken) { obj.UploadStringAsync(Converters.StringToUri(address), method, data, userToken); }
        #endregion Methods
        #region Events
        /// <summary>
        /// Each event delegate carries only plain types: byte arrays become int arrays, exceptions
        /// become their Message string, and Int64 counts become doubles.
        /// </summary>
        public delegate void DisposedEvent();
        public delegate void DownloadDataCompletedEvent(int[] Result, bool Cancelled, string Error, object UserState);
        public delegate void DownloadFileCompletedEvent(bool Cancelled, string Error, object UserState);
        public delegate void DownloadProgressChangedEvent(double BytesReceived, double TotalBytesToReceive, int ProgressPercentage, object UserState);
        public delegate void DownloadStringCompletedEvent(string Result, bool Cancelled, string Error, object UserState);
        public delegate void OpenReadCompletedEvent(string Result, bool Cancelled, string Error, object UserState);
        public delegate void OpenWriteCompletedEvent(string Result, bool Cancelled, string Error, object UserState);
        public delegate void UploadDataCompletedEvent(int[] Result, bool Cancelled, string Error, object UserState);
        public delegate void UploadFileCompletedEvent(int[] Result, bool Cancelled, string Error, object UserState);
        public delegate void UploadProgressChangedEvent(double BytesReceived, double TotalBytesToReceive, double BytesSent, double TotalBytesToSend, int ProgressPercentage, object UserState);
        public delegate void UploadStringCompletedEvent(string Result, bool Cancelled, string Error, object UserState);
        public delegate void UploadValuesCompletedEvent(int[] Result, bool Cancelled, string Error, object UserState);
        public event DisposedEvent Disposed;
        public event DownloadDataCompletedEvent DownloadDataCompleted;
        public event DownloadFileCompletedEvent DownloadFileCompleted;
        public event DownloadProgressChangedEvent DownloadProgressChanged;
        public event DownloadStringCompletedEvent DownloadStringCompleted;
        public event OpenReadCompletedEvent OpenReadCompleted;
        public event OpenWriteCompletedEvent OpenWriteCompleted;
        public event UploadDataCompletedEvent UploadDataCompleted;
        public event UploadFileCompletedEvent UploadFileCompleted;
        public event UploadProgressChangedEvent UploadProgressChanged;
        public event UploadStringCompletedEvent UploadStringCompleted;
        public event UploadValuesCompletedEvent UploadValuesCompleted;
        /// <summary>
        /// These empty handlers exist only so each event is never null; the constructor attaches
        /// them.
        /// </summary>
        private void zWebClient_Disposed() { }
        private void zWebClient_DownloadDataCompleted(int[] Result, bool Cancelled, string Error, object UserState) {}
        private void zWebClient_DownloadFileCompleted(bool Cancelled, string Error, object UserState) {}
        private void zWebClient_DownloadProgressChanged(double BytesReceived, double TotalBytesToReceive, int ProgressPercentage, object UserState) {}
        private void zWebClient_DownloadStringCompleted(string Result, bool Cancelled, string Error, object UserState) {}
        private void zWebClient_OpenReadCompleted(string Result, bool Cancelled, string Error, object UserState) {}
        private void zWebClient_OpenWriteCompleted(string Result, bool Cancelled, string Error, object UserState) {}
        private void zWebClient_UploadDataCompleted(int[] Result, bool Cancelled, string Error, object UserState) {}
        private void zWebClient_UploadFileCompleted(int[] Result, bool Cancelled, string Error, object UserState) {}
        private void zWebClient_UploadProgressChanged(double BytesReceived, double TotalBytesToReceive, double BytesSent, double TotalBytesToSend, int ProgressPercentage, object UserState) {}
        private void zWebClient_UploadStringCompleted(string Result, bool Cancelled, string Error, object UserState) {}
        private void zWebClient_UploadValuesCompleted(int[] Result, bool Cancelled, string Error, object UserState) {}
        /// <summary>
        /// The sender and EventArgs are dropped; the wrapper event carries no arguments.
        /// </summary>
        private void Obj_Disposed(object sender, EventArgs e) { Disposed?.Invoke(); }
        /// <summary>
        /// Result is read only when there is no error and no cancellation, because WebClient's
        /// completed args throw on Result access in those cases. Otherwise an empty int array is
        /// sent. UserState is passed as its ToString text, or null when no token was given.
        /// </summary>
        private void Obj_DownloadDataCompleted(object sender, DownloadDataCompletedEventArgs e) { DownloadDataCompleted?.Invoke(e.Error == null && !e.Cancelled ? Converters.ByteToInt(e.Result) : new int[0], e.Cancelled, e.Error?.Message, e.UserState?.ToString()); }
        private void Obj_DownloadFileCompleted(object sender, AsyncCompletedEventArgs e) { DownloadFileCompleted?.Invoke(e.Cancelled, e.Error?.Message, e.UserState?.ToString()); }
        /// <summary>
        /// The byte counts are Int64 and go through Converters.Int64ToDouble. TotalBytesToReceive
        /// is -1 when the server sends no length, so the percentage may then stay at 0.
        /// </summary>
        private void Obj_DownloadProgressChanged(object sender, DownloadProgressChangedEventArgs e) { DownloadProgressChanged?.Invoke(Converters.Int64ToDouble(e.BytesReceived), Converters.Int64ToDouble(e.TotalBytesToReceive), e.ProgressPercentage, e.UserState?.ToString()); }
        private void Obj_DownloadStringCompleted(object sender, DownloadStringCompletedEventArgs e) { DownloadStringCompleted?.Invoke(e.Error == null && !e.Cancelled ? e.Result : "", e.Cancelled, e.Error?.Message, e.UserState?.ToString()); }
        /// <summary>
        /// Reads the whole returned stream into one string with a StreamReader, so OpenRead results
        /// arrive as text rather than as a stream. On error or cancel an empty string is sent
        /// instead.
        /// </summary>
        private void Obj_OpenReadCompleted(object sender, OpenReadCompletedEventArgs e) { OpenReadCompleted?.Invoke(e.Error == null && !e.Cancelled ? new StreamReader(e.Result).ReadToEnd() : "", e.Cancelled, e.Error?.Message, e.UserState?.ToString()); }
        /// <summary>
        /// The writable stream from OpenWriteAsync is not passed on. Result is always an empty
        /// string, and only the cancel, error and token values carry information.
        /// </summary>
        private void Obj_OpenWriteCompleted(object sender, OpenWriteCompletedEventArgs e) { OpenWriteCompleted?.Invoke("", e.Cancelled, e.Error?.Message, e.UserState?.ToString()); }
        private void Obj_UploadDataCompleted(object sender, UploadDataCompletedEventArgs e) { UploadDataCompleted?.Invoke(e.Error == null && !e.Cancelled ? Converters.ByteToInt(e.Result) : new int[0], e.Cancelled, e.Error?.Message, e.UserState?.ToString()); }
        private void Obj_UploadFileCompleted(object sender, UploadFileCompletedEventArgs e) { UploadFileCompleted?.Invoke(e.Error == null && !e.Cancelled ? Converters.ByteToInt(e.Result) : new int[0], e.Cancelled, e.Error?.Message, e.UserState?.ToString()); }
        /// <summary>
        /// Forwards only reports whose percentage is strictly between 0 and 100. For example,
        /// reports at 0% and at 100% are dropped, while one at 42% is passed on with all four
        /// counts converted to double.
        /// </summary>
        private void Obj_UploadProgressChanged(object sender, UploadProgressChangedEventArgs e) { if (UploadProgressChanged != null && e.ProgressPercentage > 0 && e.ProgressPercentage < 100) UploadProgressChanged.Invoke(Converters.Int64ToDouble(e.BytesReceived), Converters.Int64ToDouble(e.TotalBytesToReceive), Converters.Int64ToDouble(e.BytesSent), Converters.Int64ToDouble(e.TotalBytesToSend), e.ProgressPercentage, e.UserState?.ToString()); }
        private void Obj_UploadStringCompleted(object sender, UploadStringCompletedEventArgs e) { UploadStringCompleted?.Invoke(e.Error == null && !e.Cancelled ? e.Result : "", e.Cancelled, e.Error?.Message, e.UserState?.ToString()); }
        private void Obj_UploadValuesCompleted(object sender, UploadValuesCompletedEventArgs e) { UploadValuesCompleted?.Invoke(e.Error == null && !e.Cancelled ? Converters.ByteToInt(e.Result) : new int[0], e.Cancelled, e.Error?.Message, e.UserState?.ToString()); }
        #endregion Events
        #region Constructor
        /// <summary>
        /// Public, so it can be called again later. Doing so creates a fresh WebClient, and the new
        /// one has none of the event forwarding set up by the constructor.
        /// </summary>
        public void zWebClientConstructor()
        {
            // The OR keeps whatever protocols were already enabled and adds TLS 1.1 and 1.2.
            // SecurityProtocol is static, so this applies to every connection in the process, not
            // only this client.
            System.Net.ServicePointManager.SecurityProtocol |= System.Net.SecurityProtocolType.Tls12 | System.Net.SecurityProtocolType.Tls11;
            obj = new WebClient();
        }
        #endregion Constructor
        #endregion Main
        #region Custom
        [System.ComponentModel.DataAnnotations.Display(Name = "zBypassCertificate", Description =
            "\r\nSyntax:  'obj'⎕wi'*zBypassCertificate'bool\r\n" +
            "Allow to avoid such errors as: 0x80131509 The underlying connection was closed: Could not establish trust relationship for the SSL/TLS secure channel.\r\n" +
            "when trying to access a Web Site with https when the SSL certificate is obsolete or expired\r\n" +
            "bool:  a boolean scalar (1=bypass the certificate, 0=don't bypass it)\r\n" +
            "WARNING:  be quite sure to reset things afterwards by calling zBypassCertificate with a 0 argument\r\n")]
        public void zBypassCertificate(bool bypass)
        {
            // ServerCertificateValidationCallback is a static ServicePointManager setting, so it
            // affects every HTTPS connection in the process, not just obj. With true, the lambda
            // accepts any certificate regardless of sslPolicyErrors. With false, the callback is
            // cleared to null, so the default certificate checks apply again.
            System.Net.ServicePointManager.ServerCertificateValidationCallback = bypass ? new System.Net.Security.RemoteCertificateValidationCallback((sender, cert, chain, sslPolicyErrors) => { return true; }) : null;
        }

        [System.ComponentModel.DataAnnotations.Display(Name = "zDoc", Description =
            "\r\nSyntax: documentation←'obj'⎕wi'*zDoc'element\r\n" +
            "Retrieve the documentation for the specified element\r\n" +
            "element:  a case sensitive property, method or event name (without the z prefix)\r\n" +
            "documentation:  an nested vector of strings containing the element documentation\r\n")]
        public string[] zDoc(string element) {
            // Gathers property, method and event descriptions from zGenerate for the
            // System.Net.WebClient type name, concatenated in that order. A name that matches
            // nothing in any group gives an empty array.
            var gen = new zGenerate();
            var desc = new List<string>();
            desc.AddRange(gen.GetPropertyDescription("System.Net.WebClient", element));
            desc.AddRange(gen.GetMethodDescription("System.Net.WebClient", element));
            desc.AddRange(gen.GetEventDescription("System.Net.WebClient", element));
            return desc.ToArray();
        }
        //--------------------------
        private string[] CustomProps()
        {
            return new string[]
            {
                "zCredentials"
            };
        }

        /// <summary>
        /// Extra method names appended after the 52 base methods in MainProps; they get no
        /// executeable flag.
        /// </summary>
        private string[] CustomMethods()
        {
            return new string[]
            {
                "zBypassCertificate", "zDoc"
            };
        }
        #endregion Custom
    }
}
