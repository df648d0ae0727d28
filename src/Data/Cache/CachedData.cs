using System.Collections.Generic;

namespace Steam_Inventory_Scanner.Data.Cache
{
    /// <summary>
    /// One cache file (XML or JSON): the raw inventory pages of every scanned profile.
    /// </summary>
    public class CachedData
    {
        public List<ProfileData> ProfileInfo = new List<ProfileData>();
        public string CacheName;
        /// <summary>
        /// Set after loading, to the file it was read from.
        /// </summary>
        public string FilePath;
        /// <summary>
        /// Set after loading, to the file's creation time.
        /// </summary>
        public string DateTime;
    }
}
