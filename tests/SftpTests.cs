/*
 * Integration tests of WELROFEN.SFTP. DownloadFile reports its outcome as text starting with
 * SUCCESS: or ERROR:, and throws only for a URL it cannot parse. FormatMessage pads the first
 * column so the second lines up.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using WELROFEN.SFTP;
using Xunit;

namespace Tests
{
    // Runs against the OpenSSH server that .ci/servers starts on 127.0.0.1:2222.
    public class SftpTests
    {
        const string Url = "sftp://127.0.0.1:2222";

        [Fact]
        public void DownloadFileCopiesTheRemoteBytesIntoANewFolder()
        {
            // This folder, two levels under temp, does not exist yet, so DownloadFile must create
            // it.
            string dir = Path.Combine(Path.GetTempPath(), "sftp-" + Guid.NewGuid().ToString("N"), "sub");
            string local = Path.Combine(dir, "hello.txt");
            string result = new SFTP().DownloadFile(Url, "sftptest", "sftptest", "/hello.txt", local);
            Assert.StartsWith("SUCCESS:", result);
            // The success text includes the address that was connected to.
            Assert.Contains("127.0.0.1", result);
            Assert.Equal(File.ReadAllBytes("/home/sftptest/hello.txt"), File.ReadAllBytes(local));
            // A host name serves as an address does, and a failed download leaves the local file as it was.
            Assert.StartsWith("SUCCESS:", new SFTP().DownloadFile("sftp://localhost:2222", "sftptest", "sftptest", "hello.txt", local));
            Assert.StartsWith("ERROR:", new SFTP().DownloadFile(Url, "sftptest", "sftptest", "missing.txt", local));
            Assert.Equal(File.ReadAllBytes("/home/sftptest/hello.txt"), File.ReadAllBytes(local));
            // Deletes the Guid folder, the parent of sub.
            Directory.Delete(Path.GetDirectoryName(dir), true);
        }

        [Fact]
        public void AWrongPasswordReturnsTheErrorText()
        {
            string result = new SFTP().DownloadFile(Url, "sftptest", "wrong", "hello.txt", Path.GetTempFileName());
            Assert.StartsWith("ERROR:", result);
            Assert.Contains("Permission denied", result);
        }

        [Fact]
        public void AUrlWithoutAPortIsRejected()
        {
            // Unlike connection failures, a URL with no port throws rather than returning ERROR:
            // text.
            var e = Assert.Throws<ArgumentException>(() => new SFTP().DownloadFile("sftp://localhost", "u", "p", "a", "b"));
            Assert.Equal("Invalid SFTP URL format.", e.Message);
        }
    
        [Fact]
        public void FormatMessageAddsTheSpacesThatMakeUpTheWidthGap()
        {
            var rows = new List<string[]> { new[] { "a:", "x" }, new[] { "a much longer cell:", "y" } };
            string[] lines = rows.FormatMessage().Split(new[] { '\n' }, StringSplitOptions.RemoveEmptyEntries);
            int Width(string text) => TextRenderer.MeasureText(text, Control.DefaultFont).Width;
            // The gap is the pixel difference between the two first cells divided by one space's
            // average width, measured over 100 spaces, and rounded by Convert.ToInt32; the widest
            // cell gets no padding.
            int gap = Convert.ToInt32((Width("a much longer cell:") - Width("a:")) / (Width(new string(' ', 100)) / 100d));
            Assert.Equal("a:" + new string(' ', gap) + "\tx", lines[0]);
            Assert.Equal("a much longer cell:\ty", lines[1]);
        }
    }
}
