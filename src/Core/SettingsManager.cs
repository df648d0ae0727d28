using System;
using System.IO;
using System.Windows.Forms;
using System.Xml.Serialization;
using Steam_Inventory_Scanner.Data.Localization;

namespace Steam_Inventory_Scanner.Core
{
    /// <summary>
    /// Holds the program's settings in Config and keeps them in settings.xml beside the program.
    /// </summary>
    public class SettingsManager
    {
        public Settings Config = new Settings();

        private string SettingsPath { get { return Application.StartupPath + "/settings.xml"; } }

        public void SaveSettings()
        {
            XmlSerializer ser = new XmlSerializer(typeof(Settings));

            using (FileStream stream = new FileStream(SettingsPath, FileMode.Create))
            {
                using (TextWriter writer = new StreamWriter(stream))
                {
                    ser.Serialize(writer, Config);
                }
            }
        }

        /// <summary>
        /// Reads the settings file when there is one, then brings back the saved language: the
        /// built-in Srpski, a loaded language file by its lngName, or else the built-in English. The
        /// language files must already be loaded.
        /// </summary>
        public void LoadSettings()
        {
            if (File.Exists(SettingsPath))
            {
                try
                {
                    XmlSerializer ser = new XmlSerializer(typeof(Settings));
                    using (FileStream stream = new FileStream(SettingsPath, FileMode.Open))
                    {
                        Config = (Settings)ser.Deserialize(stream);
                    }
                }
                catch (Exception error)
                {
                    ErrorLogger.Log("There was an error while reading the Settings file : " + SettingsPath + " ", error);
                }
            }

            if (Config.SelectedLocalization == "SrpskiBuilt-In")
            {
                Program.Localization.ApplySerbianLoc();
            }
            else
            {
                LocalizationFile lng = Program.Localization.LocalLanguages.Find(x => x.lngName == Config.SelectedLocalization);
                if (lng != null)
                {
                    Program.Localization.CurrLng = lng;
                }
            }
        }
    }
}
