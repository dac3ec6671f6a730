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
            Assert.Matches("^[0-9A-F]{4}(-[0-9A-F]{4}){4}$", a.HWID);
            Assert.Equal(WebRequestManager.API_URL, a.APIURL);
        }

        [Fact]
        public void EveryActivationIsRefusedAndRecorded()
        {
            var a = NewActivation();
            foreach (Func<string> activate in new Func<string>[] { () => a.ActivateSerial("AAAA-BBBB"), a.ActivateTrial, () => a.Register("license text") })
            {
                a.LastVerificationResult = "";
                string result = activate();
                Assert.Contains("refused", result);
                Assert.Equal(result, a.LastVerificationResult);
            }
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
        public void LicenseBackedPropertiesFailWithoutALicense()
        {
            var a = NewActivation();
            Assert.Throws<NullReferenceException>(() => a.OwnerName);
            Assert.Throws<NullReferenceException>(() => a.ExpirationDate);
            Assert.Throws<NullReferenceException>(() => a.AllowedFeatures = new[] { "x" });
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
            string failed = WebRequestManager.MakeRequest("http://127.0.0.1:" + LocalHttp.FreePort() + "/", "", "ERR:");
            Assert.StartsWith("ERR:", failed);
            Assert.True(failed.Length > 4);
        }
    }
}
