namespace BrateRo.DataAnalytics;

/// <summary>
/// One event to report: its name, category and value.
/// </summary>
public class TelemetryEvent
{
    private TelemetryEvent(string name, string category, long value)
    {
        Name = name;
        Category = category;
        Value = value;
    }

    public string Name { get; }
    public string Category { get; }
    public long Value { get; }

    public static TelemetryEvent Create(string name, string category, long value)
    {
        return new TelemetryEvent(name, category, value);
    }
}
