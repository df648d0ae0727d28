/*
 * Holds every caption, message and tooltip of the forms as public string fields whose initializers
 * are the English texts. XmlSerializer maps each public field to an element of the same name. When
 * a language file is read, only the elements it contains replace the defaults, and every missing
 * one keeps its English text. SettingsManager.LoadSettings picks a loaded file by lngName and
 * makes it Program.Localization.CurrLng. Forms such as About then copy the fields of CurrLng onto
 * their controls when they load.
 */
namespace Steam_Inventory_Scanner.Data.Localization
{
    /// <summary>
    /// Every caption and message the forms show (XmlSerializer). A new instance is the built-in
    /// English; a language file in Languages/ overrides the captions it holds.
    /// </summary>
    public class LocalizationFile
    {
        /// <summary>
        /// SettingsManager.LoadSettings finds this language among the loaded files by comparing
        /// this key exactly with Config.SelectedLocalization. If two files share a name, List.Find
        /// returns the first one. A name with no match leaves the current language unchanged.
        /// </summary>
        public string lngName = "English";
        /// <summary>
        /// Serialized like the captions; a file without this element reads back with the
        /// initializer's value of 1.
        /// </summary>
        public int verID = 1;

        #region frmMain

        #region frmMain_grp_Apps
        /// <summary>
        /// A language file must use these field names as its element names, not the captions.
        /// Renaming a field makes XmlSerializer skip the old element in existing files, so that
        /// caption silently falls back to English.
        /// </summary>
        public string frmMain_chk_TradingCards = "Trading Cards";
        public string frmMain_chk_Emoticons = "Emoticons";
        public string frmMain_chk_Backgrounds = "Backgrounds";
        public string frmMain_chk_BoosterPacks = "Booster Packs";
        public string frmMain_chk_ChatEffects = "Chat Effects";
        public string frmMain_chk_Stickers = "Stickers";
        #endregion

        #region frmMain_grp_LookUp
        /// <summary>
        /// The colon and space belong to the caption itself, so a translation supplies its own
        /// punctuation.
        /// </summary>
        public string frmMain_lbl_Show = "Show :";
        public string frmMain_lbl_Search = "Search :";
        #endregion

        #region frmMain_grp_Controls
        public string frmMain_btn_Scan = "Scan";
        public string frmMain_btn_Profiles = "Profiles";
        public string frmMain_btn_Inventory = "Inventory";
        public string frmMain_btn_Local = "Cache";
        #endregion

        #region frmMain_grp_Steam
        public string frmMain_grp_Steam_Store = "Store";
        public string frmMain_grp_Steam_Market = "Market";
        public string frmMain_grp_Steam_Discussions = "Discussions";
        #endregion

        #region frmMain_grp_User
        /// <summary>
        /// The group caption and its two link captions are separate fields. Inventory here is a
        /// different field from frmMain_btn_Inventory, though both default to the same word.
        /// </summary>
        public string frmMain_grp_UserLinks = "User";
        public string frmMain_grp_UserLinks_Profile = "Profile";
        public string frmMain_grp_UserLinks_Inventory = "Inventory";
        #endregion

        #region frmMain_grp_Menu
        public string frmMain_menu_File = "File";
        public string frmMain_menu_File_ScanURL = "Scan URL(s)";
        public string frmMain_menu_File_ScanFile = "Scan File";
        public string frmMain_menu_File_Exit = "Exit";
        public string frmMain_menu_Options = "Options";
        public string frmMain_menu_Options_GlobalSettings = "Global Settings";
        public string frmMain_menu_Options_Profiles = "Profiles";
        public string frmMain_menu_Options_Language = "Language";
        public string frmMain_menu_Help = "Help";
        public string frmMain_menu_Help_CheckForUpdates = "Check for Updates";
        public string frmMain_menu_Help_Manual = "Manual";
        /// <summary>
        /// Sits among the Help items but carries the Options prefix; only the field name matters to
        /// the XML.
        /// </summary>
        public string frmMain_menu_Options_GenerateLngSample = "Generate Language Sample";
        public string frmMain_menu_Help_About = "About";
        #endregion

