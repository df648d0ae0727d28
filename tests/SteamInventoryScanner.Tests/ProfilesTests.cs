/*
 * Drives the profile list. frmAddNewProfile adds, refuses and edits profiles, and frmProfiles
 * removes them, toggles their Scan box and opens their links; results are checked in
 * Program.Settings.Config.ProfileDatabase and settings.xml. InProfilesWindow registers its act on
 * frmProfiles before clicking the menu item that opens that window. A test that also needs
 * frmAddNewProfile registers that handler first, so the button clicked inside the act opens a form
 * that is already handled. Fill types the fields and presses btnAddProfile, which is used both to
 * add a profile and to save an edit.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using BrightIdeasSoftware;
using Xunit;

namespace Steam_Inventory_Scanner.Tests
{
    public class ProfilesTests
    {
        /// <summary>
        /// Opens Options > Profiles from the main window and acts on the window, then closes it.
        /// </summary>
        private static void InProfilesWindow(Dialogs dialogs, Action<frmProfiles> act)
        {
            // The window is closed after act, so checks made after InProfilesWindow see the state
            // it left behind.
            dialogs.On<frmProfiles>(f => { act(f); f.Close(); });
            App.Click(App.MainWindow(), "profilesToolStripMenuItem");
        }

        private static void Fill(frmAddNewProfile f, string name, string profileUrl, string inventoryUrl, string steamId)
        {
            App.Type(f, "tbUserNick", name);
            App.Type(f, "tbProfileURL", profileUrl);
            // A null inventory URL leaves the field untouched, while an empty string is still
            // typed into it.
            if (inventoryUrl != null) { App.Type(f, "tbInventoryURL", inventoryUrl); }
            App.Type(f, "tbSteamID64", steamId);
            App.Click(f, "btnAddProfile");
        }

        [Fact]
        public void AddedProfileIsSavedWithItsEndpoints()
        {
            App.Run(() =>
            {
                using (Dialogs dialogs = new Dialogs())
                {
                    dialogs.On<frmAddNewProfile>(f => Fill(f, "Alice", "http://steamcommunity.com/id/alice/", null, "76561198000000001"));
                    InProfilesWindow(dialogs, f =>
                    {
                        App.Click(f, "btnAddProfile");
                        // Column 1 of the list holds the profile name.
                        Assert.Equal(new[] { "Alice" }, App.Rows(App.Get<ObjectListView>(f, "lstProfiles"), 1));
                    });

                    SteamProfileData saved = Assert.Single(Program.Settings.Config.ProfileDatabase);
                    Assert.Equal("http://steamcommunity.com/id/alice/inventory//json/753/6", saved.InventoryEndPoint);
                    // The SteamID64 gives the new endpoint, which StandIn matches as
                    // /inventory/{steamid64}/753/6/.
                    Assert.Equal("http://steamcommunity.com/inventory/76561198000000001/753/6/", saved.SteamID64EndPoint);
                    Assert.Empty(dialogs.Messages);
                    Assert.Contains("76561198000000001", File.ReadAllText(Path.Combine(App.Dir, "settings.xml")));
                }
            });
        }

        /// <summary>
        /// Each case spoils one field (an empty name, a host other than steamcommunity.com, or an
        /// empty SteamID64) and names the text box that must turn PaleVioletRed.
        /// </summary>
        [Theory]
        [InlineData("", "http://steamcommunity.com/id/alice/", "76561198000000001", "tbUserNick")]
        [InlineData("Alice", "http://example.org/id/alice/", "76561198000000001", "tbProfileURL")]
        [InlineData("Alice", "http://steamcommunity.com/profiles/1/", "", "tbSteamID64")]
        public void BadProfileIsRefused(string name, string profileUrl, string steamId, string painted)
        {
            App.Run(() =>
            {
                using (Dialogs dialogs = new Dialogs())
                {
                    frmAddNewProfile form = new frmAddNewProfile();
                    form.Show();
                    Fill(form, name, profileUrl, "", steamId);
                    // The refusal message may arrive after Fill returns, so messages are pumped
                    // until one is recorded.
                    App.Pump(() => dialogs.Messages.Count > 0);

                    Assert.Equal(new[] { Program.Localization.CurrLng.frmAddNewProfile_msg_PleaseFillTheRequiredFields }, dialogs.Messages);
                    Assert.Equal(Color.PaleVioletRed, App.Get<TextBox>(form, painted).BackColor);
                    Assert.Empty(Program.Settings.Config.ProfileDatabase);
                    // A refused form stays open and nothing is added.
                    Assert.True(form.Visible);
                }
            });
        }

        [Fact]
        public void EditReplacesTheProfile()
        {
            App.Run(() =>
            {
                // The profile goes straight into the settings before the window opens, so the list
                // shows it.
                Program.Settings.Config.ProfileDatabase.Add(ScanTests.Alice());
                using (Dialogs dialogs = new Dialogs())
                {
                    // Only the nickname is retyped; the other fields keep Alice's values, as the
                    // SteamID64 check below shows.
                    dialogs.On<frmAddNewProfile>(f => { App.Type(f, "tbUserNick", "Alice Two"); App.Click(f, "btnAddProfile"); });
                    InProfilesWindow(dialogs, f =>
                    {
                        ObjectListView list = App.Get<ObjectListView>(f, "lstProfiles");
                        // A right click on the row selects it for the context menu items clicked
                        // next.
                        App.ClickCell(list, Program.Settings.Config.ProfileDatabase[0], 1, MouseButtons.Right);
                        App.Click(f, "editToolStripMenuItem");
                    });

                    // There is still one profile, so saving an edit replaces the entry rather than
                    // adding another.
                    SteamProfileData edited = Assert.Single(Program.Settings.Config.ProfileDatabase);
                    Assert.Equal("Alice Two", edited.ProfileName);
                    Assert.Equal("76561198000000001", edited.SteamID64);
                }
            });
        }

        [Fact]
        public void RemoveAndRemoveAllTakeProfilesOut()
        {
            App.Run(() =>
            {
                Program.Settings.Config.ProfileDatabase.AddRange(new[] { ScanTests.Alice(), ScanTests.Bob(), ScanTests.Carol() });
                // Yes confirms both the single removal and Remove All.
                using (Dialogs dialogs = new Dialogs() { MessageAnswer = DialogResult.Yes })
                {
                    InProfilesWindow(dialogs, f =>
                    {
                        ObjectListView list = App.Get<ObjectListView>(f, "lstProfiles");
                        // Index 1 is Bob, so Alice and Carol must remain, in that order.
                        App.ClickCell(list, Program.Settings.Config.ProfileDatabase[1], 1, MouseButtons.Right);
                        App.Click(f, "removeToolStripMenuItem");
                        Assert.Equal(new[] { "Alice", "Carol" }, App.Rows(list, 1));
                    });
                    Assert.Equal(2, Program.Settings.Config.ProfileDatabase.Count);

                    InProfilesWindow(dialogs, f => App.Click(f, "btnRemoveAllProfiles"));
                    Assert.Empty(Program.Settings.Config.ProfileDatabase);
                    // The emptied list is also written to settings.xml.
                    Assert.DoesNotContain("Alice", File.ReadAllText(Path.Combine(App.Dir, "settings.xml")));
                }
            });
        }

        [Fact]
        public void ScanCheckBoxIsSavedAtOnce()
        {
            App.Run(() =>
            {
                Program.Settings.Config.ProfileDatabase.Add(ScanTests.Alice());
                using (Dialogs dialogs = new Dialogs())
                {
                    InProfilesWindow(dialogs, f =>
                    {
                        // Unchecking the row writes settings.xml at once; this is checked while
                        // the window is still open.
                        App.Get<ObjectListView>(f, "lstProfiles").Items[0].Checked = false;
                        Assert.Contains("<Scan>false</Scan>", File.ReadAllText(Path.Combine(App.Dir, "settings.xml")));
                    });
                    Assert.False(Program.Settings.Config.ProfileDatabase[0].Scan);
                }
            });
        }

        [Fact]
        public void OpenAndTradeButtonsOpenTheProfileLinks()
        {
            App.Run(() =>
            {
                SteamProfileData alice = ScanTests.Alice();
                // ProfileURL is replaced before the profile is added, and that new address is the
                // page the Open cell is expected to open.
                alice.ProfileURL = "http://steamcommunity.com/profiles/76561198000000001";
                Program.Settings.Config.ProfileDatabase.Add(alice);
                string profile = App.Page(alice.ProfileURL), trade = App.Page(alice.TradeURL);
                using (Dialogs dialogs = new Dialogs())
                {
                    InProfilesWindow(dialogs, f =>
                    {
                        ObjectListView list = App.Get<ObjectListView>(f, "lstProfiles");
                        // Cell 2 opens the profile page and cell 3 opens the trade page.
                        App.ClickCell(list, alice, 2);
                        App.ClickCell(list, alice, 3);
                    });
                    Assert.True(App.Opened(profile));
                    Assert.True(App.Opened(trade));
                }
            });
        }
    }
}
