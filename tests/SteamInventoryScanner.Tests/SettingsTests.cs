/*
 * Changes settings in the Settings window and the language from the main menu, then checks the
 * effects both at once and after a simulated restart. Restart means App.Start reloads settings.xml
 * and the languages, as start-up does. A second test checks that column widths outlive the window,
 * that the settings' reset link restores the designer layout, and that SaveListState decides
 * whether the list state file is written on close.
 */
using System.IO;
using System.Windows.Forms;
using BrightIdeasSoftware;
using Steam_Inventory_Scanner.Forms;
using Steam_Inventory_Scanner.Serialization;
using Xunit;

namespace Steam_Inventory_Scanner.Tests
{
    public class SettingsTests
    {
        [Fact]
        public void AppliedSettingsAreSavedAndComeBackWithTheLanguage()
        {
            App.Run(() =>
            {
                Form1 main = ScanTests.Scanned(ScanTests.Bob());
                // Where the Steam links group sits now. After it is hidden, the user links group
                // must move up into this place.
                int upperSlot = App.Get<GroupBox>(main, "grpSteamLinks").Top;
                // Switches to the built-in Serbian language before opening Settings, so the
                // language should be saved along with the applied settings.
                App.Click(main, "srpskiToolStripMenuItem");
                using (new Dialogs().On<frmSettings>(f =>
                {
                    App.Get<RadioButton>(f, "rbJSON").Checked = true;
                    App.Get<RadioButton>(f, "rbTextOutputVerbose").Checked = true;
                    App.Get<CheckBox>(f, "chkShowSteamHotlinks").Checked = false;
                    App.Type(f, "tbProfileHotlinkURL", "http://steamcommunity.com/id/bob/");
                    App.Get<NumericUpDown>(f, "numMaxGetAttempts").Value = 3;
                    // Apply, not OK: the values must take effect and be saved without the window's
                    // own close path.
                    App.Click(f, "btnApply");
                }))
                {
                    App.Click(main, "globalSettingsToolStripMenuItem");
                }
                Assert.False(App.Get<GroupBox>(main, "grpSteamLinks").Visible);
                Assert.Equal(upperSlot, App.Get<GroupBox>(main, "grpUserLinks").Top);

                App.Click(main, "textFileToolStripMenuItem");
                // The text export uses the verbose layout picked above, with the game's total and
                // store link on one line.
                Assert.Contains("Game : Echo Valley | Total : 3 | Steam: https://steampowered.com/app/410040", File.ReadAllText(Path.Combine(App.Dir, "Exports", "TestTextExport.txt")));

                // The Serbian Scan caption is kept before the reload, to compare with the
                // restarted window.
                string serbianScan = Program.Localization.CurrLng.frmMain_btn_Scan;
                App.Start();
                Settings loaded = Program.Settings.Config;
                // Every applied value comes back from settings.xml. The built-in Serbian language
                // is stored as "SrpskiBuilt-In".
                Assert.Equal(new object[] { SerializationMethod.JSON, TextOutputConfig.Verbose, false, "http://steamcommunity.com/id/bob/", 3, "SrpskiBuilt-In" },
                    new object[] { loaded.SerializationFormat, loaded.TextOutputFormat, loaded.ShowSteamHotlinks, loaded.ProfileLinkURL, loaded.MaxGetAttempts, loaded.SelectedLocalization });
                Assert.Equal("Bob", loaded.ProfileDatabase[0].ProfileName);
                // The caption differs from the default language file's, so the match below shows
                // that Serbian was reloaded.
                Assert.NotEqual(new Data.Localization.LocalizationFile().frmMain_btn_Scan, serbianScan);
                Form1 restarted = App.MainWindow();
                Assert.Equal(serbianScan, App.Get<Button>(restarted, "btnScan").Text);
                Assert.False(App.Get<GroupBox>(restarted, "grpSteamLinks").Visible);
                Assert.Equal(upperSlot, App.Get<GroupBox>(restarted, "grpUserLinks").Top);
            });
        }

        [Fact]
        public void ResizedColumnsAreSavedAndResetToTheDesignerLayout()
        {
            App.Run(() =>
            {
                Form1 main = App.MainWindow();
                System.Drawing.Point userLinks = App.Get<GroupBox>(main, "grpUserLinks").Location;
                int designerWidth = App.Get<TreeListView>(main, "tlvData").Columns[0].Width;
                App.Get<TreeListView>(main, "tlvData").Columns[0].Width = designerWidth + 123;
                // A second window opens with the widened column, so the width survives a closed
                // window.
                Assert.Equal(designerWidth + 123, App.Get<TreeListView>(App.MainWindow(), "tlvData").Columns[0].Width);

                // The reset link takes effect at once: Cancel afterwards does not undo it.
                using (new Dialogs().On<frmSettings>(f => { App.Click(f, "llResetColumnOrder"); App.Click(f, "btnCancel"); }))
                {
                    App.Click(main, "globalSettingsToolStripMenuItem");
                }
                Assert.Equal(designerWidth, App.Get<TreeListView>(main, "tlvData").Columns[0].Width);
                // Resetting the columns leaves the rest of the layout where it was.
                Assert.Equal(userLinks, App.Get<GroupBox>(main, "grpUserLinks").Location);
                Assert.Equal(designerWidth, App.Get<TreeListView>(App.MainWindow(), "tlvData").Columns[0].Width);

                string saved = Path.Combine(App.Dir, "olvDat.dat");
                File.Delete(saved);
                // With SaveListState off, closing the window writes no olvDat.dat. With it on,
                // closing writes one.
                Program.Settings.Config.SaveListState = false;
                App.MainWindow().Close();
                Assert.False(File.Exists(saved));
                Program.Settings.Config.SaveListState = true;
                App.MainWindow().Close();
                Assert.True(File.Exists(saved));
            });
        }
    }
}
