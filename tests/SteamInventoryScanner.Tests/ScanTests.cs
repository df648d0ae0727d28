/*
 * Drives the main window's scans end to end against the served inventory data. It covers saved
 * profiles, addresses typed into the Scan URL window, private inventories with retries, and
 * repeated scans. Each test starts through App.Run, which clears the files beside the program and
 * reloads settings, so profiles added here last only for that test.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using BrightIdeasSoftware;
using Steam_Inventory_Scanner.Core;
using Steam_Inventory_Scanner.Data;
using Xunit;

namespace Steam_Inventory_Scanner.Tests
{
    public class ScanTests
    {
        /// <summary>
        /// Alice has a trade link and a SteamID64, so her inventory is fetched from the
        /// /inventory/&lt;id&gt;/753/6 address in pages.
        /// </summary>
        public static SteamProfileData Alice() => new SteamProfileData("Alice", "http://steamcommunity.com/id/alice/inventory/", "https://steamcommunity.com/tradeoffer/new/?partner=1", "http://steamcommunity.com/id/alice/", "76561198000000001");
        /// <summary>
        /// Bob has no SteamID64. His scan goes through his inventory URL with /json/753/6 appended,
        /// as ScanWithUrl checks in the log.
        /// </summary>
        public static SteamProfileData Bob() => new SteamProfileData("Bob", "http://steamcommunity.com/id/bob/inventory/", "", "http://steamcommunity.com/id/bob/", "");
        public static SteamProfileData Carol() => new SteamProfileData("Carol", "http://steamcommunity.com/id/carol/inventory/", "", "http://steamcommunity.com/id/carol/", "76561198000000003");

        /// <summary>
        /// The main window after Scan with the given profiles saved.
        /// </summary>
        public static Form1 Scanned(params SteamProfileData[] profiles)
        {
            // Profiles must be in the database before the window is built and Scan is clicked, or
            // Scan asks for a profile instead.
            Program.Settings.Config.ProfileDatabase.AddRange(profiles);
            Form1 main = App.MainWindow();
            App.Scan(main);
            return main;
        }

        [Fact]
        public void ScanWithNoProfilesAsksForOne()
        {
            App.Run(() =>
            {
                using (Dialogs dialogs = new Dialogs())
                {
                    Form1 main = App.MainWindow();
                    // No profiles are saved, so the scan stops at one message box and nothing is
                    // fetched.
                    App.Scan(main, "scanToolStripMenuItem");
                    Assert.Equal(new[] { Program.Localization.CurrLng.frmMain_msg_AddProfileFirst }, dialogs.Messages);
                }
            });
        }

        [Fact]
        public void SavedProfileScansPageByPageIntoOneProfile()
        {
            App.Run(() =>
            {
                // Alice has 12 items, so 5 per request takes three requests: 5 + 5 + 2.
                Program.Settings.Config.ItemsPerRequest = 5;
                SteamProfileData alice = Alice();
                Form1 main = Scanned(alice);

                ScanResult result = Assert.Single(main.scanner.ScanResults);
                Assert.Equal(12, alice.foundCards);
                Assert.Equal(12, result.MatchingGames.Sum(g => g.Cards.Count));
                // Each page request logs one new attempt line, so three lines means three pages
                // and no retries.
                Assert.Equal(3, ErrorLogger.SessionLog.Count(l => l.Contains("Starting a new WebGet attempt")));
                // Pages that repeat a game must not repeat its group: every game name appears
                // once.
                Assert.Equal(result.MatchingGames.Select(g => g.GameName).Distinct(), result.MatchingGames.Select(g => g.GameName));
                // Names with markup characters are kept as they are, not escaped or stripped.
                Assert.Equal(new[] { "Iron Tractor", "Sun <Bright> & Warm" }, result.MatchingGames.Single(g => g.GameName == "Iron Meadow").Cards.Select(c => c.cardName));
                GameData harbor = result.MatchingGames.Single(g => g.GameName == "Star Harbor");
                Assert.Equal(410010, harbor.appID);
                // Two items of the same class stay as two entries ("Captain Vela" twice).
                Assert.Equal(new[] { "Captain Vela", "Captain Vela", "Dock Seven", "Harbor Smile", "Night Harbor" }, harbor.Cards.Select(c => c.cardName));

                TreeListView tree = App.Get<TreeListView>(main, "tlvData");
                tree.ExpandAll();
                Assert.Equal("Alice", App.Rows(tree)[0]);
                Assert.Equal("12", tree.Items[0].SubItems[1].Text);
                // After ExpandAll the tree shows one profile row, one row per game and one row per
                // item.
                Assert.Equal(1 + result.MatchingGames.Count + 12, tree.Items.Count);
            });
        }
    
        [Fact]
        public void CustomUrlAndSteamId64FromScanUrlWindowAreBothScanned()
        {
            App.Run(() =>
            {
                Program.Settings.Config.ItemsPerRequest = 5;
                using (new Dialogs().On<ScanURL>(f =>
                {
                    // The blank line is skipped and the spaces around the SteamID64 are trimmed.
                    // Two addresses remain, scanned in the order typed.
                    App.Type(f, "tbURLs", "http://steamcommunity.com/id/bob/inventory/\r\n\r\n 76561198000000001 ");
                    App.Click(f, "btnScan");
                }))
                {
                    Form1 main = App.MainWindow();
                    App.Scan(main, "scanFromURLToolStripMenuItem");

                    // A profile scanned from an address has that address, as typed, for its name.
                    Assert.Equal(new[] { "http://steamcommunity.com/id/bob/inventory/", "76561198000000001" }, main.scanner.ScanResults.Select(r => r.Profile.ProfileName));
                    // Bob's inventory yields 3 items and Alice's 12.
                    Assert.Equal(new[] { 3, 12 }, main.scanner.ScanResults.Select(r => r.Profile.foundCards));
                    Assert.Contains(ErrorLogger.SessionLog, l => l.Contains("http://steamcommunity.com/id/bob/inventory//json/753/6"));
                    // The SteamID64 is fetched in pages of 5, so three requests for its 12 items.
                    Assert.Equal(3, ErrorLogger.SessionLog.Count(l => l.Contains("WebGet attempt : http://steamcommunity.com/inventory/76561198000000001/753/6/?count=5")));
                    Assert.Equal(new[] { "Echo Valley" }, main.scanner.ScanResults[0].MatchingGames.Select(g => g.GameName));
                    Assert.Equal(new[] { "Uncommon", "Emoticon" }, new[] { main.scanner.ScanResults[0].MatchingGames[0].Cards[1].Rarity, main.scanner.ScanResults[0].MatchingGames[0].Cards[1].itemType });
                    // The flag for a scan from addresses is cleared once that scan ends, so a
                    // later Scan uses the saved profiles again.
                    Assert.False(main.scanner.CustomURLsToScan);
                }
            });
        }

        [Fact]
        public void ScanUrlWindowWithNoLinesStaysOpen()
        {
            App.Run(() =>
            {
                Scanner scanner = new Scanner();
                using (Dialogs dialogs = new Dialogs())
                {
                    ScanURL window = new ScanURL(scanner);
                    window.Show();
                    App.Type(window, "tbURLs", " \r\n ");
                    App.Click(window, "btnScan");
                    // Waits until the message box appears, then the window's state is checked.
                    App.Pump(() => dialogs.Messages.Count > 0);

                    // Only whitespace was entered. One message is shown, the window stays open and
                    // marked invalid, and nothing is queued for the scanner.
                    Assert.Single(dialogs.Messages);
                    Assert.False(window.isValid);
                    Assert.True(window.Visible);
                    Assert.Empty(scanner.URLsToScan);
                }
            });
        }

        [Fact]
        public void PrivateInventoryIsRetriedThenSkipped()
        {
            App.Run(() =>
            {
                // Carol's inventory is private. With two allowed retries the log shows three
                // attempts for her address, the first try plus two more.
                Program.Settings.Config.MaxGetAttempts = 2;
                SteamProfileData carol = Carol();
                Form1 main = Scanned(carol, Bob());

                Assert.Equal(3, ErrorLogger.SessionLog.Count(l => l.Contains("Starting a new WebGet attempt : http://steamcommunity.com/inventory/76561198000000003")));
                Assert.False(carol.PassedScan);
                // Carol fails the scan and is left out of the tree, while Bob, scanned after her,
                // still shows.
                Assert.Equal(new[] { "Bob" }, App.Rows(App.Get<TreeListView>(main, "tlvData")));
            });
        }

        [Fact]
        public void InventoryOpenedBeforeARetryIsParsedAndASecondScanClickWaits()
        {
            App.Run(() =>
            {
                string file = Path.Combine(SteamCommunity.StandIn.DataFolder, "dave.json");
                // Dave's file is a copy of Alice's data under another SteamID64, first written as
                // private so that the first request is refused.
                string dave = File.ReadAllText(Path.Combine(SteamCommunity.StandIn.DataFolder, "alice.json")).Replace("76561198000000001", "76561198000000004");
                File.WriteAllText(file, dave.Replace("\"private\": false", "\"private\": true"));
                try
                {
                    // A nonzero delay keeps the retry pending long enough to make the file public
                    // before it runs.
                    Program.Settings.Config.DelayBetweenGetAttempts = 1;
                    SteamProfileData profile = new SteamProfileData("Dave", "", "", "http://steamcommunity.com/profiles/76561198000000004/", "76561198000000004");
                    Program.Settings.Config.ProfileDatabase.Add(profile);
                    Form1 main = App.MainWindow();
                    App.Click(main, "btnScan");
                    // Waits until the refusal is logged. The log is locked because the scan writes
                    // to it from its worker thread.
                    App.Pump(() => { lock (ErrorLogger.SessionLog) { return ErrorLogger.SessionLog.Any(l => l.Contains("403 Forbidden")); } });
                    File.WriteAllText(file, dave);
                    // The second click comes while the first scan is still retrying. The single
                    // result with 12 items shows that it did not start a second scan.
                    App.Scan(main);

                    Assert.Equal(12, profile.foundCards);
                    Assert.Single(main.scanner.ScanResults);
                }
                finally { File.Delete(file); }
            });
        }

        [Fact]
        public void RescanDoesNotAddToThePreviousResults()
        {
            App.Run(() =>
            {
                Program.Settings.Config.ItemsPerRequest = 5;
                Form1 main = Scanned(Alice());
                // The second scan replaces the first results, so the card count stays 12 rather
                // than 24.
                App.Scan(main);

                ScanResult result = Assert.Single(main.scanner.ScanResults);
                Assert.Equal(12, result.MatchingGames.Sum(g => g.Cards.Count));
                // The cache keeps one entry for the profile with its three pages, not six.
                Assert.Equal(3, Assert.Single(main.scanner.CacheData.ProfileInfo).JsonParsedData.Count);
            });
        }
    }
}
