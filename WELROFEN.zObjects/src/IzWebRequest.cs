/*
 * Declares the late-bound COM surface over a web request, with request settings as read-write
 * properties, zCreate taking the URI string, and an event interface that declares no methods; both
 * ids come from zWebRequest constants. zDownloadFile, zGetFileSize, zListDirectory and zUploadFile
 * each take the URI, user name and password as their own parameters.
 */
using System;
using System.Runtime.InteropServices;

namespace WELROFEN.zObjects
{
    [Guid(zWebRequest.InterfaceId)]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IzWebRequest
    {
        /// <summary>
        /// zAuthenticationLevel and zImpersonationLevel are typed int, so callers pass numeric
        /// values rather than named ones.
        /// </summary>
        int zAuthenticationLevel { get; set; }
        string zConnectionGroupName { get; set; }
        /// <summary>
        /// zContentLength is a double, like the other large numbers this library exposes to COM.
        /// </summary>
        double zContentLength { get; set; }
        string zContentType { get; set; }
        object zCredentials { get; set; }
        int zImpersonationLevel { get; set; }
        string zMethod { get; set; }
        bool zPreAuthenticate { get; set; }
        /// <summary>
        /// zRequestUri has only a getter, so the target can only be supplied as an argument to
        /// zCreate.
        /// </summary>
        string zRequestUri { get; }
        int zTimeout { get; set; }
        bool zUseDefaultCredentials { get; set; }
        object MainProps { get; }
        int zBufferSize { get; set; }
        void zAbort();
        bool zEquals(object obj);
        int zGetHashCode();
        object zGetLifetimeService();
        object zInitializeLifetimeService();
        string zToString();
        void zWebRequestConstructor();
        void zCreate(string requestUriString);
        string[] zDoc(string element);
        void zDownloadFile(string uri, string remoteFile, string localFile, string userName, string password);
        /// <summary>
        /// zGetFileSize returns an int, so it gives no wider type for the size.
        /// </summary>
        int zGetFileSize(string uri, string userName, string password);
        string[] zListDirectory(string uri, string userName, string password);
        void zUploadFile(string uri, string remoteFolder, string localFileName, string userName, string password);
    }

    [Guid(zWebRequest.EventsId)]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IzWebRequestEvents
    {
    }
}
