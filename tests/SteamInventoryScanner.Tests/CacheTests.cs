/*
 * Drives the scan cache through the windows: a scan made by ScanTests.Scanned is saved under a
 * name typed into frmGetCacheName, read back through frmCacheLoader or a file dialog, then
 * renamed, removed and cleared, with files checked in the Cache folder under App.Dir. Each Dialogs
 * handler is registered inside its using block before the click that opens its form.
 * SerializationFormat in Program.Settings.Config picks the file type, with 0 giving .xml and 1
 * giving .json in these tests. Shown turns a main window's tree into strings so that two windows
 * can be compared row by row.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using BrightIdeasSoftware;
using Steam_Inventory_Scanner.Data.Cache;
using Steam_Inventory_Scanner.Forms;
using Xunit;

namespace Steam_Inventory_Scanner.Tests
{
    public class CacheTests
    {
        private static string CacheFile(string name) => Path.Combine(App.Dir, "Cache", name);

        /// <summary>
        /// Every row of the main tree, expanded, with all its cells.
        /// </summary>
        private static List<string> Shown(Form1 main)
        {
            TreeListView tree = App.Get<TreeListView>(main, "tlvData");
            // ExpandAll is needed because collapsed child rows are not among Items, so without it
            // only the top rows would be compared.
            tree.ExpandAll();
            // Each row becomes its cell texts joined by "|", so two equal lists mean the same
            // rows, in the same order, with the same cells.
            return tree.Items.Cast<ListViewItem>().Select(i => string.Join("|", i.SubItems.Cast<ListViewItem.ListViewSubItem>().Select(s => s.Text))).ToList();
        }

        /// <summary>
        /// Saves the main window's scan under the given name, typed into the name dialog.
        /// </summary>
        private static void Save(Form1 main, string name)
        {
            // The handler types the name and presses OK; it must be set before btnSaveCachedCopy
            // is clicked, because that click is what opens the name dialog.
            using (new Dialogs().On<frmGetCacheName>(f => { App.Type(f, "tbFileName", name); App.Click(f, "btnOK"); }))
            {
                App.Click(main, "btnSaveCachedCopy");
            }
        }

        [Theory]
        [InlineData(0, ".xml")]
        [InlineData(1, ".json")]
        public void SavedScanIsListedAndLoadsBackIntoTheSameTree(int format, string extension)
        {
            App.Run(() =>
            {
                Program.Settings.Config.SerializationFormat = format;
                Program.Settings.Config.ItemsPerRequest = 5;
                Form1 scanned = ScanTests.Scanned(ScanTests.Alice(), ScanTests.Bob());
                Save(scanned, "Scan One");
                // Format 0 saves as .xml and format 1 as .json, as the InlineData pairs state.
                Assert.True(File.Exists(CacheFile("Scan One" + extension)));

                Form1 fromCacheWindow = App.MainWindow();
                using (new Dialogs().On<frmCacheLoader>(f =>
                {
                    TreeListView list = App.Get<TreeListView>(f, "lvCachedScans");
                    list.ExpandAll();
                    // Once expanded, the list shows the cache row followed by one row per saved
                    // profile, in scan order.
                    Assert.Equal(new[] { "Scan One", "Alice", "Bob" }, App.Rows(list));
                    Assert.Equal("12", list.Items[1].SubItems[2].Text);
                    // Clicking cell 1 of the cache row loads it; the Shown(fromCacheWindow)
                    // assertion below shows it lands in the main window opened just before.
                    App.ClickCell(list, list.Items[0].Tag, 1);
                }))
                {
                    App.Click(fromCacheWindow, "cacheToolStripMenuItem");
                }

                Form1 fromFile = App.MainWindow();
                // OnFileDialog answers the open-file dialog with the path of the file just saved.
                using (new Dialogs().OnFileDialog(CacheFile("Scan One" + extension)))
                {
                    App.Click(fromFile, "scanFromFileToolStripMenuItem");
                }

                Assert.Equal(Shown(scanned), Shown(fromCacheWindow));
                Assert.Equal(Shown(scanned), Shown(fromFile));
                // Besides matching the scan, the loaded tree must hold 15 + 2 rows plus one per
                // matching game across both results, so any row lost or added in loading changes
                // this count.
                Assert.Equal(15 + 2 + scanned.scanner.ScanResults.Sum(r => r.MatchingGames.Count), Shown(fromFile).Count);
            });
        }

        [Fact]
        public void CancelledSaveWritesNothingAndAnEmptyNameGetsTheDate()
        {
            App.Run(() =>
            {
                Form1 main = ScanTests.Scanned(ScanTests.Bob());
                using (new Dialogs().On<frmGetCacheName>(f => f.Close()))
                {
                    App.Click(main, "btnSaveCachedCopy");
                }
                // Closing the name dialog instead of pressing OK must not even create the Cache
                // folder.
                Assert.False(Directory.Exists(Path.Combine(App.Dir, "Cache")));

                Save(main, "");
                string saved = Path.GetFileName(Assert.Single(Directory.GetFiles(Path.Combine(App.Dir, "Cache"))));
                // An empty name falls back to "Cache Data " followed by the date and time with
                // dashes, saved as .xml here.
                Assert.Matches(@"^Cache Data \d{4}-\d\d-\d\d \d\d-\d\d-\d\d\.xml$", saved);
            });
        }

        [Fact]
        public void CacheWindowRenamesRemovesAndClears()
        {
            App.Run(() =>
            {
                Form1 main = ScanTests.Scanned(ScanTests.Bob());
                Save(main, "One");
                // Switching the format between the two saves makes One an .xml file and Two a
                // .json file, so rename and remove are each tried on a different format.
                Program.Settings.Config.SerializationFormat = 1;
                Save(main, "Two");

                // MessageAnswer Yes answers the confirmation boxes raised by remove and clear.
                using (Dialogs dialogs = new Dialogs() { MessageAnswer = DialogResult.Yes })
                {
                    frmCacheLoader window = new frmCacheLoader();
                    window.Show();
                    TreeListView list = App.Get<TreeListView>(window, "lvCachedScans");
                    // Each row's Tag holds the CachedData it shows; ClickCell is given that object
                    // to find the row.
                    CachedData one = (CachedData)list.Items.Cast<ListViewItem>().First(i => i.Text.Contains("One")).Tag;
                    CachedData two = (CachedData)list.Items.Cast<ListViewItem>().First(i => i.Text.Contains("Two")).Tag;

                    // This handler is set before the rename item is clicked, since that item opens
                    // the name dialog.
                    dialogs.On<frmGetCacheName>(f => { App.Type(f, "tbFileName", "Renamed"); App.Click(f, "btnOK"); });
                    App.ClickCell(list, one, 0, MouseButtons.Right);
                    App.Click(window, "renameToolStripMenuItem");
                    Assert.False(File.Exists(CacheFile("One.xml")));
                    // Renaming moves the file to the new name and also rewrites the CacheName
                    // stored inside it.
                    Assert.Contains("<CacheName>Renamed</CacheName>", File.ReadAllText(CacheFile("Renamed.xml")));

                    App.ClickCell(list, two, 0, MouseButtons.Right);
                    App.Click(window, "removeToolStripMenuItem");
                    Assert.False(File.Exists(CacheFile("Two.json")));
                    Assert.Equal(new[] { "Renamed" }, App.Rows(list));

                    App.Click(window, "btnClearCache");
                    Assert.Empty(Directory.GetFiles(Path.Combine(App.Dir, "Cache")));
                    // The last message recorded is the clear confirmation, which follows the Yes
                    // answer.
                    Assert.Equal(Program.Localization.CurrLng.frmCacheLoader_msg_CacheClearedConfirmation, dialogs.Messages.Last());
                }
            });
        }
        [Fact]
        public void CacheWindowProfileButtonsOpenLinksAndLoadMenuPicksTheCache()
        {
            App.Run(() =>
            {
                SteamProfileData alice = new SteamProfileData("Alice", "http://steamcommunity.com/id/alice/inventory", "https://steamcommunity.com/tradeoffer/new/?partner=1", "http://steamcommunity.com/profiles/76561198000000001", "76561198000000001");
                Save(ScanTests.Scanned(alice), "Links");
                // The page addresses are taken before the clicks so that App.Opened can later
                // check that each one was opened.
                string[] pages = new[] { alice.ProfileURL, alice.InventoryURL, alice.TradeURL }.Select(App.Page).ToArray();

                frmCacheLoader window = new frmCacheLoader();
                window.Show();
                TreeListView list = App.Get<TreeListView>(window, "lvCachedScans");
                list.ExpandAll();
                CachedData cache = (CachedData)list.Items[0].Tag;
                // Cells 3, 4 and 5 of the profile row are the link cells; all three pages must
                // open, in any order.
                App.ClickCell(list, cache.ProfileInfo[0], 3);
                App.ClickCell(list, cache.ProfileInfo[0], 4);
                App.ClickCell(list, cache.ProfileInfo[0], 5);
                Assert.All(pages, page => Assert.True(App.Opened(page), page));

                App.ClickCell(list, cache, 0, MouseButtons.Right);
                App.Click(window, "loadToolStripMenuItem");
                // Load hides the window rather than closing it, and hands the chosen cache over
                // through UserSelectedData and dataToLoad.
                Assert.False(window.Visible);
                Assert.True(window.UserSelectedData);
                Assert.Equal("Links", window.dataToLoad.CacheName);
            });
        }
    }
}
