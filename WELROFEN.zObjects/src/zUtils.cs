/*
 * Gives a COM client a set of independent Windows helpers, documented for an APL host through the
 * Display attributes. The helpers cover the default font and text measurement, installed .NET
 * Framework versions read from the registry, a free loopback TCP port, system sounds, keystrokes,
 * saving a clipboard bitmap and running PowerShell. The class keeps no state between calls. Each
 * method stands alone, except that zGetDotNetVersion appends the result of
 * zGetLatestDotNetVersion. Most failures reach the caller as exceptions, while
 * zRunPowershellScript shows its errors in message boxes and returns an empty string.
 */
namespace WELROFEN.zObjects
{
	using System;
	using System.Collections.ObjectModel;
	using System.Runtime.InteropServices;
	using System.ComponentModel;
	using System.ComponentModel.DataAnnotations;

	[Guid("E4B6441C-4320-4372-A869-0DC82C219B66")]
	[ClassInterface(ClassInterfaceType.None)]
	[ProgIdAttribute("WELROFEN.zObjects.zUtils")]
	[ComSourceInterfaces(typeof(IzUtilsEvents))]
	
	public class zUtils : IzUtils
	{
		#region External libraries



		/// <summary>
		/// SetLastError lets Marshal.GetLastWin32Error report why a SetFocus call failed.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("user32.dll", SetLastError = true)]
		private static extern IntPtr SetFocus(IntPtr hWnd);
		#endregion
		
		#region Methods

