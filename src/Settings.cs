/*
 * Holds user options with their default values, plus the list of saved profiles.
 */
using System.Collections.Generic;

namespace Steam_Inventory_Scanner
{
    public class Settings
    {
        
        public string UserProfile { get; set; } = "";
        public bool SaveListState { get; set; } = true;
        public int SerializationFormat { get; set; }
        /// <summary>
        /// The scanner appends a count of this name as ?count= to new-endpoint URLs, which sets the
        /// items per page.
        /// </summary>
        public int ItemsPerRequest { get; set; } = 5000;
        /// <summary>
        /// In seconds; the scanner multiplies it by 1000 before each wait.
        /// </summary>
        public int DelayBetweenGetAttempts { get; set; } = 10;
        /// <summary>
        /// The number of retries after the first failed download, so the default 5 allows 6
        /// downloads.
        /// </summary>
        public int MaxGetAttempts { get; set; } = 5;
        public string ProfileLinkURL { get; set; } = "";
        public string InventoryLinkURL { get; set; } = "";
        public bool ShowSteamHotlinks { get; set; } = true;
        public bool ShowUserHotlinks { get; set; } = true;
        public string SelectedLocalization { get; set; } = "";
        public bool CheckForUpdatesOnStartup { get; set; } = true;
        public bool AutoCompleteProfileCreation { get; set; } = true;
        /// <summary>
        /// Matched against the TextOutputConfig constants when a text export is written.
        /// </summary>
        public int TextOutputFormat { get; set; } = 1;
        public int HTMLOutputFormat { get; set; } = 1;
        public bool HTMLExport_LinkGameTitlesToStorePage { get; set; } = true;
        public bool HTMLExport_LinkItemToSteamMarket { get; set; } = true;
        public bool HTMLExport_IncludeRarityAndType { get; set; } = true;
        public bool HTMLExport_IncludeSTE { get; set; } = true;
        public bool HideOpenBtn { get; set; }







        /// <summary>
        /// Scan walks profiles of this type and parses those marked for scanning.
        /// </summary>
        public List<SteamProfileData> ProfileDatabase = new List<SteamProfileData>();

    }
}
