using System.Collections.Generic;

namespace Steam_Inventory_Scanner.Data.SteamJSON.OldEndpoint
{
    /// <summary>
    /// The old inventory endpoint (.../inventory/json/753/6): assets keyed by asset id and
    /// descriptions keyed "classid_instanceid".
    /// </summary>
    public class SteamInventory_OE
    {
        public bool success;
        public Dictionary<string, rgInventory_OE> rgInventory = new Dictionary<string, rgInventory_OE>();
        public Dictionary<string, Description> rgDescriptions = new Dictionary<string, Description>();
    }

    public class rgInventory_OE
    {
        public string classid;
        public string amount;
    }
}
