/*
 * Holds the fields describing one inventory item. The parameterized constructor fills name, type,
 * market hash name, rarity and amount, and leaves itemId and marketID unset.
 */
namespace Steam_Inventory_Scanner
{
    public class CardInfo
    {
        public string itemId;
        public string marketID;
        public string market_hash_name;
        public string Rarity;
        public string cardName;
        public string itemType;
        public int amount;

        public CardInfo()
        {
            
        }
        /// <summary>
        /// When omitted, rarity defaults to an empty string and amount to zero.
        /// </summary>
        public CardInfo(string name, string itemtype,string _marketHashName, string _itemRarity="", int _amount=0)
        {
            this.cardName = name;

            this.itemType = itemtype;
            this.market_hash_name = _marketHashName;
            this.Rarity = _itemRarity;
            
            this.amount = _amount;
        }
    }
}
