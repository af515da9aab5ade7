using System;
using System.Collections.Generic;
using System.Reflection;
using System.Windows;
using System.Windows.Markup;

namespace BrateRo.Microsoft.Xaml.Behaviors;

/// <summary>
/// Runs its actions when the event named EventName is raised by SourceObject, or, without one, by
/// the element the trigger is attached to.
/// </summary>
[ContentProperty(nameof(Actions))]
public class EventTrigger : Freezable
{
    public static readonly DependencyProperty EventNameProperty = DependencyProperty.Register(
        nameof(EventName), typeof(string), typeof(EventTrigger), new PropertyMetadata(null, OnSourceChanged));

    public static readonly DependencyProperty SourceObjectProperty = DependencyProperty.Register(
        nameof(SourceObject), typeof(object), typeof(EventTrigger), new PropertyMetadata(null, OnSourceChanged));

    private DependencyObject? _associatedObject;
    private object? _source;
    private EventInfo? _event;
    private Delegate? _handler;

    public string EventName
    {
        get => (string)GetValue(EventNameProperty);
        set => SetValue(EventNameProperty, value);
    }

    public object SourceObject
    {
        get => GetValue(SourceObjectProperty);
        set => SetValue(SourceObjectProperty, value);
    }

    public List<TriggerAction> Actions { get; } = new List<TriggerAction>();

    internal void Attach(DependencyObject associatedObject)
    {
        _associatedObject = associatedObject;
        HookEvent();
    }

    private static void OnSourceChanged(DependencyObject obj, DependencyPropertyChangedEventArgs e)
    {
        ((EventTrigger)obj).HookEvent();
    }

    /// <summary>
    /// Moves the handler to the current source and event name.
    /// </summary>
    private void HookEvent()
    {
        _event?.RemoveEventHandler(_source, _handler);
        _event = null;
        _source = SourceObject ?? _associatedObject;
        if (_source == null || string.IsNullOrEmpty(EventName))
            return;
        _event = _source.GetType().GetEvent(EventName)
            ?? throw new ArgumentException($"{_source.GetType().Name} has no event named {EventName}.");
        MethodInfo onEvent = typeof(EventTrigger).GetMethod(nameof(OnEvent), BindingFlags.NonPublic | BindingFlags.Instance);
        _handler = Delegate.CreateDelegate(_event.EventHandlerType, this, onEvent);
        _event.AddEventHandler(_source, _handler);
    }

    private void OnEvent(object sender, EventArgs e)
    {
        foreach (TriggerAction action in Actions)
            action.Invoke(e);
    }

    protected override Freezable CreateInstanceCore() => new EventTrigger();
}
