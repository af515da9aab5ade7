using System.Collections.Specialized;
using System.Windows;

namespace BrateRo.Microsoft.Xaml.Behaviors;

/// <summary>
/// The triggers of one element; each trigger added is attached to that element.
/// </summary>
public class TriggerCollection : FreezableCollection<EventTrigger>
{
    private DependencyObject? _associatedObject;

    public TriggerCollection()
    {
        ((INotifyCollectionChanged)this).CollectionChanged += OnCollectionChanged;
    }

    internal void Attach(DependencyObject associatedObject)
    {
        _associatedObject = associatedObject;
        foreach (EventTrigger trigger in this)
            trigger.Attach(associatedObject);
    }

    private void OnCollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
    {
        if (_associatedObject == null || e.NewItems == null)
            return;
        foreach (EventTrigger trigger in e.NewItems)
            trigger.Attach(_associatedObject);
    }

    protected override Freezable CreateInstanceCore() => new TriggerCollection();
}
