/*
 * Exercises the zObjects mail, FTP and web-client wrappers against real local servers. Each mail
 * test sends a message whose subject carries a fresh GUID. LocalMail then polls the SMTP server's
 * Maildir for files with that subject, so deliveries left by earlier runs do not match. FTP tests
 * that create a remote folder name it with a GUID and remove it at the end. Web-client tests start
 * a LocalHttp whose handler decides each reply. The async tests wait on their completed events
 * with timeouts instead of fixed sleeps.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Mail;
using System.Text;
using System.Threading;
using WELROFEN.zObjects;
using Xunit;

namespace Tests
{
    // These run against the servers that .ci/servers starts on 127.0.0.1: SMTP on 2525 (Maildir
    // /tmp/welrofen-servers/mail) and FTP on 2121 (account ftptest); HTTP is a LocalHttp.
    static class LocalMail
    {
        /// <summary>
        /// Only the new subfolder is read, because a Maildir server drops each delivered message
        /// there as a file.
        /// </summary>
        const string Maildir = "/tmp/welrofen-servers/mail/new";

        /// <summary>The messages with this subject that the local SMTP server has delivered, waiting a little for them.</summary>
        public static List<string> WithSubject(string subject, int count = 1)
        {
            var found = new List<string>();
            // The loop makes up to 50 tries 100 ms apart, about five seconds in all, and stops as
            // soon as count messages are found. If time runs out it returns fewer, which
            // Assert.Single then reports.
            for (int i = 0; i < 50 && found.Count < count; i++)
            {
                // Each pass rereads the whole folder, so the list holds every match so far, not
                // only new ones.
                found = Directory.GetFiles(Maildir).Select(File.ReadAllText).Where(m => m.Contains("Subject: " + subject)).ToList();
                if (found.Count < count) Thread.Sleep(100);
            }
            return found;
        }

        public static string Unique(string what) => what + " " + Guid.NewGuid().ToString("N");
    }

    public class ZObjectsMailTests
    {
        static zSmtpClient Client() => new zSmtpClient { zHost = "127.0.0.1", zPort = 2525 };

        [Fact]
        public void SendsAPlainMessage()
        {
            string subject = LocalMail.Unique("plain");
            // Recipients are given as one comma-separated string, and the second address must
            // appear in the delivered mail.
            Client().zSend("jane@sender.example", "a@rcpt.example,b@rcpt.example", subject, "Hello there");
            string mail = Assert.Single(LocalMail.WithSubject(subject));
            Assert.Contains("Hello there", mail);
            Assert.Contains("b@rcpt.example", mail);
        }

        [Fact]
        public void SendsAMailMessageBuiltFromItsParts()
        {
            string subject = LocalMail.Unique("built");
            var from = new zMailAddress();
            from.zCreate(new[] { "jane@sender.example", "Jane Doe" });
            var message = new zMailMessage();
            // The sender given here is replaced by the zMailAddress below, so the delivered mail
            // carries that address's display name.
            message.zCreate(new[] { "ignored@sender.example", "to@rcpt.example", subject, "Built body" });
            message.zFrom = from.zPointer;
            // A CC entry is an address with a display name, and that name must show in the mail.
            message.zCCAdd(new[] { "cc@rcpt.example", "Carbon Copy" });
            Client().zSend(message);
            string mail = Assert.Single(LocalMail.WithSubject(subject));
            Assert.Contains("Jane Doe", mail);
            Assert.Contains("Carbon Copy", mail);
            Assert.Contains("Built body", mail);
        }

        [Fact]
        public void SendAsyncRaisesEmailSent()
        {
            var done = new ManualResetEventSlim();
            object[] sent = null;
            var client = Client();
            // The handler receives the cancelled flag, the error and the user token, and done lets
            // the test wait for it across threads.
            client.EmailSent += (cancelled, error, token) => { sent = new[] { cancelled, error, token }; done.Set(); };
            string subject = LocalMail.Unique("async");
            var message = new zMailMessage();
            // Created from two elements, the message has only a sender and a recipient; subject
            // and body are set afterwards.
            message.zCreate(new[] { "jane@sender.example", "to@rcpt.example" });
            message.zSubject = subject;
            message.zBody = "Sent in the background";
            client.zSendAsync(message, 42);
            Assert.True(done.Wait(10000));
            // A false cancelled flag and a null error mean success, and the token 42 comes back as
            // the string "42".
            Assert.Equal(new object[] { false, null, "42" }, sent);
            Assert.Single(LocalMail.WithSubject(subject));
        }

        [Fact]
        public void PickupFolderDeliveryWritesTheMessage()
        {
            string dir = Path.Combine(Path.GetTempPath(), "pickup-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            // With pickup-directory delivery nothing goes over the network; the message is written
            // as a single file in dir.
            var client = new zSmtpClient { zDeliveryMethod = (int)SmtpDeliveryMethod.SpecifiedPickupDirectory, zPickupDirectoryLocation = dir };
            client.zSend("jane@sender.example", "to@rcpt.example", "picked up", "In a folder");
            Assert.Contains("In a folder", File.ReadAllText(Assert.Single(Directory.GetFiles(dir))));
            Directory.Delete(dir, true);
        }

        [Fact]
        public void AnUnreachableServerFails()
        {
            // A free port has no listener, so sending fails with SmtpException; zTimeout keeps a
            // hang from stalling the test.
            var client = new zSmtpClient { zHost = "127.0.0.1", zPort = LocalHttp.FreePort(), zTimeout = 5000 };
            Assert.Throws<SmtpException>(() => client.zSend("jane@sender.example", "to@rcpt.example", "lost", "Nobody listens"));
        }
    }

    public class ZObjectsGmailTests
    {
        // zGmail's server setting points it at the local server, which offers STARTTLS with a
        // self-signed certificate: zWebClient's own switch lets that certificate pass.
        static ZObjectsGmailTests()
        {
            // These are set in the static constructor so they exist before any zGmail in this
            // class reads them.
            Environment.SetEnvironmentVariable("ZGMAIL_SMTP_HOST", "127.0.0.1");
            Environment.SetEnvironmentVariable("ZGMAIL_SMTP_PORT", "2525");
            // The bypass applies to the whole process, so it is switched on once for the whole
            // class.
            new zWebClient().zBypassCertificate(true);
        }

        static zGmail HtmlMail(string subject)
        {
            // Recipients here are separated by semicolons, and Credentials holds a user name and a
            // password for the server.
            var gmail = new zGmail { From = "jane@sender.example", To = "a@rcpt.example;b@rcpt.example", Subject = subject, Credentials = new[] { "jane", "secret" } };
            // The body is built in order between StartBody and EndBody, and each Add call appends
            // HTML.
            gmail.StartBody();
            gmail.AddCss(gmail.DefaultCss);
            gmail.AddH1("Report");
            gmail.AddP("Two rows:");
            // Each row of the array is one table column with its header first. The next test shows
            // Apple in a rowheaders cell and the Qty header as a right-aligned th.
            gmail.AddTable(new object[,] { { "Fruit", "Apple", "Pear" }, { "Qty", "3", "12" } }, true, true);
            gmail.AddUL(new[] { "one", "two" });
            gmail.AddSignature(gmail.SignatureELE);
            gmail.EndBody();
            return gmail;
        }

        [Fact]
        public void SendsAnHtmlMailOverStartTls()
        {
            string subject = LocalMail.Unique("gmail");
            var gmail = HtmlMail(subject);
            Assert.StartsWith("<html>", gmail.Body);
            Assert.Contains("<td class=\"rowheaders\">Apple</td>", gmail.Body);
            Assert.Contains("<th style=\"text-align:right;\">Qty</th>", gmail.Body);
            gmail.Send();
            string mail = Assert.Single(LocalMail.WithSubject(subject));
            Assert.Contains("text/html", mail);
            // Switched back, certificates are checked as usual again.
            new zWebClient().zBypassCertificate(false);
            // Turning the bypass off clears ServicePointManager's global callback.
            Assert.Null(ServicePointManager.ServerCertificateValidationCallback);
            // The bypass is switched back on so the other test in this class still accepts the
            // local certificate.
            new zWebClient().zBypassCertificate(true);
        }

        [Fact]
        public void SendAsyncReachesEveryRecipient()
        {
            string subject = LocalMail.Unique("gmail async");
            // SendAsync returns at once, and LocalMail.WithSubject then waits for the delivery.
            HtmlMail(subject).SendAsync();
            string mail = Assert.Single(LocalMail.WithSubject(subject));
            Assert.Contains("a@rcpt.example", mail);
            Assert.Contains("b@rcpt.example", mail);
            Assert.Contains("text/html", mail);
            // An int argument makes AddOL throw.
            Assert.Throws<Exception>(() => new zGmail().AddOL(42));
        }
    }

    public class ZObjectsFtpTests
    {
        const string Site = "ftp://127.0.0.1:2121";
        /// <summary>
        /// Each test instance gets its own remote folder name, so tests sharing the FTP account do
        /// not collide.
        /// </summary>
        readonly string dir = "ftp-" + Guid.NewGuid().ToString("N");

        static string LocalFile(string text)
        {
            string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".txt");
            File.WriteAllText(path, text);
            return path;
        }

        [Fact]
        public void FtpWebRequestManagesRemoteFilesAndFolders()
        {
            var ftp = new zFtpWebRequest();
            ftp.zCreate(Site, "ftptest", "ftptest");
            Assert.True(ftp.zCreateDirectory(dir));
            Assert.True(ftp.zUploadFile(dir + "/a.txt", LocalFile("first file")));
            // The size is the byte count of "first file", which is 10.
            Assert.Equal(10, ftp.zGetFileSize(dir + "/a.txt"));
            // The created time comes back as the server's raw reply: the code 213 followed by a
            // fourteen-digit timestamp.
            Assert.Matches(@"^213 \d{14}", ftp.zGetFileCreatedTime(dir + "/a.txt"));
            // The listing gives paths, and Path.GetFileName reduces them to bare names.
            Assert.Equal(new[] { "a.txt" }, ftp.zListDirectory(dir).Select(Path.GetFileName));
            // The detail lines are the server's listing text, with the size 10 among their fields.
            Assert.Contains(ftp.zListDirectoryDetails(dir), l => l.EndsWith("a.txt") && l.Contains(" 10 "));
            string local = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
            Assert.True(ftp.zDownloadFile(dir + "/a.txt", local));
            Assert.Equal("first file", File.ReadAllText(local));
            // The new name is given without the folder, and the file stays in dir.
            Assert.True(ftp.zRename(dir + "/a.txt", "b.txt"));
            Assert.Equal(new[] { "b.txt" }, ftp.zListDirectory(dir).Select(Path.GetFileName));
            Assert.True(ftp.zDeleteFile(dir + "/b.txt"));
            Assert.True(ftp.zRemoveDirectory(dir));
        }

        [Fact]
        public void AMissingRemoteFileIsReported()
        {
            var ftp = new zFtpWebRequest();
            ftp.zCreate(Site, "ftptest", "ftptest");
            bool ok = true;
            // A failed download returns false and reports the server's reply in a message box
            // instead of throwing.
            var boxes = Dialogs.CloseWhile(() => ok = ftp.zDownloadFile("nowhere.txt", Path.GetTempFileName()));
            Assert.False(ok);
            // 550 is the FTP reply for a file that is not available.
            Assert.Contains("550", Assert.Single(boxes));
        }

        [Fact]
        public void WebRequestUploadsListsSizesAndDownloads()
        {
            var ftp = new zFtpWebRequest();
            ftp.zCreate(Site, "ftptest", "ftptest");
            Assert.True(ftp.zCreateDirectory(dir));
            var web = new zWebRequest();
            string local = LocalFile("uploaded by zWebRequest");
            // zWebRequest takes the site, the remote folder and the local file separately, and
            // keeps the local file name.
            web.zUploadFile(Site, dir, local, "ftptest", "ftptest");
            string name = Path.GetFileName(local);
            Assert.Equal(new[] { name }, web.zListDirectory(Site + "/" + dir + "/", "ftptest", "ftptest").Select(Path.GetFileName));
            // 23 is the length of the uploaded text.
            Assert.Equal(23, web.zGetFileSize(Site + "/" + dir + "/" + name, "ftptest", "ftptest"));
            string copy = Path.GetTempFileName();
            web.zDownloadFile(Site, dir + "/" + name, copy, "ftptest", "ftptest");
            Assert.Equal("uploaded by zWebRequest", File.ReadAllText(copy));
            // Unlike zFtpWebRequest, zWebRequest lets the WebException for a missing file through.
            Assert.Throws<WebException>(() => web.zDownloadFile(Site, dir + "/missing.txt", copy, "ftptest", "ftptest"));
            Assert.True(ftp.zDeleteFile(dir + "/" + name));
            Assert.True(ftp.zRemoveDirectory(dir));
        }
    }

    public class ZObjectsWebClientTests
    {
        // Answers GET /text with a text, GET /missing with 404, and any upload with what it received, reversed.
        static LocalHttp Server() => new LocalHttp(req =>
        {
            if (req.Url.AbsolutePath == "/missing") return null;
            if (req.HttpMethod == "GET") return Encoding.UTF8.GetBytes("served text");
            byte[] body = new byte[req.ContentLength64];
            // A single Read may return fewer bytes than asked for, so reading goes on until
            // ContentLength64 bytes are in.
            int read = 0;
            while (read < body.Length) read += req.InputStream.Read(body, read, body.Length - read);
            // The reversed bytes let a test tell the server's reply apart from what it sent.
            return Enumerable.Reverse(body).ToArray();
        });

        [Fact]
        public void DownloadsAndUploadsStringsBytesAndFiles()
        {
            using (var http = Server())
            {
                var web = new zWebClient();
                Assert.Equal("served text", web.zDownloadString(http.Url + "text"));
                // zDownloadData returns the bytes as ints.
                Assert.Equal(Encoding.UTF8.GetBytes("served text").Select(b => (int)b), web.zDownloadData(http.Url + "text"));
                string file = Path.GetTempFileName();
                web.zDownloadFile(http.Url + "text", file);
                Assert.Equal("served text", File.ReadAllText(file));
                // "abc" comes back reversed as "cba".
                Assert.Equal("cba", web.zUploadString(http.Url + "up", "abc"));
                Assert.Equal(new[] { 3, 2, 1 }, web.zUploadData(http.Url + "up", new[] { 1, 2, 3 }));
                // The file downloaded above is uploaded and comes back reversed; the 'v' of
                // "served" is among its bytes.
                Assert.Contains(web.zUploadFile(http.Url + "up", file), b => b == 'v');
            }
        }

        [Fact]
        public void AsyncCallsRaiseTheirCompletedEventsWithTheResult()
        {
            using (var http = Server())
            {
                var web = new zWebClient();
                var results = new ConcurrentDictionary<string, object[]>();
                // This counts all five completed events, and the last call is awaited through it
                // alone.
                var done = new CountdownEvent(5);
                web.DownloadStringCompleted += (r, c, e, u) => { results["ds"] = new object[] { r, c, e, u }; done.Signal(); };
                web.DownloadDataCompleted += (r, c, e, u) => { results["dd"] = new object[] { r, c, e, u }; done.Signal(); };
                web.DownloadFileCompleted += (c, e, u) => { results["df"] = new object[] { c, e, u }; done.Signal(); };
                web.UploadStringCompleted += (r, c, e, u) => { results["us"] = new object[] { r, c, e, u }; done.Signal(); };
                web.UploadDataCompleted += (r, c, e, u) => { results["ud"] = new object[] { r, c, e, u }; done.Signal(); };
                // Each async call waits for its own event before the next one starts, so only one
                // request is in flight on web at a time.
                web.zDownloadStringAsync(http.Url + "text", "token");
                Assert.True(SpinWait.SpinUntil(() => results.ContainsKey("ds"), 10000));
                web.zDownloadDataAsync(http.Url + "text", 42);
                Assert.True(SpinWait.SpinUntil(() => results.ContainsKey("dd"), 10000));
                string file = Path.GetTempFileName();
                web.zDownloadFileAsync(http.Url + "text", file, "file");
                Assert.True(SpinWait.SpinUntil(() => results.ContainsKey("df"), 10000));
                web.zUploadStringAsync(http.Url + "up", "POST", "xyz", "up");
                Assert.True(SpinWait.SpinUntil(() => results.ContainsKey("us"), 10000));
                web.zUploadDataAsync(http.Url + "up", "POST", new[] { 7, 8 }, 43);
                // Only the upload-data event can still be pending here.
                Assert.True(done.Wait(10000));
                Assert.Equal(new object[] { "served text", false, null, "token" }, results["ds"]);
                // Data results arrive as int arrays, as with the synchronous calls, and the token
                // 42 comes back as "42".
                Assert.Equal(new object[] { Encoding.UTF8.GetBytes("served text").Select(b => (int)b).ToArray(), false, null, "42" }, results["dd"]);
                Assert.Equal(new object[] { false, null, "file" }, results["df"]);
                Assert.Equal("served text", File.ReadAllText(file));
                Assert.Equal(new object[] { "zyx", false, null, "up" }, results["us"]);
                // The bytes 7 and 8 come back reversed as 8 and 7.
                Assert.Equal(new object[] { new[] { 8, 7 }, false, null, "43" }, results["ud"]);
            }
        }

        [Fact]
        public void ANotFoundPageFails()
        {
            using (var http = Server())
            {
                var web = new zWebClient();
                // The synchronous call throws a WebException whose message names the 404.
                var e = Assert.Throws<WebException>(() => web.zDownloadString(http.Url + "missing"));
                Assert.Contains("404", e.Message);
                object[] result = null;
                // The async form does not throw; it raises the event with an empty result and the
                // error text.
                web.DownloadStringCompleted += (r, c, err, u) => result = new object[] { r, c, err, u };
                web.zDownloadStringAsync(http.Url + "missing", "t");
                Assert.True(SpinWait.SpinUntil(() => result != null, 10000));
                Assert.Equal("", result[0]);
                Assert.Contains("404", (string)result[2]);
            }
        }
    }
}
