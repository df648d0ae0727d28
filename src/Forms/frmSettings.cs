/*
 * Shows the application's settings in a tabbed dialog. On load it puts localized strings on the
 * controls and then copies the values from Program.Settings.Config into them. Apply writes every
 * control's state back onto that same shared Config object, calls Program.Settings.SaveSettings
 * and closes, while Cancel closes without writing anything. The column-reset link acts at once on
 * every open Form1, whether or not the dialog is later applied.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;

using System.Windows.Forms;

namespace Steam_Inventory_Scanner.Forms
{
    using Serialization;
    using Steam_Inventory_Scanner.Data.Localization;

    public partial class frmSettings : Form
    {

        public frmSettings()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Config is only written in btnApply_Click, so closing here discards every edit made in
        /// the dialog.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Writes straight onto the shared Config instance, not a copy, so the rest of the program
        /// sees the new values even before SaveSettings persists them.
        /// </summary>
        private void btnApply_Click(object sender, EventArgs e)
        {
            Settings S = Program.Settings.Config;

            // If neither radio button is checked, the stored format is left as it was.
            if (this.rbXML.Checked)
            {
                S.SerializationFormat = SerializationMethod.XML;
            }
            else if (this.rbJSON.Checked)
            {
                S.SerializationFormat = SerializationMethod.JSON;
            }

            S.SaveListState = this.chkSaveColumnState.Checked;
            // The spinner has no decimal places, and its range (1 to 5000) fits in an int, so the
            // conversion loses nothing.
            S.ItemsPerRequest = Convert.ToInt32(this.numItemsPerRequest.Value);

            S.ShowSteamHotlinks = this.chkShowSteamHotlinks.Checked;
            S.ShowUserHotlinks = this.chkShowUserHotlinks.Checked;
            S.ProfileLinkURL = this.tbProfileHotlinkURL.Text;
            S.InventoryLinkURL = this.tbProfileInventoryHotlinkURL.Text;
            S.HideOpenBtn = this.chkHideOpenBtn.Checked;
            S.AutoCompleteProfileCreation = this.chkAutoCompleteData.Checked;
            S.CheckForUpdatesOnStartup = this.chkCheckForUpdates.Checked;

            S.HTMLExport_LinkGameTitlesToStorePage = this.chkExportHTML_LinkGameTitle.Checked;
            S.HTMLExport_LinkItemToSteamMarket = this.chkExportHTML_LinkItemsToSteam.Checked;
            S.HTMLExport_IncludeRarityAndType = this.chkExportHTML_IncludeRarity.Checked;
            S.HTMLExport_IncludeSTE = this.chkExportHTML_IncludeSTE.Checked;

            // Minimal and Detailed are tested in turn, and anything else, including no button
            // checked, is saved as Verbose.
            S.TextOutputFormat = this.rbTextOutputMinimal.Checked ? TextOutputConfig.Minimal
                : this.rbTextOutputDetailed.Checked ? TextOutputConfig.Detailed : TextOutputConfig.Verbose;

            S.MaxGetAttempts = Convert.ToInt32(numMaxGetAttempts.Value);
            S.DelayBetweenGetAttempts = Convert.ToInt32(this.numAttemptDelay.Value);
            // Persisting comes before Close, so a failure in SaveSettings leaves the dialog open.
            Program.Settings.SaveSettings();
            this.Close();
        }

        /// <summary>
        /// Mirrors btnApply_Click field by field, so a setting added there needs a matching line
        /// here.
        /// </summary>
        private void GetSettings()
        {
            Settings S = Program.Settings.Config;

            // Any stored format other than XML is shown as JSON.
            if (S.SerializationFormat == SerializationMethod.XML)
            {
                this.rbXML.Checked = true;
            }
            else
            {
                this.rbJSON.Checked = true;
            }

            this.chkSaveColumnState.Checked = S.SaveListState;
            // There is no fallback here, unlike the two spinners below, so the stored value must
            // lie within 1 to 5000 when the form loads.
            this.numItemsPerRequest.Value = S.ItemsPerRequest;
            this.chkHideOpenBtn.Checked = S.HideOpenBtn;

            this.chkShowSteamHotlinks.Checked = S.ShowSteamHotlinks;
            this.chkShowUserHotlinks.Checked = S.ShowUserHotlinks;
            this.tbProfileHotlinkURL.Text = S.ProfileLinkURL;
            this.tbProfileInventoryHotlinkURL.Text = S.InventoryLinkURL;

            this.chkAutoCompleteData.Checked = S.AutoCompleteProfileCreation;
            this.chkCheckForUpdates.Checked = S.CheckForUpdatesOnStartup;

            chkExportHTML_IncludeRarity.Checked = S.HTMLExport_IncludeRarityAndType;
            chkExportHTML_LinkItemsToSteam.Checked = S.HTMLExport_LinkItemToSteamMarket;
            chkExportHTML_IncludeSTE.Checked = S.HTMLExport_IncludeSTE;
            chkExportHTML_LinkGameTitle.Checked = S.HTMLExport_LinkGameTitlesToStorePage;

            // Setting NumericUpDown.Value outside Minimum..Maximum throws
            // ArgumentOutOfRangeException. For example, a stored delay of 5 is below the minimum
            // of 10, so the control shows 10, and Apply would then save 10.
            try
            {
                this.numAttemptDelay.Value = S.DelayBetweenGetAttempts;
            }
            catch (Exception)
            {
                this.numAttemptDelay.Value = this.numAttemptDelay.Minimum;
            }

            // Same fallback as the delay: a stored value below 1 shows as 1.
            try
            {
                this.numMaxGetAttempts.Value = S.MaxGetAttempts;
            }
            catch (Exception)
            {
                this.numMaxGetAttempts.Value = this.numMaxGetAttempts.Minimum;
            }
                
            switch (S.TextOutputFormat)
            {
                case TextOutputConfig.Minimal:
                    this.rbTextOutputMinimal.Checked = true;
                    break;
                case TextOutputConfig.Detailed:
                    this.rbTextOutputDetailed.Checked = true;
                    break;
                // Any value other than Minimal or Detailed selects Verbose, matching how
                // btnApply_Click maps an unmatched selection.
                default:
                    this.rbTextOutputVerbose.Checked = true;
                    break;
            }
  
        }

        /// <summary>
        /// Localized captions are set first, then GetSettings fills in the control values from the
        /// current Config.
        /// </summary>
        private void frmSettings_Load(object sender, EventArgs e)
        {
            ApplyLocalization();
            GetSettings();
        }

        /// <summary>
        /// Resets the columns on every open Form1 right away. Cancel does not undo it, and it is
        /// independent of the Save Column State checkbox.
        /// </summary>
        private void llResetColumnOrder_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            foreach (Form1 main in Application.OpenForms.OfType<Form1>())
            {
                main.ResetColumnState();
            }
        }

        /// <summary>
        /// Replaces the designer captions with strings from the current language file,
        /// Program.Localization.CurrLng.
        /// </summary>
        private void ApplyLocalization()
        {
            LocalizationFile LF = Program.Localization.CurrLng;

            this.Text = LF.frmSettings_frmName;
            this.tabGeneral.Text = LF.frmSettings_tab_General;
            this.tabScanner.Text = LF.frmSettings_tab_Scanner;
            this.tabHotlinks.Text = LF.frmSettings_tab_HotLinks;

            this.grpCacheFormat.Text = LF.frmSettings_tabGeneral_grpCacheFormat;
            this.chkSaveColumnState.Text = LF.frmSettings_tabGeneral_chkSaveColumnStateOnExit;
            this.llResetColumnOrder.Text = LF.frmSettings_tabGeneral_linkResetColumnState;
            this.btnApply.Text = LF.frmSettings_btnApply;
            this.btnCancel.Text = LF.frmSettings_btnCancel;

            this.lblItemsPerRequest.Text = LF.frmSettings_tabScanner_ItemsPerRequest;
            this.lblRequestAttemptDelay.Text = LF.frmSettings_tabScanner_RequestAttemptDelay;

            this.chkShowSteamHotlinks.Text = LF.frmSettings_tabHotLinks_chkShowSteamHotlinks;
            this.chkShowUserHotlinks.Text = LF.frmSettings_tabHotLinks_ShowUserHotlinks;
            this.lblProfileHotlinkURL.Text = LF.frmSettings_tabHotlinks_ProfileHotlinkURL;
            this.lblProfileInventoryURL.Text = LF.frmSettings_tabHotlinks_ProfileInventoryURL;
            this.chkHideOpenBtn.Text = LF.frmSettings_tabHotlinks_chkHideOpenButtonForGameEntries;
            this.lblClutter.Text = LF.frmSettings_tabHotlinks_lblReducesCluttering;

            this.chkAutoCompleteData.Text = LF.frmSettings_tabGeneral_chkAutoCompleteDataOnProfileForm;
            this.chkCheckForUpdates.Text = LF.frmSettings_tabGeneral_chkCheckForUpdatesOnStartup;

            this.grpHTMLOutputSettings.Text = LF.frmSettings_tabExporting_grpHTML;
            this.grpTextOutputSettings.Text = LF.frmSettings_tabExporting_grpText;

            this.lblOutputTXT.Text = LF.frmSettings_tabExporting_grpText_lblOutput;
            this.rbTextOutputMinimal.Text = LF.frmSettings_tabExporting_grpText_rbMinimal;
            this.rbTextOutputDetailed.Text = LF.frmSettings_tabExporting_grpText_rbDetailed;
            this.rbTextOutputVerbose.Text = LF.frmSettings_tabExporting_grpText_rbVerbose;

            this.chkExportHTML_LinkGameTitle.Text = LF.frmSettings_tabExporting_grpHTML_chkLinkGameTitlesToSteamStore;
            this.chkExportHTML_LinkItemsToSteam.Text = LF.frmSettings_tabExporting_grpHTML_chkLinkItemsToSteamMarket;
            this.chkExportHTML_IncludeRarity.Text = LF.frmSettings_tabExporting_grpHTML_chkIncludeRarityAndType;
            this.chkExportHTML_IncludeSTE.Text = LF.frmSettings_tabExporting_grpHTML_chkIncludeSTE;

            lblMaxGetAttempts.Text = LF.frmSettings_tabScanner_MaxGetAttempts;
        }

        /// <summary>
        /// Setting e.Cancel stops WinForms from entering its built-in help-cursor mode. The
        /// settings help page is opened through the shell instead.
        /// </summary>
        private void frmSettings_HelpButtonClicked(object sender, CancelEventArgs e)
        {
            e.Cancel = true;
            System.Diagnostics.Process.Start("http://docs.example/SteamInventoryScanner/Settings/");
        }
    }
}
