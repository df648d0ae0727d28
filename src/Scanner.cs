/*
 * Downloads Steam inventory JSON for profiles, turns each kept item into a card entry grouped by
 * game, and writes the results as text or HTML. Scan picks each URL and sets the shared
 * EndpointType. ParseInventory then downloads with retries, deserializes with the matching model
 * and hands the result to ParseAnyEndpoint, which calls GetDescription and ProcessAsset for each
 * asset. Each page's raw JSON is appended to CacheData, and its items are merged into ScanResults
 * per profile. ParseInventory calls itself with the last asset id while the new endpoint reports
 * more items. Export later reads ScanResults together with the export options in
 * Program.Settings.Config.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Threading;
using Newtonsoft.Json;
using System.Windows.Forms;
using Steam_Inventory_Scanner.Data;
using Steam_Inventory_Scanner.Data.Cache;
using Steam_Inventory_Scanner.Core;
using Steam_Inventory_Scanner.Serialization;

using Steam_Inventory_Scanner.Data.SteamJSON;
using Steam_Inventory_Scanner.Data.SteamJSON.OldEndpoint;

namespace Steam_Inventory_Scanner
{
    public class Scanner
    {
        #region Variables    
        //General
        public List<ScanResult> ScanResults = new List<ScanResult>();
        /// <summary>
        /// Receives every downloaded page's raw JSON per profile name, with the endpoint id that
        /// ParseInventory takes back as cachedEndpointID.
        /// </summary>
        public CachedData CacheData = new CachedData();
        /// <summary>
        /// When true, ProcessAsset keeps only assets whose type text contains one of
        /// StringToScanFor; when false, every asset is kept.
        /// </summary>
        public bool ApplyFilter = false;
        /// <summary>
        /// Gates the cache step at the end of ParseAnyEndpoint.
        /// </summary>
        private bool caching = true;
        /// <summary>
        /// Scan uses these URLs instead of the profile database while CustomURLsToScan is true, and
        /// clears both after one pass.
        /// </summary>
        public List<string> URLsToScan = new List<string>();
        public bool CustomURLsToScan = false;

        //Scanning related only
        private List<string> StringToScanFor = new List<string>();
        enum InventoryEndPointType
        {
            OldEndpoint,
            NewEnpoint
        };
        /// <summary>
        /// Shared between calls. Scan or a cached load sets it, and ParseInventory and
        /// ParseAnyEndpoint read it to choose the JSON model, so it must hold the right value
        /// before each ParseInventory call.
        /// </summary>
        InventoryEndPointType EndpointType;
        int failedGetAttempts = 0;
        bool oldEndpoint = false;
        #endregion

        #region
        /// <summary>
        /// Writes ScanResults to a file under the Exports folder of the application folder. format
        /// is compared exactly with "txt" and "html", so any other value produces an empty file.
        /// The writer starts a new file, so an existing export with the same name is replaced.
        /// </summary>
        public void Export(string fileName, string format, int outputID = 0)
        {
            #region SelectedOutputStyle
            //If outputID is specified then update the config value else use it for the current export.
            if (outputID != 0)
            {
                // Both styles take the same id, and the change stays in the config for later
                // exports.
                Program.Settings.Config.HTMLOutputFormat = outputID;
                Program.Settings.Config.TextOutputFormat = outputID;
            }
            #endregion
            

            // Created on demand so the StreamWriter below has a folder to write into.
            if (!Directory.Exists(Application.StartupPath + "/Exports"))
            {
                Directory.CreateDirectory(Application.StartupPath + "/Exports");
            }

            string FinalPath = Application.StartupPath + "/Exports/";

            // An empty name gets a dated one, as a cache saved without a name does.
            if (fileName.Length > 0)
            { FinalPath = FinalPath + fileName + "." + format; }
            else
            { FinalPath = FinalPath + "Export " + DateTime.Now.ToString("yyyy-MM-dd HH-mm-ss") + "." + format; }
            
            // The dated name uses hyphens in the time because colons are not allowed in Windows
            // file names; two unnamed exports in the same second get the same name.
            using (StreamWriter writer = new StreamWriter(FinalPath))
            {
                // HTML gets the document head once, before any profile, and the matching closing
                // tags after the profile loop.
                if (format == "html")
                {
                    writer.WriteLine("<!doctype html>");
                    writer.WriteLine("<html>");
                    writer.WriteLine("<head>");
                    writer.WriteLine("<title>Steam Inventory Scanner Export</title>");
                    writer.WriteLine("</head>");
                    writer.WriteLine("<body>");

                }

                // Each profile writes a header with its name, URL and foundCards, then its games,
                // and under each game its items.
                foreach (ScanResult s in ScanResults)
                {

                    if (format == "txt")
                    {
                        writer.WriteLine("-------");
                        writer.WriteLine("Profile : " + s.Profile.ProfileName);
                        writer.WriteLine("URL: " + s.Profile.ProfileURL);
                        writer.WriteLine("Total : " + s.Profile.foundCards);
                        writer.WriteLine("-------");
                    } 
                    else if (format == "html")
                    {
                        // Profile values go through HtmlText so characters such as < and & in
                        // names cannot break the markup.
                        writer.WriteLine("<h3>Profile : " + HtmlText(s.Profile.ProfileName) + "<br>");
                        writer.WriteLine("URL : " + HtmlText(s.Profile.ProfileURL) + "<br>");
                        writer.WriteLine("Total : " + s.Profile.foundCards + "</h3>");
                    }

                    foreach (GameData g in s.MatchingGames)
                    {

                        if (format == "txt")
                        {
                            // The text style is read from the config for every game line and
                            // compared with the TextOutputConfig constants; a value that matches
                            // none of them writes no line.
                            int OutputStyle = Program.Settings.Config.TextOutputFormat;

                            switch (OutputStyle)
                            {
                                case TextOutputConfig.Minimal:
                                    writer.WriteLine("Game : " + g.GameName);
                                    break;
                                case TextOutputConfig.Detailed:
                                    // Total is the number of item entries in the game, not the sum
                                    // of their amounts.
                                    writer.WriteLine("Game : " + g.GameName + " | Total : " + g.Cards.Count());
                                    break;
                                case TextOutputConfig.Verbose:
                                    writer.WriteLine("Game : " + g.GameName + " | Total : " + g.Cards.Count() + " | Steam: https://steampowered.com/app/" + g.appID);
                                    break;
                            }
                        }
                        else if (format == "html")
                        {
                            // Each game opens an outer list holding its title item, then an inner
                            // list for its items; both lists close after the item loop.
                            string GameDetails = "<ul><li><strong>Game : ";

                            // When enabled, the game title links to its store page by appID.
                            if (Program.Settings.Config.HTMLExport_LinkGameTitlesToStorePage)
                            { GameDetails = GameDetails + "<a href=\"https://steampowered.com/app/" + g.appID + "\">" + HtmlText(g.GameName) + "</strong></a> | Total : " + g.Cards.Count; }
                            else
                            { GameDetails = GameDetails + HtmlText(g.GameName) + "</strong> | Total : " + g.Cards.Count(); }

                            // Adds a second link for the same appID on steamcardexchange.net.
                            if (Program.Settings.Config.HTMLExport_IncludeSTE)
                            { GameDetails = GameDetails + "  <a href=\"https://www.steamcardexchange.net/index.php?gamepage-appid-" + g.appID + "\"> | STE |</a>"; }

                            GameDetails += "</li>";
                            writer.WriteLine(GameDetails);
                            writer.WriteLine("<ul>");
                        }

                        foreach (CardInfo c in g.Cards)
                        {
                            if (format == "txt")
                            {
                                // As with the game line, a style matching no constant writes
                                // nothing for the item.
                                int OutputStyle = Program.Settings.Config.TextOutputFormat;

                                switch (OutputStyle)
                                {
                                    case TextOutputConfig.Minimal:
                                        writer.WriteLine(" --[" + c.itemType + "]    " + c.cardName);
                                        break;
                                    case TextOutputConfig.Detailed:
                                        writer.WriteLine(" --[" + c.Rarity + ", " + c.itemType + "]    " + c.cardName);
                                        break;
                                    case TextOutputConfig.Verbose:
                                        writer.WriteLine(" --[" + c.Rarity + ", " + c.itemType + "]    " + c.cardName + " | Steam Market: https://steamcommunity.com/market/listings/753/" + c.market_hash_name);
                                        break;
                                   
                                }
                            }
                            else if (format == "html")
                            {
                                
                                // Each item becomes one list item; the rarity and type prefix and
                                // the market link are each switched by their own option.
                                string ItemDetails = "<li>";

                                if (Program.Settings.Config.HTMLExport_IncludeRarityAndType)
                                { ItemDetails = ItemDetails + "[" + HtmlText(c.Rarity) + ", " + HtmlText(c.itemType) + "] "; }

                                // Both the link target and the link text are passed through
                                // HtmlText.
                                if (Program.Settings.Config.HTMLExport_LinkItemToSteamMarket)
                                { ItemDetails = ItemDetails + "<a href=\"https://steamcommunity.com/market/listings/753/" + HtmlText(c.market_hash_name) + "\">" + HtmlText(c.cardName) + "</a></li>"; }
                                else
                                { ItemDetails = ItemDetails + HtmlText(c.cardName) + "</li>"; }
                              
                                writer.WriteLine(ItemDetails);
                            }
                        }
                        // Closes the inner item list and the game's outer list opened before the
                        // item loop.
                        if (format == "html")
                        {
                            writer.WriteLine("</ul></ul>");
                        }

                    }
                }
                if (format == "html")
                {
                    writer.WriteLine("</body>");
                    writer.WriteLine("</html>");
                }
            }
        }

        /// <summary>
        /// Convert.ToString turns null into an empty string and numbers into text, so any field can
        /// be passed; WebUtility.HtmlEncode then escapes the markup characters.
        /// </summary>
        private static string HtmlText(object value)
        {
            return WebUtility.HtmlEncode(Convert.ToString(value));
        }

        /// <summary>
        /// Gets one page of inventory JSON, either from cachedJson or by download, parses it and,
        /// for live new-endpoint pages that report more items, calls itself for the next page. A
        /// non-empty lastAssetID is appended as start_assetid so the endpoint continues after that
        /// asset. A cachedEndpointID of 0 or 1 sets EndpointType; -1 or any other value keeps the
        /// one already set. Once MaxGetAttempts is used up, the method returns without parsing.
        /// </summary>
        public void ParseInventory(string url, SteamProfileData profile, bool loadFromCachedCopy = false, string lastAssetID = "", string cachedJson = "", int cachedEndpointID = -1)
        {
            string RawJson = "";
            bool Private = false;
            int retryCount = 0;

            //New Endpoint
            SteamInventory Inventory = new SteamInventory();
            //OldEndpoint
            SteamInventory_OE Inventory_Old = new SteamInventory_OE();

            // A cached load never downloads and never follows more_items; it parses only the JSON
            // it is given.
            if (loadFromCachedCopy)
            {
                RawJson = cachedJson;

                if (cachedEndpointID > -1)
                {
                    if (cachedEndpointID == 0) { EndpointType = InventoryEndPointType.OldEndpoint; ErrorLogger.Log("Initiating Parsing for Cached Profile using Old Endpoint" + profile.ProfileName); }
                    else if (cachedEndpointID == 1) { EndpointType = InventoryEndPointType.NewEnpoint; ErrorLogger.Log("Initiating Parsing for Cached Profile using New Endpoint" + profile.ProfileName); }
                }
            }
            else
            {
                //Fetching Inventory
                //This is allocated to a while loop which retries when a connection
                //cannot be made, like some connection has error or wrong url.

                while (true)
                {
                    // Each pass makes one download. A success breaks out of the loop, and each
                    // failure waits, then either continues or returns.
                    try
                    {   //Download is wrapped in a using statement as it automatically disposes of the object.
                        using (WebClient webC = new WebClient())
                        {
                            if (lastAssetID == "")
                            {
                                ErrorLogger.Log("Starting a new WebGet attempt : " + url);
                                RawJson = webC.DownloadString(url);
                            }
                            else
                            {
                                string NewURL = url + "&start_assetid=" + lastAssetID;
                                ErrorLogger.Log("Starting a new WebGet attempt : " + NewURL);
                                RawJson = webC.DownloadString(NewURL);
                            }
                            
                        }//End of using.
                    }
                    catch (Exception ex)
                    {
                        // The error kind is read from the exception's message text, so only these
                        // exact messages select the 403 and 429 branches; any other failure takes
                        // the general branch.
                        if (ex.Message == "The remote server returned an error: (403) Forbidden.")
                        {
                            // A 403 is treated as a private inventory: the profile is marked as
                            // failed, and Private makes the method return before parsing unless
                            // a later attempt succeeds.
                            profile.PassedScan = false;
                            Private = true;

                            ErrorLogger.Log("Error : An Error Occured during attempt to get data from Endpoint. " + url + Environment.NewLine + "403 Forbidden", ex);
                            
                            // The setting is in seconds, so with DelayBetweenGetAttempts 10 this
                            // waits 10000 ms. The wait runs even when no attempt is left.
                            int RetryTime = 1000 * Program.Settings.Config.DelayBetweenGetAttempts;
                            ErrorLogger.Log("Attempting to get Data again in" + RetryTime.ToString() + "ms");
                            Thread.Sleep(RetryTime);
                            
                            // retryCount starts at 0 and rises once per failure of any kind. With
                            // MaxGetAttempts 5, a sixth failure finds retryCount 5 and returns, so
                            // at most 6 downloads are made.
                            if (retryCount < Program.Settings.Config.MaxGetAttempts)
                            {
                                retryCount = retryCount + 1; ErrorLogger.Log("Attempt " + retryCount.ToString() + " out of " + Program.Settings.Config.MaxGetAttempts.ToString());
                                continue;
                            }
                            else
                            {
                                ErrorLogger.Log("Reached max retry attempt, returning");
                                return;
                            }
                        }
                        else if (ex.Message == "The remote server returned an error: (429) Too Many Requests.")
                        {
                            // A 429 is handled like the general case, with the same wait and the
                            // same shared retryCount.
                            ErrorLogger.Log("Error : An Error Occured during attempt to get data from Endpoint. " + url + Environment.NewLine + "429 Too Many Request",  ex);

                            int RetryTime = 1000 * Program.Settings.Config.DelayBetweenGetAttempts;
                            ErrorLogger.Log("Attempting to get Data again in" + RetryTime.ToString() + "ms");
                            Thread.Sleep(RetryTime);
                            
                            if (retryCount < Program.Settings.Config.MaxGetAttempts)
                            {
                                retryCount = retryCount + 1; ErrorLogger.Log("Attempt " + retryCount.ToString() + " out of " + Program.Settings.Config.MaxGetAttempts.ToString());
                                continue;
                            }
                            else
                            {
                                ErrorLogger.Log("Reached max retry attempt, returning"); return;
                            }
                        }
                        else
                        {
                            ErrorLogger.Log("Error : An Unknown Error has occured during attempt to get data from Endpoint ", ex);
                            int RetryTime = 1000 * Program.Settings.Config.DelayBetweenGetAttempts;
                            ErrorLogger.Log("Attempting to get Data again in " + RetryTime.ToString() + " ms");
                            Thread.Sleep(RetryTime);

                            if (retryCount < Program.Settings.Config.MaxGetAttempts)
                            {
                                retryCount = retryCount + 1; ErrorLogger.Log("Attempt " + retryCount.ToString() + " out of " + Program.Settings.Config.MaxGetAttempts.ToString());
                                continue;
                            }
                            else
                            {
                                ErrorLogger.Log("Reached max retry attempt, returning"); return;
                            }
                        }
                    }
                    // Reached only when the download finished without an exception, which also
                    // clears a 403 from an earlier attempt.
                    Private = false;
                    break;
                }//End of While
            }
            
            if (Private)
            {
                ErrorLogger.Log("Inventory  marked as private, returning");
                return;
            }
            
            // The model is chosen by the shared EndpointType. A response whose success flag is
            // false is dropped without adding a result or a cache entry.
            if (EndpointType == InventoryEndPointType.NewEnpoint)
            { 
                Inventory = JsonConvert.DeserializeObject<SteamInventory>(RawJson);

                if (Inventory.success)
                {
                    ParseAnyEndpoint(Inventory, profile, RawJson);
                }   
            }
            else if (EndpointType == InventoryEndPointType.OldEndpoint)
            {
                Inventory_Old = JsonConvert.DeserializeObject<SteamInventory_OE>(RawJson);

                if (Inventory_Old.success)
                {
                    ParseAnyEndpoint(Inventory_Old, profile, RawJson);
                }
            }
            
            
            
            // Paging reads only Inventory, the new-endpoint model, which is filled from JSON only
            // on the new endpoint. The recursion passes url unchanged, so each page's
            // start_assetid is appended to the original URL rather than stacked onto the previous
            // one, for example "...?count=5000&start_assetid=" plus the last id.
            if (oldEndpoint == false)
            {
                if (Inventory.more_items == 1 && loadFromCachedCopy == false)
                { ParseInventory(url, profile, false, Inventory.last_assetid); }
            }
        }
        

        /// <summary>
        /// Parses either the custom URL list once or every Scan-flagged profile in the settings
        /// database, and sets EndpointType before each ParseInventory call.
        /// </summary>
        public void Scan()
        {
            if (CustomURLsToScan)
            {
                foreach (string s in URLsToScan)
                {
                    string useableurl = "";

                    SteamProfileData profile = null;

                    // A URL containing steamcommunity.com is read through the old inventory
                    // endpoint of a profile built from it. Any other string is passed in the last
                    // constructor position and read through the new endpoint with the configured
                    // item count.
                    if (s.Contains("steamcommunity.com"))
                    {
                        profile = new SteamProfileData(s, s, "", "", "");
                        useableurl = profile.InventoryEndPoint;
                        EndpointType = InventoryEndPointType.OldEndpoint;
                        ErrorLogger.Log("Attempting to Parse Custom URL :" + s + " | Old Endpoint");
                    }
                    else
                    {
                        profile = new SteamProfileData(s, "", "", "", s);
                        // With ItemsPerRequest 5000 this appends ?count=5000, a page size that
                        // later pages keep because the recursion reuses this URL.
                        useableurl = profile.SteamID64EndPoint + "?count=" + Program.Settings.Config.ItemsPerRequest;
                        EndpointType = InventoryEndPointType.NewEnpoint;
                        ErrorLogger.Log("Attempting to Parse Custom URL :" + s + " | New Endpoint"); ;
                    }

                    if (profile != null)
                    { ParseInventory(useableurl, profile); }

                }
                // Reset after the pass so the next Scan goes back to the profile database.
                CustomURLsToScan = false;
                URLsToScan.Clear();
            }
            else
            {
                foreach (SteamProfileData s in Program.Settings.Config.ProfileDatabase)
                {
                    if (s.Scan)
                    {
                        // Counts, games and cached pages are reset first, so a rescan does not add
                        // to the previous totals.
                        s.foundCards = 0;
                        // The ?. leaves profiles with no earlier result alone. An existing
                        // ScanResult object is kept, so ParseAnyEndpoint merges the new pages into
                        // it by reference.
                        ScanResults.Find(x => x.Profile == s)?.MatchingGames.Clear();
                        CacheData.ProfileInfo.RemoveAll(x => x.ProfileName == s.ProfileName);

                        // A non-empty SteamID64 endpoint selects the paged new endpoint; otherwise
                        // the profile's InventoryEndPoint is fetched without a count parameter.
                        if (s.SteamID64EndPoint.Length > 0)
                        {
                            ErrorLogger.Log("::Scan():: Initiating Scan using New Endpoint " + s.ProfileURL);
                            EndpointType = InventoryEndPointType.NewEnpoint;

                            string EndPointWithCount = s.SteamID64EndPoint + "?count=" + Program.Settings.Config.ItemsPerRequest;
                            ParseInventory(EndPointWithCount, s);
                        }
                        else
                        {
                            ErrorLogger.Log("::Scan():: Initiating Scan using Old Endpoint " + s.ProfileURL);
                            EndpointType = InventoryEndPointType.OldEndpoint;

                            ParseInventory(s.InventoryEndPoint, s);
                        }
                    }
                    else { ErrorLogger.Log("Skipping Scan, Profile not marked for Scanning " + s.ProfileName +" "+ s.ProfileURL); }
                }
            }
        }

        /// <summary>
        /// Turns an item's type text into the game name used to group items. Each tag word is
        /// removed wherever it appears, including inside the title, and then the ends are trimmed.
        /// For example, "Some Game Uncommon Emoticon" loses "Uncommon" and then "Emoticon", leaving
        /// "Some Game  ", which trims to "Some Game".
        /// </summary>
        string ExtractGameName(string input)
        {
            string output = input;

            //Main Tags : Trading Card, Uncommon, Profile Background, Emoticon.    

            foreach (var Find2Replace in new[]
            {
              new { Find = "Uncommon", Replace = "" },
              new { Find = "Profile Background", Replace = "" },
              new { Find = "Emoticon", Replace = "" },
              new { Find = "Trading Card", Replace = "" }
            })
                output = output.Replace(Find2Replace.Find, Find2Replace.Replace);

            output = output.Trim();
            
            return output;
        }


        /// <summary>
        /// Derives the item type, rarity and grouping name from one description. Localized tag
        /// names win. Without them, known internal names map to English text, and an unknown
        /// internal name leaves the field at the ParsedAssetDescription default. Without an
        /// item_class tag, the type comes from TryGetManualType on the description's type text.
        /// </summary>
        ParsedAssetDescription GetDescription(Description des, bool newEndpoint)
        {
            

            ParsedAssetDescription output = new ParsedAssetDescription();
          

            //Getting Item Tag
            Tag AssetClassTypeTag = des.tags.Find(x => x.category == "item_class");
            if (AssetClassTypeTag != null)
            {
                if (AssetClassTypeTag.localized_tag_name != null)
                {
                    output.itemType = AssetClassTypeTag.localized_tag_name;
                }
                else
                {
                    switch (AssetClassTypeTag.internal_name)
                    {
                        

                        case "item_class_2":
                            output.itemType = "Trading Card";
                            break;
                        case "item_class_3":
                            output.itemType = "Profile Background";
                            break;
                        case "item_class_4":
                            output.itemType = "Emoticon";
                            break;

                        case "item_class_5":
                            output.itemType = "Booster Pack";
                            break;
                        case "item_class_6":
                            output.itemType = "Consumable";
                            break;
                        case "item_class_7":
                            output.itemType = "Gems";
                            break;
                        case "item_class_8":
                            output.itemType = "Modifier";
                            break;
                        case "item_class_9":
                            output.itemType = "";
                            break;
                        case "item_class_10":
                            output.itemType = "Sale Item";
                            break;
                        case "item_class_11":
                            output.itemType = "Sticker";
                            break;
                        case "item_class_12":
                            output.itemType = "Chat Effect";
                            break;
                        case "item_class_13":
                            output.itemType = "MiniProfileBackground";
                            break;

                    }
                }
            }
            else
            {
                output.itemType = TryGetManualType(des.type);
            }
                

            /* To Get Tag for Item Rarity,
            *grab the tag with category ="droprate" (Most of the time these are localized.
            *but if they are not then use the internalname
            */
            Tag AssetDropRateType = des.tags.Find(x => x.category == "droprate");
            if (AssetDropRateType != null)
            {
                if (AssetDropRateType.localized_tag_name != null)
                {
                    output.itemRarity = AssetDropRateType.localized_tag_name;
                }
                else
                {
                    // Internal names outside droprate_0 to droprate_5 leave itemRarity unset, as
                    // does a missing droprate tag.
                    switch (AssetDropRateType.internal_name)
                    {
                        case "droprate_0":
                            output.itemRarity = "Common";
                            break;
                        case "droprate_1":
                            output.itemRarity = "Uncommon";
                            break;
                        case "droprate_2":
                            output.itemRarity = "Rare";
                            break;
                        case "droprate_3":
                            output.itemRarity = "Epic";
                            break;
                        case "droprate_4":
                            output.itemRarity = "Legendary";
                            break;
                        case "droprate_5":
                            output.itemRarity = "Holiday";
                            break;
                    }
                }
            }

            // formattedType is the key ProcessAsset groups by, so items whose type text reduces to
            // the same name join one GameData.
            output.formattedType = ExtractGameName(des.type.ToString());
            return output;
        }

        /// <summary>
        /// Builds a fresh ScanResult for one page, fills it through ProcessAsset, caches the raw
        /// page, then merges it into ScanResults. inven must be of the model type that EndpointType
        /// names, or the cast fails.
        /// </summary>
        void ParseAnyEndpoint(object inven, SteamProfileData profile, string jsonRaw)
        {
            ScanResult result = new ScanResult();
            result.Profile = profile;


            //Check what endpoint was used, then flow to proper data translator.
            if (EndpointType == InventoryEndPointType.NewEnpoint)
            {
                SteamInventory Inventory = (SteamInventory)inven;
                
                foreach (Asset asset in Inventory.assets)
                {
                    // Each asset takes the first description with the same classid; one
                    // description can serve several assets.
                    Description description = Inventory.descriptions.Find(x => x.classid == asset.classid);
                    ParsedAssetDescription ParsedDescription = GetDescription(description, true);
                    // amount arrives as JSON text and is converted here; foundCards does not use
                    // it.
                    ProcessAsset(description, profile, ParsedDescription, Convert.ToInt32(asset.amount),ref result);
                }
            }
            else if (EndpointType == InventoryEndPointType.OldEndpoint)
            {
                SteamInventory_OE Inventory = (SteamInventory_OE)inven;

                foreach (KeyValuePair<string, rgInventory_OE> asset in Inventory.rgInventory)
                {
                    //Finds the description with a matching classid (t.Value.classid == asset.Value.classid)
                    Description description = Inventory.rgDescriptions.FirstOrDefault(t => t.Value.classid == asset.Value.classid).Value;

                    // The old endpoint gives its descriptions as a dictionary, so the lookup above
                    // is a linear search over its values for every item.
                    ParsedAssetDescription ParsedDescription = GetDescription(description, false);
                    ProcessAsset(description, profile, ParsedDescription, Convert.ToInt32(asset.Value.amount),ref result);
                }
            }

            //Adding AssetData To Cache for faster loads.
            if (caching)
            {
                // The first page of a scan creates the cache entry with its endpoint id. Later
                // pages of the same profile name only append their JSON and refresh ItemsCount
                // with the running foundCards total, which already includes this page.
                ProfileData Profile = CacheData.ProfileInfo.Find(x => x.ProfileName == profile.ProfileName);
                if (Profile != null)
                {
                    Profile.JsonParsedData.Add(jsonRaw);
                    Profile.ItemsCount = profile.foundCards;
                }
                else
                {
                    ProfileData profileData = new ProfileData()
                    {
                        ProfileInventoryURL = profile.InventoryURL,
                        ProfileName = profile.ProfileName,
                        ProfileSteamID64 = profile.SteamID64,
                        ProfileTradeURL = profile.TradeURL,
                        ProfileURL = profile.ProfileURL,
                        ItemsCount = profile.foundCards
                    };

                    profileData.JsonParsedData.Add(jsonRaw);

                    // 0 and 1 are the values ParseInventory accepts as cachedEndpointID to restore
                    // EndpointType from the cache.
                    if (EndpointType == InventoryEndPointType.OldEndpoint)
                    { profileData.EndpointTypeID = 0; }
                    else if (EndpointType == InventoryEndPointType.NewEnpoint)
                    { profileData.EndpointTypeID = 1; }


                    CacheData.ProfileInfo.Add(profileData);
                }
               
            }
               
                // Pages for the same profile object, compared by reference, merge into one
                // ScanResult. A game already listed from an earlier page gets this page's items,
                // a game not yet listed is added.
                bool ResultExists = false;

                foreach (ScanResult s in ScanResults)
                {
                    if (s.Profile == result.Profile)
                    {
                        ResultExists = true;

                        // Only this page's games are copied. They are matched by GameName, and a
                        // game not yet listed has its GameData object moved over as it is.
                        foreach (GameData g in result.MatchingGames)
                        {
                            GameData listed = s.MatchingGames.Find(e => e.GameName == g.GameName);
                            if (listed != null)
                            { listed.Cards.AddRange(g.Cards); }
                            else
                            { s.MatchingGames.Add(g); }
                        }

                        break;
                    }
                }

                // The first page of a profile adds its own result object, and later pages merge
                // into it.
                if (!ResultExists)
                {
                    ScanResults.Add(result);
                }
        }

        /// <summary>
        /// Adds one asset to the page result under its game, if it passes the type filter, and
        /// counts it in profile.foundCards. The count rises by one per asset whatever its amount:
        /// an asset with amount 3 adds 1 to foundCards and keeps 3 in its CardInfo.
        /// </summary>
        void ProcessAsset(Description AssetDescription, SteamProfileData profile, ParsedAssetDescription parsedDesc, int amount, ref ScanResult currResult)
        {
            bool FoundTypeMatch = false;
            if (ApplyFilter)
            {
                foreach (string search in StringToScanFor)
                {
                    if (AssetDescription.type.ToString().Contains(search))
                    {
                        FoundTypeMatch = true;
                        break;
                    }
                    
                }

           }
           // The | operator evaluates both sides; the asset passes when filtering is off or a
           // filter string matched.
           if (!ApplyFilter | FoundTypeMatch)
           {
                GameData cGame = currResult.MatchingGames.Find(e => e.GameName == parsedDesc.formattedType);

                if (cGame == null)
                {
                    GameData newGameData = new GameData();
                    // appID comes from market_fee_app of the game's first item on this page.
                    newGameData.appID = Convert.ToInt32(AssetDescription.market_fee_app);
                    newGameData.Cards.Add(new CardInfo(AssetDescription.name.ToString(), parsedDesc.itemType, AssetDescription.market_hash_name, parsedDesc.itemRarity, amount));
                    newGameData.GameName = parsedDesc.formattedType;
                    currResult.MatchingGames.Add(newGameData);
                }
                else
                {
                    cGame.Cards.Add(new CardInfo(AssetDescription.name.ToString(), parsedDesc.itemType, AssetDescription.market_hash_name, parsedDesc.itemRarity, amount));
                }
                
                profile.foundCards++;
              }
        }
        
        /// <summary>
        /// Fallback used when a description has no item_class tag. The type text is checked for
        /// known words in this order, so text containing several of them returns the first one
        /// listed, and unmatched text gets "Null Type".
        /// </summary>
        string TryGetManualType(string type)
        {
            if (type.Contains("Profile Background"))
            { return "Profile Backgrounds"; }

            if (type.Contains("Trading Card"))
            { return "Trading Card"; }

            if (type.Contains("Emoticon"))
            { return "Emoticon"; }

            if (type.Contains("Booster Pack"))
            { return "Booster Pack"; }

            if (type.Contains("Steam Gems"))
            { return "Steam Gems"; }

            if (type.Contains("Chat Effect"))
            { return "Chat Effect"; }

            if (type.Contains("Sticker"))
            { return "Sticker"; }

            return "Null Type";
        }
        #endregion

    }
}
