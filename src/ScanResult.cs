/*
 * Pairs one scanned profile with the games whose items the scanner kept from its inventory.
 */
using System.Collections.Generic;


using Steam_Inventory_Scanner.Data;

namespace Steam_Inventory_Scanner
{
    public class ScanResult
    {
        public SteamProfileData Profile;
         public List<GameData> MatchingGames = new List<GameData>();
    }

    
}
