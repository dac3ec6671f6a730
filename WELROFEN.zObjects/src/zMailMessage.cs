/*
 * Wraps a System.Net.Mail.MailMessage for COM clients, and each z-prefixed property forwards to
 * the same member of obj, with enum-typed members exposed as int. Recipient lists, headers,
 * attachments and views come back as the message's own collections. zToAdd, zCCAdd, zBccAdd and
 * zAttachmentAdd build MailAddress or Attachment objects from strings and add them. zCreate
 * replaces obj with a message built from a string vector, discarding anything added to the earlier
 * one. MainProps lists the usable names with writable flags, and zDoc returns documentation text
 * for one element.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Net.Mail;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Microsoft.InteropFormTools;
using Microsoft.VisualBasic;
using System.Text;
using System.Net.Mime;
using System.Net.Sockets;
using System.Security.Cryptography.X509Certificates;
using System.Linq;

namespace WELROFEN.zObjects
{
    [Guid(ClassId)]
    [ClassInterface(ClassInterfaceType.None)]
    [ComSourceInterfaces(typeof(IzMailMessageEvents))]

    public class zMailMessage : IzMailMessage
    {
        // These  GUIDs provide the COM identity for this class 
        // and its COM interfaces. If you change them, existing 
        // clients will no longer be able to access the class.
        public const string ClassId = "E163DBD3-55A0-4AD9-A787-D218D384CB58";
        public const string InterfaceId = "B5B40999-217B-4BF9-B35C-D933FD52BE2D";
        public const string EventsId = "BCE2C20D-213E-4562-BF8D-3B03DEF9AA97";


        /// <summary>
        /// Created in the constructor, so unlike zMailAddress it is usable right away. zCreate
        /// replaces it with one built from its parameters.
        /// </summary>
        public System.Net.Mail.MailMessage obj;

        public zMailMessage()
        {
            zMailMessageConstructor();

        }
        /// <summary>
        /// The collection getters return the message's own collections, so adding to a returned
        /// collection changes the message.
        /// </summary>
        public System.Net.Mail.AlternateViewCollection  zAlternateViews
        {
            get {
                return obj.AlternateViews;
            }
        }
        public System.Net.Mail.AttachmentCollection  zAttachments
        {
            get {
                return obj.Attachments;
            }
        }
        public System.Net.Mail.MailAddressCollection zBcc
        {
            get {
                return obj.Bcc;
            }
        }
        public string  zBody
        {
            get {
                return obj.Body;
            }
            set {
            obj.Body = value;
            }
        }
        public System.Text.Encoding  zBodyEncoding
        {
            get {
                return obj.BodyEncoding;
            }
            set {
            obj.BodyEncoding = value;
            }
        }
        /// <summary>
        /// The int is cast to TransferEncoding with no range check, so any value passes through,
        /// and the getter casts back the same way.
        /// </summary>
        public int  zBodyTransferEncoding
        {
            get {
                return (int)obj.BodyTransferEncoding;
            }
            set {
            obj.BodyTransferEncoding =(System.Net.Mime.TransferEncoding)value;
            }
        }
        public System.Net.Mail.MailAddressCollection zCC
        {
            get {
                return obj.CC;
            }
        }
        /// <summary>
        /// DeliveryNotificationOptions is a flags enum, so values combine by bitwise or: 3 sets
        /// OnSuccess and OnFailure together.
        /// </summary>
        public int  zDeliveryNotificationOptions
        {
            get {
                return (int)obj.DeliveryNotificationOptions;
            }
            set {
            obj.DeliveryNotificationOptions =(System.Net.Mail.DeliveryNotificationOptions)value;
            }
        }
        /// <summary>
        /// Takes a System.Net.Mail.MailAddress, such as the zPointer of a zMailAddress.
        /// </summary>
        public System.Net.Mail.MailAddress  zFrom
        {
            get {
                return obj.From;
            }
            set {
            obj.From = value;
            }
        }
        public System.Collections.Specialized.NameValueCollection  zHeaders
        {
            get {
                return obj.Headers;
            }
        }
        public System.Text.Encoding  zHeadersEncoding
        {
            get {
                return obj.HeadersEncoding;
            }
            set {
            obj.HeadersEncoding = value;
            }
        }
        public bool  zIsBodyHtml
        {
            get {
                return obj.IsBodyHtml;
            }
            set {
            obj.IsBodyHtml = value;
            }
        }
        /// <summary>
        /// Maps through MailPriority, where 0 is Normal, 1 is Low and 2 is High.
        /// </summary>
        public int  zPriority
        {
            get {
                return (int)obj.Priority;
            }
            set {
            obj.Priority =(System.Net.Mail.MailPriority)value;
            }
        }
        public System.Net.Mail.MailAddressCollection zReplyToList
        {
            get {
                return obj.ReplyToList;
            }
        }
        public System.Net.Mail.MailAddress  zSender
        {
            get {
                return obj.Sender;
            }
            set {
            obj.Sender = value;
            }
        }
        public string  zSubject
        {
            get {
                return obj.Subject;
            }
            set {
            obj.Subject = value;
            }
        }
        public System.Text.Encoding  zSubjectEncoding
        {
            get {
                return obj.SubjectEncoding;
            }
            set {
            obj.SubjectEncoding = value;
            }
        }
        public System.Net.Mail.MailAddressCollection zTo
        {
            get {
                return obj.To;
            }
        }

        public object MainProps
        {
            get
            {
                string CommonProps = "AlternateViews,Attachments,Bcc,Body,BodyEncoding,BodyTransferEncoding,CC,DeliveryNotificationOptions,From,Headers,HeadersEncoding,IsBodyHtml,Priority,ReplyToList,Sender,Subject,SubjectEncoding,To";
                string CommonMethods = string.Empty;

                string kludge = string.Empty;

                // AllProps is the 18 common names plus "zPointer". The empty CommonMethods splits
                // into one empty entry, so AllMethods has six entries starting with "", and
                // AllRest is { "" }.
                var AllProps = CommonProps.Split(',').Concat(CustomProps().Select(x => x)).ToArray();
                var AllMethods = CommonMethods.Split(',').Concat(CustomMethods().Select(x => x)).ToArray();
                var AllRest = kludge.Split(',').Distinct().OrderBy(x => x).ToArray();

                // One flag per common property name, matched by position: index 3 is Body (true),
                // index 8 is From (true) and index 9 is Headers (false). Adding or reordering a
                // name in CommonProps needs the same change here.
                bool[] IndexWritable = { false,false,false,true,false,true,false,true,true,false,false,true,true,false,true,true,false,false };
                bool[] CollectionWrite = { };
                bool[] CollectionRead = { };

                return new object[] { AllProps, AllMethods, AllRest, IndexWritable, CollectionWrite, CollectionRead };
            }
        }

        /// <summary>
        /// Disposing the message also disposes the attachments and alternate views it holds.
        /// </summary>
        public void zDispose()
        {
            obj.Dispose();
        }

        /// <summary>
        /// The parameter shadows the field, so this.obj is needed to reach the wrapped message.
        /// </summary>
        public bool zEquals(object obj)
        {
            return this.obj.Equals(obj);
        }

		public int zGetHashCode()
		{
			return obj.GetHashCode();
		}

		public Type zGetType()
		{
			return obj.GetType();
		}

		public string zToString()
		{
			return obj.ToString();
		}
		public void zMailMessageConstructor()
        {
            obj = new MailMessage();
        }
        /// <summary>
        /// Hands out the MailMessage itself for code that needs the real type rather than this
        /// wrapper.
        /// </summary>
        public System.Net.Mail.MailMessage zPointer
        {
            get { return obj; }
        }
        [Display(Name = "zAttachmentAdd", Description = @"
Syntax: " + "\u0006" + @"'obj'⎕wi'*zAttachmentAdd'attachment
Adds a new Attachment to the Attachments collection
attachment:  a full path file name
")]
        public void zAttachmentAdd(object parameters)
        {
            // The string is used as the attachment's file name; any other argument type adds
            // nothing.
            if (parameters is string)
                obj.Attachments.Add(new System.Net.Mail.Attachment((string)parameters));
        }
        [Display(Name = "zCreate", Description = @"
Syntax: " + "\u0006" + @"'obj'⎕wi'*zCreate'parameters
Creates a new zMailMessage object using its constructor using parameters
parameters:  a nested vector containing the constructor parameters
")]
        public void zCreate(object parameters)
        {
            // The vector is read as the constructor's arguments: from and to, or from, to, subject
            // and body. Any other argument type leaves obj unchanged.
            if (parameters is string[])
            {
                string[] args = (string[])parameters;
                // Only an exact length of four uses the four-argument constructor. Every other
                // length uses the first two elements, so a three-element vector drops its subject
                // and a one-element vector fails on args[1].
                obj = args.Length == 4 ? new System.Net.Mail.MailMessage(args[0], args[1], args[2], args[3])
                    : new System.Net.Mail.MailMessage(args[0], args[1]);
            }
        }
        [Display(Name = "zBccAdd", Description = @"
Syntax: " + "\u0006" + @"'obj'⎕wi'*zBccAdd'mailAddress
Adds a new MailAddress to the Bcc collection
mailAddress:  an email address or a 2-element vector containing the email address and the display name
")]
        public void zBccAdd(object parameters)
        {
            // A string is one address, and a string array is the address then the display name,
            // reading just the first two elements. Other types add nothing. zCCAdd and zToAdd
            // follow the same rules for their lists.
            if (parameters is string)
                obj.Bcc.Add(new System.Net.Mail.MailAddress((string)parameters));
            else if (parameters is string[])
            {
                string[] args = (string[])parameters;
                obj.Bcc.Add(new System.Net.Mail.MailAddress(args[0], args[1]));
            }
        }
        [Display(Name = "zCCAdd", Description = @"
Syntax: " + "\u0006" + @"'obj'⎕wi'*zCCAdd'mailAddress
Adds a new MailAddress to the CC collection
mailAddress:  an email address or a 2-element vector containing the email address and the display name
")]
        public void zCCAdd(object parameters)
        {
            if (parameters is string)
                obj.CC.Add(new System.Net.Mail.MailAddress((string)parameters));
            else if (parameters is string[])
            {
                string[] args = (string[])parameters;
                obj.CC.Add(new System.Net.Mail.MailAddress(args[0], args[1]));
            }
        }
        [Display(Name = "zDoc", Description = @"
Syntax: documentation" + "\u0006" + @"←'obj'⎕wi'*zDoc'element
Retrieve the documentation for the specified element
element:  a case sensitive property, method or event name (without the z prefix)
documentation:  an nested vector of strings containing the element documentation
")]
        public string[] zDoc(string element)
        {
            // Same lookup as zMailAddress.zDoc but under the MailMessage type name, concatenating
            // property, method and event descriptions in that order.
            zGenerate zg = new zGenerate();
            List<string> Docs = new List<string>();

            Docs.AddRange(zg.GetPropertyDescription("System.Net.Mail.MailMessage", element));
            Docs.AddRange(zg.GetMethodDescription("System.Net.Mail.MailMessage", element));
            Docs.AddRange(zg.GetEventDescription("System.Net.Mail.MailMessage", element));

            return Docs.ToArray();
        }
        [Display(Name = "zToAdd", Description = @"
Syntax: " + "\u0006" + @"'obj'⎕wi'*zToAdd'mailAddress
Adds a new MailAddress to the To collection
mailAddress:  an email address or a 2-element vector containing the email address and the display name
")]
        public void zToAdd(object parameters)
        {
            if (parameters is string)
                obj.To.Add(new System.Net.Mail.MailAddress((string)parameters));
            else if (parameters is string[])
            {
                string[] args = (string[])parameters;
                obj.To.Add(new System.Net.Mail.MailAddress(args[0], args[1]));
            }
        }
        private string[] CustomProps()
        {
            return new string[] { "zPointer" };
        }
        private string[] CustomMethods()
        {
            // Each name here is appended to AllMethods in MainProps, so a new public z method must
            // be listed here to appear there.
            return new string[] { "zAttachmentAdd", "zBccAdd", "zCCAdd", "zDoc", "zToAdd" };
        }
    }
}
