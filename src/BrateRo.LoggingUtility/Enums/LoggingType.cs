using System.ComponentModel;

namespace BrateRo.LoggingUtility.Enums;

/// <summary>
/// Defines the levels or types of logging that can be used for message categorization.
/// </summary>
/// <remarks>Use this enumeration to specify the severity or nature of a log entry when writing to logs. Each
/// value corresponds to a distinct message type, allowing for filtering and display based on the required level of
/// detail. The Description attribute on each value provides a human-readable label for display in user interfaces or
/// log outputs.</remarks>
public enum LoggingType
{
    /// <summary>
    /// It is the Value 00 of the enum.
    /// </summary>
    [Description("EMPTY")] Empty = 0x000,
    /// <summary>
    /// It is the Value 01 of the enum.
    /// </summary>
    [Description("DEBUG")] Debug = 1,
    /// <summary>
    /// It is the Value 02 of the enum.
    /// </summary>
    [Description("ERROR")] Error,
    /// <summary>
    /// It is the Value 03 of the enum.
    /// </summary>
    [Description("SOFT ERROR")] SoftError,
    /// <summary>
    /// It is the Value 04 of the enum.
    /// </summary>
    [Description("HARD ERROR")] HardError
}