        #region frmMain_olv
        /// <summary>
        /// An empty element in a language file reads back as an empty string, not as the English
        /// default; this holds for every field here.
        /// </summary>
        public string frmMain_olv_Profile = "Profile";
        public string frmMain_olv_Total = "Total";
        public string frmMain_olv_Steam = "Steam";
        public string frmMain_olv_Trade = "Trade";
        /// <summary>
        /// The field name and its caption differ, and language files must use the field name as the
        /// element name.
        /// </summary>
        public string frmMain_olv_STE = "SCE";
        public string frmMain_olv_Open = "Open";
        #endregion

        #region frmMain_msg
        /// <summary>
        /// This is message text rather than a control caption; a file that omits it shows the
        /// English sentence.
        /// </summary>
        public string frmMain_msg_AddProfileFirst = "Add at least one profile to be able to scan";
        #endregion

        /// <summary>
        /// Region blocks have no effect on the XML. Field names set the element names, and
        /// declaration order sets the order in which XmlSerializer writes them.
        /// </summary>
        public string frmMain_btnSaveCachedData = "Save";
        public string frmMain_menu_Export = "Export";
        public string frmMain_menu_Export_HTML = "HTML";
        public string frmMain_menu_Export_TextFile = "Text File";
        public string frmMain_menu_SessionLogs = "Session Logs";

        #endregion

        #region frmSettings

        public string frmSettings_btnApply = "Apply";
        public string frmSettings_btnCancel = "Cancel";
        public string frmSettings_frmName = "Settings";
        public string frmSettings_tab_General = "General";
        public string frmSettings_tab_Scanner = "Scanner";
        public string frmSettings_tab_HotLinks = "HotLinks";

        #region frmSettings_tabGeneral
        public string frmSettings_tabGeneral_grpCacheFormat = "Cache Format";
        public string frmSettings_tabGeneral_chkSaveColumnStateOnExit = "Save Column  Order and Size on Exit";
        public string frmSettings_tabGeneral_linkResetColumnState = "Reset";
        public string frmSettings_tabGeneral_chkAutoCompleteDataOnProfileForm = "AutoComplete Data  during Profile Creation";
        public string frmSettings_tabGeneral_chkCheckForUpdatesOnStartup = "Check For Updates on Startup";
        #endregion

        #region frmSettings_tabExporting
        public string frmSettings_tabExporting_grpHTML = "HTML";
        public string frmSettings_tabExporting_grpText = "Text";
        public string frmSettings_tabExporting_grpText_lblOutput = "Output :";
        public string frmSettings_tabExporting_grpText_rbMinimal = "Minimal";
        public string frmSettings_tabExporting_grpText_rbDetailed = "Detailed";
        public string frmSettings_tabExporting_grpText_rbVerbose = "Verbose";
        public string frmSettings_tabExporting_grpHTML_chkLinkGameTitlesToSteamStore = "Link Game Titles to Store Page";
        public string frmSettings_tabExporting_grpHTML_chkLinkItemsToSteamMarket = "Link Items to Steam Market";
        public string frmSettings_tabExporting_grpHTML_chkIncludeSTE = "Include Steam Trade Exchange";
        public string frmSettings_tabExporting_grpHTML_chkIncludeRarityAndType = "Include Rarity and Type";
        #endregion

        #region frmSettings_tabScanner
        public string frmSettings_tabScanner_ItemsPerRequest = "Items per request ";
        public string frmSettings_tabScanner_RequestAttemptDelay = "Request Attempt Delay :";
        public string frmSettings_tabScanner_MaxGetAttempts = "Max Get Attempts :";
        #endregion

