using System.Windows;

namespace BrateRo.Wpf.Controls;

/// <summary>
/// Attached settings of a text box read by its style.
/// </summary>
public static class TextBoxHelper
{
    /// <summary>
    /// Whether the clear button shows even while the text box has no focus.
    /// </summary>
    public static readonly DependencyProperty AlwaysShowClearButtonProperty = DependencyProperty.RegisterAttached(
        "AlwaysShowClearButton", typeof(bool), typeof(TextBoxHelper), new FrameworkPropertyMetadata(false));

    public static bool GetAlwaysShowClearButton(DependencyObject element) => (bool)element.GetValue(AlwaysShowClearButtonProperty);

    public static void SetAlwaysShowClearButton(DependencyObject element, bool value) => element.SetValue(AlwaysShowClearButtonProperty, value);
}
