/*
 * Declares a dual COM interface for an SMTP client wrapper and a dispatch event interface with a
 * single send-completion event. Settings such as delivery method and format travel as int, and
 * credentials and messages as object. zSend_3 is the one member that takes a MailMessage directly.
 */
using System;
using System.Net.Mail;
using System.Runtime.InteropServices;

namespace WELROFEN.zObjects
{
    /// <summary>
    /// With no InterfaceType attribute this interface is exported as dual, so early-bound clients
    /// depend on member order. The overloaded zSend and zSendAsync get decorated names such as
    /// zSend_2 in the exported type library.
    /// </summary>
    [Guid("290E1D68-A334-4DCD-97DB-2CF8158DBC07")]
    public interface IzSmtpClient
    {
        object zCredentials { get; set; }

        int zDeliveryFormat { get; set; }

        int zDeliveryMethod { get; set; }

        bool zEnableSsl { get; set; }

        string zHost { get; set; }

        string zPickupDirectoryLocation { get; set; }

        int zPort { get; set; }

        string zTargetName { get; set; }

        int zTimeout { get; set; }

        bool zUseDefaultCredentials { get; set; }

        object MainProps { get; }

        void zDispose();

        bool zEquals(object obj);

        int zGetHashCode();

        void zSend(string from, string recipients, string subject, string body);

        void zSend(object message);

        void zSendAsync(string from, string recipients, string subject, string body, object userToken);

        void zSendAsync(object message, object userToken);

        void zSendAsyncCancel();

        string zToString();

        string zEmailAddress { get; }

        string[] zDoc(string element);

        void zSend_3(MailMessage msg);
    }

    [Guid("5BCD5B37-7F19-4BA9-A2AD-E4770CCA5402")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IzSmtpClientEvents
    {
        [DispId(91)]
        void EmailSent(bool Cancelled, string Error, object UserState);
    }
}
