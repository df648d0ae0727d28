using System;
using System.Linq;
using System.Windows.Forms;

namespace Steam_Inventory_Scanner
{
    /// <summary>
    /// Takes one inventory URL or SteamID64 a line and hands them to the scanner's URLsToScan.
    /// </summary>
    public partial class ScanURL : Form
    {
        /// <summary>
        /// Set when at least one line was handed to the scanner.
        /// </summary>
        public bool isValid;

        private Scanner scanner;

        public ScanURL(Scanner scanner)
        {
            InitializeComponent();
            this.scanner = scanner;
        }

        private void btnScan_Click(object sender, EventArgs e)
        {
            string[] urls = tbURLs.Lines.Select(x => x.Trim()).Where(x => x.Length > 0).ToArray();

            if (urls.Length == 0)
            {
                MessageBox.Show("Please enter at least one Inventory URL or SteamID64");
                return;
            }

            scanner.URLsToScan.AddRange(urls);
            isValid = true;
            Close();
        }
    }
}
