using System.Windows;

namespace BrateRo.Wpf.Extensions;

/// <summary>
/// Attached settings of a combo box read by its style.
/// </summary>
public static class ComboBoxAssist
{
    /// <summary>
    /// Whether the combo box offers a button that clears its selection.
    /// </summary>
    public static readonly DependencyProperty ClearButtonProperty = DependencyProperty.RegisterAttached(
        "ClearButton", typeof(bool), typeof(ComboBoxAssist), new FrameworkPropertyMetadata(false));

    public static bool GetClearButton(DependencyObject element) => (bool)element.GetValue(ClearButtonProperty);

    public static void SetClearButton(DependencyObject element, bool value) => element.SetValue(ClearButtonProperty, value);
}
