namespace BrateRo.CommonControls.UI.Progress;

/// <summary>
/// Reports the progress of a long operation to the user.
/// </summary>
public interface IProgressReportService
{
}
