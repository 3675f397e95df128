/*
 * Each test drives the update check end to end. CheckForUpdate starts a local HTTP server that
 * advertises a version and serves an installer, then opens the form, queues the answer for the
 * next dialog, clicks the footer button and polls a condition before reading the message box. The
 * server is stopped in finally, even when the UI run throws. Tests assert on that message text, on
 * the progress bar, and on a trace file in the temp folder.
 */
using System;
using System.IO;
using System.Net;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace Selleno.Tests
{
    public class UpdateTests
    {
        /// <summary>
        /// Resolved five directories up from the test output to the built stub installer, so the
        /// stub must exist there before the download test can pass.
        /// </summary>
        static readonly string Installer = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory,
            "..", "..", "..", "..", "..", "stubs", "UpdateInstaller", "bin", "Debug", "net48", "UpdateInstaller.exe"));

        /// <summary>Runs the update check from its button against the stand-in server answering version.</summary>
        static string CheckForUpdate(string version, DialogResult answer, Func<CyneZa.Selleno, bool> finished, string installer = null)
        {
            string shown = null;
            HttpListener server = UpdateServer.UpdateServer.Start(UpdateServer.UpdateServer.DefaultPrefix, version, installer ?? Installer);
            try
            {
                Ui.WithSelleno((form, dialogs) =>
                {
                    Ui.Field<TabControl>(form, "mainTabs").SelectedIndex = 1;
                    // The answer is queued before the click so the confirmation dialog that the
                    // check raises receives it.
                    dialogs.Next(answer);
                    Ui.Field<Button>(form, "footerButton").PerformClick();
                    // The click must switch the dashboard to tab index 6 before the check's result
                    // is awaited.
                    Assert.Equal(6, Ui.Field<TabControl>(form, "dashboardTabs").SelectedIndex);
                    // The finished predicate is polled until it returns true, so its side effects
                    // run once per poll.
                    Ui.WaitFor(() => finished(form));
                    shown = Ui.Field<RichTextBox>(form, "messageBox").Text;
                });
            }
            finally
            {
                server.Stop();
            }
            return shown;
        }

        static Func<CyneZa.Selleno, bool> Shows(string start) =>
            form => Ui.Field<RichTextBox>(form, "messageBox").Text.StartsWith(start);

        [Fact]
        public void NewerVersionAnsweredYesIsDownloadedAndStarted()
        {
            string trace = Path.Combine(Path.GetTempPath(), "program.exe.installed");
            // Removes any trace left by an earlier run so that only this run's install can create
            // it.
            File.Delete(trace);
            int progress = 0;
            CheckForUpdate("999.0.0.0", DialogResult.Yes, form =>
            {
                // Captured on every poll, so the value kept is the one read when the trace first
                // appears.
                progress = Ui.Field<ProgressBar>(form, "downloadProgressBar").Value;
                return File.Exists(trace);
            });
            Assert.Equal(100, progress);
            Assert.Contains(Path.Combine(Path.GetTempPath(), "program.exe"), File.ReadAllText(trace));
        }

        [Fact]
        public void FailedDownloadIsReportedAndNothingStarted()
        {
            string trace = Path.Combine(Path.GetTempPath(), "program.exe.installed");
            File.Delete(trace);
            string missing = Path.Combine(Path.GetTempPath(), "no-such-installer.exe");
            // The server serves an installer path that does not exist, so the download fails and
            // only the error text is shown.
            Assert.StartsWith("버전 확인 오류:\n", CheckForUpdate("999.0.0.0", DialogResult.Yes, Shows("버전 확인 오류"), missing));
            Assert.False(File.Exists(trace));
        }

        [Fact]
        public void SameVersionIsUpToDate()
        {
            // The program's own version, the one its update check compares.
            string local = typeof(CyneZa.Selleno).Assembly.GetCustomAttribute<AssemblyInformationalVersionAttribute>().InformationalVersion;
            // Passing local through Version makes the expected text match Version's own formatting
            // of the local version.
            Assert.Equal("현재 최신 버전입니다.\n로컬 버전 : " + new Version(local),
                CheckForUpdate(local, DialogResult.Yes, Shows("현재 최신 버전입니다.")));
        }

        [Fact]
        public void MalformedVersionIsReported()
        {
            // "1.x" cannot be parsed as a version, so the check stops before comparing versions.
            Assert.Equal("서버 버전 형식이 올바르지 않습니다.", CheckForUpdate("1.x", DialogResult.Yes, Shows("서버 버전 형식")));
        }

        [Fact]
        public void NoCancelsTheUpdate()
        {
            // A newer version is offered, but answering No stops the download.
            Assert.Equal("업데이트가 취소되었습니다.", CheckForUpdate("999.0.0.0", DialogResult.No, Shows("업데이트가 취소")));
        }
    }
}
