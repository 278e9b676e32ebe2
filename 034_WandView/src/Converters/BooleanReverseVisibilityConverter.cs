using System;
using System.Windows;
using System.Windows.Data;

namespace WandView.Converters
{
    /// <summary>
    /// The reverse of BooleanToVisibilityConverter: true gives Collapsed, false (or no value)
    /// gives Visible.
    /// </summary>
    public class BooleanReverseVisibilityConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            return (value is bool && (bool)value) ? Visibility.Collapsed : Visibility.Visible;
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            return !(value is Visibility && (Visibility)value == Visibility.Visible);
        }
    }
}
