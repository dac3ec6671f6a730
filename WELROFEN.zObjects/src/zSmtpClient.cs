using System;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;
using System.Drawing.Design;
using System.ComponentModel.Design;
using System.ComponentModel.Design.Serialization;
using System.Net;
using System.Net.Mail;
using System.Security.Cryptography.X509Certificates;
using Microsoft.Win32;
using System.ComponentModel.DataAnnotations;
using System.Runtime.InteropServices;



namespace WELROFEN.zObjects
{
  // Interfaces and other declarations are in the SIParent project file
  [ClassInterface(ClassInterfaceType.None)]
  [ComSourceInterfaces(typeof(IzSmtpClientEvents))]
  [Guid("BBDF1ED6-53C4-469B-A264-DB0FE9247EF6")]

  public class zSmtpClient : IzSmtpClient
  {
    #region IDs
    //Do not remove the comments // <ClassId> // and // <InterfaceId> //
    // These comments identify the class and interface guids, and are
    // required for the automated build process
    // <ClassId>BBDF1ED6-53C4-469B-A264-DB0FE9247EF6</ClassId>
    // <InterfaceId>290E1D68-A334-4DCD-97DB-2CF8158DBC07</InterfaceId>
    public const string ClassId = "BBDF1ED6-53C4-469B-A264-DB0FE9247EF6";
    /// <summary>
    /// The interface id is kept here as a constant so that COM clients can bind to this class by a
    /// fixed identity; changing it breaks existing registrations.
    /// </summary>
    public const string InterfaceId = "290E1D68-A334-4DCD-97DB-2CF8158DBC07";
    /// <summary>
    /// The events id is for the IzSmtpClientEvents source interface named in ComSourceInterfaces
    /// above, and it must match that interface's registration.
    /// </summary>
    public const string EventsId = "5BCD5B37-7F19-4BA9-A2AD-E4770CCA5402";
    #endregion

    #region Events

    // Wrapper delegate for the EmailSent event in contract

    public delegate void EmailSentEvent(bool Cancelled, string Error, object UserState);

    #endregion

    // This is the object you use to send the email

    public SmtpClient obj;

    /// <summary>
    /// This is raised from MailDeliveryComplete when an asynchronous send finishes. COM sinks
    /// receive the cancelled flag, the error message or null, and the user token as a string or
    /// null.
    /// </summary>
    public event EmailSentEvent EmailSent;

    /// <summary>
    /// The SmtpClient must exist before SendCompleted is wired, so zSmtpClientConstructor has to
    /// run first. Otherwise the subscription below would dereference a null obj.
    /// </summary>
    public zSmtpClient()
    {
      // This creates a fresh SmtpClient with no host or port arguments, so Host, Port and the
      // other settings must be assigned through the z properties before a send.
      zSmtpClientConstructor();

      // Handle Events

      EmailSent += new EmailSentEvent(ZSmtpClient_EmailSent);

      // Only SendAsync raises SendCompleted. Synchronous zSend calls report success or failure by
      // returning or by throwing, and they never fire EmailSent.
      obj.SendCompleted += new System.Net.Mail.SendCompletedEventHandler(MailDeliveryComplete);
    }



    /// <summary>
    /// The value is converted between the COM-facing object form and ICredentialsByHost in each
    /// direction, so the getter returns a converted copy rather than obj.Credentials itself.
    /// </summary>
    public object zCredentials
    {
      get
      {
        // Class library does the conversion from underlying type to COM appropriate type
        return (Converters.ICredentialsByHostToObject(obj.Credentials));
      }
      set
      {
        // Class library does the conversion from underlying type to COM appropriate type
        obj.Credentials = Converters.ObjectToICredentialsByHost(value);
      }
    }



    /// <summary>
    /// The value is exposed as the integer value of SmtpDeliveryFormat. An integer that matches no
    /// member is cast without any check.
    /// </summary>
    public int zDeliveryFormat
    {
      get
      {
        // Class library does the conversion from underlying type to COM appropriate type
        return ((int)obj.DeliveryFormat);
      }
      set
      {
        // Class library does the conversion from underlying type to COM appropriate type
        obj.DeliveryFormat = (System.Net.Mail.SmtpDeliveryFormat)value;
      }
    }



