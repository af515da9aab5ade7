using System.Windows;

namespace BrateRo.Wpf.Extensions;

/// <summary>
/// Attached settings of a combo box that may select several values.
/// </summary>
public static class ComboBoxHelper
{
    public static readonly DependencyProperty AllowMultipleSelectionProperty = DependencyProperty.RegisterAttached(
        "AllowMultipleSelection", typeof(bool), typeof(ComboBoxHelper), new FrameworkPropertyMetadata(false));

    /// <summary>
    /// The separator placed between the selected values when they are shown as one text.
    /// </summary>
    public static readonly DependencyProperty ValueSeparatedProperty = DependencyProperty.RegisterAttached(
        "ValueSeparated", typeof(string), typeof(ComboBoxHelper), new FrameworkPropertyMetadata("; "));

    public static bool GetAllowMultipleSelection(DependencyObject element) => (bool)element.GetValue(AllowMultipleSelectionProperty);

    public static void SetAllowMultipleSelection(DependencyObject element, bool value) => element.SetValue(AllowMultipleSelectionProperty, value);

    public static string GetValueSeparated(DependencyObject element) => (string)element.GetValue(ValueSeparatedProperty);

    public static void SetValueSeparated(DependencyObject element, string value) => element.SetValue(ValueSeparatedProperty, value);
}
