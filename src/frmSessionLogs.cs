/*
 * Shows ErrorLogger.SessionLog in a read-only box. Clear empties both the list and the box, and
 * Save writes the list to a timestamped text file in the startup folder. Each use of the list
 * happens inside a lock on the list itself.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Steam_Inventory_Scanner.Core;
using Steam_Inventory_Scanner.Data.Localization;

namespace Steam_Inventory_Scanner
{
    /// <summary>
    /// Shows what ErrorLogger has collected in this session; Clear empties the log and Save writes it
    /// to a text file beside the program.
    /// </summary>
    public partial class frmSessionLogs : Form
    {
        public frmSessionLogs()
        {
            InitializeComponent();
        }

        private void frmSessionLogs_Load(object sender, EventArgs e)
        {
            ApplyLocalization();

            lock (ErrorLogger.SessionLog)
            {
                // Copies the list under the lock, so the box holds a snapshot that this form does
                // not refresh.
                tbLogs.Lines = ErrorLogger.SessionLog.ToArray();
            }
        }

        private void btnClear_Click(object sender, EventArgs e)
        {
            lock (ErrorLogger.SessionLog)
            {
                ErrorLogger.SessionLog.Clear();
            }
            tbLogs.Clear();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // The time uses hyphens because Windows does not allow colons in file names. Two saves
            // in the same second share one name, and WriteAllLines overwrites that file.
            string path = Application.StartupPath + "/SessionLog " + DateTime.Now.ToString("yyyy-MM-dd HH-mm-ss") + ".txt";

            lock (ErrorLogger.SessionLog)
            {
                File.WriteAllLines(path, ErrorLogger.SessionLog);
            }
        }

        private void ApplyLocalization()
        {
            LocalizationFile Lng = Program.Localization.CurrLng;

            this.Text = Lng.frmSessionLogs_Title;
            btnClear.Text = Lng.frmSessionLogs_btnClear;
            btnSave.Text = Lng.frmSessionLogs_btnSave;
        }
    }
}
