using System.Collections.Generic;

namespace Steam_Inventory_Scanner.Data
{
    /// <summary>
    /// One game of a scanned profile with the items found for it.
    /// </summary>
    public class GameData
    {
        public string GameName;
        public int appID;
        public List<CardInfo> Cards = new List<CardInfo>();
    }
}
