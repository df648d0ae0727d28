/*
 * Exercises switching the interface language. A generated sample file is edited, picked up after
 * App.Start and chosen from the Language menu, and the built-in Srpski and English entries are
 * switched between. SelectedLocalization and settings.xml record the choice, and new
 * LocalizationFile() supplies the built-in English strings to compare against.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Steam_Inventory_Scanner.Data.Localization;
using Steam_Inventory_Scanner.Forms;
using Xunit;

namespace Steam_Inventory_Scanner.Tests
{
    public class LanguageTests
    {
        [Fact]
        public void GeneratedSampleLoadsBackAndIsAppliedFromTheMenu()
        {
            App.Run(() =>
            {
                App.Click(App.MainWindow(), "generateLanguageSampleToolStripMenuItem");
                string sample = Path.Combine(App.Dir, "Languages", "sample.xml");
                // Only the language name and the Scan text are changed, so every other string
                // stays as the sample was generated.
                File.WriteAllText(sample, File.ReadAllText(sample).Replace(">English<", ">Sample<").Replace(">Scan<", ">Scan now<"));

                // The menu is searched in a main window created after App.Start, so the edited
                // sample is read at that point.
                App.Start();
                Program.Settings.Config.CheckForUpdatesOnStartup = false;
                Form1 main = App.MainWindow();
                ToolStripItem item = App.Get<ToolStripMenuItem>(main, "languageToolStripMenuItem").DropDownItems.Cast<ToolStripItem>().Single(i => i.Text == "Sample");
                item.PerformClick();

                Assert.Equal("Scan now", App.Get<Button>(main, "btnScan").Text);
                // A string left untouched in the sample keeps the built-in English text.
                Assert.Equal(new LocalizationFile().frmMain_btn_Profiles, App.Get<Button>(main, "btnProfiles").Text);
                Assert.Equal("Sample", Program.Settings.Config.SelectedLocalization);
                Assert.Contains("<SelectedLocalization>Sample</SelectedLocalization>", File.ReadAllText(Path.Combine(App.Dir, "settings.xml")));
            });
        }

        [Fact]
        public void SrpskiReachesOtherWindowsAndEnglishComesBack()
        {
            App.Run(() =>
            {
                Form1 main = App.MainWindow();
                App.Click(main, "srpskiToolStripMenuItem");
                frmSettings settings = new frmSettings();
                settings.Show();
                Assert.Equal("Podešavanja", settings.Text);
                Assert.Equal(Program.Localization.CurrLng.frmSettings_btnApply, App.Get<Button>(settings, "btnApply").Text);
                // A window opened after the switch also shows the Srpski text rather than the
                // English default.
                Assert.NotEqual(new LocalizationFile().frmSettings_btnApply, App.Get<Button>(settings, "btnApply").Text);

                App.Click(main, "englishToolStripMenuItem");
                Assert.Equal(new LocalizationFile().frmMain_btn_Scan, App.Get<Button>(main, "btnScan").Text);
                // Choosing English stores the name EnglishBuilt-In in the settings.
                Assert.Equal("EnglishBuilt-In", Program.Settings.Config.SelectedLocalization);
            });
        }
    }
}
