/*
 * Command-line entry point that opens the help file given as its first argument through an
 * IHelpProvider; with no argument it prints usage and returns exit code 1.
 */
namespace ZENVAFEN.Examples.HelpExample
{
    using System;
    using ZENVAFEN.Core.Interfaces;
    using ZENVAFEN.Core.WPF;

    /// <summary>
    /// Shows the help file named on the command line.
    /// </summary>
    public static class Program
    {
        public static int Main(string[] args)
        {
            if (args.Length == 0)
            {
                Console.WriteLine("Usage: HelpExample.exe <help file>");
                return 1;
            }

            IHelpProvider helpProvider = new HelpProvider();
            helpProvider.Show(args[0]);

            // Returns 0 once Show returns; extra arguments are ignored.
            return 0;
        }
    }
}
