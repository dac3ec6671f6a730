/*
 * Declares the late-bound COM surface over a System.Net.Mail.MailMessage, with an event interface
 * that declares no methods; both ids come from zMailMessage constants. Body, subject, sender and
 * encodings are read-write properties, while recipient, header, attachment and view collections
 * are exposed as the .NET collection objects themselves. zCreate and the Add methods each take one
 * untyped parameter object.
 */
using System;
using System.Runtime.InteropServices;

namespace WELROFEN.zObjects
{
    [Guid(zMailMessage.InterfaceId)]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IzMailMessage
    {
        /// <summary>
        /// zAlternateViews, zAttachments, zBcc, zCC, zHeaders, zReplyToList and zTo have only
        /// getters, so callers cannot assign a new collection and can only work with the one
        /// returned.
        /// </summary>
        System.Net.Mail.AlternateViewCollection zAlternateViews { get; }
        System.Net.Mail.AttachmentCollection zAttachments { get; }
        System.Net.Mail.MailAddressCollection zBcc { get; }
        string zBody { get; set; }
        System.Text.Encoding zBodyEncoding { get; set; }
        /// <summary>
        /// zBodyTransferEncoding, zDeliveryNotificationOptions and zPriority are typed int, so
        /// callers pass and read numbers rather than named values.
        /// </summary>
        int zBodyTransferEncoding { get; set; }
        System.Net.Mail.MailAddressCollection zCC { get; }
        int zDeliveryNotificationOptions { get; set; }
        System.Net.Mail.MailAddress zFrom { get; set; }
        System.Collections.Specialized.NameValueCollection zHeaders { get; }
        System.Text.Encoding zHeadersEncoding { get; set; }
        bool zIsBodyHtml { get; set; }
        int zPriority { get; set; }
        System.Net.Mail.MailAddressCollection zReplyToList { get; }
        System.Net.Mail.MailAddress zSender { get; set; }
        string zSubject { get; set; }
        System.Text.Encoding zSubjectEncoding { get; set; }
        System.Net.Mail.MailAddressCollection zTo { get; }
        object MainProps { get; }
        /// <summary>
        /// zPointer returns the underlying MailMessage, so .NET code can hand it on to other mail
        /// APIs.
        /// </summary>
        System.Net.Mail.MailMessage zPointer { get; }
        /// <summary>
        /// zDispose is exposed as its own member, so a COM caller can dispose the message
        /// explicitly when finished.
        /// </summary>
        void zDispose();
        bool zEquals(object obj);
        int zGetHashCode();
        System.Type zGetType();
        string zToString();
        void zMailMessageConstructor();
        void zAttachmentAdd(object parameters);
        void zCreate(object parameters);
        void zBccAdd(object parameters);
        void zCCAdd(object parameters);
        string[] zDoc(string element);
        void zToAdd(object parameters);
    }

    [Guid(zMailMessage.EventsId)]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IzMailMessageEvents
    {
    }
}
