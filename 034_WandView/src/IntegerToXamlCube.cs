/*
 * Turns an integer into a freshly parsed WPF drawing for display through data binding. The value 1
 * gives a filled figure; any other integer, or null, gives a blank frame of the same size. Both
 * results come from inline XAML markup parsed on every call. The reverse conversion ignores its
 * input.
 */
using System;
using System.Globalization;
using System.Windows.Data;
using System.Windows.Markup;
using System.Windows.Media;
using System.Windows.Shapes;

namespace WandView
{
    /// <summary>
    /// The attribute only declares the int-to-object direction for tools and designers; it does not
    /// check or convert anything at run time.
    /// </summary>
    [ValueConversion(typeof(int), typeof(object))]
    public class IntegerToXamlCube : IValueConverter
    {
        /// <summary>
        /// Every call parses the markup again, so each binding target receives its own element
        /// tree. A WPF element can have only one visual parent, so one shared instance could not
        /// sit in two places at once.
        /// </summary>
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // The blank result keeps the same Viewbox and 30 by 30 canvas as the figure, so a cell
            // showing 0 takes up the same space as one showing 1. The presentation namespace must
            // be declared on the root because XamlReader.Parse requires it.
            const string EMPTY = @"<Viewbox xmlns=""http://schemas.microsoft.com/winfx/2006/xaml/presentation"" Stretch=""Uniform""><Canvas Name=""Livello_1"" Canvas.Left=""0"" Canvas.Top=""0"" Width=""30"" Height=""30""><Canvas.RenderTransform><TranslateTransform X=""0"" Y=""0""/></Canvas.RenderTransform><Canvas.Resources/></Canvas></Viewbox>";

