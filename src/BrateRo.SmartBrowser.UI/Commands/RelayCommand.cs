using System;
using System.Windows.Input;

namespace BrateRo.SmartBrowser.UI.Commands;

/// <summary>
/// A command that runs the given action with the command parameter.
/// </summary>
public class RelayCommand<T> : ICommand
{
    private readonly Action<T> _execute;

    public RelayCommand(Action<T> execute)
    {
        _execute = execute;
    }

    public event EventHandler? CanExecuteChanged
    {
        add { }
        remove { }
    }

    public bool CanExecute(object? parameter) => true;

    public void Execute(object? parameter) => _execute((T)parameter!);
}
