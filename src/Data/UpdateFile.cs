namespace Steam_Inventory_Scanner.Data
{
    /// <summary>
    /// The update file UpdateManager downloads (XmlSerializer). A ReleaseID above Program.RELEASE_VER
    /// means a newer release, which the update window shows.
    /// </summary>
    public class UpdateFile
    {
        public int ReleaseID;
        public string ReleaseString = "";
        public string ReleaseDate = "";
        public string ReleaseNotes = "";
        public string WebsiteURL = "";
    }
}
