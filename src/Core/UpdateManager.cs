/*
 * Compares a downloaded XML description of the latest release with this build's RELEASE_VER and
 * shows an update prompt when the remote release is newer. CheckForUpdates downloads the XML,
 * parses it with DTDs prohibited and compares ReleaseID. A failed download or an unparsable answer
 * is logged and ends the check without any prompt. SerializeUpdateFile writes a sample file beside
 * the executable, and TestUpdateFile reads that file back to show the prompt offline, so
 * TestUpdateFile needs the sample to exist first.
 */
using System.Net;
using System.Windows.Forms;
using System.Xml;
using System.Xml.Serialization;
using System.IO;
using Steam_Inventory_Scanner.Data;
using Steam_Inventory_Scanner.Forms.Dialogs;
using static Steam_Inventory_Scanner.Program;

namespace Steam_Inventory_Scanner.Core
{
    public static class UpdateManager
    {
        /// <summary>
        /// autoUpdate marks a check the user did not ask for. It only suppresses the up-to-date
        /// message box; the prompt for a newer version is shown either way.
        /// </summary>
        public static void CheckForUpdates(bool autoUpdate = false)
        {
            string updateLink = "https://updates.example/AppDataHost/SteamInventoryScanner/updateData.xml";
            string downloadedUpdateData = "";
            bool success = false;
            using (WebClient wc = new WebClient())
            {
                try
                {
                    downloadedUpdateData = wc.DownloadString(updateLink);
                    success = true;
                }
                catch (System.Exception error)
                {
                    ErrorLogger.Log("Error During Update : ", error);
                    success = false;
                }
            }
            // success is true only when DownloadString returned without throwing.
            if (success == true)
            {
                StringReader sr = new StringReader(downloadedUpdateData);
                XmlSerializer xs = new XmlSerializer(typeof(UpdateFile));
                UpdateFile updatedFile;
                // With DTDs prohibited and no resolver set, the downloaded text cannot pull in
                // external entities or files while it is parsed.
                XmlReaderSettings readerSettings = new XmlReaderSettings { DtdProcessing = DtdProcessing.Prohibit, XmlResolver = null };
                // An answer that is not an update file, such as an error page, is logged like a
                // failed download.
                try
                {
                    using (XmlReader xr = XmlReader.Create(sr, readerSettings))
                    {
                        updatedFile = (UpdateFile)xs.Deserialize(xr);
                    }
                }
                catch (System.InvalidOperationException error)
                {
                    ErrorLogger.Log("Error During Update : ", error);
                    return;
                }
                // For example, a ReleaseID of 12 against a RELEASE_VER of 11 shows the prompt; an
                // equal or lower ReleaseID counts as up to date.
                if (updatedFile.ReleaseID > RELEASE_VER)
                {
                    frmUpdatePrompt updatePromptForm = new frmUpdatePrompt(updatedFile);
                    updatePromptForm.ShowDialog();
                }
                else
                {
                    if (autoUpdate == false)
                    {
                        MessageBox.Show(Program.Localization.CurrLng.App_UpToDateMB);
                    }
                }
            }
        }
        /// <summary>
        /// Writes a default-constructed UpdateFile and overwrites any earlier sample, so the XML
        /// shows the layout the downloaded file is parsed with.
        /// </summary>
        public static void SerializeUpdateFile()
        {
            UpdateFile updateFile = new UpdateFile();
            string path = Application.StartupPath + "/sampleUpdateData.xml";
            XmlSerializer xs = new XmlSerializer(typeof(UpdateFile));
            using (FileStream fs = new FileStream(path, FileMode.Create))
            {
                using (TextWriter writer = new StreamWriter(fs))
                {
                    xs.Serialize(writer, updateFile);
                }
            }
        }
        /// <summary>
        /// Shows the prompt from the local sample instead of the network. Nothing here catches
        /// exceptions, so a missing or malformed sample throws to the caller.
        /// </summary>
        public static void TestUpdateFile()
        {
            UpdateFile updateFile = null;
            XmlSerializer xs = new XmlSerializer(typeof(UpdateFile));
            string path = Application.StartupPath + "/sampleUpdateData.xml";
            using (FileStream fs = new FileStream(path, FileMode.Open))
            {
                updateFile = (UpdateFile)xs.Deserialize(fs);
                fs.Close();
            }
            frmUpdatePrompt updatePromptForm = new frmUpdatePrompt(updateFile);
            updatePromptForm.ShowDialog();
        }
    }
}