    /// <summary>
    /// The value is exposed as the integer value of SmtpDeliveryMethod. It decides whether mail
    /// goes over the network or is written to PickupDirectoryLocation.
    /// </summary>
    public int zDeliveryMethod
    {
      get
      {
        // Class library does the conversion from underlying type to COM appropriate type
        return ((int)obj.DeliveryMethod);
      }
      set
      {
        // Class library does the conversion from underlying type to COM appropriate type
        obj.DeliveryMethod = (System.Net.Mail.SmtpDeliveryMethod)value;
      }
    }

    [Display(Name = "zEmailAddress", Description =
             "\r\n" +
             "Syntax:  result←'obj'⎕wi'*zEmailAddress'\r\n" +
             "result:  (string) the current user primary Email address\r\n" +
             "Example:\r\n" +
             "       'ut'⎕wi'*Create' 'znetUtils'\r\n" +
             "       'ut'⎕wi'*zEmailAddress'\r\n" +
             "jane.doe@mail.example\r\n")]
    public string zEmailAddress
    {
      get
      {
        // A new Outlook application is started through its COM class id on every read, so each
        // read is slow and needs Outlook to be installed. If Outlook is missing, CreateInstance
        // throws.
        Microsoft.Office.Interop.Outlook.Application Application = (Microsoft.Office.Interop.Outlook.Application)Activator.CreateInstance(Marshal.GetTypeFromCLSID(new Guid("0006F03A-0000-0000-C000-000000000046")));

        // SMTP address of the AddressEntry object
        string strEmailAddress = Application.Session.CurrentUser.Address;

        // Outlook is closed after the address is read so that a background Outlook process is not
        // left running for each call.
        Application.Quit();
        Application = null;

        // The address comes from the current profile's user entry. For an Exchange account this
        // may not be a plain SMTP address.
        return strEmailAddress;
      }
    }

    [Display(Name = "zDoc", Description =
             "\r\n" +
             "Syntax: documentation\u0006←'obj'⎕wi'*zDoc'element\r\n" +
             "Retrieve the documentation for the specified element\r\n" +
             "element:  a case sensitive property, method or event name (without the z prefix)\r\n" +
             "documentation:  an nested vector of strings containing the element documentation\r\n")]
    public string[] zDoc(string element)
    {
      // The lookup name is the underlying .NET type, so the documentation describes SmtpClient
      // members rather than this wrapper. Custom members are looked up by the same name.
      zGenerate zG = new zGenerate();
      var list = new List<string>() { };

      // The property, method and event results are concatenated in that order. An element that
      // matches none of them gives an empty array.
      list.AddRange(zG.GetPropertyDescription("System.Net.Mail.SmtpClient", element));
      list.AddRange(zG.GetMethodDescription("System.Net.Mail.SmtpClient", element));
      list.AddRange(zG.GetEventDescription("System.Net.Mail.SmtpClient", element));

      return list.ToArray();

    }

    [Display(Name = "zSend_3", Description =
             "\r\n" +
             "Syntax: \u0006'obj'⎕wi'*zSend_3'mailMessageObject\r\n" +
             "Send the specified MailMessage object\r\n" +
             "mailMessageObject:  e MailMessage object or a MailMessage object zPointer sent by APL\r\n")]
    public void zSend_3(MailMessage mailMessage)
    {
      // The MailMessage is passed straight through with no conversion, unlike zSend(object), which
      // converts a COM object first.
      obj.Send(mailMessage);

    }

    public int zPort
    {
      get
      {
        return (obj.Port);
      }
      set
      {
        obj.Port = value;
      }
    }

    public bool zEnableSsl
    {
      get
      {
        return (obj.EnableSsl);
      }
      set
      {
        obj.EnableSsl = value;
      }
    }

    public string zHost
    {
      get
      {
        return (obj.Host);
      }
      set
      {
        obj.Host = value;
      }
    }

    public string zPickupDirectoryLocation
    {
      get
      {
        return (obj.PickupDirectoryLocation);
      }
      set
      {
        obj.PickupDirectoryLocation = value;
      }
    }

    public string zTargetName
    {
      get
      {
        return (obj.TargetName);
      }
      set
      {
        obj.TargetName = value;
      }
    }

    public int zTimeout
    {
      get
      {
        return (obj.Timeout);
      }
      set
      {
        obj.Timeout = value;
      }
    }

