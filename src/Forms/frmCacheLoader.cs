/*
 * Lists saved scan results from the Cache folder beside the executable and lets the user load,
 * rename or delete them. On Load the form installs the tree list's getters, then parses each .xml
 * and .json file into localCachedData, which becomes the list's object source; each CachedData is
 * a parent row whose ProfileInfo entries are its children. Button cells and the context menu act
 * on the clicked model, and the right-click handler stores that model in lastSelectedCache for the
 * menu handlers to use. A Load action sets UserSelectedData and dataToLoad, then closes the form,
 * so those two public fields carry the result.
 */
using BrightIdeasSoftware;
using Newtonsoft.Json;
using Steam_Inventory_Scanner.Core;
using Steam_Inventory_Scanner.Data;
using Steam_Inventory_Scanner.Data.Cache;
using Steam_Inventory_Scanner.Data.Localization;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using System.Xml.Serialization;

namespace Steam_Inventory_Scanner.Forms
{
    public partial class frmCacheLoader : Form
    {
        /// <summary>
        /// Stays false unless a Load button or the Load menu item ran, and is set to true only just
        /// before the form closes with dataToLoad filled.
        /// </summary>
        public bool UserSelectedData;
        /// <summary>
        /// Starts as an empty CachedData, so it is non-null even when nothing was chosen;
        /// UserSelectedData tells the two cases apart.
        /// </summary>
        public CachedData dataToLoad = new CachedData();

        /// <summary>
        /// Backing list for lvCachedScans; each handler that changes it calls SetObjects again so
        /// the view matches. It is set to null when the form closes.
        /// </summary>
        private List<CachedData> localCachedData = new List<CachedData>();
        /// <summary>
        /// Set only by the right-click handler and only for cache rows, so the Load, Rename and
        /// Remove items act on the cache row the menu was opened on.
        /// </summary>
        private CachedData lastSelectedCache;

        public frmCacheLoader()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Rows form a two-level tree of CachedData parents and ProfileData children. Each getter
        /// branches on the model type and returns an empty string for the other type, which leaves
        /// that cell blank.
        /// </summary>
        private void SetTLV()
        {
            lvCachedScans.CanExpandGetter = delegate (Object x)
            {
                return x is CachedData;
            };
            // Indexes into imageList1: 1 is the file icon for cache rows, 0 is the user icon for
            // profile rows.
            olvDetails.ImageGetter = delegate (Object x)
            {
                if (x is CachedData)
                {
                    return 1;
                }
                else if (x is ProfileData)
                {
                    return 0;
                }
                else
                {
                    return false;
                }
            };
            lvCachedScans.ChildrenGetter = delegate (Object x)
            {
                if (x is CachedData)
                {
                    return ((CachedData)x).ProfileInfo;
                }
                else
                {
                    throw new ArgumentException("Bla");
                }
            };

            olvDetails.AspectGetter = delegate (Object x)
            {
                if (x is CachedData)
                {
                    return ((CachedData)x).CacheName;
                }
                else if (x is ProfileData)
                {
                    return ((ProfileData)x).ProfileName;
                }
                return "";
            };
            // The returned text is both the button label and the key that
            // lvCachedScans_ButtonClick matches, so these strings and the comparisons there must
            // change together. An empty URL yields an empty cell that matches no action. The URL
            // strings must be non-null, because Length is read directly; the same holds for the
            // Inventory and Trade columns below.
            olvProfile.AspectGetter = delegate (Object x)
            {
                if (x is ProfileData)
                {
                    if (((ProfileData)x).ProfileURL.Length > 0)
                    {
                        return "Profile";
                    }
                }
                return "";
            };
            olvInventory.AspectGetter = delegate (Object x)
            {
                if (x is ProfileData)
                {
                    if (((ProfileData)x).ProfileInventoryURL.Length > 0)
                    {
                        return "Inventory";
                    }
                }
                return "";
            };
            olvTrade.AspectGetter = delegate (Object x)
            {
                if (x is ProfileData)
                {
                    if (((ProfileData)x).ProfileTradeURL.Length > 0)
                    {
                        return "Trade";
                    }
                }
                return "";
            };
            // Shows the file creation time that LoadExistingData stores, not a value read from the
            // file's content.
            olvDate.AspectGetter = delegate (Object x)
            {
                if (x is CachedData)
                {
                    return ((CachedData)x).DateTime;
                }
                return "";
            };
            // ApplyLocalization renames only the column header, not this cell text, so the "Load"
            // match in the click handler still works in every language.
            olvLoad.AspectGetter = delegate (Object x)
            {
                if (x is CachedData)
                {
                    return "Load";
                }
                return "";
            };
            olvItemCount.AspectGetter = delegate (Object x)
            {
                if (x is ProfileData)
                {
                    return ((ProfileData)x).ItemsCount.ToString();
                }
                return "";
            };
        }

