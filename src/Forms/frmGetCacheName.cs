using Steam_Inventory_Scanner.Data.Localization;
using System;
using System.Windows.Forms;

namespace Steam_Inventory_Scanner.Forms
{
    public partial class frmGetCacheName : Form
    {
        public string FileName;

        public frmGetCacheName()
        {
            InitializeComponent();
        }

        /// <summary>
        /// An empty name falls back to "Cache Data " followed by the current date and time, written
        /// with characters that a file name can hold.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            if (tbFileName.Text.Length > 0)
            {
                FileName = tbFileName.Text;
            }
            else
            {
                FileName = "Cache Data " + DateTime.Now.ToString("yyyy-MM-dd HH-mm-ss");
            }
            Close();
        }

        private void ApplyLocalization()
        {
            LocalizationFile Lng = Program.Localization.CurrLng;

            lblProvideName.Text = Lng.frmGetCacheName_lblProvideName;
            btnOK.Text = Lng.frmGetCacheName_btnOK;
            this.Text = Lng.frmGetCacheName_Title;
        }

        private void frmGetCacheName_Load(object sender, EventArgs e)
        {
            ApplyLocalization();
        }
    }
}
