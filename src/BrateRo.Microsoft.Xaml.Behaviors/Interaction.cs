using System.Windows;

namespace BrateRo.Microsoft.Xaml.Behaviors;

/// <summary>
/// Holds the triggers attached to an element.
/// </summary>
public static class Interaction
{
    private static readonly DependencyProperty TriggersProperty = DependencyProperty.RegisterAttached(
        "ShadowTriggers", typeof(TriggerCollection), typeof(Interaction), new FrameworkPropertyMetadata(null, OnTriggersChanged));

    /// <summary>
    /// The element's triggers, created on first use; XAML adds to this collection.
    /// </summary>
    public static TriggerCollection GetTriggers(DependencyObject obj)
    {
        var triggers = (TriggerCollection)obj.GetValue(TriggersProperty);
        if (triggers == null)
        {
            triggers = new TriggerCollection();
            obj.SetValue(TriggersProperty, triggers);
        }
        return triggers;
    }

    private static void OnTriggersChanged(DependencyObject obj, DependencyPropertyChangedEventArgs e)
    {
        ((TriggerCollection)e.NewValue).Attach(obj);
    }
}
