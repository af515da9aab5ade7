using System;

namespace BrateRo.Wpf.Extensions.Base;

/// <summary>
/// Base of the view models of the windows: the window tells it when it has loaded and asks it
/// before closing; the view model asks its window to close through the Close event.
/// </summary>
public abstract class ViewModelBase : BindableBase
{
    /// <summary>
    /// Raised to close the view, with its dialog result.
    /// </summary>
    public event Action<bool>? Close;

    /// <summary>
    /// Called once the view has loaded.
    /// </summary>
    public virtual void ViewLoaded()
    {
    }

    /// <summary>
    /// Asked before the view closes; false keeps it open.
    /// </summary>
    public virtual bool CanClose()
    {
        return true;
    }

    /// <summary>
    /// Called while the view closes.
    /// </summary>
    public virtual void CloseView()
    {
    }

    /// <summary>
    /// Asks the view to close with the given dialog result.
    /// </summary>
    protected void RaiseClose(bool result)
    {
        Close?.Invoke(result);
    }
}
