/*
 * Checks the text and HTML exports that the main window writes to the Exports folder under App.Dir
 * after a scan from ScanTests. The text tests set TextOutputFormat to styles 1 to 3, each adding
 * detail to the game and item lines. The HTML test switches all four HTML options on or off
 * together and checks the links and the escaping of names.
 */
using System.IO;
using Xunit;

namespace Steam_Inventory_Scanner.Tests
{
    public class ExportTests
    {
        private static string Exported(string file) => File.ReadAllText(Path.Combine(App.Dir, "Exports", file));

        [Theory]
        [InlineData(1, "Game : Echo Valley\n", " --[Emoticon]    Echo Wave\n")]
        [InlineData(2, "Game : Echo Valley | Total : 3\n", " --[Uncommon, Emoticon]    Echo Wave\n")]
        [InlineData(3, "Game : Echo Valley | Total : 3 | Steam: https://steampowered.com/app/410040\n", " --[Uncommon, Emoticon]    Echo Wave | Steam Market: https://steamcommunity.com/market/listings/753/410040-Echo Wave\n")]
        public void TextFileIsWrittenInTheSavedStyle(int style, string gameLine, string itemLine)
        {
            App.Run(() =>
            {
                Program.Settings.Config.TextOutputFormat = style;
                Form1 main = ScanTests.Scanned(ScanTests.Bob());
                App.Click(main, "textFileToolStripMenuItem");

                // Line ends are converted to \n so the expected strings hold on any platform.
                string text = Exported("TestTextExport.txt").Replace("\r\n", "\n");
                Assert.StartsWith("-------\nProfile : Bob\nURL: http://steamcommunity.com/id/bob/\nTotal : 3\n-------\n" + gameLine, text);
                Assert.Contains(itemLine, text);
            });
        }

        [Fact]
        public void ExportWithoutANameGetsADatedOne()
        {
            App.Run(() =>
            {
                Form1 main = ScanTests.Scanned(ScanTests.Bob());
                // An empty name makes Export choose a name that starts with "Export " and ends in
                // .txt.
                main.scanner.Export("", "txt");
                Assert.Contains("Profile : Bob", File.ReadAllText(Assert.Single(Directory.GetFiles(Path.Combine(App.Dir, "Exports"), "Export *.txt"))));
            });
        }

        [Theory]
        [InlineData(true, "<a href=\"https://steampowered.com/app/410030\">Iron Meadow</strong></a> | Total : 2  <a href=\"https://www.steamcardexchange.net/index.php?gamepage-appid-410030\"> | STE |</a></li>",
            "<li>[Common, Emoticon] <a href=\"https://steamcommunity.com/market/listings/753/410030-Sun &lt;Bright&gt; &amp; Warm\">Sun &lt;Bright&gt; &amp; Warm</a></li>")]
        [InlineData(false, "<ul><li><strong>Game : Iron Meadow</strong> | Total : 2</li>", "<li>Sun &lt;Bright&gt; &amp; Warm</li>")]
        public void HtmlFollowsItsOptionsAndEscapesNames(bool options, string gameLine, string itemLine)
        {
            App.Run(() =>
            {
                Settings config = Program.Settings.Config;
                config.HTMLExport_LinkGameTitlesToStorePage = config.HTMLExport_IncludeSTE = options;
                config.HTMLExport_IncludeRarityAndType = config.HTMLExport_LinkItemToSteamMarket = options;
                Form1 main = ScanTests.Scanned(ScanTests.Alice());
                App.Click(main, "hTMLToolStripMenuItem");

                string html = Exported("TestHTMLExport.html");
                Assert.StartsWith("<!doctype html>", html);
                Assert.Contains("<h3>Profile : Alice<br>", html);
                Assert.Contains(gameLine, html);
                // The item name contains <, > and &, which must come out as &lt;, &gt; and &amp;
                // in the text, and also in the market link when that option is on.
                Assert.Contains(itemLine, html);
                // The expected ending uses the platform's line end, because the HTML is compared
                // without normalizing line ends.
                Assert.EndsWith("</body>\r\n</html>\r\n".Replace("\r\n", System.Environment.NewLine), html);
            });
        }
    }
}
