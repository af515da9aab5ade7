using System;
using System.Globalization;
using System.Reflection;
using Ac.Mui;
using BrateRo.SmartBrowser.Models;

namespace BrateRo.SmartBrowser.Applications
{
    /// <summary>
    /// Application-wide information: version, UI language and the licensed edition.
    /// </summary>
    public static class Core
    {
        public static Version AppVersion { get; private set; }

        /// <summary>
        /// The licensed edition. Nothing here grants a paid one, so the base edition stays.
        /// </summary>
        public static SmartBrowserType SmartBrowserVersion { get; internal set; } = SmartBrowserType.Free;

        /// <summary>
        /// Sets the application version and the UI language; null takes the current UI culture's.
        /// </summary>
        public static void SetAppInfoAndLocalization(string language)
        {
            AppVersion = Assembly.GetExecutingAssembly().GetName().Version;
            Localization.Language = language ?? CultureInfo.CurrentUICulture.TwoLetterISOLanguageName;
        }
    }
}