    public bool zUseDefaultCredentials
    {
      get
      {
        return (obj.UseDefaultCredentials);
      }
      set
      {
        obj.UseDefaultCredentials = value;
      }
    }


    /// <summary>
    /// The member list is returned to the APL side as six arrays in a fixed order: props, methods,
    /// events, bool flags, has-set flags and vector flags. The caller reads them by position, so
    /// the order must not change.
    /// </summary>
    public object MainProps
    {
      get
      {
        /***************Abstract*************/
        /*
        Provides simple methods for sending an email message including attachments
         (from filesystem, stream, and others), HTML formatted emails, and emails with embedded resources
         (such as images). SmtpClient has 3 ways to send an email: 

            Send which sends a mailmessage synchronously.
            SendAsync which send a mailmessage asynchronously along with access to a token object.
            SendMailAsync that is a task-based asynchronous method to send a mailmessage.
        */
        /***************End Abstract*************/

        //The class constructors
        //SmtpClient(String, Int32)    Initializes an instance of the SmtpClient class that sends email by using the specified SMTP server and port.
        //SmtpClient(String)    Initializes an instance of the SmtpClient class that sends email by using the specified SMTP server.

        // List of Instance PROPERTIES
        /*
        Gets or sets the credentials used to authenticate the sender.
        Credentials    
        --------------------------------------------------
        Gets or sets the delivery format used by SmtpClient.
        DeliveryFormat 
        --------------------------------------------------
        Gets or sets how email messages are delivered.
        DeliveryMethod 
        --------------------------------------------------
        Gets or sets a value that specifies whether the SmtpClient uses Secure Sockets Layer (SSL) to encrypt the connection.
        EnableSsl 
        --------------------------------------------------
        Gets or sets the name or IP address of the host used for SMTP transactions.
        Host 
        --------------------------------------------------
        Gets or sets the folder where applications save mail messages to be processed by the local SMTP server.
        PickupDirectoryLocation 
        --------------------------------------------------
        Gets or sets the port used for SMTP transactions.
        Port  
        --------------------------------------------------
        Gets a ServicePoint object that can be used to specify connection options for outgoing SMTP connections.
        ServicePoint   
        --------------------------------------------------
        Gets or sets the Service Provider Name (SPN) to use when authenticating the client using the Extended Protection for Authentication (EPA) protocol.
        TargetName 
        --------------------------------------------------
        Gets or sets a value that specifies the amount of time after which a synchronous Send call times out.
        Timeout    
        --------------------------------------------------
        Gets or sets a Boolean value that controls whether the DefaultCredentials are sent with requests.
        UseDefaultCredentials
        */

        // List of Instance METHODS
        /*
        Cancels an asynchronous operation to send an email message.
        SendAsyncCancel 
        (returns void)
        -----------------------------------------------
        Sends the specified email message to an SMTP server for delivery.

        Overloads 
        ----------
        Send(MailMessage)	
            Sends the specified email message to an SMTP server for delivery.
        ----------
        Send(String, String, String, String)	
            Sends the specified email message to an SMTP server for delivery. The message sender, recipients, subject, and message body are specified using String objects.	
        ----------
        (returns void)
        -----------------------------------------------
        Sends the specified email message to an SMTP server for delivery. This method does not block the calling thread and allows the caller to pass an object to the method that is invoked when the operation completes.

        Overloads
        ---------
        SendAsync(MailMessage, Object)	
            Sends the specified email message to an SMTP server for delivery. This method does not block the calling thread and allows the caller to pass an object to the method that is invoked when the operation completes.
        ---------
        SendAsync(String, String, String, String, Object)
            Sends the specified email message to an SMTP server for delivery.
        ---------
        (returns void)
        -----------------------------------------------
        Sends the specified message to an SMTP server for delivery as an asynchronous operation. The message sender, recipients, subject, and body are specified using String objects.

        Overloads
        ---------
        SendMailAsync(MailMessage)
            Sends the specified message to an SMTP server for delivery as an asynchronous operation.
        ---------
        SendMailAsync(String, String, String, String)
            Sends the specified message to an SMTP server for delivery as an asynchronous operation. The message sender, recipients, subject, and body are specified using String objects.
        */

        // List of INSTANCE EVENTS
        /*
        SendCompleted   Occurs when an asynchronous email send operation completes.
        */

        string strMainPropItems = @"ClientCertificates,Credentials,DeliveryFormat,DeliveryMethod,EnableSsl,Host,PickupDirectoryLocation,Port,ServicePoint,TargetName,Timeout,UseDefaultCredentials";

        // The names with an _2 suffix stand for the second .NET overload. The APL side calls
        // overloads by these suffixed names.
        string strMainMethodItems = @"Send,Send_2,SendAsync,SendAsync_2,SendAsyncCancel,SendMailAsync,SendMailAsync_2";

        string strMainEventItems = @"SendCompleted";

        // Custom props are appended after the framework props. Any flag array that is indexed
        // alongside this list has to allow for those extra entries.
        string[] vMainProps = strMainPropItems.Split(',').Concat(CustomProps().Select(x => x)).ToArray();
        string[] vMainMethods = strMainMethodItems.Split(',').Concat(CustomMethods().Select(x => x)).ToArray();
        // Events are de-duplicated and sorted, while props and methods keep the order in which
        // they are written.
        string[] vMainEvents = strMainEventItems.Split(',').Distinct().OrderBy(x => x).ToArray();

        // The 12 entries line up position by position with the 12 names in strMainPropItems.
        bool[] vIsBoolItem = { false, false, true, true, true, true, true, true, false, true, true, true };     // For items that contain boolean values

        // The 7 entries line up by position with the 7 names in strMainMethodItems.
        bool[] vPropHasSet = { true, true, true, true, true, false, false };     // Set to false if there is no set method for the property

        bool[] vIsVectorItem = { true }; // Items will all be CSV strings or other vectors. This list tells
                                         // the Sapl code to convert any ',' separated items into a nested vector

        return new object[] { vMainProps, vMainMethods, vMainEvents, vIsBoolItem, vPropHasSet, vIsVectorItem };
      }
    }

