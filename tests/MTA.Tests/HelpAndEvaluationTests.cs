using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using Xunit;

namespace MTA.Tests
{
    public class HelpAndEvaluationTests
    {
        // The program's own folder, where the start command finds hh.exe (stubs/HtmlHelp).
        private static readonly string ProgramDir = Path.GetFullPath(Path.Combine(
            AppDomain.CurrentDomain.BaseDirectory, "..", "..", "..", "..", "..", "bin", "Debug", "net48")) + "/";

        private static Process[] WaitForViewer(bool running)
        {
            var deadline = DateTime.Now.AddSeconds(10);
            Process[] found;
            while ((found = Process.GetProcessesByName("hh")).Any() != running && DateTime.Now < deadline)
                Thread.Sleep(100);
            return found;
        }

        [Fact]
        public void HelpShowsTheTopicAskedForAndCloseEndsTheViewer()
        {
            GlobModl.AppPath = ProgramDir;
            GlobModl.shortAppName = "MTA";
            Environment.SetEnvironmentVariable("PATH", ProgramDir + ":" + Environment.GetEnvironmentVariable("PATH"));
            new HelpSystem().Activate(7);
            var viewer = Assert.Single(WaitForViewer(true));
            string commandLine = File.ReadAllText("/proc/" + viewer.Id + "/cmdline").Replace('\0', ' ');
            Assert.Contains(ProgramDir + "MTAHelp.chm::7.htm", commandLine);
            new HelpSystem().Close();
            Assert.Empty(WaitForViewer(false));
        }

        [Fact]
        public void AboutShowsTheProgramsNameAndVersion()
        {
            using (var about = new frmAbout())
            {
                about.Show();
                Assert.Equal("Medical Tests Analyzer", about.lblProductName.Text);
                Assert.Equal("Version 1.0.0.0", about.lblVersion.Text);
            }
        }
    }
}
