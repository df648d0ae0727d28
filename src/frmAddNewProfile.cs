/*
 * Collects or edits one Steam profile and, once its fields pass validation, puts it into
 * Program.Settings.Config.ProfileDatabase. Passing a profile to the constructor switches the form
 * into edit mode. In edit mode the fields are prefilled, and saving replaces that stored object
 * with a new one. Field checks run only when the button is clicked, and they highlight failing
 * boxes in red. Each box's TextChanged handler clears its own highlight, and the profile URL
 * handler can also fill in the inventory URL. Load copies the auto-complete setting into the
 * checkbox and then applies localized texts.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Steam_Inventory_Scanner.Data;

namespace Steam_Inventory_Scanner
{
    public partial class frmAddNewProfile : Form
    {
        /// <summary>
        /// Set together with Preload, and only by the constructor when it receives a non-null
        /// profile.
        /// </summary>
        private bool IsInEditMode;

        private SteamProfileData Preload;

        /// <summary>
        /// With no argument the form adds a new profile; with a profile it edits that one.
        /// </summary>
        public frmAddNewProfile(SteamProfileData preload = null)
        {
            InitializeComponent();

            if (preload != null)
            {
                IsInEditMode = true;
                Preload = preload;

                tbInventoryURL.Text = preload.InventoryURL;
                tbProfileURL.Text = preload.ProfileURL;
                tbSteamID64.Text = preload.SteamID64;
                tbUserNick.Text = preload.ProfileName;
                tbProfileTradeURL.Text = preload.TradeURL;
            }
        }

        private SteamProfileData ExistingEntry;

        private void ApplyLocalization() {
            var lng = Program.Localization.CurrLng;

            this.lblNameLabel.Text = lng.frmAddNewProfile_lblLabel;
            this.lblProfileURL.Text = lng.frmAddNewProfile_lblProfileURL;
            this.lblInventoryURL.Text = lng.frmAddNewProfile_frmInventoryURL;
            this.lblSteamID64.Text = lng.frmAddNewProfile_lblSteamID64;
            this.lblTradeURL.Text = lng.frmAddNewProfile_lblTradeURL;
            this.lblHoverForClarification.Text = lng.frmAddNewProfile_clarification;
            this.chkAutoComplete.Text = lng.frmAddNewProfile_chkAutoComplete;

            // IsInEditMode is already set here because the constructor runs before Load calls this
            // method.
            if (IsInEditMode) { this.btnAddProfile.Text = lng.frmAddNewProfile_btnSaveChanges; }
            else { this.btnAddProfile.Text = lng.frmAddNewProfile_btnAddNewProfile; }

            // These localized tooltips replace the ones set by the designer.
            toolTip1.SetToolTip(this.tbUserNick, lng.ttip_AddNewProfile_Label);
            toolTip1.SetToolTip(this.tbProfileURL, lng.ttip_AddNewProfile_Profile);
            toolTip1.SetToolTip(this.tbInventoryURL, lng.ttip_AddNewProfile_Inventory);
            toolTip1.SetToolTip(this.tbSteamID64, lng.ttip_AddNewProfile_SteamID64);
            toolTip1.SetToolTip(this.tbProfileTradeURL, lng.ttip_AddNewProfile_TradeURL);
        }

        private void btnAddProfile_Click(object sender, EventArgs e)
        {
            #region Set RegEx

            // The trailing slash is required, so ".../id/abc/inventory" without the final "/"
            // fails.
            var RegXInventory = new Regex(@"^https?:\/\/steamcommunity.com\/.+\/inventory\/$");
            // Exactly 17 digits, with nothing before or after them.
            var RegXSteamID64 = new Regex(@"^\d{17}$");

            //Profile Url can be either http://steamcommunity.com/id/ or  http://steamcommunity.com/profiles/
            var RegxProfileUrl = new Regex(@"^https?:\/\/steamcommunity.com\/.+\/$");
            #endregion

            #region Set Flags

            bool AnyFieldInvalid = false;
            bool FalseInventory_AND = false;
            bool FalseSteamID64_AND = false;
            bool FalseIsIDBroken = false;
            #endregion

            #region Validate Fields
            // Only an empty nick fails; a nick of spaces passes.
            if (tbUserNick.Text.Length == 0)
            {
                tbUserNick.BackColor = Color.PaleVioletRed;
                AnyFieldInvalid = true;
            }
            if (tbProfileURL.Text.Length == 0 || !RegxProfileUrl.IsMatch(tbProfileURL.Text))
            {
                tbProfileURL.BackColor = Color.PaleVioletRed;
                AnyFieldInvalid = true;
            }
            if (tbInventoryURL.Text.Length == 0 && tbSteamID64.Text.Length == 0)
            {
                tbSteamID64.BackColor = Color.PaleVioletRed;
                tbInventoryURL.BackColor = Color.PaleVioletRed;
                AnyFieldInvalid = true;
            }
            // An empty inventory field also fails this pattern, so an empty inventory URL is
            // accepted only when a SteamID64 is given, and a malformed one only beside a
            // well-formed SteamID64.
            if (!RegXInventory.IsMatch(tbInventoryURL.Text) && (tbSteamID64.Text.Length == 0 || (tbInventoryURL.Text.Length > 0 && !RegXSteamID64.IsMatch(tbSteamID64.Text))))
            {
                tbInventoryURL.BackColor = Color.PaleVioletRed;
                FalseInventory_AND = true;
                AnyFieldInvalid = true;
            }
            // The SteamID64 format is enforced only when the inventory field is empty or
            // malformed; beside a well-formed inventory URL, any SteamID64 text passes.
            if (!RegXSteamID64.IsMatch(tbSteamID64.Text) && tbSteamID64.Text.Length > 0 && (tbInventoryURL.Text.Length == 0 || !RegXInventory.IsMatch(tbInventoryURL.Text)))
            {
                FalseSteamID64_AND = true;
                tbSteamID64.BackColor = Color.PaleVioletRed;
                AnyFieldInvalid = true;
            }

            // Both flags being set also sets AnyFieldInvalid, so this never blocks a save on its
            // own.
            if (FalseInventory_AND & FalseSteamID64_AND) { FalseIsIDBroken = true; }
            #endregion

            #region Apply result
            // A failed check saves nothing and keeps the form open, so the user can correct the
            // red fields.
            if (AnyFieldInvalid)
            { MessageBox.Show(Program.Localization.CurrLng.frmAddNewProfile_msg_PleaseFillTheRequiredFields); }
            else
            {
                if (!AnyFieldInvalid && !FalseIsIDBroken)
                {
                    // The new entry is added before the old one is removed. An edited profile
                    // therefore ends up at the end of the list. Nothing is written to disk here.
                    Program.Settings.Config.ProfileDatabase.Add(new SteamProfileData(tbUserNick.Text, tbInventoryURL.Text, tbProfileTradeURL.Text, tbProfileURL.Text, tbSteamID64.Text));

                    if (IsInEditMode) { Program.Settings.Config.ProfileDatabase.Remove(Preload); }
                    // This warning appears only after a successful save, and the form closes
                    // anyway.
                    if (tbSteamID64.Text.Length == 0) { MessageBox.Show(Program.Localization.CurrLng.frmAddNewProfile_SteamID64NotProvided); }
                    Close();
                }
            }
            #endregion
        }

        #region ColorFix & auto-complete

        private void tbUserNick_TextChanged(object sender, EventArgs e) { tbUserNick.BackColor = Color.Empty;
        }

        private void tbProfileURL_TextChanged(object sender, EventArgs e) { 
        // Trims pasted spaces so that the regex below and the auto-completed inventory URL see the
        // bare URL.
        tbProfileURL.Text = this.tbProfileURL.Text.Trim();
        tbProfileURL.BackColor = Color.Empty;

            var RegxProfileUrl = new Regex(@"^https?:\/\/steamcommunity.com\/id\/.+\/$");

            if (RegxProfileUrl.IsMatch(tbProfileURL.Text) && chkAutoComplete.Checked)
            { tbInventoryURL.Text = tbProfileURL.Text + "inventory/"; }

        }

        private void tbSteamID64_TextChanged(object sender, EventArgs e) { tbSteamID64.BackColor = Color.Empty;
        }
        private void tbInventoryURL_TextChanged(object sender, EventArgs e) { tbInventoryURL.BackColor = Color.Empty;
        }

        #endregion

        private void frmAddNewProfile_Load(object sender, EventArgs e)
        {
            // The setting is only read here; ticking the box does not write it back.
            chkAutoComplete.Checked = Program.Settings.Config.AutoCompleteProfileCreation;

            ApplyLocalization();
        }

        private void frmAddNewProfile_HelpButtonClicked(object sender, CancelEventArgs e)
        { e.Cancel = true; System.Diagnostics.Process.Start("http://docs.example/SteamInventoryScanner/AddingProfiles/"); }
    }
}