        #region frmSettings_tabHotLinks
        /// <summary>
        /// The field prefixes mix tabHotLinks and tabHotlinks. The exact casing is the element
        /// name, since XML element names are case-sensitive.
        /// </summary>
        public string frmSettings_tabHotLinks_chkShowSteamHotlinks = "Show Steam Hotlinks";
        public string frmSettings_tabHotLinks_ShowUserHotlinks = "Show User Hotlinks";
        public string frmSettings_tabHotlinks_ProfileHotlinkURL = "Profile Hotlink URL :";
        public string frmSettings_tabHotlinks_ProfileInventoryURL = "Profile Inventory URL:";
        public string frmSettings_tabHotlinks_chkHideOpenButtonForGameEntries = "Hide Open Button for Game Entries";
        public string frmSettings_tabHotlinks_lblReducesCluttering = "Reduces Cluttering, Double Click to achieve same effect";
        #endregion

        #endregion

        #region frmCache
        public string frmCache_lblCachedScans = "Cached Scans :";
        public string frmCache_btnClearCache = "Clear Cache Folder";
        public string frmCache_btnOpenCache = "Open Cache Folder";
        public string frmCache_lvClmnDetails = "Details";
        public string frmCache_lvClmnLoad = "Load";
        public string frmCache_lvClmnProfile = "Profile";
        public string frmCache_lvClmnInventory = "Inventory";
        public string frmCache_lvClmnDate = "Date";
        public string frmCache_lvClmnTrade = "Trade";
        public string frmCache_lvClmnItems = "Items";
        public string frmCache_contextMenu_Load = "Load";
        public string frmCache_contextMenu_Remove = "Remove";
        public string frmCache_contextMenu_Rename = "Rename";
        #endregion

        #region frmProfiles
        /// <summary>
        /// frmProfiles and frmAddNewProfile each have their own Add New Profile field, so each
        /// window can be translated differently.
        /// </summary>
        public string frmProfiles_btnAddNewProfile = "Add New Profile";
        public string frmProfiles_btnRemoveAllProfiles = "Remove all Profiles";
        public string frmProfiles_lblAccounts = "Accounts : ";
        public string frmProfiles_lvClmnNick = "Nick";
        public string frmProfiles_lvClmnScan = "Scan";
        public string frmProfiles_lvClmnSteam = "Steam";
        public string frmProfiles_lvClmnTrade = "Trade";
        public string frmProfiles_contextMenu_Edit = "Edit";
        public string frmProfiles_contextMenu_Remove = "Remove";
        #endregion

        #region Messages
        /// <summary>
        /// Confirmations come in pairs, a message and its window title, kept as separate fields so
        /// each can be translated alone.
        /// </summary>
        public string frmProfile_msg_RemoveAllProfiles = "Permanently remove all Profiles?";
        public string frmProfile_msg_RemoveAllProfiles_Title = "Confirm";
        public string frmProfile_msg_RemoveSelectedProfile = "Permanently remove the selected Profile?";
        public string frmProfile_msg_RemoveSelectedProfile_Title = "Removing Profile";

        /// <summary>
        /// These are two halves of one prompt. part1 ends in a space so whatever follows it keeps a
        /// gap, and part2 holds only the closing question mark.
        /// </summary>
        public string frmCacheLoader_msg_RemovingCache_part1 = "Remove ";
        public string frmCacheLoader_msg_RemovingCache_part2 = "?";
        public string frmCacheLoader_msg_RemovingCache_Title = "Are you sure?";
        public string frmCacheLoader_msg_CacheClearedConfirmation = "The Cache has been cleared!";
        public string frmCacheLoader_msg_RemoveAllCacheFiles = "Remove all Cache files?";
        public string frmCacheLoader_msg_RemoveAllCacheFiles_Title = "Clearing Cache";

        public string frmAddNewProfile_msg_PleaseFillTheRequiredFields = "Please fill in the required fields";
        #endregion

