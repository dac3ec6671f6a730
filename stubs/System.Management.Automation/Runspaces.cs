// Stand-in for System.Management.Automation (Windows PowerShell's hosting API, not on this
// machine): the members that WELROFEN.zObjects.zUtils calls. A pipeline runs its command, a
// script file with positional arguments, in pwsh (the PowerShell dotnet tool) and hands back
// each object that the script outputs as one PSObject, holding the object's ToString.
using System.Collections.ObjectModel;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Management.Automation.Runspaces;

namespace System.Management.Automation
{
    public class PSObject
    {
        readonly object value;

        public PSObject(object value) { this.value = value; }

        public override string ToString() => value?.ToString() ?? "";
    }

    public class RuntimeException : Exception
    {
        public RuntimeException(string message) : base(message) { }
    }

    public class RunspaceInvoke
    {
        public RunspaceInvoke(Runspace runspace) { }
    }
}

namespace System.Management.Automation.Runspaces
{
    public class RunspaceConfiguration
    {
        public static RunspaceConfiguration Create() => new RunspaceConfiguration();
    }

    public static class RunspaceFactory
    {
        public static Runspace CreateRunspace(RunspaceConfiguration configuration) => new Runspace();
    }

    public class Runspace : IDisposable
    {
        public void Open() { }

        public Pipeline CreatePipeline() => new Pipeline();

        public void Dispose() { }
    }

    public class CommandParameter
    {
        public CommandParameter(string name, object value) { Value = value; }

        public object Value { get; }
    }

    public class CommandParameterCollection : Collection<CommandParameter>
    {
    }

    public class Command
    {
        public Command(string command) { CommandText = command; }

        public string CommandText { get; }
        public CommandParameterCollection Parameters { get; } = new CommandParameterCollection();
    }

    public class CommandCollection : Collection<Command>
    {
    }

    public class Pipeline : IDisposable
    {
        public CommandCollection Commands { get; } = new CommandCollection();

        /// <summary>pwsh on PATH, else where `dotnet tool install --global` puts it.</summary>
        static string Pwsh()
        {
            string tool = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), ".dotnet", "tools", "pwsh");
            return File.Exists(tool) ? tool : "pwsh";
        }

        static string Quote(object value) => "'" + Convert.ToString(value).Replace("'", "''") + "'";

        /// <summary>Runs each command in turn; a script that fails throws with what it wrote to its error stream.</summary>
        public Collection<PSObject> Invoke()
        {
            var result = new Collection<PSObject>();
            foreach (Command command in Commands)
            {
                // Each output object is written as its ToString followed by a NUL, one PSObject each.
                string line = "& " + Quote(command.CommandText) + string.Concat(command.Parameters.Select(p => " " + Quote(p.Value)))
                    + " | ForEach-Object { [Console]::Out.Write($_.ToString() + [char]0) }";
                var start = new ProcessStartInfo(Pwsh(), "-NoProfile -NonInteractive -Command \"$ErrorActionPreference = 'Stop'; " + line.Replace("\"", "\\\"") + "\"")
                {
                    RedirectStandardOutput = true,
                    RedirectStandardError = true,
                    UseShellExecute = false,
                };
                start.EnvironmentVariables["NO_COLOR"] = "1";
                using (Process pwsh = Process.Start(start))
                {
                    var errors = pwsh.StandardError.ReadToEndAsync();
                    string output = pwsh.StandardOutput.ReadToEnd();
                    pwsh.WaitForExit();
                    if (pwsh.ExitCode != 0)
                        throw new RuntimeException(errors.Result.Trim());
                    string[] texts = output.Split('\0');
                    foreach (string text in texts.Take(texts.Length - 1))
                        result.Add(new PSObject(text));
                }
            }
            return result;
        }

        public void Dispose() { }
    }
}
