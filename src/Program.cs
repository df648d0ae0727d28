/*
 * Starts the Windows Forms application. Visual styles and text rendering are set before any window
 * exists. The local languages and saved settings are then loaded into the shared static managers,
 * and after that the main form runs until it closes.
 */
using System;
using System.Windows.Forms;

using Steam_Inventory_Scanner.Core;

namespace Steam_Inventory_Scanner
{
    static class Program
    {
        //Managers
        public static SettingsManager Settings = new SettingsManager();
        public static LocalizationManager Localization = new LocalizationManager();
        public static int RELEASE_VER = 1;
        public static string RELEASE_STRING = "0.9.1 Beta";
        public static string RELEASE_DATE = "21.04.20";
        
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            Localization.GetLocalLanguages();
            Settings.LoadSettings();

            Application.Run(new Form1());
        }
    }
}
