// Plain stand-in for Microsoft.Office.Interop.Outlook (Outlook's interop assembly; Outlook is a
// host that does not run here): only the members that WELROFEN.zObjects.zSmtpClient names, so
// that its code compiles. No Outlook class is registered, so nothing creates one.
namespace Microsoft.Office.Interop.Outlook
{
    public interface Recipient
    {
        string Address { get; }
    }

    public interface NameSpace
    {
        Recipient CurrentUser { get; }
    }

    public interface Application
    {
        NameSpace Session { get; }

        void Quit();
    }
}
