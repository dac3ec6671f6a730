/*
 * Declares the late-bound COM surface over a web client and the dispatch event interface for its
 * results; both ids come from zWebClient constants. The synchronous methods return their result
 * directly, and each Async method returns void. The event interface has a Completed event for each
 * kind of transfer, and every one carries Cancelled, Error and UserState; all but
 * DownloadFileCompleted also carry a Result. Byte data crosses as int[] in both directions.
 */
using System;
using System.Runtime.InteropServices;

namespace WELROFEN.zObjects
{
    [Guid(zWebClient.InterfaceId)]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IzWebClient
    {
        string zBaseAddress { get; set; }
        /// <summary>
        /// zCredentials is an untyped object, so whatever a caller assigns reaches the
        /// implementation without interface-level type checks.
        /// </summary>
        object zCredentials { get; set; }
        bool zIsBusy { get; }
        bool zUseDefaultCredentials { get; set; }
        object MainProps { get; }
        void zCancelAsync();
        void zDispose();
        /// <summary>
        /// zDownloadData and the upload methods use int[] rather than byte[], so COM callers build
        /// and read plain int arrays.
        /// </summary>
        int[] zDownloadData(string address);
        void zDownloadDataAsync(string address);
        /// <summary>
        /// The userToken overloads take an untyped token, which matches the object type of the
        /// UserState parameter on each Completed event.
        /// </summary>
        void zDownloadDataAsync(string address, object userToken);
        void zDownloadFile(string address, string fileName);
        void zDownloadFileAsync(string address, string fileName);
        void zDownloadFileAsync(string address, string fileName, object userToken);
        string zDownloadString(string address);
        void zDownloadStringAsync(string address);
        void zDownloadStringAsync(string address, object userToken);
        bool zEquals(object obj);
        int zGetHashCode();
        object zGetLifetimeService();
        object zInitializeLifetimeService();
        void zOpenReadAsync(string address);
        void zOpenReadAsync(string address, object userToken);
        void zOpenWriteAsync(string address);
        void zOpenWriteAsync(string address, string method);
        /// <summary>
        /// zOpenWriteAsync, zUploadDataAsync, zUploadFileAsync and zUploadStringAsync have up to
        /// three overloads; type library export gives the later ones a numbered suffix, so COM
        /// callers reach each one under its own name.
        /// </summary>
        void zOpenWriteAsync(string address, string method, object userToken);
        string zToString();
        int[] zUploadData(string address, int[] data);
        int[] zUploadData(string address, string method, int[] data);
        void zUploadDataAsync(string address, int[] data);
        void zUploadDataAsync(string address, string method, int[] data);
        void zUploadDataAsync(string address, string method, int[] data, object userToken);
        int[] zUploadFile(string address, string fileName);
        int[] zUploadFile(string address, string method, string fileName);
        void zUploadFileAsync(string address, string fileName);
        void zUploadFileAsync(string address, string method, string fileName);
        void zUploadFileAsync(string address, string method, string fileName, object userToken);
        string zUploadString(string address, string data);
        string zUploadString(string address, string method, string data);
        void zUploadStringAsync(string address, string data);
        void zUploadStringAsync(string address, string method, string data);
        void zUploadStringAsync(string address, string method, string data, object userToken);
        void zWebClientConstructor();
        void zBypassCertificate(bool bypass);
        string[] zDoc(string element);
    }

    [Guid(zWebClient.EventsId)]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IzWebClientEvents
    {
        /// <summary>
        /// Event dispatch ids run from 1 to 12 without gaps, and sinks bind to these numbers.
        /// </summary>
        [DispId(1)]
        void Disposed();
        [DispId(2)]
        void DownloadDataCompleted(int[] Result, bool Cancelled, string Error, object UserState);
        [DispId(3)]
        void DownloadFileCompleted(bool Cancelled, string Error, object UserState);
        /// <summary>
        /// Byte counts arrive as double and the percentage as int, so a sink can show progress
        /// without any further conversion.
        /// </summary>
        [DispId(4)]
        void DownloadProgressChanged(double BytesReceived, double TotalBytesToReceive, int ProgressPercentage, object UserState);
        [DispId(5)]
        void DownloadStringCompleted(string Result, bool Cancelled, string Error, object UserState);
        /// <summary>
        /// OpenReadCompleted and OpenWriteCompleted give their Result as a string.
        /// </summary>
        [DispId(6)]
        void OpenReadCompleted(string Result, bool Cancelled, string Error, object UserState);
        [DispId(7)]
        void OpenWriteCompleted(string Result, bool Cancelled, string Error, object UserState);
        [DispId(8)]
        void UploadDataCompleted(int[] Result, bool Cancelled, string Error, object UserState);
        [DispId(9)]
        void UploadFileCompleted(int[] Result, bool Cancelled, string Error, object UserState);
        /// <summary>
        /// UploadProgressChanged reports both bytes received and bytes sent, each with its total,
        /// followed by the percentage.
        /// </summary>
        [DispId(10)]
        void UploadProgressChanged(double BytesReceived, double TotalBytesToReceive, double BytesSent, double TotalBytesToSend, int ProgressPercentage, object UserState);
        [DispId(11)]
        void UploadStringCompleted(string Result, bool Cancelled, string Error, object UserState);
        [DispId(12)]
        void UploadValuesCompleted(int[] Result, bool Cancelled, string Error, object UserState);
    }
}
