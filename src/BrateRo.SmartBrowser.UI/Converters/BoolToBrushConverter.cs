using System;
using System.Globalization;
using System.Windows.Data;
using System.Windows.Media;

namespace BrateRo.SmartBrowser.UI.Converters;

/// <summary>
/// Picks one brush of a pair by a flag: TrueBrush when it is set, FalseBrush otherwise.
/// </summary>
public class BoolToBrushConverter : IValueConverter
{
    public Brush TrueBrush { get; set; } = Brushes.SteelBlue;

    public Brush FalseBrush { get; set; } = Brushes.Transparent;

    public object Convert(object value, Type targetType, object parameter, CultureInfo culture) => value is true ? TrueBrush : FalseBrush;

    public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture) => throw new NotSupportedException();
}
