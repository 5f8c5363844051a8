/*
 * xUnit tests for HelpProvider: one checks that Show launches the help viewer with the file, using
 * the file's appearance as evidence, and the other calls the three-argument Show with every
 * HelpNavigator value.
 */
namespace ZENVAFEN.Core.Tests
{
    using System;
    using System.Diagnostics;
    using System.IO;
    using System.Threading;
    using Xunit;
    using ZENVAFEN.Core.Interfaces;
    using ZENVAFEN.Core.WPF;

    public class HelpProviderTests
    {
        [Fact]
        public void ShowHandsTheFileToTheHelpViewer()
        {
            // Mono starts the program named in MONO_HELP_VIEWER with the file as its argument;
            // touch leaves the file behind as the trace.
            string fileName = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".chm");
            Environment.SetEnvironmentVariable("MONO_HELP_VIEWER", "touch");
            IHelpProvider helpProvider = new HelpProvider();

            helpProvider.Show(fileName);

            Stopwatch stopwatch = Stopwatch.StartNew();
            // The viewer runs in its own process, so the file may appear only after Show returns;
            // poll every 50 ms for up to 5 seconds before asserting.
            while (!File.Exists(fileName) && stopwatch.Elapsed < TimeSpan.FromSeconds(5))
            {
                Thread.Sleep(50);
            }
            Assert.True(File.Exists(fileName));
            File.Delete(fileName);
        }

        [Fact]
        public void ShowWithNavigatorTakesEveryHelpNavigator()
        {
            IHelpProvider helpProvider = new HelpProvider();

            // There is no assertion, so the test fails only if Show throws for some navigator
            // value.
            foreach (HelpNavigator helpNavigator in Enum.GetValues(typeof(HelpNavigator)))
            {
                helpProvider.Show("help.chm", helpNavigator, "parameter");
            }
        }
    }
}
