using System;
using System.Globalization;
using System.Windows.Data;
using BrateRo.SmartBrowser.Mui;

namespace BrateRo.SmartBrowser.UI.Converters;

/// <summary>
/// The text of the value in the string table, looked up under the group prefix given as parameter;
/// the value itself when the table has no text for it.
/// </summary>
public class StringLocalizationConverter : IValueConverter
{
    public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
    {
        string text = value as string ?? string.Empty;
        return SmartBrowserMui.GetString($"{parameter}{text}", text);
    }

    public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture) => throw new NotSupportedException();
}
