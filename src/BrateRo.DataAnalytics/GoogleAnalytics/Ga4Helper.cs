namespace BrateRo.DataAnalytics.GoogleAnalytics;

/// <summary>
/// Keeps the Google Analytics 4 tracking settings of the application. Sending to the service is
/// not part of this library.
/// </summary>
public static class Ga4Helper
{
    public static string? AssemblyId { get; private set; }
    public static string? MeasurementId { get; private set; }
    public static string? ApiSecret { get; private set; }
    public static string? RevitVersion { get; private set; }
    public static string? AppVersion { get; private set; }
    public static string? AppReleaseVersion { get; private set; }

    public static void InitializeGA4Tracking(string assemblyId, string measurementId, string apiSecret, string revitVersion, string appVersion, string appReleaseVersion)
    {
        AssemblyId = assemblyId;
        MeasurementId = measurementId;
        ApiSecret = apiSecret;
        RevitVersion = revitVersion;
        AppVersion = appVersion;
        AppReleaseVersion = appReleaseVersion;
    }
}