        /// <summary>
        /// Chooses the parser by file extension and ignores every other file. A file that fails to
        /// parse is logged through ErrorLogger and skipped, so one bad file does not stop the rest.
        /// Results are appended to localCachedData, so calling this twice would list each file
        /// twice.
        /// </summary>
        private void LoadExistingData()
        {
            string cacheFolder = Application.StartupPath + "/Cache/";

            if (Directory.Exists(cacheFolder))
            {

                string[] cacheFiles = Directory.GetFiles(cacheFolder);

                foreach (string cacheFile in cacheFiles)
                {
                    string fileExtension = Path.GetExtension(cacheFile);

                    if (fileExtension == ".xml")
                    {
                        try
                        {
                            XmlSerializer serializer = new XmlSerializer(typeof(CachedData));
                            using (FileStream stream = new FileStream(cacheFile, FileMode.Open))
                            {
                                // FilePath and DateTime are filled after deserializing, so they
                                // describe the file on disk; Rename and Remove depend on FilePath.
                                CachedData cachedData = (CachedData)serializer.Deserialize(stream);
                                cachedData.FilePath = cacheFile;
                                cachedData.DateTime = new FileInfo(cacheFile).CreationTime.ToString();
                                localCachedData.Add(cachedData);
                                stream.Close();
                            }
                        }
                        catch (Exception e)
                        {
                            ErrorLogger.Log("There was an issue while trying to parse XML Cache File : " + cacheFile + ",  ", e);
                        }
                    }
                    else if (fileExtension == ".json")
                    {
                        try
                        {
                            // DeserializeObject can return null for input such as the literal
                            // null, and the check keeps such files out of the list.
                            CachedData cachedData = JsonConvert.DeserializeObject<CachedData>(File.ReadAllText(cacheFile));
                            if (cachedData != null)
                            {
                                cachedData.FilePath = cacheFile;
                                cachedData.DateTime = new FileInfo(cacheFile).CreationTime.ToString();
                                localCachedData.Add(cachedData);
                            }
                        }
                        catch (Exception e)
                        {
                            ErrorLogger.Log("There was an issue while trying to parse JSON Cache File : " + cacheFile + ",  ", e);
                        }
                    }
                }

                // This message also appears when every file in the folder failed to parse.
                if (localCachedData.Count == 0)
                {
                    lvCachedScans.EmptyListMsg = "No Local Cache Data Found!";
                }
            }
            else
            {
                lvCachedScans.EmptyListMsg = "No Local Cache Data Found!";
            }
        }

        /// <summary>
        /// Order matters: headers are localized first, the getters must be installed before
        /// SetObjects hands rows to the view, and LoadExistingData must finish before SetObjects
        /// reads the list.
        /// </summary>
        private void frmCacheLoader_Load(object sender, EventArgs e)
        {
            ApplyLocalization();
            SetTLV();
            LoadExistingData();
            lvCachedScans.SetObjects(localCachedData);
        }