    public void zDispose()
    {
      obj.Dispose();
    }

    /// <summary>
    /// The parameter hides the field, so this.obj is the SmtpClient and obj is the argument. The
    /// result is reference equality unless the argument is the same client.
    /// </summary>
    public bool zEquals(object obj)
    {
      return (this.obj.Equals(obj));
    }

    public int zGetHashCode()
    {
      return (obj.GetHashCode());
    }

    /// <summary>
    /// Recipients may be a comma-separated list in a single string, as SmtpClient accepts.
    /// </summary>
    public void zSend(string from, string recipients, string subject, string body)
    {
      obj.Send(from, recipients, subject, body);
    }

    public void zSend(object message)
    {
      // Convert the object back to a MailMessage
      obj.Send(Converters.ObjectToMailMessage(message));
    }

    /// <summary>
    /// The userToken comes back in EmailSent as its ToString() text, not as the original object.
    /// </summary>
    public void zSendAsync(string from, string recipients, string subject, string body, object userToken)
    {
      obj.SendAsync(from, recipients, subject, body, userToken);
    }

    public void zSendAsync(object message, object userToken)
    {
      // Convert the object back to a MailMessage
      obj.SendAsync(Converters.ObjectToMailMessage(message), userToken);
    }

    public void zSendAsyncCancel()
    {
      obj.SendAsyncCancel();
    }

    public string zToString()
    {
      return (obj.ToString());
    }

    private void ZSmtpClient_EmailSent(bool Cancelled, string Error, object UserState)
    {
    }

    private void MailDeliveryComplete(object sender, System.ComponentModel.AsyncCompletedEventArgs e)
    {
      // Exceptions thrown by COM event sinks are swallowed here so that they do not escape on the
      // completion thread.
      try
      {
        // Handle exceptions in case the variables are null
        EmailSent?.Invoke(e.Cancelled, e.Error?.Message, e.UserState?.ToString());
      }
      catch { }


    }

    /// <summary>
    /// This is public and so can be called again from COM. Doing so replaces obj without disposing
    /// the old client, and the new client has no SendCompleted handler.
    /// </summary>
    public void zSmtpClientConstructor()
    {
      // This is for the default constructor
      obj = new SmtpClient();

    }

    private string[] CustomProps()
    {
      return new string[] { };
    }

    private string[] CustomMethods()
    {
      // These names are appended to the method list in MainProps and must match the public
      // members' names exactly.
      return new string[] { "zDoc", "zSend_3" };
    }
  }

}
