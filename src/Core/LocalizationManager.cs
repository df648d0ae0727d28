/*
 * Holds the interface text the program shows and the language packs it can offer. CurrLng is the
 * active LocalizationFile that other code reads strings from; UpdateManager, for one, reads its
 * up-to-date message through Program.Localization.CurrLng. LocalLanguages collects each pack that
 * GetLocalLanguages manages to read from XML files in a Languages folder next to the executable.
 * ApplySerbianLoc builds a full pack from literals in code and makes it the active one. Both
 * fields are public and are replaced or appended to in place, so every reader sees the change only
 * through the same manager instance.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml.Serialization;
using Steam_Inventory_Scanner.Data.Localization;
using System.Windows.Forms;

namespace Steam_Inventory_Scanner.Core
{
    public class LocalizationManager
    {
        /// <summary>
        /// The active language. It starts as a default-constructed LocalizationFile, so until a
        /// pack is applied, text comes from whatever defaults that type gives its fields.
        /// </summary>
        public LocalizationFile CurrLng;
        /// <summary>
        /// Packs read from disk, in the order Directory.GetFiles listed them. A file that failed to
        /// parse is left out rather than stored as null.
        /// </summary>
        public List<LocalizationFile> LocalLanguages;
        /// <summary>
        /// Both fields are set here so neither is null before any load. GetLocalLanguages relies on
        /// the list already existing, because it only appends to it.
        /// </summary>
        public LocalizationManager()
        {
            CurrLng = new LocalizationFile();
            LocalLanguages = new List<LocalizationFile>();
        }
        /// <summary>
        /// Reads each .xml file in the Languages folder into a LocalizationFile and appends it to
        /// LocalLanguages. The list is not cleared here, so a second call adds every readable file
        /// again. A missing folder leaves the list as it was and raises no error.
        /// </summary>
        public void GetLocalLanguages() // Deserializes all Localization Files
        {
            // The path is joined with forward slashes, which the Windows file APIs accept
            // alongside backslashes.
            if (Directory.Exists(Application.StartupPath + "/Languages/"))
            {
                // Only the top level of the folder is listed; subfolders are not searched.
                string[] localLangs = Directory.GetFiles(Application.StartupPath + "/Languages/");
                foreach (string langFile in localLangs)
                {
                    // This is an exact, case-sensitive comparison. A file named EN.XML yields
                    // ".XML" and is skipped, and so is a file with no extension.
                    if (Path.GetExtension(langFile) == ".xml")
                    {
                        // The try wraps a single file, so a malformed pack is logged and the loop
                        // moves on to the next file instead of ending the whole scan.
                        try
                        {
                            // The type argument ties the expected XML shape to the serializable
                            // members of LocalizationFile.
                            XmlSerializer xs = new XmlSerializer(typeof(LocalizationFile));
                            // FileMode.Open throws if the file was removed between listing and
                            // opening; that exception lands in the catch below, the same as a
                            // parse error.
                            using (FileStream fs = new FileStream(langFile, FileMode.Open))
                            {
                                // Deserialize throws InvalidOperationException when the XML does
                                // not fit LocalizationFile. The Add below is then skipped, so a
                                // half-read pack never enters the list.
                                LocalizationFile lngFile = (LocalizationFile)xs.Deserialize(fs);
                                // Nothing compares lngName across files, so two files with the
                                // same name both appear in the list.
                                LocalLanguages.Add(lngFile);
                                fs.Close();
                            }
                        }
                        catch (Exception error)
                        {
                            // The full path of the failing file goes into the log message, so the
                            // entry names the pack that could not be read.
                            ErrorLogger.Log("There was an error while parsing the Language file : " + langFile + " ", error);
                        }
                    }
                }
            }
        }
        public void SerializeLanguageSample()
        {
        }
        /// <summary>
        /// Makes Serbian the active language by replacing CurrLng with a new instance filled from
        /// string literals. Fields not named in the initializer keep the LocalizationFile defaults;
        /// they do not carry over values from the language that was active before. verID is set to
        /// 1 on the same object.
        /// </summary>
        public void ApplySerbianLoc()
        {
            // A new object is assigned rather than the old one being edited. Code that kept a
            // reference to the earlier CurrLng still sees the old text and has to read CurrLng
            // again to get the new strings. The object initializer runs after the constructor, so
            // every value listed overrides that field's default. Multi-line tooltips are joined
            // with + and use \r\n line breaks.
            CurrLng = new LocalizationFile()
            {
                lngName = "Srpski",

                #region frmMain

                # region frmMain_grp_Apps
                frmMain_chk_TradingCards = "Kartice",
                frmMain_chk_Emoticons = "Emotikoni",
                frmMain_chk_Backgrounds = "Pozadine",
                frmMain_chk_BoosterPacks = "Buster Paketi",
                frmMain_chk_ChatEffects = "Čet Efekti",
                frmMain_chk_Stickers = "Stikeri",

                #endregion

                #region frmMain_grp_LookUp

                frmMain_lbl_Show = "Prikaži :",
                frmMain_lbl_Search = "Traži :",

                #endregion

                #region frmMain_grp_Controls

                frmMain_btn_Scan = "Skeniraj",
                frmMain_btn_Profiles = "Profili",
                frmMain_btn_Inventory = "Inventar",
                frmMain_btn_Local = "Keš",

                #endregion

                #region frmMain_grp_Steam

                frmMain_grp_Steam_Store = "Prodavnica",
                frmMain_grp_Steam_Market = "Market",
                frmMain_grp_Steam_Discussions = "Diskusije",

                #endregion

                #region frmMain_grp_User

                frmMain_grp_UserLinks = "Korisnik",
                frmMain_grp_UserLinks_Profile = "Profil",
                frmMain_grp_UserLinks_Inventory = "Inventar",

                #endregion

                #region frmMain_grp_Menu

                frmMain_menu_File = "Fajl",
                frmMain_menu_File_ScanURL = "Skeniraj URL",
                frmMain_menu_File_ScanFile = "Skeniraj Fajl",
                frmMain_menu_File_Exit = "Izlaz",
                frmMain_menu_Options = "Podešavanje",
                frmMain_menu_Options_GlobalSettings = "Globalne Postavke",
                frmMain_menu_Options_Profiles = "Profili",
                frmMain_menu_Options_Language = "Jezik",
                frmMain_menu_Help = "Pomoć",
                frmMain_menu_Help_CheckForUpdates = "Proveri Ažuriranja",
                frmMain_menu_Help_Manual = "Priručnik",
                frmMain_menu_Options_GenerateLngSample = "Generiši fajl za lokalizaciju",
                frmMain_menu_Help_About = "O Aplikaciji",

                #endregion

                #region frmMain_olv

                frmMain_olv_Profile = "Profil",
                frmMain_olv_Total = "Ukupno",
                frmMain_olv_Steam = "Steam",
                frmMain_olv_Trade = "Trgovina",
                frmMain_olv_STE = "STE",
                frmMain_olv_Open = "Otvori",

                #endregion

                #region frmMain_msg

                frmMain_msg_AddProfileFirst = "Dodajte bar jedan profil kako bi mogli da skenirate",
                #endregion

                #endregion

                #region frmSettings

                frmSettings_btnApply = "Primeni",
                frmSettings_btnCancel = "Otkaži",
                frmSettings_frmName = "Podešavanja",
                frmSettings_tab_General = "Opšte",
                frmSettings_tab_Scanner = "Skener",
                frmSettings_tab_HotLinks = "Linkovi",

                #region frmSettings_tabGeneral
                frmSettings_tabGeneral_grpCacheFormat = "Format keša",
                frmSettings_tabGeneral_chkSaveColumnStateOnExit = "Sačuvaj stanje liste po gašenju",
                frmSettings_tabGeneral_linkResetColumnState = "Resetuj",
                frmSettings_tabGeneral_chkAutoCompleteDataOnProfileForm = "Automatski popuni polja prilikom kreiranja novog Profila",
                frmSettings_tabGeneral_chkCheckForUpdatesOnStartup = "Proveri Ažuriranja pri pokretanju Programa",
                #endregion
                #region frmSettings_tabExporting

                frmSettings_tabExporting_grpHTML = "HTML",
                frmSettings_tabExporting_grpText = "Tekst",
                frmSettings_tabExporting_grpText_lblOutput = "Format :",
                frmSettings_tabExporting_grpText_rbMinimal = "Minimalan",
                frmSettings_tabExporting_grpText_rbDetailed = "Detaljan",
                frmSettings_tabExporting_grpText_rbVerbose = "Opširan",
                frmSettings_tabExporting_grpHTML_chkLinkGameTitlesToSteamStore = "Linkuj nazive igara ka Steam Prodavnici",
                frmSettings_tabExporting_grpHTML_chkLinkItemsToSteamMarket = "Linkuj unose igara ka Steam Marketu",
                frmSettings_tabExporting_grpHTML_chkIncludeSTE = "Dodaj link ka Steam Trade Exchange sajtu",
                frmSettings_tabExporting_grpHTML_chkIncludeRarityAndType = "Dodaj Tip i Retkost",

                #endregion

                #region frmSettings_tabScanner

                frmSettings_tabScanner_ItemsPerRequest = "Unosi po zahtevu",
                frmSettings_tabScanner_RequestAttemptDelay = "Pauza između zahteva",
                frmSettings_tabScanner_MaxGetAttempts = "Najviše Get pokušaja",

                #endregion

                #region frmSettings_tabHotLinks
                frmSettings_tabHotLinks_chkShowSteamHotlinks = "Prikaži Steam Linkove",
                frmSettings_tabHotLinks_ShowUserHotlinks = "Prikaži Korisničke Linkove",
                frmSettings_tabHotlinks_ProfileHotlinkURL = "URL Profila korisničkog Linka",
                frmSettings_tabHotlinks_ProfileInventoryURL = "URL Inventara Profila",
                frmSettings_tabHotlinks_chkHideOpenButtonForGameEntries = "Sakrij dugme za otvaranje video igara",
                frmSettings_tabHotlinks_lblReducesCluttering = "Povećava preglednost. Isti efekat se može postići duplim klikom",
                #endregion
                #endregion

                #region frmCache
                frmCache_lblCachedScans = "Keširani fajlovi :",
                frmCache_btnClearCache = "Očisti Keš Folder",
                frmCache_btnOpenCache = "Otvori Keš Folder",
                frmCache_lvClmnDetails = "Detalji",
                frmCache_lvClmnLoad = "Učitaj",
                frmCache_lvClmnProfile = "Profil",
                frmCache_lvClmnInventory = "Inventar",
                frmCache_lvClmnDate = "Datum",
                frmCache_lvClmnTrade = "Trguj",
                frmCache_lvClmnItems = "Karte",
                frmCache_contextMenu_Load = "Učitaj",
                frmCache_contextMenu_Remove = "Obriši",
                frmCache_contextMenu_Rename = "Preimenuj",
                #endregion

                #region frmProfiles
                frmProfiles_btnAddNewProfile = "Dodaj Novi Profil",
                frmProfiles_btnRemoveAllProfiles = "Obriši sve Profile",
                frmProfiles_lblAccounts = "Profili :",
                frmProfiles_lvClmnNick = "Korisničko Ime",
                frmProfiles_lvClmnScan = "Skeniraj",
                frmProfiles_lvClmnSteam = "Steam",
                frmProfiles_lvClmnTrade = "Trguj",
                frmProfiles_contextMenu_Edit = "Izmeni",
                frmProfiles_contextMenu_Remove = "Ukloni",
                #endregion

                #region frmProfiles_Msg
                frmProfile_msg_RemoveAllProfiles = "Obriši permanento sve Profile?",
                frmProfile_msg_RemoveAllProfiles_Title = "Potvrdite",

                frmProfile_msg_RemoveSelectedProfile = "Obrisati izabrani profil Permanentno?",
                frmProfile_msg_RemoveSelectedProfile_Title = "Brisanje Profila",

                frmCacheLoader_msg_RemovingCache_part1 = "Obrisati ",
                frmCacheLoader_msg_RemovingCache_part2 = "?",
                frmCacheLoader_msg_RemovingCache_Title = "Da li ste sigurni?",

                frmCacheLoader_msg_CacheClearedConfirmation = "Keš je obrisan!",

                frmCacheLoader_msg_RemoveAllCacheFiles = "Obrisati sve Keš fajlove?",

                frmAddNewProfile_msg_PleaseFillTheRequiredFields = "Popunite potrebna polja",

                frmCacheLoader_msg_RemoveAllCacheFiles_Title = "Brisanje Keša",

                #endregion
                #region frmMain
                frmMain_btnSaveCachedData = "Sačuvaj",
                #endregion
                #region frmAddNewProfile

                frmAddNewProfile_btnAddNewProfile = "Dodaj novi Profil",
                frmAddNewProfile_btnSaveChanges = "Sačuvaj Izmene",
                frmAddNewProfile_clarification = "Drži kursor iznad polja za pojašnjenje",
                frmAddNewProfile_frmInventoryURL = "URL Inventara :",
                frmAddNewProfile_lblLabel = "Naziv",
                frmAddNewProfile_lblProfileURL = "URL Profila :",
                frmAddNewProfile_lblSteamID64 = "SteamID64 :",
                frmAddNewProfile_lblTradeURL = "URL Za Trgovinu",
                frmAddNewProfile_chkAutoComplete = "Automatski popuni",

                #endregion

                #region Application
                App_UpToDateMB = "Već imate najnoviju verziju",
                #endregion
                #region frmMain_menu_Export
                frmMain_menu_Export = "Izvezi",
                frmMain_menu_Export_HTML = "HTML",
                frmMain_menu_Export_TextFile = "Tekst",
                #endregion
                #region frmSessionLogs

                frmSessionLogs_btnClear = "Očisti",
                frmSessionLogs_btnSave = "Sačuvaj",
                frmSessionLogs_Title = "Logovi Sesije",

                #endregion
                #region frmUpdatePrompt
                frmUpdate_btnClose = "Zatvori",
                frmUpdate_lblDate = "Datum",
                frmUpdate_btnOpenWebsite = "Otvori Sajt",
                frmUpdate_lblReleaseNotes = "Izmene :",
                frmUpdate_lblThereIsANewVersion = "Postoji Nova Verzija Aplikaciije!",
                frmUpdate_lblVersion = "Verzija",
                frmUpdate_Title = "Ažuriranje",

                frmMain_menu_SessionLogs = "Logovi Sesije",

                #endregion

                #region frmCacheGetNewName
                frmGetCacheName_btnOK = "OK",
                frmGetCacheName_lblProvideName = "Unesite novi naziv za ovaj Keš fajl",
                frmGetCacheName_Title = "Preimenovanje Keš fajla",
                #endregion

                #region frmAddNewProfile
                frmAddNewProfile_SteamID64NotProvided = "",
                #endregion

                #region frmAbout
                frmAbout_Author = "Autor :",
                frmAbout_Contact = "Kontakt :",
                frmAbout_grpCredits = "Zasluge :",
                frmAbout_Title = "O Programu",
                frmAbout_Webpage = "Sajt :",
                #endregion

                #region ToolTips

                #region AddNewProfile

                ttip_AddNewProfile_Inventory =
                "Na primer:  https://steamcommunity.com/id/exampleuser/inventory/\r\n" +
                "URL Inventara ili SteamID64 su potrebni za skeniranje. URL Inventara pruža sporije skeniranje u odnosu na SteamID64\r\n",

                ttip_AddNewProfile_Label =
                "Naziv koji će se prikazivati u aplikaciji kako bi označio ovaj profil.\r\n" +
                "Obavezno polje",
                ttip_AddNewProfile_Profile =
                "Na primer:  https://steamcommunity.com/id/exampleuser/\r\n" +
                "Ovaj link će se otvoriti kada kliknete na \"Open\"\r\n" +
                "Obavezno polje",
                ttip_AddNewProfile_SteamID64 =
                "Na primer: 76561198000000001\r\n" +
                "Predlažemo - Omogućava aplikaciji brže skeniranje u poređenju sa URL-om Inventara.\r\n" +
                "Možete pronaći SteamID64 nekog naloga upotrebom raznih servisa na Internetu.",
                ttip_AddNewProfile_TradeURL =
                "Ovaj link će se otvoriti kada kliknete na Trgovinu pored nekog naloga u aplikaciji.\r\n" +
                "Nije obavezno polje.",

                #endregion

                #endregion

                verID = 1
            };
        }
    }
}
