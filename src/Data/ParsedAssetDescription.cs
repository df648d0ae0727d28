namespace Steam_Inventory_Scanner.Data
{
    /// <summary>
    /// The type, rarity and game name that Scanner.GetDescription reads from one item description.
    /// </summary>
    public class ParsedAssetDescription
    {
        public string itemType = "";
        public string itemRarity = "";
        public string formattedType = "";
    }
}
