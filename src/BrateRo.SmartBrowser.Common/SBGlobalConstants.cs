using System;
using System.IO;

namespace BrateRo.SmartBrowser.Common
{
    public static class SBGlobalConstants
    {
        /// <summary>
        /// Folder of the user's SmartBrowser data: the saved login and the settings.
        /// </summary>
        public static string appDataFolder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "BrateRo", "SmartBrowser");

        /// <summary>
        /// Copy of the template used to create an image file; deleted at shutdown.
        /// </summary>
        public static readonly string fullPathTemplateToCopy = Path.Combine(Path.GetTempPath(), "BrateRo.SmartBrowser", "TemplateToCopy.rft");

        /// <summary>
        /// Setting with the address of the sign-in service, in the settings file.
        /// </summary>
        public const string SignInServiceUrlSetting = "SignInServiceUrl";

        public static string SessionFile => Path.Combine(appDataFolder, "session.json");

        public static string SettingsFile => Path.Combine(appDataFolder, "settings.json");
    }
}
