using System.Windows;
using System.Windows.Controls;

namespace WpfControls.Panels
{
    /// <summary>
    /// A Border that an owner slides by its Margin; MaxBottomBorder is the bottom margin it takes
    /// when shrunk to its top part; the height of its panel shrinks it away entirely.
    /// </summary>
    public class ResizableBorder : Border
    {
        public static readonly DependencyProperty MaxBottomBorderProperty =
            DependencyProperty.Register("MaxBottomBorder", typeof(double), typeof(ResizableBorder), new PropertyMetadata(0d));

        public double MaxBottomBorder
        {
            get { return (double)GetValue(MaxBottomBorderProperty); }
            set { SetValue(MaxBottomBorderProperty, value); }
        }
    }
}