            // The same Viewbox and canvas as the blank result, with a black path and white
            // polygons drawn over it. Stretch="Uniform" scales the 30 by 30 canvas to fit the
            // space it is given while keeping its aspect ratio.
            const string CUBE = @"<Viewbox xmlns=""http://schemas.microsoft.com/winfx/2006/xaml/presentation"" Stretch=""Uniform""><Canvas Name=""Livello_1"" Canvas.Left=""0"" Canvas.Top=""0"" Width=""30"" Height=""30""><Canvas.RenderTransform><TranslateTransform X=""0"" Y=""0""/></Canvas.RenderTransform><Canvas.Resources/><Canvas Name=""XMLID_1_""><Path xmlns:x=""http://schemas.microsoft.com/winfx/2006/xaml"" Name=""XMLID_31_"" Fill=""#000000""><Path.Data><PathGeometry Figures=""M25.2 8.7L15.3 3c-0.2-0.1-0.5-0.1-0.7 0L4.8 8.7C4.6 8.8 4.4 9.1 4.4 9.3v11.4   c0 0.2 0.1 0.5 0.3 0.6l9.9 5.7c0.1 0.1 0.2 0.1 0.3 0.1c0.1 0 0.2 0 0.3-0.1l9.9-5.7c0.2-0.1 0.3-0.4 0.3-0.6l0-3.8c0 0 0 0 0 0   l0-3.8c0 0 0 0 0 0l0-3.8C25.6 9.1 25.4 8.8 25.2 8.7z"" FillRule=""NonZero""/></Path.Data></Path><Polygon xmlns:x=""http://schemas.microsoft.com/winfx/2006/xaml"" Points=""21.1,7.4 18.3,9 15.5,7.4 18.3,5.8  "" Name=""XMLID_30_"" FillRule=""NonZero"" Fill=""#FFFFFF""/><Polygon xmlns:x=""http://schemas.microsoft.com/winfx/2006/xaml"" Points=""17.8,9.3 15,10.9 12.2,9.3 15,7.7  "" Name=""XMLID_29_"" FillRule=""NonZero"" Fill=""#FFFFFF""/><Polygon xmlns:x=""http://schemas.microsoft.com/winfx/2006/xaml"" Points=""15,3.9 17.8,5.5 15,7.1 12.2,5.5  "" Name=""XMLID_28_"" FillRule=""NonZero"" Fill=""#FFFFFF""/><Polygon xmlns:x=""http://schemas.microsoft.com/winfx/2006/xaml"" Points=""11.7,5.8 14.5,7.4 11.7,9 8.9,7.4  "" Name=""XMLID_27_"" FillRule=""NonZero"" Fill=""#FFFFFF""/><Polygon xmlns:x=""http://schemas.microsoft.com/winfx/2006/xaml"" Points=""8.2,22.1 5.4,20.5 5.4,17.4 8.2,19  "" Name=""XMLID_26_"" FillRule=""NonZero"" Fill=""#FFFFFF""/><Polygon xmlns:x=""http://schemas.microsoft.com/winfx/2006/xaml"" Points=""8.2,18.3 5.4,16.7 5.4,13.6 8.2,15.2  "" Name=""XMLID_25_"" FillRule=""NonZero"" Fill=""#FFFFFF""/><Polygon xmlns:x=""http://schemas.microsoft.com/winfx/2006/xaml"" Points=""8.2,14.5 5.4,12.9 5.4,9.8 8.2,11.4  "" Name=""XMLID_24_"" FillRule=""NonZero"" Fill=""#FFFFFF""/><Polygon xmlns:x=""http://schemas.microsoft.com/winfx/2006/xaml"" Points=""5.7,9.3 8.4,7.7 11.2,9.3 8.4,10.9  "" Name=""XMLID_23_"" FillRule=""NonZero"" Fill=""#FFFFFF""/><Polygon xmlns:x=""http://schemas.microsoft.com/winfx/2006/xaml"" Points=""11.4,24 8.7,22.4 8.7,19.3 11.4,20.9  "" Name=""XMLID_22_"" FillRule=""NonZero"" Fill=""#FFFFFF""/><Polygon xmlns:x=""http://schemas.microsoft.com/winfx/2006/xaml"" Points=""11.4,20.2 8.7,18.6 8.7,15.5 11.4,17.1 11.4,20.2  "" Name=""XMLID_21_"" FillRule=""NonZero"" Fill=""#FFFFFF""/><Polygon xmlns:x=""http://schemas.microsoft.com/winfx/2006/xaml"" Points=""11.4,16.4 8.7,14.8 8.7,11.7 11.4,13.3 11.4,16.4  "" Name=""XMLID_20_"" FillRule=""NonZero"" Fill=""#FFFFFF""/><Polygon xmlns:x=""http://schemas.microsoft.com/winfx/2006/xaml"" Points=""8.9,11.2 11.7,9.6 14.5,11.2 11.7,12.8  "" Name=""XMLID_19_"" FillRule=""NonZero"" Fill=""#FFFFFF""/><Polygon xmlns:x=""http://schemas.microsoft.com/winfx/2006/xaml"" Points=""14.7,25.9 12,24.3 12,21.2 14.7,22.8  "" Name=""XMLID_18_"" FillRule=""NonZero"" Fill=""#FFFFFF""/><Polygon xmlns:x=""http://schemas.microsoft.com/winfx/2006/xaml"" Points=""14.7,22.1 12,20.5 12,17.4 14.7,19 14.7,22.1  "" Name=""XMLID_17_"" FillRule=""NonZero"" Fill=""#FFFFFF""/><Polygon xmlns:x=""http://schemas.microsoft.com/winfx/2006/xaml"" Points=""14.7,18.3 12,16.7 12,13.6 14.7,15.2 14.7,18.3  "" Name=""XMLID_16_"" FillRule=""NonZero"" Fill=""#FFFFFF""/><Polygon xmlns:x=""http://schemas.microsoft.com/winfx/2006/xaml"" Points=""12.2,13.1 15,11.5 17.8,13.1 15,14.7  "" Name=""XMLID_15_"" FillRule=""NonZero"" Fill=""#FFFFFF""/><Polygon xmlns:x=""http://schemas.microsoft.com/winfx/2006/xaml"" Points=""18,24.3 15.3,25.9 15.3,22.8 18,21.2  "" Name=""XMLID_14_"" FillRule=""NonZero"" Fill=""#FFFFFF""/><Polygon xmlns:x=""http://schemas.microsoft.com/winfx/2006/xaml"" Points=""18,20.5 15.3,22.1 15.3,19 18,17.4  "" Name=""XMLID_13_"" FillRule=""NonZero"" Fill=""#FFFFFF""/><Polygon xmlns:x=""http://schemas.microsoft.com/winfx/2006/xaml"" Points=""18,16.7 15.3,18.3 15.3,15.2 18,13.6  "" Name=""XMLID_12_"" FillRule=""NonZero"" Fill=""#FFFFFF""/><Polygon xmlns:x=""http://schemas.microsoft.com/winfx/2006/xaml"" Points=""15.5,11.2 18.3,9.6 21.1,11.2 18.3,12.8  "" Name=""XMLID_11_"" FillRule=""NonZero"" Fill=""#FFFFFF""/><Polygon xmlns:x=""http://schemas.microsoft.com/winfx/2006/xaml"" Points=""21.3,22.4 18.6,24 18.6,20.9 21.3,19.3  "" Name=""XMLID_10_"" FillRule=""NonZero"" Fill=""#FFFFFF""/><Polygon xmlns:x=""http://schemas.microsoft.com/winfx/2006/xaml"" Points=""21.3,18.6 18.6,20.2 18.6,17.1 19.4,16.6 21.3,15.5  "" Name=""XMLID_9_"" FillRule=""NonZero"" Fill=""#FFFFFF""/><Polygon xmlns:x=""http://schemas.microsoft.com/winfx/2006/xaml"" Points=""21.3,14.8 18.6,16.4 18.6,13.3 21.3,11.7  "" Name=""XMLID_8_"" FillRule=""NonZero"" Fill=""#FFFFFF""/><Polygon xmlns:x=""http://schemas.microsoft.com/winfx/2006/xaml"" Points=""18.8,9.3 21.6,7.7 24.3,9.3 21.6,10.9  "" Name=""XMLID_7_"" FillRule=""NonZero"" Fill=""#FFFFFF""/><Polygon xmlns:x=""http://schemas.microsoft.com/winfx/2006/xaml"" Points=""24.6,20.5 21.8,22.1 21.8,19 24.6,17.4  "" Name=""XMLID_6_"" FillRule=""NonZero"" Fill=""#FFFFFF""/><Polygon xmlns:x=""http://schemas.microsoft.com/winfx/2006/xaml"" Points=""24.6,16.7 21.8,18.3 21.8,15.2 24.6,13.6  "" Name=""XMLID_5_"" FillRule=""NonZero"" Fill=""#FFFFFF""/><Polygon xmlns:x=""http://schemas.microsoft.com/winfx/2006/xaml"" Points=""24.6,12.9 21.8,14.5 21.8,11.4 24.6,9.8  "" Name=""XMLID_4_"" FillRule=""NonZero"" Fill=""#FFFFFF""/></Canvas></Canvas></Viewbox>";

            // A null value, such as an unset binding source, falls through to the blank result
            // instead of reaching the cast.
            if (value != null)
            {
                // This is an unboxing cast, so the value must be a boxed int: a long, a string or
                // an enum value makes it throw InvalidCastException.
                int num = (int)value;
                // Only exactly 1 selects the figure; for example 0, 2 or -1 all produce the blank
                // frame.
                if(num == 1)
                    return XamlReader.Parse(CUBE);
                else
                    return XamlReader.Parse(EMPTY);
            }
            else
            {
                // Same markup as the non-1 branch, parsed separately so this result is also a new
                // instance.
                return XamlReader.Parse(EMPTY);
            }
        }

        /// <summary>
        /// Returns a boxed 0 whatever the drawing passed in, so a two-way binding would always
        /// write 0 back to the source.
        /// </summary>
        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            int res = 0;
            return res;
        }
    }
}
