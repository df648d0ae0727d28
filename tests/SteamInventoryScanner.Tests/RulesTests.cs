/*
 * Parses stored inventory pages in both the array-based and the keyed-object layout through
 * Scanner.ParseInventory and checks what each page yields. Game names, item types, rarities and
 * amounts are all checked. A profile parsed twice keeps one ScanResult and one cache entry but
 * gains the items again. Each cache entry records the endpoint type number passed with its page.
 */
using System.Linq;
using Steam_Inventory_Scanner.Data.Cache;
using Xunit;

namespace Steam_Inventory_Scanner.Tests
{
    /// <summary>
    /// The parsing rules under Scan, Scan File and the Cache window, fed stored pages as the cache
    /// loaders feed them.
    /// </summary>
    public class RulesTests
    {
        /// <summary>
        /// Four assets in the array layout. Classes 1–3 share app 410010, so they group under one
        /// game. Class 4 has app 753, so it lands in a game of its own. Class 1 carries localized
        /// tag names, class 2 only internal names, class 3 no tags, and class 4 a droprate tag with
        /// no item_class tag.
        /// </summary>
        private const string NewEndpointPage = @"{ ""success"": 1, ""assets"": [
            { ""classid"": ""1"", ""amount"": ""1"" }, { ""classid"": ""2"", ""amount"": ""1"" }, { ""classid"": ""3"", ""amount"": ""1"" }, { ""classid"": ""4"", ""amount"": ""1"" } ],
          ""descriptions"": [
            { ""classid"": ""1"", ""name"": ""Kapitan"", ""type"": ""Star Harbor Uncommon Trading Card"", ""market_fee_app"": ""410010"", ""tags"": [
                { ""category"": ""item_class"", ""internal_name"": ""item_class_2"", ""localized_tag_name"": ""Sammelkarte"" },
                { ""category"": ""droprate"", ""internal_name"": ""droprate_1"", ""localized_tag_name"": ""Selten"" } ] },
            { ""classid"": ""2"", ""name"": ""Dock"", ""type"": ""Star Harbor Profile Background"", ""market_fee_app"": ""410010"", ""tags"": [
                { ""category"": ""item_class"", ""internal_name"": ""item_class_3"" }, { ""category"": ""droprate"", ""internal_name"": ""droprate_5"" } ] },
            { ""classid"": ""3"", ""name"": ""Smile"", ""type"": ""Star Harbor Emoticon"", ""market_fee_app"": ""410010"", ""tags"": [] },
            { ""classid"": ""4"", ""name"": ""Sparks"", ""type"": ""Festival Chat Effect"", ""market_fee_app"": ""753"", ""tags"": [
                { ""category"": ""droprate"", ""internal_name"": ""droprate_3"" } ] } ] }";

        /// <summary>
        /// The keyed-object layout: rgInventory and rgDescriptions are objects keyed by id and by
        /// classid_instanceid. Its "success" is a boolean, not a number. The single stack holds 250
        /// items.
        /// </summary>
        private const string OldEndpointPage = @"{ ""success"": true,
          ""rgInventory"": { ""77"": { ""id"": ""77"", ""classid"": ""9"", ""amount"": ""250"" } },
          ""rgDescriptions"": { ""9_0"": { ""classid"": ""9"", ""name"": ""Gems"", ""type"": ""Steam Gems"", ""market_fee_app"": ""753"", ""tags"": [
                { ""category"": ""item_class"", ""internal_name"": ""item_class_7"", ""name"": ""Gems"" } ] } } }";

        [Fact]
        public void StoredPagesAreParsedWithTheirEndpointAndTagsNameTypeRarityAndGame()
        {
            // A fresh Scanner with no window. Results and cache entries come only from the three
            // calls below.
            Scanner scanner = new Scanner();
            SteamProfileData newer = new SteamProfileData() { ProfileName = "New" }, older = new SteamProfileData() { ProfileName = "Old" };
            scanner.ParseInventory(NewEndpointPage, newer, true, "", NewEndpointPage, 1);
            scanner.ParseInventory(OldEndpointPage, older, true, "", OldEndpointPage, 0);
            // The same page again, into the same profile object. It must add to the existing
            // result rather than open a third one.
            scanner.ParseInventory(NewEndpointPage, newer, true, "", NewEndpointPage, 1);

            Assert.Equal(2, scanner.ScanResults.Count);
            ScanResult first = scanner.ScanResults[0];
            // The game name is the type text with the item kind removed ("Star Harbor Uncommon
            // Trading Card" gives "Star Harbor"). An app-753 item keeps its whole type as the game
            // name.
            Assert.Equal(new[] { "Star Harbor", "Festival Chat Effect" }, first.MatchingGames.Select(g => g.GameName));
            Assert.Equal(410010, first.MatchingGames[0].appID);
            // Localized tag names win when present ("Sammelkarte", "Selten"). Without them,
            // internal names map to English words: droprate_5 becomes Holiday. With no tags, the
            // rarity is empty.
            Assert.Equal(new[] { "Sammelkarte|Selten", "Profile Background|Holiday", "Emoticon|" }, first.MatchingGames[0].Cards.Take(3).Select(c => c.itemType + "|" + c.Rarity));
            // Three items from each of the two parses give 6, so the repeated page is appended and
            // not merged away.
            Assert.Equal(6, first.MatchingGames[0].Cards.Count);
            Assert.Equal("Chat Effect|Epic", first.MatchingGames[1].Cards[0].itemType + "|" + first.MatchingGames[1].Cards[0].Rarity);
            // foundCards counts every asset from both parses: 4 + 4 = 8.
            Assert.Equal(8, newer.foundCards);

            CardInfo gems = scanner.ScanResults[1].MatchingGames.Single(g => g.GameName == "Steam Gems").Cards.Single();
            // The amount comes from the rgInventory entry, not from a count of entries.
            Assert.Equal(new object[] { "Gems", 250 }, new object[] { gems.itemType, gems.amount });
            // One cache entry per profile, in order of first parse, even though the new page was
            // parsed twice.
            Assert.Equal(new[] { 1, 0 }, scanner.CacheData.ProfileInfo.Select(p => p.EndpointTypeID));
        }
    }
}
