namespace Steam_Inventory_Scanner.Serialization
{
    /// <summary>
    /// Values of Settings.SerializationFormat: the cache file format.
    /// </summary>
    public static class SerializationMethod
    {
        public const int XML = 0;
        public const int JSON = 1;
    }
}
