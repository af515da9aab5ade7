namespace BrateRo.Microsoft.Xaml.Behaviors;

/// <summary>
/// What a trigger does when it fires.
/// </summary>
public abstract class TriggerAction
{
    protected internal abstract void Invoke(object parameter);
}
