/*
 * Tests the TLL licensing class and its web helper. Each Activation test gets its object from
 * NewActivation, which runs the constructor inside Dialogs.CloseWhile so that the single message
 * box it raises is closed and its text checked. The tests then expect activation, startup
 * validation and the license-file check all to end refused or invalid. The last test runs
 * WebRequestManager against a LocalHttp server that answers with the query string it received, and
 * then against a port nothing listens on.
 */
using System;
using System.IO;
using System.Text;
using WELROFEN.TLL;
using Xunit;

namespace Tests
{
    public class TllTests
    {
        static Activation NewActivation()
        {
            Activation a = null;
            // The object is assigned inside the lambda so it survives CloseWhile, which returns
            // the text of each box it closed meanwhile.
            var boxes = Dialogs.CloseWhile(() => a = new Activation());
            Assert.Single(boxes);
            Assert.Contains("License Information:", boxes[0]);
            Assert.Contains("Hardware ID activation refused", boxes[0]);
            return a;
        }

        [Fact]
        public void CreatingActivationEndsInTheRefusalMessage()
        {
            var a = NewActivation();
            Assert.False(a.IsLicenseValid);
        }

        [Fact]
        public void EveryActivationIsRefusedAndRecorded()
        {
            var a = NewActivation();
            a.LastVerificationResult = "";
            string result = a.ActivateSerial("AAAA-BBBB");
            Assert.Contains("refused", result);
            Assert.Equal(result, a.LastVerificationResult);
            Assert.False(a.IsLicenseValid);
            Assert.Equal("Cancel", a.ShowRegistrationForm());
        }

        [Fact]
        public void StartupValidationIsFalseOnceTheFormIsCancelled()
        {
            Assert.False(NewActivation().StartupLicenseValidation());
        }

        [Fact]
        public void VerifyLicenseFileReportsTheMissingFile()
        {
            var result = (object[])NewActivation().VerifyLicenseFile();
            Assert.Equal(false, result[0]);
            Assert.Contains("excelerate.lic", (string)result[1]);
        }

        [Fact]
        public void WebRequestManagerTalksToALocalServer()
        {
            using (var http = new LocalHttp(req => Encoding.UTF8.GetBytes("query=" + req.Url.Query)))
            {
                Assert.Equal("query=?a=1", WebRequestManager.MakeRequest(http.Url + "api", "a=1", "ERR:"));
                string file = Path.GetTempFileName();
                Assert.Equal("OK", WebRequestManager.DownloadFile(http.Url + "file", file, "b=2"));
                Assert.Equal("query=?b=2", File.ReadAllText(file));
            }
            // With no listener on a free port the request fails, and the reply is the "ERR:"
            // prefix followed by error text, so it is longer than four characters.
            string failed = WebRequestManager.MakeRequest("http://127.0.0.1:" + LocalHttp.FreePort() + "/", "", "ERR:");
            Assert.StartsWith("ERR:", failed);
            Assert.True(failed.Length > 4);
        }
    }
}
