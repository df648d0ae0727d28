/*
 * Scans saved profiles and works the main tree as a user would. It filters rows by emoticon type,
 * rarity and search text. It clicks link cells, double-clicks a row and clicks the user links, and
 * each page that should open is checked by a marker file written when it opens.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using BrightIdeasSoftware;
using Steam_Inventory_Scanner.Data;
using Xunit;

namespace Steam_Inventory_Scanner.Tests
{
    public class TreeTests
    {
        [Fact]
        public void TypeRarityAndTextLeaveMatchingItemsAndTheirParents()
        {
            App.Run(() =>
            {
                Form1 main = ScanTests.Scanned(ScanTests.Alice(), ScanTests.Bob());
                TreeListView tree = App.Get<TreeListView>(main, "tlvData");
                tree.ExpandAll();
                int all = tree.Items.Count;

                // The emoticon box and rarity index 1 together leave the matching items with their
                // game and profile rows as parents. Bob has nothing matching, yet his profile row
                // stays.
                App.Get<CheckBox>(main, "cbFilterEmoticons").Checked = true;
                App.Get<ComboBox>(main, "cbItemRarity").SelectedIndex = 1;
                Assert.Equal(new[] { "Alice", "Star Harbor", "Harbor Smile", "Iron Meadow", "Sun <Bright> & Warm", "Bob" }, App.Rows(tree));

                // The search ignores case: "SUN" matches "Sun <Bright> & Warm" and narrows the
                // earlier filter.
                App.Type(main, "tbSearch", "SUN");
                Assert.Equal(new[] { "Alice", "Iron Meadow", "Sun <Bright> & Warm" }, App.Rows(tree));

                App.Get<CheckBox>(main, "cbFilterEmoticons").Checked = false;
                App.Get<ComboBox>(main, "cbItemRarity").SelectedIndex = 3;
                // Rarity index 3 combined with "SUN" matches nothing, so not even profile rows
                // remain.
                Assert.Empty(App.Rows(tree));

                App.Type(main, "tbSearch", "");
                // With the search cleared, rarity index 3 alone leaves one item under each
                // profile.
                Assert.Equal(new[] { "Alice", "Crystal Depths", "Crystal Cave", "Bob", "Echo Valley", "Valley Dawn" }, App.Rows(tree));

                App.Get<ComboBox>(main, "cbItemRarity").SelectedIndex = 0;
                // Index 0 lifts the rarity filter. "valley" matches a game name and items in it,
                // so only Bob's branch remains.
                App.Type(main, "tbSearch", "valley");
                Assert.Equal(new[] { "Bob", "Echo Valley", "Valley Scout", "Valley Dawn" }, App.Rows(tree));

                App.Type(main, "tbSearch", "");
                // With every filter off, the row count is back to that of the full expanded tree.
                Assert.Equal(all, tree.Items.Count);
            });
        }

        [Fact]
        public void RowButtonsDoubleClickAndUserLinksOpenTheirPages()
        {
            App.Run(() =>
            {
                SteamProfileData alice = ScanTests.Alice();
                // A profile address and a ProfileLinkURL of our own, so each opened page can be
                // told apart.
                alice.ProfileURL = "http://steamcommunity.com/profiles/76561198000000001";
                Program.Settings.Config.ProfileLinkURL = "http://steamcommunity.com/id/alice";
                Form1 main = ScanTests.Scanned(alice);
                TreeListView tree = App.Get<TreeListView>(main, "tlvData");
                tree.ExpandAll();
                ScanResult profile = main.scanner.ScanResults[0];
                GameData harbor = profile.MatchingGames.First(g => g.GameName == "Star Harbor");
                CardInfo smile = harbor.Cards.First(c => c.cardName == "Harbor Smile");
                CardInfo gems = profile.MatchingGames.SelectMany(g => g.Cards).First(c => c.itemType == "Gems");

                string[] pages = new[] { alice.ProfileURL, alice.TradeURL, "https://www.steampowered.com/app/410010", "https://www.steamcardexchange.net/index.php?gamepage-appid-410010",
                    "https://steamcommunity.com/market/listings/753/753-Sack%20of%20Gems", "https://steamcommunity.com/market/listings/753/410010-Harbor Smile", "http://steamcommunity.com/id/alice" }.Select(App.Page).ToArray();
                // The columns clicked: the profile's links in 2 and 3, the game's store page in 2
                // and its card exchange page in 4, then the market links of the items in 3.
                App.ClickCell(tree, profile, 2);
                App.ClickCell(tree, profile, 3);
                App.ClickCell(tree, harbor, 2);
                App.ClickCell(tree, harbor, 4);
                App.ClickCell(tree, gems, 3);
                App.ClickCell(tree, smile, 3);
                App.Click(main, "lnkProfile");
                Assert.All(pages, page => Assert.True(App.Opened(page), page));

                // The store page marker is deleted first, so the check below proves the
                // double-click opened it again.
                File.Delete(pages[2]);
                tree.Items.Cast<ListViewItem>().First(i => i.Tag == harbor).Selected = true;
                typeof(ListView).GetMethod("OnItemActivate", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(tree, new object[] { EventArgs.Empty });
                Assert.True(App.Opened(pages[2]));

                using (Dialogs dialogs = new Dialogs())
                {
                    App.Click(main, "lnkInventory");
                    // With no inventory URL set, the inventory link shows this message instead of
                    // opening a page.
                    Assert.Equal(new[] { "Please Set Inventory URL in Settings Window" }, dialogs.Messages);
                }
            });
        }
    }
}
