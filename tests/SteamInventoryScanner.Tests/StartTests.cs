/*
 * Writes a German language file and a settings file naming it, restarts the managers as start-up
 * does, and checks the main window: its captions, language menu, images and visible top-level
 * menus.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Serialization;
using BrightIdeasSoftware;
using Steam_Inventory_Scanner.Data.Localization;
using Xunit;

namespace Steam_Inventory_Scanner.Tests
{
    public class StartTests
    {
        [Fact]
        public void MainWindowStartsInTheSavedLanguageWithLanguageFilesListed()
        {
            App.Run(() =>
            {
                Directory.CreateDirectory(Path.Combine(App.Dir, "Languages"));
                using (StreamWriter w = new StreamWriter(Path.Combine(App.Dir, "Languages", "de.xml")))
                {
                    // Only the language name and the Scan caption are set. The other texts keep
                    // the LocalizationFile defaults.
                    new XmlSerializer(typeof(LocalizationFile)).Serialize(w, new LocalizationFile() { lngName = "Deutsch", frmMain_btn_Scan = "Scannen" });
                }
                // Turning off the update check in settings.xml keeps start-up from reaching the
                // network.
                File.WriteAllText(Path.Combine(App.Dir, "settings.xml"), "<Settings><SelectedLocalization>Deutsch</SelectedLocalization><CheckForUpdatesOnStartup>false</CheckForUpdatesOnStartup></Settings>");
                // The languages folder is read before settings load, so the saved name "Deutsch"
                // can be matched to this file.
                App.Start();

                Form1 main = App.MainWindow();

                Assert.Equal("Scannen", App.Get<Button>(main, "btnScan").Text);
                Assert.Contains("Deutsch", App.Get<ToolStripMenuItem>(main, "languageToolStripMenuItem").DropDownItems.Cast<ToolStripItem>().Select(i => i.Text));
                Assert.Equal(3, App.Get<ImageList>(main, "imageList1").Images.Count);
                // Only three top-level menus are visible, in this order.
                Assert.Equal(new[] { "File", "Options", "Help" }, App.Get<MenuStrip>(main, "menuStrip1").Items.Cast<ToolStripItem>().Where(i => i.Visible).Select(i => i.Text));
            });
        }
    }
}
