/*
 * Downloads /hello.txt from the local SFTP server into a temp subfolder. It prints what
 * DownloadFile returns, then the text of the local file.
 */
using System;
using System.IO;
using WELROFEN.SFTP;

namespace Examples
{
    static class SftpExample
    {
        // Needs the local SFTP server of .ci/servers (127.0.0.1:2222, account sftptest).
        public static void Run()
        {
            var sftp = new SFTP();
            string local = Path.Combine(Path.GetTempPath(), "sftp-example", "hello.txt");
            Console.WriteLine(sftp.DownloadFile("sftp://127.0.0.1:2222", "sftptest", "sftptest", "/hello.txt", local));
            Console.WriteLine("downloaded: " + File.ReadAllText(local));
        }
    }
}