        /// <summary>
        /// Dispatches on the model type and the clicked cell's text, which is the aspect string
        /// from SetTLV. For example, a profile row with a non-empty ProfileInventoryURL shows
        /// "Inventory", and clicking it passes that URL to Process.Start.
        /// </summary>
        private void lvCachedScans_ButtonClick(object sender, CellClickEventArgs e)
        {
            if (e.Model is CachedData)
            {
                if (e.SubItem.Text == "Load")
                {
                    UserSelectedData = true;
                    dataToLoad = (CachedData)e.Model;
                    lvCachedScans.DiscardAllState();
                    this.Close();
                    return;
                }
            }
            else if (e.Model is ProfileData)
            {
                if (e.SubItem.Text == "Profile")
                {
                    Process.Start(((ProfileData)e.Model).ProfileURL);
                    return;
                }
                else if (e.SubItem.Text == "Inventory")
                {
                    Process.Start(((ProfileData)e.Model).ProfileInventoryURL);
                    return;
                }
                else if (e.SubItem.Text == "Trade")
                {
                    Process.Start(((ProfileData)e.Model).ProfileTradeURL);
                    return;
                }
            }
        }

        /// <summary>
        /// Only cache rows get the menu. Right-clicking a profile row shows no menu and leaves
        /// lastSelectedCache unchanged.
        /// </summary>
        private void lvCachedScans_CellRightClick(object sender, BrightIdeasSoftware.CellRightClickEventArgs e)
        {
            if (e.Model is CachedData)
            {
                lastSelectedCache = (CachedData)e.Model;
                e.MenuStrip = contextMenu_File;
            }
        }

        /// <summary>
        /// Deletes the file first, then drops the entry and refreshes the view. If the file is
        /// already gone, nothing changes and the row stays listed.
        /// </summary>
        private void removeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show(Program.Localization.CurrLng.frmCacheLoader_msg_RemovingCache_part1 + this.lastSelectedCache.CacheName + Environment.NewLine + Program.Localization.CurrLng.frmCacheLoader_msg_RemovingCache_part2, Program.Localization.CurrLng.frmCacheLoader_msg_RemovingCache_Title, MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                if (File.Exists(lastSelectedCache.FilePath) == true)
                {
                    File.Delete(lastSelectedCache.FilePath);
                    localCachedData.Remove(lastSelectedCache);
                    lvCachedScans.SetObjects(localCachedData);
                }
            }
        }