		[Display(Name = "zGetDefaultFont", Description = @"
Syntax:  result←'obj'⎕wi'*zGetDefaultFont'
result:  a 2-element nested vector
         [1]= font name
         [2]= font family name
         [3]= font size
Example:
       'ut'⎕wi'*Create' 'znetUtils'
       'ut'⎕wi'*zGetDefaultFont'
212 390
")]
		public object[] zGetDefaultFont()
		{
			// The third element is Font.Size, a float in the font's own unit, so the array mixes
			// two strings and a number.
			object[] result = new object[3];
			System.Drawing.Font fnt = System.Windows.Forms.Control.DefaultFont;
			result[0] = fnt.Name;
			result[1] = fnt.FontFamily.Name;
			result[2] = fnt.Size;
			return result;
		}

		[Display(Name = "zGetLatestDotNetVersion", Description = @"
Syntax:  result←'obj'⎕wi'*zGetLatestDotNetVersion'
result:  a string indicating the precise latest .Net Framework version installed on the machine
Example:
       'ut'⎕wi'*Create' 'znetUtils'
       'ut'⎕wi'*zGetLatestDotNetVersion'
")]
		public string zGetLatestDotNetVersion()
		{
			//for complete info see https://docs.microsoft.com/en-us/dotnet/framework/migration-guide/how-to-determine-which-versions-are-installed
			using (Microsoft.Win32.RegistryKey ndpKey = Microsoft.Win32.RegistryKey.OpenBaseKey(Microsoft.Win32.RegistryHive.LocalMachine, Microsoft.Win32.RegistryView.Registry32).OpenSubKey(@"SOFTWARE\Microsoft\NET Framework Setup\NDP\v4\Full\"))
			{
				// The 32-bit registry view is read; a missing v4\Full key or Release value gives
				// an empty string rather than an exception.
				if (ndpKey != null && ndpKey.GetValue("Release") != null)
				{
					// Release is stored as a DWORD, which GetValue boxes as an int, so the direct
					// cast holds.
					int releaseKey = (int)ndpKey.GetValue("Release");
					// The release numbers listed map to a version. Any other value maps to the latest
					// version whose first release number it reaches, or to "" below 4.5.
					switch (releaseKey)
					{
						case 378389:
							return "4.5";
						
						case 378675:
						case 378758:
							return "4.5.1";

						case 379893:
							return "4.5.2";

						case 393295:
						case 393297:
							return "4.6";

						case 394254:
						case 394271:
							return "4.6.1";

						case 394747:
						case 394748:
							return "4.6.2";

						default:
							// Worked example: 461814 matches no case, fails the 533320 and 528040
							// tests and passes 461808, giving 4.7.2; 394802 gives 4.6.2, and
							// 378000 falls through every test to an empty string.
							return releaseKey >= 533320 ? "4.8.1" : releaseKey >= 528040 ? "4.8" : releaseKey >= 461808 ? "4.7.2" : releaseKey >= 461308 ? "4.7.1" : releaseKey >= 460798 ? "4.7"
								: releaseKey >= 394802 ? "4.6.2" : releaseKey >= 394254 ? "4.6.1" : releaseKey >= 393295 ? "4.6" : releaseKey >= 379893 ? "4.5.2" : releaseKey >= 378675 ? "4.5.1" : releaseKey >= 378389 ? "4.5" : "";
					}
				}
				else
				{
					return "";
				}
			}
		}

		[Display(Name = "zGetDotNetVersion", Description = @"
Syntax:  result←'obj'⎕wi'*zGetDotNetVersion'
result:  a string indicating the precise .Net Framework version installed on the machine
Example:
       'ut'⎕wi'*Create' 'znetUtils'
       'ut'⎕wi'*zGetDotNetVersion'
v2.0.50727  2.0.50727.4927  SP2
v3.0  3.0.30729.4926  SP2
v3.5  3.5.30729.4926  SP1
v4
  Client  4.6.01038
  Full  4.6.01038
v4.0
  Client  4.0.0.0
")]
		public string zGetDotNetVersion()
		{
			// Each line found is prefixed with \r and the first one is stripped at the end, so
			// lines end up separated by single carriage returns.
			string result = "";
			//for complete info see https://docs.microsoft.com/en-us/dotnet/framework/migration-guide/how-to-determine-which-versions-are-installed
			using (Microsoft.Win32.RegistryKey baseKey = Microsoft.Win32.RegistryKey.OpenRemoteBaseKey(Microsoft.Win32.RegistryHive.LocalMachine, "").OpenSubKey(@"SOFTWARE\Microsoft\NET Framework Setup\NDP\"))
			{
				// baseKey comes from OpenRemoteBaseKey with an empty machine name, which opens the
				// local HKLM; only subkeys whose names start with v are read below.
				foreach (string versionKeyName in baseKey.GetSubKeyNames())
				{
					if (versionKeyName.StartsWith("v"))
					{
						Microsoft.Win32.RegistryKey versionKey = baseKey.OpenSubKey(versionKeyName);
						string name = (string)versionKey.GetValue("Version", "");
						string sp = versionKey.GetValue("SP", "").ToString();
						string install = versionKey.GetValue("Install", "").ToString();
						// A key with no Install value is written with whatever Version it has,
						// even an empty one; a key with an Install value is written only when
						// Install is 1 and an SP value exists.
						if (install == "") //no install info, must be later.
							result = result + "\r" + versionKeyName + "  " + name;
						else
						{
							if (sp != "" && install == "1")
							{
								result = result + "\r" + versionKeyName + "  " + name + "  SP" + sp;
							}
						}
						// A version key with its own Version value is complete. Only keys without
						// one, such as v4 in the documented output, have their subkeys listed.
						if (name != "")
						{
							continue;
						}
						foreach (string subKeyName in versionKey.GetSubKeyNames())
						{
							Microsoft.Win32.RegistryKey subKey = versionKey.OpenSubKey(subKeyName);
							name = (string)subKey.GetValue("Version", "");
							// SP is re-read only when the subkey has a Version, so otherwise the
							// parent key's SP value carries over.
							if (name != "") sp = subKey.GetValue("SP", "").ToString();
							install = subKey.GetValue("Install", "").ToString();
							// Subkeys without Install info are written under the parent's key
							// name; installed subkeys are indented two spaces and written under
							// their own name, with SP only when one is known.
							if (install == "") //no install info, must be later.
								result = result + "\r" + versionKeyName + "  " + name;
							else
							{
								if (sp != "" && install == "1")
								{
									result = result + "\r" + "  " + subKeyName + "  " + name + "  SP" + sp;
								}
								else if (install == "1")
								{
									result = result + "\r" + "  " + subKeyName + "  " + name;
								}
							}

						}
					}
				}
			}
			// Substring(1) needs at least one line to have been added; with none it throws
			// ArgumentOutOfRangeException.
			result = result.Substring(1); //remove leading \r
			string latestDotNet = zGetLatestDotNetVersion();
			// The latest-version line is added only when the Release lookup mapped to 4.5 or
			// later.
			if (latestDotNet != "") result = result + "\rLatest version installed: " + latestDotNet;
			return result;
		}


		public int zGetFreePort()
		{
			// Set port to 0 to specify that you want the TcpListener to assign an available port for you.
			// https://stackoverflow.com/questions/138043/find-the-next-tcp-port-in-net/3978040#3978040
			//
			// This function will also work in a multi-threaded environment because TcpListener.Stop() waits 
			// until all streams and connections have been finished and disposed.
			//
			var l = new System.Net.Sockets.TcpListener(System.Net.IPAddress.Loopback, 0);
			// Port 0 lets the system pick a free port, and the number is read from LocalEndpoint
			// only after Start, once the listener is bound.
			l.Start();
			int port = ((System.Net.IPEndPoint)l.LocalEndpoint).Port;
			// After Stop the port is free again, so the returned number was available at that
			// moment but is not held for the caller.
			l.Stop();
			return port;
		}


		[Display(Name = "zGetTextSize", Description = @"
Syntax:  result←'obj'⎕wi'*zGetTextSize'text font maxWidth
text: a character vector possibly including ⎕tcnl's
font: a font specification (similar as APL font property)
      or '' if the default system font should be used
maxWidth: the maximum acceptable width
result:  an integer vector (height, width)
Example:
       'ut'⎕wi'*Create' 'znetUtils'
       'ut'⎕wi'*zGetTextSize'longText '' 400
212 390
       'ut'⎕wi'*zGetTextSize'longText ('APL2000'9) 400
276 432
")]
		public int[] zGetTextSize(string text, object font, int maxWidth)
		{
			System.Drawing.SizeF siz;
			// Only an empty string selects the system default font; any other string or value goes
			// through Converters.ObjectToFont.
			if (font is string && (string)font == "")
				siz = System.Windows.Forms.TextRenderer.MeasureText(text, System.Drawing.SystemFonts.DefaultFont, new System.Drawing.Size(maxWidth, 0));
			else
			{
				System.Drawing.Font fnt = Converters.ObjectToFont(font);
				siz = System.Windows.Forms.TextRenderer.MeasureText(text, fnt, new System.Drawing.Size(maxWidth, 0));
			}
			// MeasureText returns a whole-pixel Size that converts to this SizeF, so Ceiling
			// leaves the values unchanged and Convert.ToInt32 loses nothing.
			int height = Convert.ToInt32(Math.Ceiling(siz.Height));
			int width = Convert.ToInt32(Math.Ceiling(siz.Width));

			// Height comes first, matching the documented (height, width) order.
			return new int[] { height, width };
		}

		[Display(Name = "zPlaySystemSound", Description = @"
Syntax:  'obj'⎕wi'*zPlaySystemSound'sound
sound: the name (case insensitive) of the sound to play (one of:  Asterisk, Beep, Exclamation, Hand, Question)
Example:
       'ut'⎕wi'*Create' 'znetUtils'('*zPlaySystemSound' 'question')
")]
		public void zPlaySystemSound(string sound)
		{
			// Trim and ToLower make the match ignore case and surrounding spaces, so " Question "
			// plays the question sound; any other name plays nothing and raises no error.
			switch (sound.Trim().ToLower())
			{
				case "asterisk":
					System.Media.SystemSounds.Asterisk.Play();
					break;
				case "beep":
					System.Media.SystemSounds.Beep.Play();
					break;
				case "exclamation":
					System.Media.SystemSounds.Exclamation.Play();
					break;
				case "hand":
					System.Media.SystemSounds.Hand.Play();
					break;
				case "question":
					System.Media.SystemSounds.Question.Play();
					break;
			}
		}

		public string zRunPowershellScript(object commandParams)
		{
			string stdErr = "";
			try
			{
				//constraint for C# < 7.3 to check, for any element type, whether is a string
				if (commandParams is string)
				{
					// The þ character stands for a pipe, so "Get-Process þ Sort-Object" reaches
					// PowerShell as "Get-Process | Sort-Object".
					string command = (string)commandParams;
					//Replace þ with pipe "|"
					command = command.Replace("þ", "|");
					var start = new System.Diagnostics.ProcessStartInfo();
					// The whole string becomes the powershell.exe command line, so a .ps1 path
					// followed by its arguments also runs through this branch.
					start.FileName = "powershell.exe";
					start.Arguments = command ?? "";
					start.RedirectStandardOutput = true;
					start.RedirectStandardError = true;
					// Redirecting standard output and error requires UseShellExecute to be false.
					start.UseShellExecute = false;
					start.CreateNoWindow = true;

					var process = new System.Diagnostics.Process();
					process.StartInfo = start;
					process.Start();
					// Standard error is read while standard output is, so that neither pipe fills
					// up. Line feeds are removed and carriage returns are kept as line breaks.
					var stdErrRead = process.StandardError.ReadToEndAsync();
					string stdOut = process.StandardOutput.ReadToEnd().Replace("\n", "");
					// Reading Result waits for the stderr task, and the text is kept so the
					// finally block can show it.
					stdErr = stdErrRead.Result.Replace("\n", "");

					// Only standard output is returned; any stderr text is still shown by the
					// finally block on this successful path.
					return stdOut.RemoveLeadingLNs();
				}
				else
				{
					// A value that is neither a string nor a string array fails the cast, and an
					// array with fewer than two elements fails the index. Both are caught below,
					// giving a message box and an empty string.
					string ps1FileName = ((string[])commandParams)[0];
					string args = ((string[])commandParams)[1];

					// This is for calling a script with arguments
					// from stackoverflow: https://stackoverflow.com/questions/22660290/call-a-script-with-parameters-from-a-c-sharp-console-application

					// Create runspace configuration.
					System.Management.Automation.Runspaces.RunspaceConfiguration runSpaceConfig = System.Management.Automation.Runspaces.RunspaceConfiguration.Create();

					// Create a runspace.
					System.Management.Automation.Runspaces.Runspace runSpace = System.Management.Automation.Runspaces.RunspaceFactory.CreateRunspace(runSpaceConfig);
					runSpace.Open();

					// Instantiate a new instance of the RunspaceInvoke class and use it 
					// to invoke the script.
					System.Management.Automation.RunspaceInvoke RunSpaceInvoker = new System.Management.Automation.RunspaceInvoke(runSpace);

					System.Management.Automation.Runspaces.Pipeline pipeLine = runSpace.CreatePipeline();

					System.Management.Automation.Runspaces.Command command = new System.Management.Automation.Runspaces.Command(ps1FileName);

					//Adding Parameters for script
					Collection<System.Management.Automation.Runspaces.CommandParameter> commandParameters = new Collection<System.Management.Automation.Runspaces.CommandParameter>();
					// Each space-separated word becomes one positional parameter with no name, so
					// "arc2009 22" reaches the script as two arguments.
					foreach (string argument in args.Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries))
					{
						System.Management.Automation.Runspaces.CommandParameter commandParameter = new System.Management.Automation.Runspaces.CommandParameter(null, argument);
						commandParameters.Add(commandParameter);
						command.Parameters.Add(commandParameter);
					}
					pipeLine.Commands.Add(command);

					// Execute the script.
					Collection<System.Management.Automation.PSObject> result = pipeLine.Invoke();

					// Convert the script result into a single string.
					var stringBuilder = new System.Text.StringBuilder();
					// Each result object is written on its own line ending in \r\n; the later
					// Replace drops the \n, leaving \r as the separator, as in the command branch.
					foreach (System.Management.Automation.PSObject obj in result)
						stringBuilder.Append(obj.ToString() + "\r\n");

					// The runspace does not dispose itself on Close/Stop.
					pipeLine.Dispose();
					runSpace.Dispose();
					return stringBuilder.ToString().Replace("\n", "").RemoveLeadingLNs();
				}
			}
			catch (Exception ex) {
				// Any exception from either branch is shown to the user, and the method returns an
				// empty string instead of throwing to the host.
				System.Windows.Forms.MessageBox.Show(ex.MessageEx());
				return "";
			}
			finally
			{
				// Runs on every exit, including a normal return, so stderr text appears after the
				// output has been read; in the script branch stdErr stays empty.
				if (stdErr != "") System.Windows.Forms.MessageBox.Show(stdErr);
			}
		}

		public void zSaveClipboardImage(string imageFileName)
		{
			// GetDataObject returns null when nothing is on the clipboard; WinForms clipboard
			// calls need an STA thread.
			if (System.Windows.Forms.Clipboard.GetDataObject() != null)
			{
				System.Windows.Forms.IDataObject data = System.Windows.Forms.Clipboard.GetDataObject();
				if (data.GetDataPresent(System.Windows.Forms.DataFormats.Bitmap))
				{
					// Passing true lets data held in another format be converted to a bitmap.
					System.Drawing.Image image = (System.Drawing.Image)data.GetData(System.Windows.Forms.DataFormats.Bitmap, true);
					// The extension alone decides the saved format, ignoring case and spaces. For
					// example, photo.PNG saves as PNG, while a .tif name or a name with no
					// extension throws.
					string imageFileExt = System.IO.Path.GetExtension(imageFileName).Trim().ToLower();
					switch (imageFileExt)
					{
						case ".jpg":
							image.Save(imageFileName, System.Drawing.Imaging.ImageFormat.Jpeg);
							break;
						case ".jpeg":
							image.Save(imageFileName, System.Drawing.Imaging.ImageFormat.Jpeg);
							break;
						case ".png":
							image.Save(imageFileName, System.Drawing.Imaging.ImageFormat.Png);
							break;
						case ".bmp":
							image.Save(imageFileName, System.Drawing.Imaging.ImageFormat.Bmp);
							break;
						case ".gif":
							image.Save(imageFileName, System.Drawing.Imaging.ImageFormat.Gif);
							break;
						case ".tiff":
							image.Save(imageFileName, System.Drawing.Imaging.ImageFormat.Tiff);
							break;
						default:
							throw new Exception("Unknown file extension: " + imageFileExt);
					}
				}
				else
				{
					throw new Exception("No image in Clipboard !!");
				}
			}
			else
			{
				throw new Exception("Clipboard Empty !!");
			}
		}

		public void zSendKeys(string keys)
		{
			// SendWait sends the keys, written in SendKeys syntax such as {ENTER}, to the active
			// window and waits until they are processed.
			System.Windows.Forms.SendKeys.SendWait(keys);
		}

		private string[] CustomProps()
		{
			return new string[] { };
		}

		private string[] CustomMethods()
		{
			return new string[] { "zGetDotNetVersion",  "zGetTextSize", "zPlaySystemSound"  };
		}

		public string zRunPowershellScriptDoc()
		{
			// The usage text for zRunPowershellScript is returned from this method and passed
			// through ConvertAPLChars before it reaches the caller.
			return @"This method allows to run any Powershell command or .ps1 script file from APL

Syntax:    result←'sp'⎕wi'*zRunPowershellScript' command

command          a full file name with a .ps1 extension and its arguments if any
              or a single Powershell command (string)
result           the script result (string)

IMPORTANT NOTES:
1.  It is necessary to open PowerShell and check the version number which must be at least: 5.1.18362.752
    For that, run:   
    $PSVersionTable.PSVersion
    in Powershell.  If not this level, update Powershell.
2.  It is necessary to run the following command in Powershell to authorize programmatically running Powershell script:
    Set-ExecutionPolicy -Scope CurrentUser -ExecutionPolicy Unrestricted
3.  It may be necessary to run the following command in Powershell as well if some Powershell packages are to be installed:
    Install-PackageProvider -Name NuGet -MinimumVersion 2.8.5.201 -Force

Example:
      'ut'⎕wi'*Create' 'WELROFEN.zObjects.zUtils'
      'ut'⎕wi'zRunPowershellScript' 'c:\temp\SetDatabaseRetentionDays.ps1 arc2009 22'
      'ut'⎕wi'zRunPowershellScript' 'dir c:\aplwin19\*.w3 -r' 
      'ut'⎕wi'zRunPowershellScript' 'dir c:\aplwin19\*.txt -w'    ⍝ displays MessageBox error because of invalid -w parameter 
      'ut'⎕wi'zRunPowershellScript' 'dir -Path c:\aplwin19\*.txt -Name'  
      'ut'⎕wi'zRunPowershellScript' 'Get-ChildItem -Path HKLM:\HARDWARE'  
      'ut'⎕wi'zRunPowershellScript' 'Get-ChildItem -Path HKLM:\HARDWARE -Name' 
      'ut'⎕wi'zRunPowershellScript' 'Get-ComputerInfo' 
      'ut'⎕wi'zRunPowershellScript' 'Get-Clipboard'
      'ut'⎕wi'zRunPowershellScript' 'Get-HotFix' 
      'ut'⎕wi'zRunPowershellScript' 'Get-Process'
".ConvertAPLChars();
		}
		#endregion
	}
}
