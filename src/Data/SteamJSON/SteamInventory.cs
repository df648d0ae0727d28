using System.Collections.Generic;

namespace Steam_Inventory_Scanner.Data.SteamJSON
{
    /// <summary>
    /// One page of the new inventory endpoint (steamcommunity.com/inventory/...).
    /// </summary>
    public class SteamInventory
    {
        public bool success;
        /// <summary>
        /// 1 when more items follow this page, starting after last_assetid.
        /// </summary>
        public int more_items;
        public string last_assetid;
        public List<Asset> assets = new List<Asset>();
        public List<Description> descriptions = new List<Description>();
    }

    public class Asset
    {
        public string classid;
        public string amount;
    }

    /// <summary>
    /// Item class data; both endpoints use this shape.
    /// </summary>
    public class Description
    {
        public string classid;
        public string type;
        public string name;
        public string market_hash_name;
        public string market_fee_app;
        public List<Tag> tags = new List<Tag>();
    }

    public class Tag
    {
        public string category;
        public string localized_tag_name;
        public string internal_name;
    }
}
