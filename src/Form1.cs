/*
 * Main window logic: it shows scan results in a tree list of three levels, with ScanResult rows
 * holding GameData rows and GameData rows holding CardInfo rows, all wired by getter delegates in
 * Form1_Load. Data enters through the one shared scanner, either from a scan that runs on
 * backgroundScannerWorker or from cached XML/JSON inventories that are passed to
 * scanner.ParseInventory. Each route ends by handing scanner.ScanResults to tlvData. ApplyFilter
 * and tbSearch_TextChanged share currentTypeFilter so that the item-type/rarity filter and the
 * text search combine into one list filter. The column layout is saved to olvDat.dat in the
 * startup folder and restored from it on load.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using System.Xml;
using System.Xml.Serialization;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;

#region External Libray Imports
using Newtonsoft.Json;
using BrightIdeasSoftware;
#endregion

#region Scanner Namespace Imports
using Steam_Inventory_Scanner.Data;
using Steam_Inventory_Scanner.Data.Cache;
using Steam_Inventory_Scanner.Data.Localization;
using Steam_Inventory_Scanner.Core;
using Steam_Inventory_Scanner.Forms;
using Steam_Inventory_Scanner.Properties;
using Steam_Inventory_Scanner.Serialization;
#endregion

namespace Steam_Inventory_Scanner
{
    /// <summary>
    /// Implements Form1
    /// 
    /// Summary:
    /// 
    /// Main window of the application.
    /// Menu bar with "File" (Scan, Scan URL(s), Scan File, Cache, Export, Session Logs, Exit), "Options" (Global Settings, Profiles, Language)
    /// and "Help" (Check for Updates, Manual, About) menu options.
    /// Buttons on the right give quick access to scanning, profiles, loading and saving cached data, followed by the Steam and user hot links.
    /// The tree list view shows scanned profiles with their games and items. Data is loaded from a cache file or from the web,
    /// and can be narrowed down with the search box and the item type and rarity filters below it.
    /// 
    /// </summary>
    public partial class Form1 : Form
    {
        /// <summary>
        /// The item-type and rarity filter last built by ApplyFilter. It is null when no type box
        /// is checked and no rarity is chosen. tbSearch_TextChanged combines it with the text
        /// search.
        /// </summary>
        private ModelFilter currentTypeFilter;

        /// <summary>
        /// The single scanner behind every route that fills the list: background scans, URL scans,
        /// cache loads, cache saves and exports.
        /// </summary>
        public Scanner scanner = new Scanner();

        /// <summary>
        /// The list's column order and widths as the designer sets them, for Settings > Reset.
        /// </summary>
        private byte[] designerListState;

        /// <summary>
        /// The tops of the Steam and user hotlink groups once the window has opened, the two
        /// slots UpdateHotLinksUI stacks them in.
        /// </summary>
        private int steamLinksTop, userLinksTop;

        public Form1()
        {
            InitializeComponent();
            // Taken right after InitializeComponent and before Form1_Load restores olvDat.dat, so
            // this holds the layout as the designer sets it. ResetColumnState puts the columns
            // back to it.
            designerListState = tlvData.SaveState();
        }

        #region "Event Handlers and Validators"

        private void Scanner_ScanComplete(object sender, EventArgs e)
        {
            // Replaces all root rows with whatever the scanner currently holds.
            tlvData.SetObjects(scanner.ScanResults);
        }      
        #endregion

        #region Form1 UI Interaction

        private void btnScan_Click(object sender, EventArgs e)
        {
            
            // A scan needs at least one stored profile. With none, the user gets the localized
            // prompt and the worker is not started.
            if (Program.Settings.Config.ProfileDatabase.Count == 0)
            {
                MessageBox.Show(Program.Localization.CurrLng.frmMain_msg_AddProfileFirst);
                return;
            }

            // A scan that is still running is left to finish; the click starts no second one.
            if (backgroundScannerWorker.IsBusy)
            {
                return;
            }
            
            // Scanning runs in backgroundScannerWorker_DoWork off the UI thread. The list is
            // refilled only in RunWorkerCompleted.
            backgroundScannerWorker.RunWorkerAsync();
        }

        private void btnInventory_Click(object sender, EventArgs e)
        {
            return;
        }        

        private void btnProfiles_Click(object sender, EventArgs e)
        {
            // Modal. Closing the profiles window does not refresh the list or start a scan.
            frmProfiles pForm = new frmProfiles();
            pForm.ShowDialog();
        }
        
        private void tlvData_ItemActivate(object sender, EventArgs e)
        {
            // A game row opens the page of its Store button, which the settings can hide.
            if (tlvData.SelectedObject is GameData)
            {
                // Activating a profile row or card row does nothing. Only game rows lead
                // somewhere, using the row's appID.
                System.Diagnostics.Process.Start("https://www.steampowered.com/app/" + ((GameData)tlvData.SelectedObject).appID);
            }
        }        
  
        #endregion

        #region Helpers

        private void UpdateHotLinksUI()
        {
            grpSteamLinks.Visible = Program.Settings.Config.ShowSteamHotlinks;
            grpUserLinks.Visible = Program.Settings.Config.ShowUserHotlinks;

            // The Steam group always sits in the upper slot and the user group below it, keeping
            // their lefts. When only the user links show, they move up into the Steam group's
            // slot. When neither shows, positions are left as they are.
            if (grpSteamLinks.Visible == false && grpUserLinks.Visible == true)
            {
                grpUserLinks.Top = steamLinksTop;
            }
            else if (grpSteamLinks.Visible == true && grpUserLinks.Visible == false)
            {
                grpSteamLinks.Top = steamLinksTop;
                grpUserLinks.Top = userLinksTop;
            }
            else if (grpSteamLinks.Visible == true && grpUserLinks.Visible == true)
            {
                grpSteamLinks.Top = steamLinksTop;
                grpUserLinks.Top = userLinksTop;
            }
        }

        #endregion

        private void Form1_Load(object sender, EventArgs e)
        {
            // Load ObjectListview state from file if exists
            if (File.Exists(Application.StartupPath + "/olvDat.dat"))
            {
                byte[] olvData = File.ReadAllBytes(Application.StartupPath + "/olvDat.dat");
                // A saved layout overrides the designer layout here. designerListState was already
                // captured, so a reset can still undo it.
                tlvData.RestoreState(olvData);
            }      

            // Add menu items for the available localization files
            foreach (LocalizationFile l in Program.Localization.LocalLanguages)
            {
                // Each language file found becomes a menu item added after the built-in entries
                // and the trailing separator. Lng_Click finds the file again by this text, so the
                // text must stay the file's lngName.
                ToolStripItem menuItem = new ToolStripMenuItem();
                menuItem.Text = l.lngName;
                menuItem.Click += Lng_Click;

                languageToolStripMenuItem.DropDownItems.Add(menuItem);
            }

            // Uses whatever CurrLng holds at load time. The same method runs again whenever the
            // language changes.
            ApplyLocalization();

            // The two slots are recorded before UpdateHotLinksUI can move either group. If they
            // were recorded afterwards, a hidden Steam group would leave the user group's moved
            // position stored as its home slot.
            steamLinksTop = grpSteamLinks.Top;
            userLinksTop = grpUserLinks.Top;
            UpdateHotLinksUI();

            if (Program.Settings.Config.CheckForUpdatesOnStartup)
            {
                // Startup passes true and the Help menu passes false; otherwise the two calls are
                // the same.
                UpdateManager.CheckForUpdates(true);
            }

            // Only profile and game rows can expand: profile → MatchingGames, game → Cards. Card
            // rows are always leaves.
            tlvData.CanExpandGetter = delegate(object x)
            {
                return (x is ScanResult || x is GameData);
            };

            tlvData.ChildrenGetter = delegate(object x)
            {
                if (x is GameData)
                    return ((GameData)x).Cards;
                else if (x is ScanResult)
                    return ((ScanResult)x).MatchingGames;

                // CanExpandGetter only lets ScanResult and GameData reach this getter. Any other
                // model throws an ArgumentException.
                throw new ArgumentException("BLa");
            };

            // The first column shows the name for each tree level: the profile name, the game name
            // or the card name.
            ProfileName.AspectGetter = delegate(object x)
            {
                if(x is ScanResult)
                {
                    return ((ScanResult)x).Profile.ProfileName;
                }
                else if(x is GameData)
                {
                    return ((GameData)x).GameName;
                }
                else if(x is CardInfo)
                {
                    return ((CardInfo)x).cardName;
                }

                // Text shown for a model of any other type.
                return "ERR";
            };            

            // These strings are both the button labels and the keys that tlvData_ButtonClick
            // compares against, so a change here must be matched there. They are not localized by
            // ApplyLocalization. Trade appears only for profiles with a non-empty TradeURL.
            olvTradeBtn.AspectGetter = delegate (object x)
            {
                if (x is ScanResult && ((ScanResult)x).Profile.TradeURL.Length > 0)
                {
                    return "Trade";
                }
                else if (x is CardInfo)
                {
                    return "Market";
                }
                else
                    return "";
            };

            // HideOpenBtn is read each time the getter runs, so a settings change affects cells
            // redrawn afterwards. A hidden Store label also disables the Store branch in
            // tlvData_ButtonClick, because that branch matches on the text.
            olvSteamProfile.AspectGetter = delegate (object x) {
                if (x is ScanResult)
                {
                    return "Profile";
                }
                else if(x is GameData && Program.Settings.Config.HideOpenBtn==false)
                {
                    return "Store";
                }
                else
                    return "";
            };

            // The Open label on game rows is what routes a click to the card-exchange game page in
            // tlvData_ButtonClick.
            olvSteamTradeExchange.AspectGetter = delegate (object x) {
                if (x is GameData)
                {
                    return "Open";
                }
                else
                    return "";
            };

            // Game rows count their card entries, profile rows show Profile.foundCards, and card
            // rows show an amount only when it is above one. For example, amount 3 shows "3" and
            // amount 1 shows an empty cell.
            olvTotal.AspectGetter = delegate (object x) {
                if (x is GameData)
                {
                    return ((GameData)x).Cards.Count.ToString();
                }
                else if (x is ScanResult)
                {
                    return ((ScanResult)x).Profile.foundCards.ToString();
                }
                else if(x is CardInfo)
                {
                    if(((CardInfo)x).amount > 1)
                        return ((CardInfo)x).amount.ToString();
                    else
                        return "";
                }
                else
                    return "";
            };

            // The keys match the names set on imageList1 in the designer. Anything that is neither
            // a profile nor a game gets the Card image.
            ProfileName.ImageGetter = delegate (object x)
            {
                if (x is ScanResult)
                {
                    return "User";
                }
                else if(x is GameData)
                {
                    return "Game";
                }
                else
                {
                    return "Card";
                }

            };
        }

        private void Lng_Click(object sender, EventArgs e)
        {
            ToolStripMenuItem selLng = sender as ToolStripMenuItem;
            // Matches on display name. If two files share a name, Find returns the first. If
            // nothing matches, lngToLoad is null and the click changes nothing.
            LocalizationFile lngToLoad = Program.Localization.LocalLanguages.Find(x => x.lngName == selLng.Text);

            if (lngToLoad != null)
            {
                Program.Localization.CurrLng = lngToLoad;
                // The choice is stored by name and saved before the UI is relabelled.
                Program.Settings.Config.SelectedLocalization = lngToLoad.lngName;
                Program.Settings.SaveSettings();
                ApplyLocalization();
            }
        }      

        private void aboutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            About o = new About();
            o.ShowDialog();
        }

        /// <summary>
        /// Every keystroke rebuilds the list filter from the current type filter and the search
        /// text.
        /// </summary>
        private void tbSearch_TextChanged(object sender, EventArgs e)
        {
            if (currentTypeFilter != null)
            {
                // CompositeAllFilter keeps a row only when every filter passes. For example, with
                // Trading Card checked and the text "foil", a row must be a trading card and also
                // match "foil".
                tlvData.ModelFilter = new CompositeAllFilter( new List<IModelFilter>() { currentTypeFilter, TextMatchFilter.Contains(tlvData, tbSearch.Text) });
            }
            else
                tlvData.ModelFilter = TextMatchFilter.Contains(tlvData, tbSearch.Text);

            // Expands every branch so that matching game and card rows become visible under their
            // profiles.
            tlvData.ExpandAll();
        }

        /// <summary>
        /// The model's type and the clicked cell's text pick the action. The texts are the literals
        /// returned by the AspectGetters set in Form1_Load.
        /// </summary>
        private void tlvData_ButtonClick(object sender, CellClickEventArgs e)
        {
            if (e.Model is ScanResult)
            {
                if (e.SubItem.Text == "Profile")
                {
                    System.Diagnostics.Process.Start(((ScanResult)e.Model).Profile.ProfileURL);
                }
                else if (e.SubItem.Text == "Trade" && ((ScanResult)e.Model).Profile.TradeURL.Length > 0 )
                {
                    System.Diagnostics.Process.Start(((ScanResult)e.Model).Profile.TradeURL);
                }
            }
            else if (e.Model is GameData)
            {
                if (e.SubItem.Text == "Open")
                {
                    System.Diagnostics.Process.Start("https://www.steamcardexchange.net/index.php?gamepage-appid-" + ((GameData)e.Model).appID);
                }
                else if (e.SubItem.Text == "Store")
                {
                    System.Diagnostics.Process.Start("https://www.steampowered.com/app/" + ((GameData)e.Model).appID);
                }
            }
            else if(e.Model is CardInfo)
            {
                if (e.SubItem.Text == "Market")
                {
                    // Card listings are built on this fixed market path.
                    string url = "https://steamcommunity.com/market/listings/753/";

                    // Gem rows all point to one fixed listing. Other items append market_hash_name
                    // exactly as stored, with no further encoding.
                    if (((CardInfo)e.Model).itemType == "Gems")
                    {
                        url += "753-Sack%20of%20Gems";
                    }
                    else
                        url += ((CardInfo)e.Model).market_hash_name;

                    System.Diagnostics.Process.Start(url);
                }
            }
        }       

        #region Saving and Loading Connected with button btnLoadCache
        
        private void btnLoadCachedData_Click(object sender, EventArgs e)
        {
            // Open Cache Loader Window to select data to load
            frmCacheLoader f = new frmCacheLoader();

            // Modal. Loading happens only after the cache window closes.
            f.ShowDialog();

            // Open only if valid data is selected to load!
            if (f.UserSelectedData && f.dataToLoad != null)
            {
                // Enumerate each profile and import the data
                foreach (ProfileData p in f.dataToLoad.ProfileInfo) {
                    // Rebuilds a profile from the cached fields so that the parser can attach the
                    // stored inventory JSON to it.
                    SteamProfileData d = new SteamProfileData();

                    d.ProfileName = p.ProfileName;
                    d.TradeURL = p.ProfileTradeURL;
                    d.InventoryURL = p.ProfileInventoryURL ;
                    d.ProfileURL = p.ProfileURL;
                    d.SteamID64 = p.ProfileSteamID64;

                    // Pull each serialize JSON Text from Inventory Cache Data and add it to populate ScanResult List
                    foreach (string item in p.JsonParsedData)
                    {
                        scanner.ParseInventory(item, d, true, "", item, p.EndpointTypeID);
                    }
                }

                // The list shows scanner.ScanResults as it stands after every cached inventory has
                // been parsed.
                tlvData.SetObjects(scanner.ScanResults);
                // The system Info colour marks the list as showing cached data. Scan File sets the
                // same colour.
                tlvData.BackColor = SystemColors.Info;

            }
        }
        #endregion

        private void scanFromURLToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The busy check comes before the dialog, so no URL dialog opens while a scan is
            // running.
            if (backgroundScannerWorker.IsBusy)
            {
                return;
            }

            ScanURL urlForm = new ScanURL(scanner);
            urlForm.ShowDialog();

            if (urlForm.isValid)
            {
                // The flag is set before the worker starts, so the scan started next sees it.
                scanner.CustomURLsToScan = true;
                backgroundScannerWorker.RunWorkerAsync();
            }
        }

        private void scanFromFileToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // One file is chosen per dialog, so this list ends up holding zero items or one.
            List<CachedData> loadedData = new List<CachedData>();

            OpenFileDialog openDialog = new OpenFileDialog()
            {
                InitialDirectory = Application.StartupPath + "/Cache/",
                Title = "Load Data from File",
                Filter = "Cached File (*.xml)|*.xml|Cached File (*.json)|*.json",
                CheckFileExists = true,
                CheckPathExists = true
            };

            if (openDialog.ShowDialog() == DialogResult.OK)
            {
                string extension = Path.GetExtension(openDialog.FileName);

                // The extension comparison is case-sensitive. A file ending in ".XML" matches
                // neither branch, leaves the list empty and hits the early return below.
                if (extension == ".xml")
                {
                    try
                    {
                        XmlSerializer ser = new XmlSerializer(typeof(CachedData));
                        // A file containing a DTD throws, and the exception is logged. A null
                        // resolver means no external resources are fetched while reading.
                        XmlReaderSettings readerSettings = new XmlReaderSettings() { DtdProcessing = DtdProcessing.Prohibit, XmlResolver = null };

                        using (FileStream stream = new FileStream(openDialog.FileName, FileMode.Open))
                        {
                            using (XmlReader reader = XmlReader.Create(stream, readerSettings))
                            {
                                CachedData data = (CachedData)ser.Deserialize(reader);
                                // Records where this data came from, on the loaded object.
                                data.FilePath = openDialog.FileName;
                                loadedData.Add(data);
                            }
                        }
                    }
                    catch (Exception error)
                    {
                        ErrorLogger.Log("There was an issue while trying to parse XML Cache File : " + openDialog.FileName + ",  ", error);
                    }
                }
                else if (extension == ".json")
                {
                    try
                    {
                        // A file whose JSON is the literal null gives a null object. The next line
                        // then throws, and the catch logs it.
                        CachedData data = JsonConvert.DeserializeObject<CachedData>(File.ReadAllText(openDialog.FileName));
                        data.FilePath = openDialog.FileName;
                        loadedData.Add(data);
                    }
                    catch (Exception error)
                    {
                        ErrorLogger.Log("There was an issue while trying to parse JSON Cache File : " + openDialog.FileName + ",  ", error);
                    }
                }

                // A file that failed to parse adds nothing to the list, so the method ends here;
                // its error is in the session log.
                if (loadedData.Count == 0)
                    return;

                // Enumerate each profile and import the data
                foreach (ProfileData p in loadedData[0].ProfileInfo)
                {
                    SteamProfileData d = new SteamProfileData();

                    d.ProfileName = p.ProfileName;
                    d.TradeURL = p.ProfileTradeURL;
                    d.InventoryURL = p.ProfileInventoryURL;
                    d.ProfileURL = p.ProfileURL;
                    d.SteamID64 = p.ProfileSteamID64;

                    foreach (string item in p.JsonParsedData)
                    {
                        scanner.ParseInventory(item, d, true, "", item, p.EndpointTypeID);
                    }
                }

                tlvData.SetObjects(scanner.ScanResults);
                tlvData.BackColor = SystemColors.Info;
            }
        }

        private void exitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Application.Exit raises FormClosing, so Form1_FormClosing still decides whether to
            // save the list layout.
            Application.Exit();
        }

        #region Fitlering CheckedBox Event Handlers

        private void cbFilterTradingCards_CheckedChanged(object sender, EventArgs e)
        {
            ApplyFilter();
        }             

        private void cbFilterEmoticons_CheckedChanged(object sender, EventArgs e)
        {
            ApplyFilter();
        }
        
        private void cbFilterBackgrounds_CheckedChanged(object sender, EventArgs e)
        {
            ApplyFilter();
        }       

        private void cbFilterBoosterPacks_CheckedChanged(object sender, EventArgs e)
        {
            ApplyFilter();

        }
        #endregion

        #region Filtering Functions
        private void ApplyFilter(int id = 0, bool uncheck = false)
        {
            // Set when no type box is checked and the rarity index is 0 or below. Index 0 is
            // "All", and -1 means nothing is selected, as with the initial "Rarity" text.
            bool shouldUnhookCurrentFilter = false;
            bool usingRarityFilter = false;

            

            // Check if Should Unhook Filter
            if (!cbFilterBackgrounds.Checked && !cbFilterBoosterPacks.Checked &&
                !cbFilterEmoticons.Checked && !cbFilterTradingCards.Checked &&
                !cbFilterChatEffects.Checked && !cbFilterSticker.Checked && cbItemRarity.SelectedIndex <= 0)
            {
                currentTypeFilter = null;
                shouldUnhookCurrentFilter = true;
            }

            // Any entry after "All" turns on the rarity check.
            if (cbItemRarity.SelectedIndex > 0)
            {
                usingRarityFilter = true;
            }

            // These strings must equal CardInfo.itemType exactly, because the predicate compares
            // them with ==.
            List<string> filters = new List<string>();

            if (cbFilterBackgrounds.Checked)
            {
                filters.Add("Profile Background");
            }

            if (cbFilterBoosterPacks.Checked)
            {
                filters.Add("Booster Pack");
            }

            if (cbFilterEmoticons.Checked)
            {
                filters.Add("Emoticon");
            }

            if (cbFilterTradingCards.Checked)
            {
                filters.Add("Trading Card");
            }

            if(cbFilterChatEffects.Checked)
            {
                filters.Add("Chat Effect");
            }

            if(cbFilterSticker.Checked)
            {
                filters.Add("Sticker");
            }

            // The predicate captures filters and usingRarityFilter as they are now but reads
            // cbItemRarity.Text each time it runs. That is why every checkbox or rarity change
            // calls ApplyFilter to build a new filter.
            currentTypeFilter = new ModelFilter(delegate (object x) {                 
                if (x is CardInfo)
                {
                    // Rarity alone: with Rare chosen and no boxes checked, a Rare card passes. Any
                    // other card falls through the empty loop and returns false.
                    if(usingRarityFilter && filters.Count == 0)
                    {
                        if(((CardInfo)x).Rarity == cbItemRarity.Text)
                        {
                            return true;
                        }
                    }

                    foreach(string s in filters) 
                    {
                        CardInfo temp = ((CardInfo)x);                          
                        // The first type that matches decides the result. With Trading Card
                        // checked and Rare chosen, a Rare trading card passes and a Common trading
                        // card returns false right here.
                        if (temp.itemType == s)
                        {
                            if(usingRarityFilter)
                            {
                                if (temp.Rarity == cbItemRarity.Text)
                                {
                                    return true;
                                }
                            }
                            else if(usingRarityFilter == false)
                            {
                                return true;
                            }

                            return false;

                        }
                    }

                    // Profile rows always pass. Game rows and any other type return false from
                    // this predicate.
                    return false;
                }                    
                else if(x is ScanResult)                
                            return true;                                       

                return false;
            });

            // The four branches cover the combinations of search text present or absent and a
            // type/rarity filter wanted or not.
            if (tbSearch.Text.Length > 0 && shouldUnhookCurrentFilter == false)
                tlvData.ModelFilter = new CompositeAllFilter(new List<IModelFilter>() { currentTypeFilter, TextMatchFilter.Contains(tlvData, tbSearch.Text) });
            else if (tbSearch.Text.Length == 0 && shouldUnhookCurrentFilter == false)
                tlvData.ModelFilter = currentTypeFilter;
            else if(tbSearch.Text.Length > 0 && shouldUnhookCurrentFilter == true)
            {
                // Undoes the filter just built above. When nothing is chosen, currentTypeFilter
                // must be null so that tbSearch_TextChanged applies the text search alone.
                currentTypeFilter = null;
                tlvData.ModelFilter = TextMatchFilter.Contains(tlvData, tbSearch.Text);
            }                
            else if(tbSearch.Text.Length == 0 && shouldUnhookCurrentFilter == true)
            {
                currentTypeFilter = null;
                tlvData.ModelFilter = null;
            }


            tlvData.ExpandAll();
        }
        #endregion
        private void ApplyLocalization()
        {
            // Only the controls listed here are relabelled. The rarity entries, the Steam group
            // title, the Scan and built-in language menu items, the hidden DEBUG menu and the
            // list's button labels keep the text the designer or the getters give them.
            LocalizationFile lng = Program.Localization.CurrLng;

            lblSearch.Text = lng.frmMain_lbl_Search;
            lblShow.Text = lng.frmMain_lbl_Show;

            cbFilterTradingCards.Text = lng.frmMain_chk_TradingCards;
            cbFilterEmoticons.Text = lng.frmMain_chk_Emoticons;
            cbFilterBackgrounds.Text = lng.frmMain_chk_Backgrounds;
            cbFilterBoosterPacks.Text = lng.frmMain_chk_BoosterPacks;


            fileToolStripMenuItem.Text = lng.frmMain_menu_File;
            scanFromURLToolStripMenuItem.Text = lng.frmMain_menu_File_ScanURL;
            scanFromFileToolStripMenuItem.Text = lng.frmMain_menu_File_ScanFile;
            exitToolStripMenuItem.Text = lng.frmMain_menu_File_Exit;

            optionsToolStripMenuItem.Text = lng.frmMain_menu_Options;
            globalSettingsToolStripMenuItem.Text = lng.frmMain_menu_Options_GlobalSettings;
            profilesToolStripMenuItem.Text = lng.frmMain_menu_Options_Profiles;
            languageToolStripMenuItem.Text = lng.frmMain_menu_Options_Language;

            helpToolStripMenuItem.Text = lng.frmMain_menu_Help;
            checkForUpdatesToolStripMenuItem.Text = lng.frmMain_menu_Help_CheckForUpdates;
            manualToolStripMenuItem.Text = lng.frmMain_menu_Help_Manual;
            aboutToolStripMenuItem.Text = lng.frmMain_menu_Help_About;

            btnScan.Text = lng.frmMain_btn_Scan;
            btnProfiles.Text = lng.frmMain_btn_Profiles;
            btnLoadCachedData.Text = lng.frmMain_btn_Local;

            ProfileName.Text = lng.frmMain_olv_Profile;
            olvTotal.Text = lng.frmMain_olv_Total;
            olvSteamProfile.Text = lng.frmMain_olv_Steam;
            olvSteamTradeExchange.Text = lng.frmMain_olv_STE;
            olvTradeBtn.Text = lng.frmMain_olv_Trade;


            generateLanguageSampleToolStripMenuItem.Text = lng.frmMain_menu_Options_GenerateLngSample;
            cbFilterChatEffects.Text = lng.frmMain_chk_ChatEffects;
            cbFilterSticker.Text = lng.frmMain_chk_Stickers;
            // The Cache menu item uses the same string as the cache button.
            cacheToolStripMenuItem.Text = lng.frmMain_btn_Local;

            grpUserLinks.Text = lng.frmMain_grp_UserLinks;
            lnkInventory.Text = lng.frmMain_grp_UserLinks_Inventory;
            lnkMarket.Text = lng.frmMain_grp_Steam_Market;
            lnkProfile.Text = lng.frmMain_grp_UserLinks_Profile;
            lnkDiscussions.Text = lng.frmMain_grp_Steam_Discussions;
            lnkSteam.Text = lng.frmMain_grp_Steam_Store;

            btnSaveCachedCopy.Text = lng.frmMain_btnSaveCachedData;

            exportToolStripMenuItem.Text = lng.frmMain_menu_Export;
            textFileToolStripMenuItem.Text = lng.frmMain_menu_Export_TextFile;
            hTMLToolStripMenuItem.Text = lng.frmMain_menu_Export_HTML;
            sessionLogsToolStripMenuItem.Text = lng.frmMain_menu_SessionLogs;
        }

        private void profilesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmProfiles pForm = new frmProfiles();
            pForm.ShowDialog();
        }     

        private void generateLanguageSampleToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // A new LocalizationFile holds the built-in English texts, which is also what the
            // English menu item switches to. Writing one out gives a template to translate.
            LocalizationFile lng = new LocalizationFile();

            if (!Directory.Exists(Application.StartupPath + "/Languages/"))
            {
                Directory.CreateDirectory(Application.StartupPath + "/Languages");
            }

            string pathToSample = Application.StartupPath + "/Languages/sample.xml";

            XmlSerializer ser = new XmlSerializer(typeof(LocalizationFile));

            // FileMode.Create replaces any sample.xml already there.
            using (FileStream stream = new FileStream(pathToSample, FileMode.Create))
            {
                using (TextWriter writer = new StreamWriter(stream))
                {
                    ser.Serialize(writer, lng);
                }
            }
        }

        private void btnSaveCachedCopy_Click(object sender, EventArgs e)
        {
            // Ask user to supply Cache File Name
            frmGetCacheName f = new frmGetCacheName();

            // Modal. The file name is read only after the dialog closes.
            f.ShowDialog();

            // FileName stays null when the name dialog is closed without pressing OK, which
            // cancels the save.
            if (f.FileName == null)
            {
                return;
            }

                // The extension comes from SerializationFormat: 0 writes XML and 1 writes JSON. Any
                // other value writes nothing.
                scanner.CacheData.CacheName = f.FileName;
                // The path has no extension yet; the branch below adds .xml or .json.
                string fullFilePath = Application.StartupPath + "/Cache/" + f.FileName;

                // XML Format
                if (Program.Settings.Config.SerializationFormat == SerializationMethod.XML)
                {                    
                    // The Cache folder is created only when a save needs it. Scan File also opens
                    // its dialog in this folder.
                    if (!Directory.Exists(Application.StartupPath + "/Cache"))
                    {
                        Directory.CreateDirectory(Application.StartupPath + "/Cache/");
                    }

                    XmlSerializer ser = new XmlSerializer(typeof(CachedData));

                    // FileMode.Create overwrites an existing cache with the same name without
                    // asking.
                    using (FileStream stream = new FileStream(fullFilePath+".xml", FileMode.Create))
                    {
                        using (TextWriter writer = new StreamWriter(stream))
                        {
                            ser.Serialize(writer, scanner.CacheData);
                        }
                    }
                }
                // JSON Format
                else if (Program.Settings.Config.SerializationFormat == SerializationMethod.JSON)
                {
                    if (!Directory.Exists(Application.StartupPath + "/Cache"))
                    {
                        Directory.CreateDirectory(Application.StartupPath + "/Cache/");
                    }

                    // Serialized with Json.NET's default settings; Scan File reads the file back
                    // with the same defaults.
                    string json = JsonConvert.SerializeObject(scanner.CacheData);

                    //write string to file
                    System.IO.File.WriteAllText(fullFilePath+".json", json);
                }            

        }

        private void cbFilterChatEffects_CheckedChanged(object sender, EventArgs e)
        {
            ApplyFilter();
        }

        private void cbFilterSticker_CheckedChanged(object sender, EventArgs e)
        {
            ApplyFilter();
        }

        private void cbItemRarity_SelectedIndexChanged(object sender, EventArgs e)
        {
            ApplyFilter();
        }

        private void tlvData_ColumnReordered(object sender, ColumnReorderedEventArgs e)
        {
            // Saves on every reorder, whatever the SaveListState setting.
            SaveObjectListViewState();
        }

        private void SaveObjectListViewState()
        {
            // Writes to olvDat.dat in the startup folder, the file Form1_Load restores from. Each
            // save replaces the previous one.
            byte[] olvState = tlvData.SaveState();
            File.WriteAllBytes(Application.StartupPath + "/olvDat.dat", olvState);
        }

        /// <summary>
        /// Puts the list's columns back in the designer's order and widths and saves that layout.
        /// </summary>
        public void ResetColumnState()
        {
            // Restores the layout captured in the constructor and saves it at once, so the next
            // start also opens with the designer layout.
            tlvData.RestoreState(designerListState);
            SaveObjectListViewState();
        }

        private void tlvData_ColumnWidthChanged(object sender, ColumnWidthChangedEventArgs e)
        {
            // Saves on every width change, whatever the SaveListState setting.
            SaveObjectListViewState();

        }

        private void Form1_FormClosing(object sender, FormClosingEventArgs e)
        {
            // SaveListState controls only this save on closing; the reorder and width handlers
            // save regardless.
            if (Program.Settings.Config.SaveListState)
            {
                SaveObjectListViewState();
            }
        }

        private void globalSettingsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmSettings f = new frmSettings();
            f.ShowDialog();

            // Reapplies the hotlink settings, using the two slots recorded in Form1_Load.
            UpdateHotLinksUI();
        }

        private void lnkSteam_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            System.Diagnostics.Process.Start("https://store.steampowered.com/");
        }

        private void lnkMarket_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            System.Diagnostics.Process.Start("https://steamcommunity.com/market/");
        }

        private void lnkDiscussions_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            System.Diagnostics.Process.Start("https://steamcommunity.com/discussions/");
        }

        private void lnkProfile_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // An empty URL gets a prompt instead of a Process.Start call.
            if (Program.Settings.Config.ProfileLinkURL != "")
            {
                System.Diagnostics.Process.Start(Program.Settings.Config.ProfileLinkURL);
            }
            else
            {
                MessageBox.Show("Please Set a Profile URL in Settings Window");
            }
        }

        private void lnkInventory_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Same rule as the profile link: an empty URL gets a prompt.
            if(Program.Settings.Config.InventoryLinkURL != "")
            {
                System.Diagnostics.Process.Start(Program.Settings.Config.InventoryLinkURL);
            }
            else
            {
                MessageBox.Show("Please Set Inventory URL in Settings Window");
            }
        }

        private void tlvData_DoubleClick(object sender, EventArgs e)
        {
        }

        private void scanToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Goes through btnScan_Click, so the profile-count and busy checks apply here too.
            btnScan.PerformClick();
        }

        private void englishToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Switches back to the built-in English texts. The name stored here differs from any
            // lngName the language-file menu items use.
            Program.Localization.CurrLng = new LocalizationFile();
            Program.Settings.Config.SelectedLocalization = "EnglishBuilt-In";
            ApplyLocalization();
            Program.Settings.SaveSettings();
        }

        private void srpskiToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // ApplyLocalization below then reads whatever CurrLng holds after this call.
            Program.Localization.ApplySerbianLoc();
            Program.Settings.Config.SelectedLocalization = "SrpskiBuilt-In";
            ApplyLocalization();
            Program.Settings.SaveSettings();
        }

        private void cacheToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Goes through btnLoadCachedData_Click, so both entry points load the same way.
            btnLoadCachedData.PerformClick();
        }

        private void sessionLogsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmSessionLogs f = new frmSessionLogs();
            // Modeless. Each click opens another log window.
            f.Show();
        }

        private void manualToolStripMenuItem_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start("http://docs.manualsite.example/SteamInventoryScanner/");
        }

        private void serializeUpdateFileToolStripMenuItem_Click(object sender, EventArgs e)
        {
            
        }

        private void textFileToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Exports under a fixed file name. Unlike the DEBUG exports, this does not open the
            // Exports folder afterwards.
            scanner.Export("TestTextExport", "txt", 0);
        }

        private void hTMLToolStripMenuItem_Click(object sender, EventArgs e)
        {
            scanner.Export("TestHTMLExport", "html", 0);
        }

        private void allToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Writes the three text variants and the HTML export, then opens the Exports folder in
            // the shell.
            scanner.Export("textOutputTest1", "txt", 1);
            scanner.Export("textOutputTest2", "txt", 2);
            scanner.Export("textOutputTest3", "txt", 3);

            scanner.Export("htmlOutputTest1", "html", 0);

            System.Diagnostics.Process.Start(Application.StartupPath + "/Exports/");
        }

        private void tXTMinimalToolStripMenuItem_Click(object sender, EventArgs e)
        {
            scanner.Export("textOutputTest1", "txt", 1);
            System.Diagnostics.Process.Start(Application.StartupPath + "/Exports/");
        }

        private void tXTDetailedToolStripMenuItem_Click(object sender, EventArgs e)
        {
            scanner.Export("textOutputTest2", "txt", 2);
            System.Diagnostics.Process.Start(Application.StartupPath + "/Exports/");
        }

        private void tXTVerboseToolStripMenuItem_Click(object sender, EventArgs e)
        {
            scanner.Export("textOutputTest3", "txt", 3);
            System.Diagnostics.Process.Start(Application.StartupPath + "/Exports/");
        }

        private void hTMLToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            scanner.Export("htmlOutputTest", "html", 0);
            System.Diagnostics.Process.Start(Application.StartupPath + "/Exports/");
        }

        private void checkForUpdatesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Passes false, where the startup check passes true.
            UpdateManager.CheckForUpdates(false);
        }

        /// <summary>
        /// This runs on a worker thread while scanning, so the list's message is set on the UI
        /// thread. Results reach the list only in RunWorkerCompleted, which runs on the UI thread.
        /// </summary>
        private void backgroundScannerWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            // Invoke blocks until the UI thread has set the message, so the list already shows it
            // while Scan runs.
            tlvData.Invoke((Action)(() => tlvData.EmptyListMsg = "Scanning... Please Wait"));
            scanner.Scan();
        }

        private void backgroundScannerWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Runs on the UI thread once Scan returns, so setting the list's objects here needs no
            // Invoke.
            tlvData.SetObjects(scanner.ScanResults);
        }

        private void serializeSampleFileToolStripMenuItem_Click(object sender, EventArgs e)
        {
            UpdateManager.SerializeUpdateFile();
        }

        private void testUpdateFileToolStripMenuItem_Click(object sender, EventArgs e)
        {
            UpdateManager.TestUpdateFile();
        }

        private void Form1_HelpButtonClicked(object sender, CancelEventArgs e)
        {
            // Cancelling stops the form from entering its default help mode; the manual page opens
            // instead.
            e.Cancel = true;
            System.Diagnostics.Process.Start("http://docs.manualsite.example/SteamInventoryScanner/MainWindow/");
        }
    }
}