        /// <summary>
        /// Deletes every file in the folder, whatever its extension, then empties the list. If the
        /// folder is missing, nothing happens and no confirmation is shown.
        /// </summary>
        private void btnClearCache_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show(Program.Localization.CurrLng.frmCacheLoader_msg_RemoveAllCacheFiles, Program.Localization.CurrLng.frmCacheLoader_msg_RemoveAllCacheFiles_Title, MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                if (Directory.Exists(Application.StartupPath + "/Cache/"))
                {
                    string[] cacheFIles = Directory.GetFiles(Application.StartupPath + "/Cache/");

                    foreach (string cacheFile in cacheFIles)
                    {
                        File.Delete(cacheFile);
                    }

                    localCachedData.Clear();
                    lvCachedScans.SetObjects(localCachedData);

                    MessageBox.Show(Program.Localization.CurrLng.frmCacheLoader_msg_CacheClearedConfirmation);
                }
            }
        }

        /// <summary>
        /// Unlike the Load button, this clears localCachedData before closing. dataToLoad holds its
        /// own reference, so the chosen entry survives the clear.
        /// </summary>
        private void loadToolStripMenuItem_Click(object sender, EventArgs e)
        {
            UserSelectedData = true;
            dataToLoad = lastSelectedCache;
            localCachedData.Clear();
            Close();
        }

        /// <summary>
        /// Writes the same data under the new name in its original format, then deletes the old
        /// file and points FilePath at the new one. For example, renaming Cache/Old.json to Trades
        /// writes Cache/Trades.json, deletes Old.json and sets FilePath to .../Cache/Trades.json.
        /// frmGetCacheName sets FileName only when OK is pressed, so null means the dialog was
        /// closed without a name.
        /// </summary>
        private void renameToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmGetCacheName getCacheName = new frmGetCacheName();
            getCacheName.ShowDialog();

            if (getCacheName.FileName == null)
            {
                return;
            }

            string newFilePath = Application.StartupPath + "/Cache/" + getCacheName.FileName;
            string fileExtention = Path.GetExtension(lastSelectedCache.FilePath);

            // The comparison ignores case, so a rename that only changes letter case is skipped
            // entirely. CacheName is set before serializing so that the new file stores the new
            // name.
            if (lastSelectedCache.CacheName.ToLower() != getCacheName.FileName.ToLower())
            {
                lastSelectedCache.CacheName = getCacheName.FileName;

                // Only the XML branch creates the Cache folder; the JSON branch writes into the
                // folder as it is.
                if (fileExtention == ".xml")
                {
                    if (!Directory.Exists(Application.StartupPath + "/Cache"))
                    {
                        Directory.CreateDirectory(Application.StartupPath + "/Cache/");
                    }

                    XmlSerializer serializer = new XmlSerializer(typeof(CachedData));
                    using (FileStream stream = new FileStream(newFilePath + ".xml", FileMode.Create))
                    using (TextWriter writer = new StreamWriter(stream))
                    {
                        serializer.Serialize(writer, lastSelectedCache);
                    }
                }
                else if (fileExtention == ".json")
                {
                    string jsonCacheData = JsonConvert.SerializeObject(lastSelectedCache);
                    File.WriteAllText(newFilePath + ".json", jsonCacheData);
                }

                lastSelectedCache.CacheName = getCacheName.FileName;

                if (File.Exists(lastSelectedCache.FilePath) == true)
                {
                    File.Delete(lastSelectedCache.FilePath);
                }

                // The in-memory DateTime keeps its old value; SetObjects redraws the list so the
                // new name shows.
                lastSelectedCache.FilePath = newFilePath + fileExtention;
                lvCachedScans.SetObjects(localCachedData);
            }
        }

        private void btnOpenCacheFolder_Click(object sender, EventArgs e)
        {
            if (Directory.Exists(Application.StartupPath + "/Cache/"))
            {
                Process.Start(Application.StartupPath + "/Cache/");
            }
        }

        private void ApplyLocalization()
        {
            LocalizationFile Lng = Program.Localization.CurrLng;

            lblCachedScans.Text = Lng.frmCache_lblCachedScans;
            btnClearCache.Text = Lng.frmCache_btnClearCache;
            btnOpenCacheFolder.Text = Lng.frmCache_btnOpenCache;

            olvDetails.Text = Lng.frmCache_lvClmnDetails;
            olvLoad.Text = Lng.frmCache_lvClmnLoad;
            olvItemCount.Text = Lng.frmCache_lvClmnItems;
            olvProfile.Text = Lng.frmCache_lvClmnProfile;
            olvInventory.Text = Lng.frmCache_lvClmnInventory;
            olvTrade.Text = Lng.frmCache_lvClmnTrade;
            olvDate.Text = Lng.frmCache_lvClmnDate;

            renameToolStripMenuItem.Text = Lng.frmCache_contextMenu_Rename;
            removeToolStripMenuItem.Text = Lng.frmCache_contextMenu_Remove;
            loadToolStripMenuItem.Text = Lng.frmCache_contextMenu_Load;
        }

        /// <summary>
        /// Drops the list state and both references once the form has closed. After this only
        /// UserSelectedData and dataToLoad remain usable.
        /// </summary>
        private void frmCacheLoader_FormClosed(object sender, FormClosedEventArgs e)
        {
            lvCachedScans.DiscardAllState();
            this.localCachedData = null;
            this.lvCachedScans = null;
            GC.Collect();
        }

        /// <summary>
        /// Cancelling the event stops the form from entering help-cursor mode and opens the help
        /// page through Process.Start instead.
        /// </summary>
        private void frmCacheLoader_HelpButtonClicked(object sender, CancelEventArgs e)
        {
            e.Cancel = true;
            Process.Start("http://docs.toolmaker.example/SteamInventoryScanner/CacheWindow/");
        }
    }
}
