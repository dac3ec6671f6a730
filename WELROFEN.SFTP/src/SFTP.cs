using Renci.SshNet;
using System;
using System.IO;
using System.Runtime.InteropServices;
using System.Text.RegularExpressions;

namespace WELROFEN.SFTP
{
    // COM Interface
    [Guid("50E23C07-A333-4F1E-91A1-68C25ADAD6B0")] // Unique GUID for the interface
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)] // Typically used for IDispatch-based interfaces to work with VBA
    public interface ISFTP
    {
        // Declare properties with getter and setter for COM interop
        string Host { get; set; }
        int Port { get; set; }
        string Username { get; set; }
        string Password { get; set; }
        string RemotePath { get; set; }
        string LocalPath { get; set; }

        // Methods exposed to COM
        string DownloadFile(string hostAndPort, string userName, string password, string remoteFilePath, string localFilePath);
    }

    // COM event interface: SFTP raises no events
    [Guid("6C1F4E2A-8B57-4D0E-9F63-2A91C7D4B8E5")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface ISFTPEvents
    {
    }

    // COM Class
    [Guid("51B699D2-9587-4E58-AB62-7A7E9B6F8023")] // Unique GUID for the class
    [ClassInterface(ClassInterfaceType.None)] // Prevents automatic generation of a class interface
    [ProgId("WELROFEN.SFTP.SFTP")] // Unique ProgID in 'Namespace.ClassName' format
    [ComSourceInterfaces(typeof(ISFTPEvents))] // Associate with the event interface
    public class SFTP : ISFTP
    {
        // Implement the properties required by the interface
        public string Host { get; set; }
        public int Port { get; set; }
        public string Username { get; set; }
        public string Password { get; set; }
        public string RemotePath { get; set; }
        public string LocalPath { get; set; }

        // A public method that takes individual parameters
        public string DownloadFile(string sftpUrl, string username, string password, string remoteFilePath, string localFilePath)
        {
            Match match = Regex.Match(sftpUrl, @"sftp://([^:/]+):(\d+)");
            if (!match.Success)
            {
                throw new ArgumentException("Invalid SFTP URL format.");
            }
            string HostOnly = match.Groups[1].Value;
            int PortOnly = int.Parse(match.Groups[2].Value);

            if (HostOnly.Contains("://"))
                HostOnly = HostOnly.Substring(HostOnly.IndexOf("://") + 3);

            if (remoteFilePath.StartsWith("/"))
                remoteFilePath = remoteFilePath.TrimStart(new char[] { '/' });

            // Sample string format: sftp://10.1.1.156:22
            Host = HostOnly;
            Port = PortOnly;
            Username = username;
            Password = password;
            RemotePath = remoteFilePath;
            LocalPath = localFilePath;

            using (SftpClient sftpClient = new SftpClient(Host, Port, Username, Password))
            {
                try
                {
                    sftpClient.Connect();

                    // Ensure the local file directory exists
                    string directory = Path.GetDirectoryName(localFilePath);
                    if (!string.IsNullOrEmpty(directory) && !Directory.Exists(directory))
                    {
                        Directory.CreateDirectory(directory);
                    }

                    using (var file = new MemoryStream())
                    {
                        // Download the file, then write it: a failed download leaves the local file as it was
                        sftpClient.DownloadFile(remoteFilePath, file);
                        File.WriteAllBytes(localFilePath, file.ToArray());

                        // Calculate the length of the longest string
                        int maxLength = Math.Max("Host: ".Length,
                                        Math.Max("Port: ".Length,
                                        Math.Max("Username: ".Length,
                                        Math.Max("Remote Path: ".Length,
                                                "Local Path: ".Length))));

                        // Build the result string with dynamic padding
                        string result = "SUCCESS:\r\n";
                        result += "Host:".PadRight(maxLength) + Host + "\r\n";
                        result += $"{"Port:".PadRight(maxLength)}{Port}\r\n";
                        result += "Username:".PadRight(maxLength) + Username + "\r\n";
                        result += "Remote Path:".PadRight(maxLength) + RemotePath + "\r\n";
                        result += "Local Path:".PadRight(maxLength) + LocalPath + "\r\n";

                        return result;
                    }
                }
                catch (Exception ex)
                {
                    // Return the error message with full stack trace
                    return "ERROR:\r\n" + ex.MessageEx();
                }
                finally
                {
                    sftpClient.Disconnect();
                }
            }
        }
    }
}
