/*
 * Shows the release described by the UpdateFile passed to the constructor. When the form loads, it
 * sets its captions from the current language and fills the labels and the notes box from that
 * file. The website button starts the file's WebsiteURL.
 */
using System;
using System.Diagnostics;
using System.Windows.Forms;
using Steam_Inventory_Scanner.Data;
using Steam_Inventory_Scanner.Data.Localization;

namespace Steam_Inventory_Scanner.Forms.Dialogs
{
    /// <summary>
    /// Tells of a newer release: its version, date and notes, with a button to its website.
    /// </summary>
    public partial class frmUpdatePrompt : Form
    {
        private UpdateFile updateFile;

        public frmUpdatePrompt(UpdateFile updateFile)
        {
            InitializeComponent();
            // The form loads before it reads this file, so the file has to be set before the form
            // is shown.
            this.updateFile = updateFile;
        }

        private void frmUpdatePrompt_Load(object sender, EventArgs e)
        {
            ApplyLocalization();

            lblVersionValue.Text = updateFile.ReleaseString;
            lblDateValue.Text = updateFile.ReleaseDate;
            tbReleaseNotes.Text = updateFile.ReleaseNotes;
        }

        private void btnOpenWebsite_Click(object sender, EventArgs e)
        {
            Process.Start(updateFile.WebsiteURL);
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void ApplyLocalization()
        {
            // The language is read once, at load time, so a later change of language does not
            // reach a dialog that is already open.
            LocalizationFile Lng = Program.Localization.CurrLng;

            this.Text = Lng.frmUpdate_Title;
            lblThereIsANewVersion.Text = Lng.frmUpdate_lblThereIsANewVersion;
            lblVersion.Text = Lng.frmUpdate_lblVersion;
            lblDate.Text = Lng.frmUpdate_lblDate;
            lblReleaseNotes.Text = Lng.frmUpdate_lblReleaseNotes;
            btnOpenWebsite.Text = Lng.frmUpdate_btnOpenWebsite;
            btnClose.Text = Lng.frmUpdate_btnClose;
        }
    }
}
