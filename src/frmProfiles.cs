/*
 * Shows every profile in Program.Settings.Config.ProfileDatabase as a row. Each row has a Scan
 * checkbox and Open/Trade buttons that start the profile or trade URL. Adding, editing and
 * removing all go through the same list. After any of them the view is rebuilt with SetObjects so
 * that it matches the list. Right-clicking a row stores the profile that the Edit and Remove menu
 * items then act on. Settings are saved when a check box is toggled, after Remove all, and when
 * the window closes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using Steam_Inventory_Scanner.Data;
using BrightIdeasSoftware;

namespace Steam_Inventory_Scanner
{
    public partial class frmProfiles : Form
    {
        public frmProfiles()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Opens the add form without waiting for it, so the list is not refreshed afterwards.
        /// </summary>
        private void btnAddNewProfile(object sender, EventArgs e) { frmAddNewProfile frm = new frmAddNewProfile(); frm.Show(); }

        #region Function

        private void btnAddProfile_Click(object sender, EventArgs e)
        {
            frmAddNewProfile frm = new frmAddNewProfile();
            // ShowDialog blocks until the add form closes, so the reload below already sees any
            // profile it added.
            frm.ShowDialog();
            lstProfiles.SetObjects(Program.Settings.Config.ProfileDatabase);
        }

        private void ApplyLocalization()
        {
            var lng = Program.Localization.CurrLng;

            this.lblAccounts.Text = lng.frmProfiles_lblAccounts;
            this.btnAddProfile.Text = lng.frmProfiles_btnAddNewProfile;
            this.btnRemoveAllProfiles.Text = lng.frmProfiles_btnRemoveAllProfiles;

            this.colScan.Text = lng.frmProfiles_lvClmnScan;
            this.colProfileName.Text = lng.frmProfiles_lvClmnNick;
            this.colSteam.Text = lng.frmProfiles_lvClmnSteam;
            this.colTrade.Text = lng.frmProfiles_lvClmnTrade;

            this.editToolStripMenuItem.Text = lng.frmProfiles_contextMenu_Edit;
            this.removeToolStripMenuItem.Text = lng.frmProfiles_contextMenu_Remove;
        }
        #endregion



        private void frmProfiles_Load(object sender, EventArgs e)
        {
            ApplyLocalization();

            // Returns the Scan bool for the checkbox; the converter blanks the cell text, so only
            // the box is drawn.
            colScan.AspectGetter = delegate(Object x) { return ((x is SteamProfileData) ? (object)((SteamProfileData) x).Scan : ""); };
            colScan.AspectToStringConverter = delegate(object o) { return string.Empty; };

            colProfileName.AspectGetter = delegate(Object x) { return ((x is SteamProfileData) ? ((SteamProfileData) x).ProfileName : "Err"); };

            // The cell text "Open" (and "Trade" below) is what lstProfiles_ButtonClick compares
            // against. The two places must change together, and localizing the column headers does
            // not affect them.
            colSteam.AspectGetter = delegate(Object x) { return ((x is SteamProfileData) ? "Open" : ""); };

            colTrade.AspectGetter = delegate(Object x) { return ((x is SteamProfileData) ? "Trade" : ""); };

            lstProfiles.SetObjects(Program.Settings.Config.ProfileDatabase);
        }

        private void lstProfiles_ButtonClick(object sender, CellClickEventArgs e)
        {
            if (e.Model is SteamProfileData)
            {
                if (e.SubItem.Text == "Open")
                {
                    System.Diagnostics.Process.Start(((SteamProfileData)e.Model).ProfileURL);
                }
                else if (e.SubItem.Text == "Trade")
                {
                    System.Diagnostics.Process.Start(((SteamProfileData)e.Model).TradeURL);
                }
            }

        }

        private void lstProfiles_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            // Saves on every check toggle, so scan choices persist even if the window is not
            // closed normally. ItemCheck comes before the list writes the new state into the
            // profile, so it is written here first.
            ((SteamProfileData)lstProfiles.GetModelObject(e.Index)).Scan = e.NewValue == CheckState.Checked;
            Program.Settings.SaveSettings();
        }

        private void frmProfiles_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Removals through the context menu and changes made in the add/edit form are not
            // saved on their own; this save on close stores them.
            Program.Settings.SaveSettings();
        }

        private void btnRemoveAllProfiles_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show(Program.Localization.CurrLng.frmProfile_msg_RemoveAllProfiles, Program.Localization.CurrLng.frmProfile_msg_RemoveAllProfiles_Title, MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                // Saved at once, unlike single removal.
                Program.Settings.Config.ProfileDatabase.Clear();
                Program.Settings.SaveSettings();
                lstProfiles.SetObjects(Program.Settings.Config.ProfileDatabase);
            }
        }

        /// <summary>
        /// Set only by a right-click on a profile row; it stays null until then.
        /// </summary>
        private SteamProfileData lastSelectedProfile;

        private void lstProfiles_CellRightClick(object sender, CellRightClickEventArgs e)
        {
            if (e.Model is SteamProfileData)
            {
                // Rows without a SteamProfileData model get no context menu, so Edit and Remove
                // only appear for real profiles.
                e.MenuStrip = this.contextMenu_Profile;
                lastSelectedProfile = (SteamProfileData)e.Model;
            }
        }

        private void editToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The edit form swaps this object out of the database, so lastSelectedProfile then
            // points to an entry that is no longer in the list.
            frmAddNewProfile frm = new frmAddNewProfile(lastSelectedProfile);
            frm.ShowDialog();
            lstProfiles.SetObjects(Program.Settings.Config.ProfileDatabase);
        }

        private void removeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show(Program.Localization.CurrLng.frmProfile_msg_RemoveSelectedProfile,
                   Program.Localization.CurrLng.frmProfile_msg_RemoveSelectedProfile_Title, MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                // This removal reaches disk only when the window closes.
                Program.Settings.Config.ProfileDatabase.Remove(lastSelectedProfile);
                lstProfiles.SetObjects(Program.Settings.Config.ProfileDatabase);
            }
        }

        private void frmProfiles_HelpButtonClicked(object sender, CancelEventArgs e)
        {
            // Cancelling stops the form from entering help-cursor mode before the help page opens.
            e.Cancel = true;
            System.Diagnostics.Process.Start("http://docs.example/SteamInventoryScanner/ProfilesWindow/");
        }
    }
}
