using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace BrateRo.Wpf.Extensions.Base;

/// <summary>
/// Base of the bindable objects: raises PropertyChanged when a property really changes.
/// </summary>
public abstract class BindableBase : INotifyPropertyChanged
{
    public event PropertyChangedEventHandler? PropertyChanged;

    /// <summary>
    /// Stores the value and raises PropertyChanged; an equal value changes nothing and raises nothing.
    /// </summary>
    protected bool SetProperty<T>(ref T storage, T value, [CallerMemberName] string? propertyName = null)
    {
        if (EqualityComparer<T>.Default.Equals(storage, value))
            return false;
        storage = value;
        RaisePropertyChanged(propertyName);
        return true;
    }

    protected void RaisePropertyChanged([CallerMemberName] string? propertyName = null)
    {
        PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
    }
}
