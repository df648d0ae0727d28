/*
 * Covers the Help menu: the update check, which reads the release served at updates.example, the
 * About box, and the session log window. The update tests set Program.RELEASE_VER and the startup
 * setting, and one swaps the default web proxy to make the host unreachable.
 * ErrorLogger.SessionLog is shared by the update check, the scan, the log window and its Save and
 * Clear buttons, so the tests read it after acting through the UI.
 */
using System.IO;
using System.Linq;
using System.Net;
using System.Windows.Forms;
using Steam_Inventory_Scanner.Core;
using Steam_Inventory_Scanner.Forms.Dialogs;
using Xunit;

namespace Steam_Inventory_Scanner.Tests
{
    public class HelpTests
    {
        [Fact]
        public void NewerReleaseShowsTheUpdateWindow()
        {
            App.Run(() =>
            {
                // The website address is registered with App.Page before the click, so App.Opened
                // can tell whether btnOpenWebsite opened it.
                string website = App.Page("http://updates.example/SteamInventoryScanner");
                string[] shown = null;
                using (new Dialogs().On<frmUpdatePrompt>(f =>
                {
                    shown = new[] { "lblVersionValue", "lblDateValue", "tbReleaseNotes" }.Select(n => App.Get<Control>(f, n).Text).ToArray();
                    App.Click(f, "btnOpenWebsite");
                    App.Click(f, "btnClose");
                }))
                {
                    App.Click(App.MainWindow(), "checkForUpdatesToolStripMenuItem");
                }
                // The version, date and notes shown must be those of the served release.
                Assert.Equal(new[] { "0.9.2 Beta", "01.06.20", "Faster scans of large inventories." }, shown);
                Assert.Equal("updates.example", App.SecureHost);
                Assert.True(App.Opened(website));
            });
        }

        [Fact]
        public void SameReleaseIsUpToDateOnlyWhenAsked()
        {
            App.Run(() =>
            {
                // RELEASE_VER 2 is treated here as the served release, so no update window is due.
                Program.RELEASE_VER = 2;
                Program.Settings.Config.CheckForUpdatesOnStartup = true;
                using (Dialogs dialogs = new Dialogs())
                {
                    Form1 main = App.MainWindow();
                    // The startup check, switched on just above, stays silent when the program is
                    // up to date; only the menu check below reports it.
                    Assert.Empty(dialogs.Messages);

                    App.Click(main, "checkForUpdatesToolStripMenuItem");
                    Assert.Equal(new[] { Program.Localization.CurrLng.App_UpToDateMB }, dialogs.Messages);
                }
            });
        }

        [Fact]
        public void UnreachableUpdateHostIsLoggedAndTheProgramGoesOn()
        {
            App.Run(() =>
            {
                IWebProxy proxy = WebRequest.DefaultWebProxy;
                // A proxy on port 1 of the loopback address, where nothing is expected to listen,
                // makes the update request fail; the finally block restores the old proxy for
                // later tests.
                WebRequest.DefaultWebProxy = new WebProxy("http://127.0.0.1:1");
                try
                {
                    using (Dialogs dialogs = new Dialogs())
                    {
                        App.Click(App.MainWindow(), "checkForUpdatesToolStripMenuItem");
                        // The failure must not raise a message box; it is only logged.
                        Assert.Empty(dialogs.Messages);
                    }
                }
                finally { WebRequest.DefaultWebProxy = proxy; }
                Assert.Contains(ErrorLogger.SessionLog, l => l.Contains("Error During Update"));
            });
        }

        [Fact]
        public void AboutShowsTheReleaseAndSessionLogsShowSaveAndClear()
        {
            App.Run(() =>
            {
                using (new Dialogs().On<About>(f => { Assert.Equal(Program.RELEASE_STRING + " (" + Program.RELEASE_DATE + ")", App.Get<Label>(f, "lblVersion").Text); f.Close(); }))
                {
                    App.Click(App.MainWindow(), "aboutToolStripMenuItem");
                }

                Form1 main = ScanTests.Scanned(ScanTests.Bob());
                App.Click(main, "sessionLogsToolStripMenuItem");
                frmSessionLogs logs = Application.OpenForms.OfType<frmSessionLogs>().Single();
                // Scanning Bob logs the old-endpoint URL built from his profile, and the log
                // window must show that line.
                Assert.Contains("Starting a new WebGet attempt : http://steamcommunity.com/id/bob/inventory//json/753/6", App.Get<TextBox>(logs, "tbLogs").Text);

                App.Click(logs, "btnSave");
                string saved = Assert.Single(Directory.GetFiles(App.Dir, "SessionLog *.txt"));
                // The saved file holds the session log line for line.
                Assert.Equal(ErrorLogger.SessionLog, File.ReadAllLines(saved));

                App.Click(logs, "btnClear");
                Assert.Empty(ErrorLogger.SessionLog);
                Assert.Equal("", App.Get<TextBox>(logs, "tbLogs").Text);
            });
        }
    }
}
