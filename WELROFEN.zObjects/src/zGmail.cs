/*
 * Builds and sends one email through SmtpClient, with SSL, to the host and port chosen by the
 * settings. Setting the address, subject, body and attachment properties fills a single
 * MailMessage, and Send or SendAsync delivers it. A set of HTML helpers builds a page in the body
 * field: StartBody opens it, the Add methods append fragments, and EndBody closes it and copies it
 * into the message. The body must be finished with EndBody before sending for the HTML to go out.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Mail;
using System.Net.Mime;
using System.Runtime.InteropServices;
using System.Windows.Forms;


namespace WELROFEN.zObjects
{
    [Guid("C40ACA1F-EAB8-4918-BD5F-EFF29FBF36DC")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComSourceInterfaces(typeof(IzGmailEvents))]
    [ProgId("WELROFEN.zObjects.zGmail")]
    public class zGmail : IzGmail
    {
        #region Members
        /// <summary>
        /// One message and one client per instance; every property writes into this same message,
        /// so the values add up until it is sent.
        /// </summary>
        private MailMessage mail;
        private SmtpClient smtp;
        /// <summary>
        /// Starts as two empty strings, so reading Credentials before it is set returns ["",""].
        /// </summary>
        private string[] credentials;
        private string from;
        private string to;
        private string cc;
        private string bcc;
        private string attachments;
        private string body;
        private string replyTo;
        #endregion
        #region Settings
        /// <summary>
        /// The SMTP server: the settings ZGMAIL_SMTP_HOST and ZGMAIL_SMTP_PORT (environment
        /// variables, read once), else Gmail's smtp.gmail.com and 587.
        /// </summary>
        private static readonly string SmtpHost = Environment.GetEnvironmentVariable("ZGMAIL_SMTP_HOST") ?? "smtp.gmail.com";
        /// <summary>
        /// A non-numeric value here makes int.Parse throw during type initialization, and then no
        /// zGmail can be constructed.
        /// </summary>
        private static readonly int SmtpPort = int.Parse(Environment.GetEnvironmentVariable("ZGMAIL_SMTP_PORT") ?? "587");
        #endregion

        #region Constructors
        /// <summary>
        /// Initializes a new instance of the <see cref="zGmail"/> class.
        /// </summary>
        public zGmail()
        {
            // SSL is turned on and default credentials are turned off, so the server sees only
            // what Credentials supplies. The timeout is 20 seconds, and the body is treated as
            // HTML unless IsBodyHtml is later set to false.
            mail = new MailMessage();
            smtp = new SmtpClient();
            credentials = new string[2] { "", "" };
            smtp.Host = SmtpHost;
            smtp.Port = SmtpPort;
            smtp.EnableSsl = true;
            smtp.DeliveryMethod = SmtpDeliveryMethod.Network;
            smtp.UseDefaultCredentials = false;
            smtp.Timeout = 20000;
            mail.IsBodyHtml = true;
        }
        #endregion
        #region Properties
        /// <summary>
        /// Sets the credentials for Gmail SMTP authentication.
        /// </summary>
        /// <value>The two-element yarray of credentials (email, password).</value>
        public object Credentials
        {
            set
            {
                // The value must be a string array with at least two elements, the user and the
                // password; anything else throws on the cast or the indexing.
                credentials = (string[])value;
                smtp.Credentials = new NetworkCredential(credentials[0], credentials[1]);
            }
            get
            {

                return credentials;
                
            }
        }

        /// <summary>
        /// Attachments added to the message.
        /// </summary>
        /// <value>Semi-colon separated list of paths and file names for attachments.</value>
        public string Attachments
        {
            set
            {
                attachments = value;
                // Each path separated by ";" becomes an attachment, and empty pieces are skipped,
                // so "a.pdf;;b.txt" adds two files. Each assignment adds to the attachments
                // already present, while the getter returns only the latest string.
                string[] parts = value.Split(new string[] { ";" }, StringSplitOptions.RemoveEmptyEntries);
                for (int i = 0; i < parts.Length; i++)
                    mail.Attachments.Add(new Attachment(parts[i]));
            }
            get { return attachments; }
        }

        /// <summary>
        /// BCC addresses of the message.
        /// </summary>
        /// <value>The BCC.</value>
        public string Bcc
        {
            set
            {
                bcc = value;
                // Appends to the existing Bcc list in the same way as Attachments.
                string[] parts = value.Split(new string[] { ";" }, StringSplitOptions.RemoveEmptyEntries);
                for (int i = 0; i < parts.Length; i++)
                    mail.Bcc.Add(parts[i]);
            }
            get { return bcc; }
        }

        /// <summary>
        /// Body of the message.
        /// </summary>
        /// <value>The message body.</value>
        public string Body
        {
            set { mail.Body = value; }
            // Returns the message body with every "\n" removed, so a body built by EndBody reads
            // back without its line feeds.
            get { return mail.Body.Replace("\n",""); }
        }

        /// <summary>
        /// CC addresses of the message.
        /// </summary>
        /// <value>The CC addresses.</value>
        public string CC
        {
            set
            {
                cc = value;
                string[] parts = value.Split(new string[] { ";" }, StringSplitOptions.RemoveEmptyEntries);
                // Appends to the existing CC list; each address separated by ";" must be well
                // formed or Add throws.
                for (int i = 0; i < parts.Length; i++)
                    mail.CC.Add(parts[i]);
            }
            get { return cc; }
        }

        /// <summary>
        /// Message From field.
        /// </summary>
        /// <value>The From address.</value>
        public string From
        {
            set
            {
                from = value;
                // MailAddress throws on a malformed address, which leaves the from field already
                // updated but the message sender unchanged.
                mail.From = new MailAddress(value);
            }
            get { return from; }
        }

        /// <summary>
        /// Indicates whether the message body is HTML or plain text.
        /// </summary>
        /// <value><c>true</c> if body is HTML; otherwise, <c>false</c>.</value>
        public bool IsBodyHtml
        {
            set { mail.IsBodyHtml = value; }
            get { return mail.IsBodyHtml; }
        }

        /// <summary>
        /// The Reply address for the message.
        /// </summary>
        /// <value>The Reply address.</value>
        public string ReplyTo
        {
            set
            {
                replyTo = value;
                // As with From, the stored string is updated before MailAddress validates the
                // address.
                mail.ReplyTo = new MailAddress(value);
            }
            get { return replyTo; }
        }

        /// <summary>
        /// Subject of the message.
        /// </summary>
        /// <value>The message subject.</value>
        public string Subject
        {
            set { mail.Subject = value; }
            get { return mail.Subject; }
        }

        /// <summary>
        /// Recipients of the message.
        /// </summary>
        /// <value>The recipients.</value>
        public string To
        {
            set
            {
                to = value;
                string[] parts = value.Split(new string[] { ";" }, StringSplitOptions.RemoveEmptyEntries);
                // Appends to the existing recipients, so setting To twice sends to both sets of
                // addresses.
                for (int i = 0; i < parts.Length; i++)
                    mail.To.Add(parts[i]);
            }
            get { return to; }
        }
        #endregion
        #region Methods
        /// <summary>
        /// Sends the Gmail message.
        /// </summary>
        public void Send()
        {
            smtp.Send(mail);
        }
        public void SendAsync()
        {
            // The whole message goes, as Send sends it: HTML body, CC, BCC, attachments, reply-to.
            smtp.SendAsync(mail, null);
        }
        #region HTML Methods
        /// <summary>
        /// A style block for the HTML helpers: the .rowheaders and .signature classes are the ones
        /// used by AddTable and SignatureELE. Newlines are removed so the block joins the body as
        /// one line.
        /// </summary>
        public string DefaultCss
        {
            get
            {
                string BorderColor = "#C3E6E6";
                string HRColor = "#C3E6E6";
                string backgroundColor = "#E6E6E6";
                string css = @"<style type=""text/css"">
body { font-size:8pt;}
h1 {color:navy; margin-bottom:2px;padding:0;}
h2 {color:navy; margin-top:4px;padding:0;}
hr {height:1px; width:100%; border:1px solid " + HRColor + @";}
table    {border:1px solid " + BorderColor + @"; font-size:11pt; border-collapse: collapse;}
table td {border:1px solid " + BorderColor + @"; font-size:11pt; line-height:10px; padding-left:4px; padding-right:4px;}
table th {background-color:" + backgroundColor +
@"    ; font-size:11pt; line-height:10px; padding-left:4px; padding-right:4px; border-right:1px solid " + BorderColor + @"; border-bottom:0px; font-weight:bold; }
.rowheaders {background-color:" + backgroundColor + @";}
.noshow {visibility: hidden;}
.signature {font-size:8.0pt;font-family:""Verdana"",sans-serif;color:#44546A;}
</style>".Replace("\n","");
return css;
            }
        }

        public string SignatureELE
        {
            get
            {                
                // A fixed HTML block whose spans use the "signature" class defined in DefaultCss;
                // it is meant to be passed to AddSignature.
                string signature = @"<div><br/>
<span class=""signature"">__________________________</span><br/>
<span class=""signature""><b>Jane Doe</b></span><br/>
<span class=""signature"">Northwind Advisory</span><br/>
<span class=""signature"">1 Example Street</span><br/>
<span class=""signature"">00000 Sampletown</span><br/>
<span class=""signature"">France</span><br/>
<span class=""signature"">Email:&nbsp; <a href=""mailto:contact@company.example""><b>contact@company.example</b></a></span><br/>
<span class=""signature"">Web:&nbsp; <a href=""http://www.company.example""><b>http://www.company.example</b></a></span><br/>
<span class=""signature"">Tel:&nbsp; <b>+00 0 00 00 00 00</b></span><br/>
</div>".Replace("\n","");
                return signature;
            }
        }

        public void StartBody()
        {
            // Resets the body field, discarding anything built earlier. If an Add method runs
            // before this, it appends to null, which C# treats as "", so the page starts without
            // its html and head tags.
            body = @"<html>
<head>
</head>
<body>
";
        }
        public void AddCss(string css)
        {
            // Each fragment is preceded by "\r", which keeps the generated HTML readable without
            // affecting how it renders.
            body += "\r" + css;
        }
        public void AddH1(string title)
        {
            body += "\r" + @"<h1>" + title + @"</h1>";
        }
        public void AddH2(string subtitle)
        {
            body += "\r" + @"<h2>" + subtitle + @"</h2>";
        }
        public void AddHR()
        {
            body += "\r" + @"<hr/>";
        }
        public void AddOL(object values)
        {
            string[] strValues;
            // Accepts a single string as a one-item list or a string array; any other type,
            // including object arrays, throws.
            if (values is string)
                strValues = new string[] { (string)values };
            else if (values is string[])
                strValues = (string[])values;
            else
                throw new Exception("Argument must a string or a vector of strings!");
            body += "\r" + @"<ol>";
            for (int i = 0; i < strValues.Length; i++)
                body += "\r" + @"<li>" + strValues[i] + @"</li>";
            body += "\r" + @"</ol>";
        }        
        public void AddP(string paragraph)
        {
            body += "\r" + @"<p>" + paragraph + @"</p>";
        }
        public void AddSignature(string signature)
        {
            // Unlike the other Add methods, nothing is inserted before the signature.
            body += signature;
        }
        public void AddTable(object[,] table, bool rowHeaders, bool colHeaders)
        {
            // Rendering loops over the array returned by Extensions.Transpose, so HTML rows follow
            // its first dimension.
            table = Extensions.Transpose(table);
            body += "\r" + @"<table>";
            for (int i = 0; i < table.GetLength(0); i++)
            {
                body += "\r" + @"<tr>";
                for (int j = 0; j < table.GetLength(1); j++)
                {
                    if (colHeaders && i == 0)
                    {
                        // The header's alignment is judged from the cell beneath it, or from the
                        // header itself when the table has only one row. For example, "Amount"
                        // above "120" gets a right-aligned header.
                        int nextTypeRow = i + (table.GetLength(0) > 1 ? 1 : 0);
                        string value = Convert.ToString(table[i, j]);
                        // All(Char.IsDigit) is true only for digit-only text and also for "", so
                        // "120" and empty cells are right-aligned, while "12.5" and "-3" are not.
                        bool isNumericOrDate = Convert.ToString(table[nextTypeRow, j]).All(Char.IsDigit);
                        string cssClass = rowHeaders && j == 0 ? @" class=""rowheaders""" : "";
                        if (isNumericOrDate)
                            body += "\r" + @"<th" + cssClass + @" style=""text-align:right;"">" + value + @"</th>";
                        else
                            body += "\r" + @"<th" + cssClass + @">" + value + @"</th>";
                    }
                    else
                    {
                        string value = Convert.ToString(table[i, j]);
                        bool isNumericOrDate = value.All(Char.IsDigit);
                        // Only column 0 receives the rowheaders class, and only when rowHeaders is
                        // true.
                        string cssClass = rowHeaders && j == 0 ? @" class=""rowheaders""" : "";
                        if (isNumericOrDate)
                            body += "\r" + @"<td" + cssClass + @" style=""text-align:right;"">" + value + @"</td>";
                        else
                            body += "\r" + @"<td" + cssClass + @">" + value + @"</td>";
                    }
                }
                body += "\r" + @"</tr>";
            }
            body += "\r" + @"</table>";
        }
        public void AddUL(object values)
        {
            string[] strValues;
            if (values is string)
                strValues = new string[] { (string)values };
            else if (values is string[])
                strValues = (string[])values;
            else
                throw new Exception("Argument must a string or a vector of strings!");
            body += "\r" + @"<ul>";
            for (int i = 0; i < strValues.Length; i++)
                body += "\r" + @"<li>" + strValues[i] + @"</li>";
            body += "\r" + @"</ul>";
        }
        public void EndBody()
        {
            // Closes the page and assigns it through the Body property, which is what puts the
            // built HTML into the message; until this runs, the message body is unchanged.
            body += "\r\n" + @"</body>
</html>
";
            Body = body;
        }
        #endregion
        #endregion
    }
}
