/*
 * Holds one profile's identifiers, URLs, scan flags and scan result. The five-argument constructor
 * stores its inputs and then calls SetEndpointURLs, which derives both request endpoints from
 * SteamID64 and InventoryURL. Both values must therefore be non-null before that call, or it
 * throws.
 */
using System;
using System.Linq;

namespace Steam_Inventory_Scanner
{
    public class SteamProfileData
    {
      
        public string ProfileName;
        public string TradeURL;
        public string InventoryURL;

        public string ProfileURL;
        public string SteamID64;

        public string InventoryEndPoint;
        public string SteamID64EndPoint;

        public int foundCards;

        public bool PassedScan= true;
        public bool Scan = true;
        public ScanResult InventoryData = new ScanResult();

        public SteamProfileData()
        {
           
        }

        public SteamProfileData(string name, string inventoryUrl, string tradeURL, string profileURL, string steamID64)
        {
            this.ProfileName = name;
            this.TradeURL = tradeURL;
            this.ProfileURL = profileURL;
            this.InventoryURL = inventoryUrl;
            this.SteamID64 = steamID64;
            SetEndpointURLs();
        }

        public void SetEndpointURLs()
        {
            if (SteamID64.Length > 0)
            {
                SteamID64EndPoint = @"http://steamcommunity.com/inventory/" + SteamID64 + @"/753/6/";
            }
            else
            {
                SteamID64EndPoint = "";
            }
            // An InventoryURL already holding "/753/6" is the endpoint itself.
            if (!InventoryURL.Contains("/753/6"))
            {
                // For example, an InventoryURL of "X" becomes "X/json/753/6".
                InventoryEndPoint = InventoryURL + @"/json/753/6";
            }
            else
            {
                InventoryEndPoint = InventoryURL;
            }
        }

    }
}
