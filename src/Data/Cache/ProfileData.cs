using System.Collections.Generic;

namespace Steam_Inventory_Scanner.Data.Cache
{
    /// <summary>
    /// A cached profile: its links and every inventory page fetched for it, as raw JSON.
    /// </summary>
    public class ProfileData
    {
        public string ProfileName;
        public string ProfileURL;
        public string ProfileInventoryURL;
        public string ProfileTradeURL;
        public string ProfileSteamID64;
        public int ItemsCount;
        /// <summary>
        /// 0 for the old endpoint and 1 for the new one, as ParseInventory takes them.
        /// </summary>
        public int EndpointTypeID;
        public List<string> JsonParsedData = new List<string>();
    }
}
