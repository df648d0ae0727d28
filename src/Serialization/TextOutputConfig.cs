namespace Steam_Inventory_Scanner.Serialization
{
    /// <summary>
    /// Values of Settings.TextOutputFormat: the text export style.
    /// </summary>
    public static class TextOutputConfig
    {
        public const int Minimal = 1;
        public const int Detailed = 2;
        public const int Verbose = 3;
    }
}