        #region frmAddNewProfile
        public string frmAddNewProfile_btnAddNewProfile = "Add New Profile";
        public string frmAddNewProfile_btnSaveChanges = "Save Changes";
        public string frmAddNewProfile_clarification = "Hover over fields for clarification";
        public string frmAddNewProfile_frmInventoryURL = "Inventory URL :";
        public string frmAddNewProfile_lblLabel = "Label :";
        public string frmAddNewProfile_lblProfileURL = "Profile URL :";
        public string frmAddNewProfile_lblSteamID64 = "SteamID64 :";
        public string frmAddNewProfile_lblTradeURL = "TradeURL:";
        public string frmAddNewProfile_chkAutoComplete = "AutoComplete";
        /// <summary>
        /// States the same trade-off as the SteamID64 and Inventory URL tooltips below, so the
        /// three read consistently only if translated together.
        /// </summary>
        public string frmAddNewProfile_SteamID64NotProvided = "No SteamID64 was given, so this Profile is scanned through its Inventory URL, which is slower.";
        #endregion

        #region Application
        public string App_UpToDateMB = "You already have the latest version";
        #endregion

        #region frmSessionLogs
        public string frmSessionLogs_btnClear = "Clear";
        public string frmSessionLogs_btnSave = "Save";
        public string frmSessionLogs_Title = "Session Logs";
        #endregion

        #region frmUpdatePrompt
        /// <summary>
        /// These captions match the texts the frmUpdatePrompt designer sets, so the English window
        /// looks the same whether or not they are applied.
        /// </summary>
        public string frmUpdate_btnClose = "Close";
        public string frmUpdate_lblDate = "Date :";
        public string frmUpdate_btnOpenWebsite = "Open Website";
        public string frmUpdate_lblReleaseNotes = "Release Notes :";
        public string frmUpdate_lblThereIsANewVersion = "There is a new version of the Application!";
        public string frmUpdate_lblVersion = "Version :";
        public string frmUpdate_Title = "Update";
        #endregion

        #region frmCacheGetNewName
        public string frmGetCacheName_btnOK = "OK";
        public string frmGetCacheName_lblProvideName = "Please provide a name for this Cache :";
        public string frmGetCacheName_Title = "GetCacheName";
        #endregion

        #region frmAbout
        /// <summary>
        /// About.ApplyLocalization reads all five frmAbout fields onto the title, three labels and
        /// the credits box. The credits list itself and the version line stay untranslated.
        /// </summary>
        public string frmAbout_Author = "Author :";
        public string frmAbout_Contact = "Contact :";
        public string frmAbout_grpCredits = "Credits :";
        public string frmAbout_Title = "About";
        public string frmAbout_Webpage = "Webpage :";
        #endregion

        #region ToolTips
        /// <summary>
        /// Tooltip texts hold \r\n line breaks inside the string, so a translation replaces the
        /// whole text, breaks included.
        /// </summary>
        public string ttip_AddNewProfile_Inventory =
            "Example:  https://steamcommunity.com/id/exampleuser/inventory/\r\n" +
            "Either this or SteamId64 are required for Scanning. This URL is slower compared to SteamID64\r\n";
        public string ttip_AddNewProfile_Label =
            "User Friendly Label that will appear within the Application to identify this Profile.\r\n" +
            "Required";
        public string ttip_AddNewProfile_Profile =
            "Example:  https://steamcommunity.com/id/exampleuser/\r\n" +
            "This is the URL that opens once you click \"Open\"\r\n" +
            "Required";
        /// <summary>
        /// The digits are sample text shown to the user; nothing in this class parses them.
        /// </summary>
        public string ttip_AddNewProfile_SteamID64 =
            "Example: 76561198000000001\r\n" +
            "Recommended - lets the Application scan faster than with the Inventory URL.\r\n" +
            "The SteamID64 of an account can be found with various services on the Internet.";
        /// <summary>
        /// Unlike the label and profile tips, this one ends in "Not Required.", marking the trade
        /// URL as optional.
        /// </summary>
        public string ttip_AddNewProfile_TradeURL =
            "This URL is Opened once you click Trade next to an Profile.\r\n" +
            "Not Required.";
        #endregion
    }
}
