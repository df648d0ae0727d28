/*
 * Shows a fixed dialog whose Load handler first swaps its captions for the current language's,
 * then fills the version label, which the designer leaves empty, with the release string and date.
 */
using System;
using System.Windows.Forms;
using Steam_Inventory_Scanner.Data.Localization;

namespace Steam_Inventory_Scanner
{
    /// <summary>
    /// Shows the program's version and release date, and the libraries it is built on.
    /// </summary>
    public partial class About : Form
    {
        public About()
        {
            InitializeComponent();
        }

        private void About_Load(object sender, EventArgs e)
        {
            ApplyLocalization();

            // Built anew on each load from Program.RELEASE_STRING and RELEASE_DATE, as "string
            // (date)"; this line does not come from the language file.
            lblVersion.Text = Program.RELEASE_STRING + " (" + Program.RELEASE_DATE + ")";
        }

        private void ApplyLocalization()
        {
            LocalizationFile Lng = Program.Localization.CurrLng;

            this.Text = Lng.frmAbout_Title;
            lblAuthor.Text = Lng.frmAbout_Author;
            lblContact.Text = Lng.frmAbout_Contact;
            lblWebpage.Text = Lng.frmAbout_Webpage;
            grpCredits.Text = Lng.frmAbout_grpCredits;
        }
    }
}
