/*
 * Runs one example, picked by its command-line name from a fixed table. If there is not exactly
 * one argument, or the name is unknown, it prints the accepted names and exits with 1. An example
 * that returns gives exit code 0.
 */
using System;
using System.Collections.Generic;

namespace Examples
{
    // Plays the host: `mono Examples.exe <part>` runs that part's example.
    static class Program
    {
        static readonly Dictionary<string, Action> Parts = new Dictionary<string, Action>
        {
            ["tll"] = TllExample.Run,
            ["pivotchart"] = PivotChartExample.Run,
            ["nfe"] = NfeExample.Run,
            ["zobjects"] = ZObjectsExample.Run,
            ["ribbondx"] = RibbonDXExample.Run,
            ["zaldaren"] = ZaldarenExample.Run,
            ["sftp"] = SftpExample.Run,
        };

        static int Main(string[] args)
        {
            if (args.Length != 1 || !Parts.ContainsKey(args[0]))
            {
                Console.WriteLine("usage: mono Examples.exe <" + string.Join("|", Parts.Keys) + ">");
                return 1;
            }
            Parts[args[0]]();
            return 0;
        }
    }
}
