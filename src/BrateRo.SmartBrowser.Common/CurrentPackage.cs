using System;

namespace BrateRo.SmartBrowser.Common
{
    /// <summary>
    /// The version of the installed SmartBrowser package.
    /// </summary>
    public class CurrentPackage
    {
        private CurrentPackage(Version version)
        {
            VersionMinor = version.Minor;
        }

        public static CurrentPackage Package { get; } = new CurrentPackage(typeof(CurrentPackage).Assembly.GetName().Version);

        public int VersionMinor { get; }
    }
}
