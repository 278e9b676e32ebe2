/*
 * WPF value converters that turn bound numbers into display text and turn edited text back into
 * numbers. Most of them read the incoming value through its ToString text and TryParse. When
 * parsing fails they return a fallback: an empty string, zero, DependencyProperty.UnsetValue or a
 * zero time. Any exception inside a try block, such as ConvertBack receiving null, is swallowed,
 * and the same fallback is returned. KwCvConverter is the exception: it casts and scales directly,
 * with no parsing or fallback.
 */
using System;
using System.Windows.Data;

namespace WandView.Converters
{
    class QuantityConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            double quantity;
            string q = "";
            try
            {
                if (value != null && double.TryParse(value.ToString(), out quantity))
                {
                    // The "0.00" format rounds to two decimals and uses the current culture's
                    // decimal mark, so 3.456 becomes 3.46.
                    q = quantity.ToString("0.00");
                    q.Replace('.', ',');
                }
            }
            catch (Exception)
            {
            }
            // Null or non-numeric input shows as an empty string rather than a zero.
            return q;
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            try
            {
                double quantity;
                if (double.TryParse(value.ToString(), out quantity))
                {
                    return quantity;
                }
            }
            catch (Exception)
            {
            }
            return 0;
        }
    }

    public class CurrencyConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            double quantity;
            string q = "";
            try
            {
                if (value != null && double.TryParse(value.ToString(), out quantity))
                {
                    // Formatting matches QuantityConverter: two rounded decimals, so 12.5 displays
                    // as 12.50.
                    q = quantity.ToString("0.00");
                    q.Replace('.', ',');
                }
            }
            catch (Exception)
            {
            }
            return q;
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            try
            {
                double quantity;
                if (double.TryParse(value.ToString(), out quantity))
                {
                    return quantity;
                }
            }
            catch (Exception)
            {
            }
            return 0;
        }
    }

    public class IntegerConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            try
            {
                int x;
                if (value != null && int.TryParse(value.ToString(), out x))
                {
                    // The original text is returned, not the parsed int, so "007" still displays
                    // as "007".
                    return value.ToString();
                }
            }
            catch (Exception)
            {
            }
            // Returning UnsetValue makes the binding show its fallback value instead of this
            // converter's output.
            return System.Windows.DependencyProperty.UnsetValue;
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            try
            {
                int x;
                if (int.TryParse(value.ToString(), out x))
                {
                    return x;
                }
            }
            catch (Exception)
            {
            }
            // UnsetValue from ConvertBack leaves the source property unchanged when the edit is
            // not a whole number.
            return System.Windows.DependencyProperty.UnsetValue;
        }
    }

    public class HourMinuteConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            try
            {
                double h;
                if (value != null && double.TryParse(value.ToString(), out h))
                {
                    // Hours are read as a fraction, so 1.5 becomes 1 hour 30 minutes and displays
                    // as 01:30 with a colon separator.
                    TimeSpan t = TimeSpan.FromHours(h);
                    // Whole hours come from TotalHours, so 25 hours show as 25:00; the culture's
                    // time separator goes between hours and minutes.
                    return ((int)t.TotalHours).ToString("00") + System.Globalization.CultureInfo.CurrentCulture.DateTimeFormat.TimeSeparator + t.ToString("mm");
                }
            }
            catch (Exception)
            {
            }
            // Null or unparseable input displays as a zero time built with the culture's
            // separator.
            return "00" + System.Globalization.CultureInfo.CurrentCulture.DateTimeFormat.TimeSeparator + "00";
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            try
            {
                decimal h;
                TimeSpan t;
                // A dot is accepted in place of the colon, so "1.30" reads as 1:30, and bare hours
                // such as "2" become "2:00" below.
                string s = value.ToString().Trim().Replace('.', ':');
                if (s.IndexOf(':') < 0)
                    s += ":00";
                // A null provider makes TryParse use the current culture.
                if (TimeSpan.TryParse(s, null, out t))
                {
                    // TotalHours passes through its string form into a decimal, so 1:30 gives 1.5.
                    if (decimal.TryParse(t.TotalHours.ToString(), out h))
                    {
                        return h;
                    }
                }
            }
            catch (Exception)
            {
            }
            return "00" + System.Globalization.CultureInfo.CurrentCulture.DateTimeFormat.TimeSeparator + "00";
        }
    }

    [ValueConversion(typeof(double), typeof(double))]
    public class KwCvConverter : IValueConverter
    {
        public object Convert(object value, Type targetType,
                              object parameter, System.Globalization.CultureInfo culture)
        {
            // The value must be a boxed double or the cast throws. Math.Round gives a whole
            // number, so 100 becomes 135.962 and then 136.
            return Math.Round((double)value * 1.35962);
        }

        public object ConvertBack(object value, Type targetType,
                                  object parameter, System.Globalization.CultureInfo culture)
        {
            // Dividing reverses Convert up to rounding, so 136 gives 100.03 and then 100.
            return Math.Round((double)value / 1.35962);
        }
    }
}
