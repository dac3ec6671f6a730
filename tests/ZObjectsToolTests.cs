/*
 * Covers the zObjects wrappers that touch the desktop and the system: the context menu and the
 * regex help form, the ribbon caption splitter, the zGenerate code and documentation generator,
 * and the zUtils, zHtml, timer and R helpers. Calls that may show message boxes run inside
 * Dialogs.CloseWhile, which closes the boxes and returns their texts; an empty result means no box
 * appeared. Tests that change process state set it themselves, and the R test restores PATH in
 * finally.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using WELROFEN.zObjects;
using Xunit;

namespace Tests
{
    public class ZObjectsWindowTests
    {
        [Fact]
        public void ContextMenuIsBuiltFromANestedArrayAndReadBack()
        {
            var menu = new zContextMenu();
            // An item is a caption, a caption followed by a shortcut between § marks, or a
            // caption-and-children array that makes a submenu.
            object items = new object[] { "Open", "§Save§CtrlS", new object[] { "Export", new[] { "CSV", "§PDF§CtrlP" } } };
            menu.zItems = items;
            // Reading zItems back gives the same nested structure.
            Assert.Equal(items, menu.zItems);
            // "§Save§CtrlS" becomes the item Save with the Shortcut value CtrlS.
            Assert.Equal(Shortcut.CtrlS, menu.zPointer.MenuItems[1].Shortcut);
            menu.zItems = new[] { "a", "b" };
            Assert.Equal(new object[] { "a", "b" }, menu.zItems);
            // A lone string is taken as a one-item menu.
            menu.zItems = "only";
            Assert.Equal(new object[] { "only" }, menu.zItems);
        }

        [Fact]
        public void ClickingAnItemRaisesItemClickedWithItsParent()
        {
            var menu = new zContextMenu();
            menu.zItems = new object[] { "Open", new object[] { "Export", new[] { "CSV" } } };
            var clicks = new List<string[]>();
            // Each click passes the captions from the top-level item down to the clicked one.
            menu.ItemClicked += args => clicks.Add(args);
            menu.zPointer.MenuItems[0].PerformClick();
            menu.zPointer.MenuItems[1].MenuItems[0].PerformClick();
            Assert.Equal(new[] { new[] { "Open" }, new[] { "Export", "CSV" } }, clicks);
        }

        [Fact]
        public void RegexHelpFormOpensAndCloses()
        {
            var util = new RegexUtil();
            int before = Application.OpenForms.Count;
            // DisplayHelp opens one form that shows up in Application.OpenForms, and CloseHelpForm
            // closes it again.
            util.DisplayHelp();
            Assert.Equal(before + 1, Application.OpenForms.Count);
            util.CloseHelpForm();
            Assert.Equal(before, Application.OpenForms.Count);
        }

        [Fact]
        public void RibbonItemPathIsSplit()
        {
            // The text splits at the separator into parent and child. A leading "<" on the child
            // becomes the prefix, the bracketed shortcut is cut from the caption, and the name
            // joins parent and caption.
            string parent = "File/<Save (Ctrl+S)".ParentChildCaption("/", out string child, out string prefix, out string caption, out string name, out string shortcut);
            Assert.Equal(new[] { "File", "Save", "<", "Save", "File/Save", "Ctrl+S" }, new[] { parent, child, prefix, caption, name, shortcut });
            // Without a separator the parent is empty and the whole text is the caption.
            Assert.Equal("", "Help".ParentChildCaption("/", out child, out prefix, out caption, out name, out shortcut));
            Assert.Equal("Help", caption);
            // A separator with nothing after it throws ArgumentOutOfRangeException.
            Assert.Throws<ArgumentOutOfRangeException>(() => "File/".ParentChildCaption("/", out child, out prefix, out caption, out name, out shortcut));
        }
    }

    public class ZObjectsGenerateTests
    {
        // zGenerate reads the .NET XML documentation from the folder its setting names: here the
        // net48 reference-assemblies package's, unless the environment names another.
        static ZObjectsGenerateTests()
        {
            // A value already in the environment wins; otherwise the folder comes from the test
            // assembly's XmlDocFolder metadata.
            if (Environment.GetEnvironmentVariable("ZOBJECTS_XMLDOC_FOLDER") == null)
                Environment.SetEnvironmentVariable("ZOBJECTS_XMLDOC_FOLDER", typeof(ZObjectsGenerateTests).Assembly
                    .GetCustomAttributes<AssemblyMetadataAttribute>().Single(a => a.Key == "XmlDocFolder").Value);
        }

        [Fact]
        public void GenerateWritesTheWrapperOfAType()
        {
            string[] code = null;
            // Generate returns the wrapper source as lines, and no message box may appear while it
            // runs.
            Assert.Empty(Dialogs.CloseWhile(() => code = new zGenerate().Generate("System.Timers.Timer")));
            // The interface and class names are the type name with a z prefix, and so are the
            // property names.
            Assert.Contains("    public partial interface IzTimer", code);
            Assert.Contains(code, l => l.StartsWith("    public partial class zTimer : IzTimer"));
            Assert.Contains(code, l => l.Contains("double zInterval"));
            // The wrapper's object comes from zCreate, or from the designer for a control.
            Assert.DoesNotContain(new zGenerate().GenerateCustom("System.Windows.Forms.Label"), l => l.Contains("obj = new"));
            Assert.Contains(new zGenerate().GenerateCustom("System.Diagnostics.Stopwatch"), l => l.Contains("gen.GetPropertyDescription(\"System.Diagnostics.Stopwatch\", element)"));
            // GenerateDesigner gives lines for a control and none for a type that is not one.
            Assert.NotEmpty(new zGenerate().GenerateDesigner("PictureBox"));
            Assert.Empty(new zGenerate().GenerateDesigner("System.Timers.Timer"));
            // A type with a parameterless constructor gets its obj at once; a static type's wrapper
            // calls nothing on obj; a converter one way only leaves the value as it is the other way.
            var gen = new zGenerate();
            Assert.Empty(Dialogs.CloseWhile(() => code = gen.Generate("System.Diagnostics.Stopwatch")));
            Assert.Contains(gen.GenerateCustom("System.Diagnostics.Stopwatch"), l => l.Contains("obj = new Stopwatch();"));
            Dialogs.CloseWhile(() => code = new zGenerate().Generate("System.IO.Path"));
            Assert.DoesNotContain(code, l => l.Contains("obj."));
            Assert.Empty(Dialogs.CloseWhile(() => code = new zGenerate().Generate("System.Net.Mail.MailMessage")));
            // The From setter passes the value through the ObjectToMailAddress converter.
            Assert.Contains(code, l => l.Contains("set { obj.From = value.ObjectToMailAddress();}"));
            Assert.DoesNotContain(code, l => l.Contains(".()"));
        }

        [Fact]
        public void DescriptionsComeFromTheXmlDocumentation()
        {
            var gen = new zGenerate();
            // Descriptions are text marked "Summary:", taken from the XML documentation folder set
            // above.
            Assert.Contains("Summary: Gets the day of the month represented by this instance", gen.GetPropertyDescription("System.DateTime", "Day"));
            Assert.Contains(new zGenerate().GetMethodDescription("System.DateTime", "AddDays"), l => l.StartsWith("Summary: Returns a new System.DateTime that adds"));
            Assert.Contains("Summary: Occurs when the interval elapses", new zGenerate().GetEventDescription("System.Timers.Timer", "Elapsed"));
            Assert.Contains(new zGenerate().GetEventDescription("System.Windows.Forms.Label", "KeyDown"), l => l.Contains("Gets the keyboard code for a Control.KeyDown or Control.KeyUp event"));
            // Enum docs list each value as its number, an equals sign and the qualified member,
            // indented.
            Assert.Contains("           6 = DayOfWeek.Saturday", gen.GetEnumDoc("System.DayOfWeek"));
            // GetDoc returns a converter's own description lines; an unknown name gives an empty
            // result.
            Assert.Equal("Converts an APL YYYYMMDD integer to a .Net DateTime at midnight", gen.GetDoc("IntToDateTime")[0]);
            Assert.Empty(gen.GetDoc("NoSuchConverter"));
            // zDoc on a wrapper gives a member's description: .NET members come from the XML docs,
            // and wrapper methods such as Init have their own text.
            Assert.Contains(new zDateTime().zDoc("Day"), l => l.StartsWith("Summary: Gets the day of the month"));
            Assert.Contains(new zDateTime().zDoc("Init"), l => l.StartsWith("This method should be used to create"));
        }
    }

    public class ZObjectsUtilsTests
    {
        /// <summary>
        /// xUnit builds a new class instance for each test, so each test gets a fresh zUtils.
        /// </summary>
        readonly zUtils utils = new zUtils();

        [Fact]
        public void FreePortCanBeOpened()
        {
            // The returned port must be bindable on loopback, or Start would throw.
            var listener = new TcpListener(IPAddress.Loopback, utils.zGetFreePort());
            listener.Start();
            listener.Stop();
        }

        [Fact]
        public void TextSizeGrowsWithTheTextAndTheFont()
        {
            // Each call returns two sizes; the next lines expect index 1 to grow with longer text
            // and both to grow with a 20-point font.
            int[] small = utils.zGetTextSize("hello", "", 400);
            int[] longer = utils.zGetTextSize("hello hello hello", "", 400);
            int[] bigger = utils.zGetTextSize("hello", new object[] { utils.zGetDefaultFont()[0], 20 }, 400);
            Assert.True(longer[1] > small[1]);
            Assert.True(bigger[0] > small[0] && bigger[1] > small[1]);
            // A hundred words under the limit 100 still come out wider than "hello" alone.
            Assert.True(utils.zGetTextSize(string.Join(" ", Enumerable.Repeat("word", 100)), "", 100)[0] > small[0]);
        }

        [Fact]
        public void PowerShellCommandAndScriptReturnTheirOutput()
        {
            // Each object the script outputs becomes one line, and the lines are joined with
            // carriage returns.
            Assert.Equal("3\rb", utils.zRunPowershellScript("Write-Output (1+2); Write-Output 'b'"));
            // Output that follows a full pipe of error text still comes back; the error text is shown.
            string result = null;
            // 100000 characters fill the error pipe, yet "done" still arrives and the error text
            // shows in one box.
            var boxes = Dialogs.CloseWhile(() => result = utils.zRunPowershellScript("[Console]::Error.Write([string]::new([char]101, 100000)); Write-Output done"));
            Assert.Equal("done", result);
            Assert.Single(boxes);
            string dir = Path.Combine(Path.GetTempPath(), "zutils-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            File.WriteAllText(Path.Combine(dir, "a.txt"), "a");
            string script = Path.Combine(dir, "list.ps1");
            // The script lists the .txt files in $b and then prints "$b-$a". Below, the second
            // array element is split on spaces into the two arguments, so $a is x and $b is the
            // folder.
            File.WriteAllText(script, "param($a, $b)\nGet-ChildItem $b -Filter *.txt\nWrite-Output \"$b-$a\"\n");
            // One line for each object that the script outputs.
            Assert.Equal(Path.Combine(dir, "a.txt") + "\r" + dir + "-x", utils.zRunPowershellScript(new[] { script, "x  " + dir }));
            Directory.Delete(dir, true);
        }

        [Fact]
        public void TheLatestDotNetVersionFollowsTheReleaseNumber()
        {
            // Mono keeps its registry in the folder that MONO_REGISTRY_PATH names: here the test's own.
            Environment.SetEnvironmentVariable("MONO_REGISTRY_PATH", Path.Combine(Path.GetTempPath(), "zutils-registry-" + Guid.NewGuid().ToString("N")));
            // Release numbers map to versions: 379893 gives 4.5.2, and 528040 gives 4.8.
            foreach (var release in new[] { new object[] { 379893, "4.5.2" }, new object[] { 528040, "4.8" } })
            {
                // The key is written afresh for each case, in the test's own registry folder.
                using (var key = Microsoft.Win32.Registry.LocalMachine.CreateSubKey(@"SOFTWARE\Microsoft\NET Framework Setup\NDP\v4\Full"))
                    key.SetValue("Release", release[0]);
                Assert.Equal(release[1], utils.zGetLatestDotNetVersion());
            }
        }

        [Fact]
        public void AMissingScriptIsReportedAndGivesNothing()
        {
            string result = null;
            var boxes = Dialogs.CloseWhile(() => result = utils.zRunPowershellScript(new[] { "/nowhere/script.ps1", "" }));
            // A missing script gives an empty string and one box that names the path.
            Assert.Equal("", result);
            Assert.Contains("/nowhere/script.ps1", Assert.Single(boxes));
        }

        [Fact]
        public void HtmlValidationReturnsTidysMessages()
        {
            // The HTML leaves <b> open inside <p>, on the second line.
            object[,] messages = new zHtml().zValidate("<p>hi\n<b>x</p>");
            // Messages come as four rows with one column per message; row 0 holds the kind, row 1
            // the line and row 3 the text.
            Assert.Equal(4, messages.GetLength(0));
            var lines = Enumerable.Range(0, messages.GetLength(1)).Select(i => messages[1, i] + ":" + messages[3, i]).ToList();
            Assert.Contains("2:missing </b> before </p>", lines);
            Assert.Equal("Warning", messages[0, 0].ToString());
            // Even empty input yields one message.
            Assert.Equal(1, new zHtml().zValidate("").GetLength(1));
        }

        [Fact]
        public void TimerRaisesOnTimer()
        {
            var timer = new zSystemTimer { Interval = 20, AutoReset = true };
            int ticks = 0;
            // The handler runs off the test thread, so the count is raised with Interlocked.
            timer.onTimer += () => Interlocked.Increment(ref ticks);
            timer.Start();
            Thread.Sleep(300);
            timer.Stop();
            // At 20 ms over 300 ms, AutoReset keeps the event repeating, and two ticks is a loose
            // lower bound.
            Assert.True(ticks >= 2);
            int stopped = ticks;
            Thread.Sleep(100);
            // No tick arrives after Stop.
            Assert.Equal(stopped, ticks);
            timer.Dispose();
        }

        [Fact]
        public void REngineAddsItsPathOnce()
        {
            string before = Environment.GetEnvironmentVariable("PATH");
            try
            {
                var r = new zREngine();
                r.zInit("/opt/R/bin");
                // A second zInit with the same folder leaves PATH as it is.
                r.zInit("/opt/R/bin");
                // The folder is appended once, after the existing value and the platform's path
                // separator.
                Assert.Equal(before + Path.PathSeparator + "/opt/R/bin", Environment.GetEnvironmentVariable("PATH"));
                Assert.Equal("/opt/R/bin", r.zRPath);
            }
            finally
            {
                // PATH belongs to the whole process, so it is restored for the tests that follow.
                Environment.SetEnvironmentVariable("PATH", before);
            }
        }
    }
}
