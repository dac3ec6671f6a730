// --------------------------------------------------------------------------------------------
#region Using directives
// --------------------------------------------------------------------------------------------

using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data.SQLite;
using System.DirectoryServices.AccountManagement;
using System.Drawing;
using System.Management;
using System.Management.Automation;
using System.Management.Automation.Runspaces;
using System.Net.Mail;
using System.Net.NetworkInformation;
using System.Runtime.InteropServices;
using System.Security.Cryptography;
using System.Windows.Forms;
using System.Xml.Linq;


// --------------------------------------------------------------------------------------------
#endregion

// --------------------------------------------------------------------------------------------
#region Διευθετήσεις
// --------------------------------------------------------------------------------------------

namespace WELROFEN.zObjects {
  /// <summary>
  /// Outgoing event interface dispatched through IDispatch. A COM client that implements it
  /// receives each event as a late-bound call, matched by the DispId on each member rather than by
  /// name or position. The Guid fixes the interface identity in the registry and type library, so
  /// changing it breaks every client already built against it. Event arguments are flattened to
  /// bool, int, string and object so that scripting hosts can receive them.
  /// </summary>
  [System.Runtime.InteropServices.Guid("C190790F-FA60-4F46-9AE8-6B5415232F26")]
  [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
  public interface IzDomainUpDownEvents {
    /// <summary>
    /// A sink answers to these dispatch numbers. Each must stay unique in this interface and must
    /// not change once clients exist, because an event raised under a renumbered id reaches no
    /// handler.
    /// </summary>
    [System.Runtime.InteropServices.DispId(91)]
    void AutoSizeChanged();
    [System.Runtime.InteropServices.DispId(92)]
    void AutoValidateChanged();
    [System.Runtime.InteropServices.DispId(93)]
    void BackColorChanged();
    [System.Runtime.InteropServices.DispId(94)]
    void BackgroundImageChanged();
    [System.Runtime.InteropServices.DispId(95)]
    void BackgroundImageLayoutChanged();
    [System.Runtime.InteropServices.DispId(96)]
    void BindingContextChanged();
    [System.Runtime.InteropServices.DispId(97)]
    void CausesValidationChanged();
    /// <summary>
    /// The four cue flags are separate booleans and the changed-cues value is an int, so a sink
    /// receives only automation scalars.
    /// </summary>
    [System.Runtime.InteropServices.DispId(98)]
    void ChangeUICues(bool ShowFocus, bool ShowKeyboard, bool ChangeFocus, bool ChangeKeyboard, int Changed);
    [System.Runtime.InteropServices.DispId(99)]
    void Click();
    [System.Runtime.InteropServices.DispId(100)]
    void ClientSizeChanged();
    [System.Runtime.InteropServices.DispId(101)]
    void ContextMenuChanged();
    [System.Runtime.InteropServices.DispId(102)]
    void ContextMenuStripChanged();
    /// <summary>
    /// The added or removed control reaches the sink as a string, not as an object reference, so a
    /// sink cannot call members on it.
    /// </summary>
    [System.Runtime.InteropServices.DispId(103)]
    void ControlAdded(string Control);
    [System.Runtime.InteropServices.DispId(104)]
    void ControlRemoved(string Control);
    [System.Runtime.InteropServices.DispId(105)]
    void CursorChanged();
    [System.Runtime.InteropServices.DispId(106)]
    void Disposed();
    [System.Runtime.InteropServices.DispId(107)]
    void DockChanged();
    [System.Runtime.InteropServices.DispId(108)]
    void DoubleClick();
    /// <summary>
    /// The drag payload arrives as a single string, and key state and effects arrive as int values,
    /// so a sink reads the data only in that string form.
    /// </summary>
    [System.Runtime.InteropServices.DispId(109)]
    void DragDrop(string Data, int KeyState, int X, int Y, int AllowedEffect, int Effect);
    [System.Runtime.InteropServices.DispId(110)]
    void DragEnter(string Data, int KeyState, int X, int Y, int AllowedEffect, int Effect);
    [System.Runtime.InteropServices.DispId(111)]
    void DragLeave();
    [System.Runtime.InteropServices.DispId(112)]
    void DragOver(string Data, int KeyState, int X, int Y, int AllowedEffect, int Effect);
    [System.Runtime.InteropServices.DispId(113)]
    void EnabledChanged();
    [System.Runtime.InteropServices.DispId(114)]
    void Enter();
    [System.Runtime.InteropServices.DispId(115)]
    void FontChanged();
    [System.Runtime.InteropServices.DispId(116)]
    void ForeColorChanged();
    [System.Runtime.InteropServices.DispId(117)]
    void GiveFeedback(int Effect, bool UseDefaultCursors);
    [System.Runtime.InteropServices.DispId(118)]
    void GotFocus();
    [System.Runtime.InteropServices.DispId(119)]
    void HandleCreated();
    [System.Runtime.InteropServices.DispId(120)]
    void HandleDestroyed();
    /// <summary>
    /// The mouse position here, like the rectangle in Invalidated, is typed object, the one
    /// automation type that can carry an arbitrary structure.
    /// </summary>
    [System.Runtime.InteropServices.DispId(121)]
    void HelpRequested(object MousePos, bool Handled);
    [System.Runtime.InteropServices.DispId(122)]
    void ImeModeChanged();
    [System.Runtime.InteropServices.DispId(123)]
    void Invalidated(object InvalidRect);
    /// <summary>
    /// KeyDown and KeyUp spread one key event over nine scalars. Key code, key value, key data and
    /// modifiers are int values, so a sink compares them numerically.
    /// </summary>
    [System.Runtime.InteropServices.DispId(124)]
    void KeyDown(bool Alt, bool Control, bool Handled, int KeyCode, int KeyValue, int KeyData, int Modifiers, bool Shift, bool SuppressKeyPress);
    [System.Runtime.InteropServices.DispId(125)]
    void KeyPress(String KeyChar, bool Handled);
    [System.Runtime.InteropServices.DispId(126)]
    void KeyUp(bool Alt, bool Control, bool Handled, int KeyCode, int KeyValue, int KeyData, int Modifiers, bool Shift, bool SuppressKeyPress);
    [System.Runtime.InteropServices.DispId(127)]
    void Layout(string AffectedComponent, string AffectedControl, string AffectedProperty);
    [System.Runtime.InteropServices.DispId(128)]
    void Leave();
    [System.Runtime.InteropServices.DispId(129)]
    void LocationChanged();
    [System.Runtime.InteropServices.DispId(130)]
    void LostFocus();
    [System.Runtime.InteropServices.DispId(131)]
    void MarginChanged();
    [System.Runtime.InteropServices.DispId(132)]
    void MouseCaptureChanged();
    /// <summary>
    /// The mouse events share the same six parameters: button as int, click count, X, Y, wheel
    /// delta, and the location again as object.
    /// </summary>
    [System.Runtime.InteropServices.DispId(133)]
    void MouseClick(int Button, int Clicks, int X, int Y, int Delta, object Location);
    [System.Runtime.InteropServices.DispId(134)]
    void MouseDoubleClick(int Button, int Clicks, int X, int Y, int Delta, object Location);
    [System.Runtime.InteropServices.DispId(135)]
    void MouseDown(int Button, int Clicks, int X, int Y, int Delta, object Location);
    [System.Runtime.InteropServices.DispId(136)]
    void MouseEnter();
    [System.Runtime.InteropServices.DispId(137)]
    void MouseHover();
    [System.Runtime.InteropServices.DispId(138)]
    void MouseLeave();
    [System.Runtime.InteropServices.DispId(139)]
    void MouseMove(int Button, int Clicks, int X, int Y, int Delta, object Location);
    [System.Runtime.InteropServices.DispId(140)]
    void MouseUp(int Button, int Clicks, int X, int Y, int Delta, object Location);
    [System.Runtime.InteropServices.DispId(141)]
    void MouseWheel(int Button, int Clicks, int X, int Y, int Delta, object Location);
    [System.Runtime.InteropServices.DispId(142)]
    void Move();
    [System.Runtime.InteropServices.DispId(143)]
    void PaddingChanged();
    /// <summary>
    /// Only the clip rectangle arrives as object; the graphics argument is a string, not a drawing
    /// surface.
    /// </summary>
    [System.Runtime.InteropServices.DispId(144)]
    void Paint(object ClipRectangle, string Graphics);
    [System.Runtime.InteropServices.DispId(145)]
    void ParentChanged();
    [System.Runtime.InteropServices.DispId(147)]
    void QueryAccessibilityHelp(string HelpNamespace, string HelpString, string HelpKeyword);
    [System.Runtime.InteropServices.DispId(148)]
    void QueryContinueDrag(int KeyState, bool EscapePressed, int Action);
    [System.Runtime.InteropServices.DispId(149)]
    void RegionChanged();
    [System.Runtime.InteropServices.DispId(151)]
    void RightToLeftChanged();
    /// <summary>
    /// Orientation, event type and the new and old values all arrive as int.
    /// </summary>
    [System.Runtime.InteropServices.DispId(152)]
    void Scroll(int ScrollOrientation, int Type, int NewValue, int OldValue);
    [System.Runtime.InteropServices.DispId(153)]
    void SelectedItemChanged();
    [System.Runtime.InteropServices.DispId(154)]
    void SizeChanged();
    [System.Runtime.InteropServices.DispId(155)]
    void StyleChanged();
    [System.Runtime.InteropServices.DispId(156)]
    void SystemColorsChanged();
    [System.Runtime.InteropServices.DispId(157)]
    void TabIndexChanged();
    [System.Runtime.InteropServices.DispId(158)]
    void TabStopChanged();
    [System.Runtime.InteropServices.DispId(159)]
    void TextChanged();
    [System.Runtime.InteropServices.DispId(160)]
    void Validated();
    [System.Runtime.InteropServices.DispId(161)]
    void Validating(bool Cancel);
    [System.Runtime.InteropServices.DispId(162)]
    void VisibleChanged();
    /// <summary>
    /// Resize uses DispId 6, outside the 91–162 block. Dispatch ids only need to be unique within
    /// the interface, so a new event must avoid 6 as well as the numbers in that block.
    /// </summary>
    [System.Runtime.InteropServices.DispId(6)]
    void Resize();
  }

  /// <summary>
  /// Email interface exposed only through IDispatch and with no DispId attributes, so clients bind
  /// to members by name at run time. Renaming any member breaks every script that calls it.
  /// </summary>
  [System.Runtime.InteropServices.Guid("86E6355C-6F50-4828-B722-CD43A2E47FEA")]
  [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
  public interface IzEmail {
    /// <summary>
    /// Address and attachment fields are single strings rather than collections.
    /// </summary>
    string Attachments { get; set; }
    string Bcc { get; set; }
    string Body { get; set; }
    string CC { get; set; }
    /// <summary>
    /// Credentials is typed object, so a COM client can assign any object here; the interface
    /// itself imposes no type.
    /// </summary>
    object Credentials { get; set; }
    /// <summary>
    /// DeliveryMethod is a string, not an enum, so clients pass a name rather than a number.
    /// </summary>
    string DeliveryMethod { get; set; }
    bool EnableSsl { get; set; }
    string From { get; set; }
    string Host { get; set; }
    bool IsBodyHtml { get; set; }
    int Port { get; set; }
    string Subject { get; set; }
    string To { get; set; }
    bool UseDefaultCredentials { get; set; }
    void Send();
    /// <summary>
    /// DefaultCss and SignatureELE are read-only; a client can read them but never assign them.
    /// </summary>
    string DefaultCss { get; }
    string SignatureELE { get; }
    /// <summary>
    /// StartBody, the Add methods and EndBody are separate calls for building an HTML body. The
    /// interface itself enforces no order among them.
    /// </summary>
    void StartBody();
    void AddCss(string css);
    void AddH1(string title);
    void AddH2(string subtitle);
    void AddHR();
    void AddOL(object items);    // IEnumerable<object>
    void AddP(string paragraph);
    void AddUL(object items);   // IEnumerable<object>
    void AddSignature(string signature);
    /// <summary>
    /// The table is a two-dimensional array, so a COM client passes a rectangular SAFEARRAY. A
    /// jagged or one-dimensional array does not match this parameter.
    /// </summary>
    void AddTable(object[,] table, bool rowHeaders, bool colHeaders);
    void EndBody();
  }

  /// <summary>
  /// Encryption interface exposed only through IDispatch. No method takes a key argument, so the
  /// only key the interface carries is the zEncryptionKey property on the instance.
  /// </summary>
  [System.Runtime.InteropServices.Guid("EBDECD56-4A4A-4562-8E0B-E2AF51D09144")]
  [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
  public interface IzEncrypt {
    string zEncryptionKey { get; set; }
    /// <summary>
    /// The file methods take an input path and an output path and return nothing, so a caller
    /// learns of failure only through an exception, which COM interop turns into an error HRESULT.
    /// </summary>
    void zDecryptFile(string inputFile, string outputFile);
    void zEncryptFile(string inputFile, string outputFile);
    /// <summary>
    /// The text methods map one string to another, so ciphertext crosses the interface as text
    /// rather than bytes.
    /// </summary>
    string zDecryptText(string cipherText);
    string zEncryptText(string clearText);
    string zDecryptFileDoc();
    string zEncryptFileDoc();
    string zDecryptTextDoc();
    string zEncryptTextDoc();
  }

  /// <summary>
  /// Environment interface without an InterfaceType attribute, so it is exported as a dual
  /// interface. Early-bound clients call through vtable slots in declaration order, so members must
  /// not be reordered, inserted or removed once clients exist.
  /// </summary>
  [System.Runtime.InteropServices.Guid("7FB05945-CD70-4D0E-88DC-929917BE61CB")]
  public interface IzEnvironment {

    String zCommandLine { get; }
    String zCurrentDirectory { get; set; }
    Int32 zCurrentManagedThreadId { get; }
    Int32 zExitCode { get; set; }
    Boolean zHasShutdownStarted { get; }
    Boolean zIs64BitOperatingSystem { get; }
    Boolean zIs64BitProcess { get; }
    String zMachineName { get; }
    String zNewLine { get; }
    Int32 zProcessorCount { get; }
    String zStackTrace { get; }
    String zSystemDirectory { get; }
    Int32 zSystemPageSize { get; }
    Int32 zTickCount { get; }
    String zUserDomainName { get; }
    Boolean zUserInteractive { get; }
    String zUserName { get; }
    String zVersion { get; }
    /// <summary>
    /// zWorkingSet is Double rather than a 64-bit integer. A Double holds whole numbers exactly
    /// only up to 2^53.
    /// </summary>
    Double zWorkingSet { get; }

    /// <summary>
    /// MainProps is typed Object, so whatever it returns reaches COM as a VARIANT.
    /// </summary>
    Object MainProps { get; }

    Boolean zEquals(Object obj);
    void zExit(Int32 exitCode);
    String zExpandEnvironmentVariables(String name);
    void zFailFast(String message);
    String[] zGetCommandLineArgs();
    /// <summary>
    /// COM has no overloading, so type library export gives the second overload of a name a
    /// decorated name with a numeric suffix. The same applies to zGetFolderPath and
    /// zSetEnvironmentVariable, and COM clients must call the overload by that decorated name.
    /// </summary>
    String zGetEnvironmentVariable(String variable);
    String zGetEnvironmentVariable(String variable, Int32 target);
    String zGetFolderPath(Int32 folder);
    String zGetFolderPath(Int32 folder, Int32 option);
    String[] zGetLogicalDrives();
    void zSetEnvironmentVariable(String variable, String value);
    void zSetEnvironmentVariable(String variable, String value, Int32 target);
    Object zOSVersion { get; }

    /// <summary>
    /// The same zDoc signature, an element name in and a string array out, recurs in IzFile,
    /// IzFileInfo, IzFtpWebRequest and IzHashSet.
    /// </summary>
    String[] zDoc(String element);

    String zGetMACAddress();
    String[] zGetMACAddresses();
    /// <summary>
    /// The result is a rectangular string array rather than a dictionary, so COM clients receive it
    /// as a two-dimensional SAFEARRAY.
    /// </summary>
    String[,] zGetEnvironmentVariables();

  }

  /// <summary>
  /// File interface, dual like IzEnvironment, so declaration order is part of its binary contract.
  /// Each file operation takes its path as an argument, and no member sets a current file.
  /// </summary>
  [System.Runtime.InteropServices.Guid("9BE2F67C-9160-461E-838E-1D8F0E6D9533")]
  public interface IzFile {

    Object MainProps { get; }

    void zAppendAllText(String path, String contents);
    void zCopy(String sourceFileName, String destFileName);
    void zCopy(String sourceFileName, String destFileName, Boolean overwrite);
    void zDecrypt(String path);
    void zDelete(String path);
    void zEncrypt(String path);
    Boolean zEquals(Object obj);
    Boolean zExists(String path);
    Int32 zGetAttributes(String path);
    /// <summary>
    /// Timestamps cross this interface as Double values, both when read and when set.
    /// </summary>
    Double zGetCreationTime(String path);
    Double zGetCreationTimeUtc(String path);
    Double zGetLastAccessTime(String path);
    Double zGetLastAccessTimeUtc(String path);
    Double zGetLastWriteTime(String path);
    Double zGetLastWriteTimeUtc(String path);
    void zMove(String sourceFileName, String destFileName);
    /// <summary>
    /// Byte contents cross the interface as Int32 arrays, one element per value, for both reading
    /// and writing.
    /// </summary>
    Int32[] zReadAllBytes(String path);
    String[] zReadAllLines(String path);
    String zReadAllText(String path);
    void zReplace(String sourceFileName, String destinationFileName, String destinationBackupFileName);
    void zReplace(String sourceFileName, String destinationFileName, String destinationBackupFileName, Boolean ignoreMetadataErrors);
    void zSetAttributes(String path, Int32 fileAttributes);
    void zSetCreationTime(String path, Double creationTime);
    void zSetCreationTimeUtc(String path, Double creationTimeUtc);
    void zSetLastAccessTime(String path, Double lastAccessTime);
    void zSetLastAccessTimeUtc(String path, Double lastAccessTimeUtc);
    void zSetLastWriteTime(String path, Double lastWriteTime);
    void zSetLastWriteTimeUtc(String path, Double lastWriteTimeUtc);
    void zWriteAllBytes(String path, Int32[] bytes);
    void zWriteAllLines(String path, String[] contents);
    void zWriteAllText(String path, String contents);

    String[] zDoc(String element);

  }

  /// <summary>
  /// The properties and the parameterless methods name no file, so they work on state held by the
  /// instance. zInit(dirName) is the one member that takes a name for that instance.
  /// </summary>
  [System.Runtime.InteropServices.Guid("5C764E5D-DAE2-482E-A067-C20FC5937ACA")]
  public interface IzFileInfo {

    Int32 zAttributes { get; set; }
    Double zCreationTime { get; set; }
    Double zCreationTimeUtc { get; set; }
    /// <summary>
    /// zDirectory, like the results of zCopyTo and zReplace, is typed Object, so COM clients
    /// receive these objects as VARIANTs of unspecified type.
    /// </summary>
    Object zDirectory { get; }
    String zDirectoryName { get; }
    Boolean zExists { get; }
    String zExtension { get; }
    String zFullName { get; }
    Boolean zIsReadOnly { get; set; }
    Double zLastAccessTime { get; set; }
    Double zLastAccessTimeUtc { get; set; }
    Double zLastWriteTime { get; set; }
    Double zLastWriteTimeUtc { get; set; }
    Double zLength { get; }
    String zName { get; }

    Object MainProps { get; }

    Object zCopyTo(String destFileName);
    Object zCopyTo(String destFileName, Boolean overwrite);
    void zDecrypt();
    void zDelete();
    void zEncrypt();
    Boolean zEquals(Object obj);
    Int32 zGetHashCode();
    Object zGetLifetimeService();
    Object zInitializeLifetimeService();
    void zMoveTo(String destFileName);
    void zRefresh();
    Object zReplace(String destinationFileName, String destinationBackupFileName);
    Object zReplace(String destinationFileName, String destinationBackupFileName, Boolean ignoreMetadataErrors);
    String zToString();

    String[] zDoc(String element);

    void zInit(String dirName);

  }

  /// <summary>
  /// FTP interface. zCreate is the only member that takes a server address and login; the file and
  /// directory operations take just remote paths, so they rely on what the instance already holds.
  /// </summary>
  [System.Runtime.InteropServices.Guid("08F750E3-D565-4E93-99D4-1FFAD6ECE987")]
  public interface IzFtpWebRequest {

    Int32 zAuthenticationLevel { get; set; }
    String zConnectionGroupName { get; set; }
    Double zContentLength { get; set; }
    Double zContentOffset { get; set; }
    String zContentType { get; set; }
    Object zCredentials { get; set; }
    Boolean zEnableSsl { get; set; }
    Int32 zImpersonationLevel { get; set; }
    Boolean zKeepAlive { get; set; }
    String zMethod { get; set; }
    Boolean zPreAuthenticate { get; set; }
    Int32 zReadWriteTimeout { get; set; }
    String zRenameTo { get; set; }
    /// <summary>
    /// zRequestUri is read-only. Within this interface, only zCreate accepts a URI.
    /// </summary>
    String zRequestUri { get; }
    Int32 zTimeout { get; set; }
    Boolean zUseBinary { get; set; }
    Boolean zUseDefaultCredentials { get; set; }
    Boolean zUsePassive { get; set; }

    Object MainProps { get; }

    void zAbort();
    Boolean zEquals(Object obj);
    Int32 zGetHashCode();
    Object zGetLifetimeService();
    Object zInitializeLifetimeService();
    String zToString();

    Int32 zBufferSize { get; set; }
    void zCreate(String requestUriString, String userName, String password);
    Boolean zCreateDirectory(String remoteDir);
    String[] zDoc(String element);

    /// <summary>
    /// Most remote operations report success as a Boolean. Listings, file size and creation time
    /// return their values directly.
    /// </summary>
    Boolean zDeleteFile(String remoteFile);
    Boolean zDownloadFile(String remoteFile, String localFile);
    String zGetFileCreatedTime(String remoteFile);
    /// <summary>
    /// The Int32 result caps the reportable size at 2,147,483,647 bytes.
    /// </summary>
    Int32 zGetFileSize(String remoteFile);
    String[] zListDirectory(String remoteDir);
    String[] zListDirectoryDetails(String remoteDir);
    Boolean zRemoveDirectory(String remoteDir);
    Boolean zRename(String remoteFile, String newFileName);
    Boolean zUploadFile(String remoteFile, String localFile);

  }

  /// <summary>
  /// Code-generation interface exposed only through IDispatch. Each method takes a type or enum
  /// name as a string and returns a string array.
  /// </summary>
  [System.Runtime.InteropServices.Guid("F69C23B4-DF73-4227-81E4-6EE47E0984F2")]
  [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
  public interface IzGenerate {
    string[] Generate(string typeName);
    string[] GenerateCustom(string typeName);
    string[] GenerateDesigner(string typeName);
    string[] GetDoc(string element);
    string[] GetEnumDoc(string enumType);
  }

  /// <summary>
  /// Gmail interface with the same addressing fields and body builder as IzEmail. It declares no
  /// Host, Port, EnableSsl or DeliveryMethod, and it adds ReplyTo and SendAsync.
  /// </summary>
  [System.Runtime.InteropServices.Guid("270DDC9B-87CB-472B-8C1B-B4F671E30233")]
  [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
  public interface IzGmail {
    string Attachments { get; set; }
    string Bcc { get; set; }
    string Body { get; set; }
    string CC { get; set; }
    object Credentials { get; set; }
    string From { get; set; }
    bool IsBodyHtml { get; set; }
    string ReplyTo { get; set; }
    string Subject { get; set; }
    string To { get; set; }
    string DefaultCss { get; }
    string SignatureELE { get; }
    void StartBody();
    void AddCss(string css);
    void AddH1(string title);
    void AddH2(string subtitle);
    void AddHR();
    void AddOL(object items);    // IEnumerable<object>
    void AddP(string paragraph);
    void AddUL(object items);   // IEnumerable<object>
    void AddSignature(string signature);
    void AddTable(object[,] table, bool rowHeaders, bool colHeaders);
    void EndBody();
    void Send();
    /// <summary>
    /// SendAsync returns void, so through this interface a COM caller gets nothing to wait on and
    /// no result to inspect.
    /// </summary>
    void SendAsync();
  }

  /// <summary>
  /// Set interface, dual like IzEnvironment. Items are typed Object, so a client can pass any
  /// VARIANT as a member.
  /// </summary>
  [System.Runtime.InteropServices.Guid("27E18E7E-AF17-4804-A6ED-9E49F0214244")]
  public interface IzHashSet {

    Int32 zCount { get; }

    Object MainProps { get; }

    Boolean zAdd(Object item);
    void zClear();
    Boolean zContains(Object item);
    /// <summary>
    /// The three zCopyTo overloads become separate COM methods, and export gives the later two
    /// decorated names.
    /// </summary>
    void zCopyTo(Object[] array, Int32 arrayIndex);
    void zCopyTo(Object[] array);
    void zCopyTo(Object[] array, Int32 arrayIndex, Int32 count);
    Boolean zEquals(Object obj);
    Int32 zGetHashCode();
    void zOnDeserialization(Object sender);
    Boolean zRemove(Object item);
    String zToString();
    void zTrimExcess();

    String[] zDoc(String element);

  }

  /// <summary>
  /// HTML validation exposed only through IDispatch. The single method returns a two-dimensional
  /// object array, so script clients receive a rectangular SAFEARRAY of VARIANTs.
  /// </summary>
  [System.Runtime.InteropServices.Guid("7E3C5B5D-E87E-4A72-85F5-AF774275E14B")]
  [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
  public interface IzHtml {
    object[,] zValidate(string html);
  }

} // WELROFEN.zObjects

// --------------------------------------------------------------------------------------------
#endregion
