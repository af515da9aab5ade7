using System;
using System.Globalization;
using System.Windows.Data;

namespace BrateRo.SmartBrowser.UI.Converters;

/// <summary>
/// True when the value is not null.
/// </summary>
public class IsNotNullConverter : IValueConverter
{
    public object Convert(object value, Type targetType, object parameter, CultureInfo culture) => value != null;

    public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture) => throw new NotSupportedException();
}
