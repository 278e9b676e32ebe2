// Stand-in for Xceed.Wpf.Toolkit.RangeSlider (Extended WPF Toolkit Plus): picks a range
// LowerValue..HigherValue within Minimum..Maximum with two sliders; the lower one is painted with
// LowerRangeBackground. LowerValue never goes above HigherValue.
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Media;

namespace Xceed.Wpf.Toolkit
{
    public class RangeSlider : Control
    {
        public static readonly DependencyProperty MinimumProperty =
            DependencyProperty.Register("Minimum", typeof(double), typeof(RangeSlider), new FrameworkPropertyMetadata(0.0, OnRangeChanged));

        public static readonly DependencyProperty MaximumProperty =
            DependencyProperty.Register("Maximum", typeof(double), typeof(RangeSlider), new FrameworkPropertyMetadata(100.0, OnRangeChanged));

        public static readonly DependencyProperty LowerValueProperty =
            DependencyProperty.Register("LowerValue", typeof(double), typeof(RangeSlider),
                new FrameworkPropertyMetadata(0.0, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault, OnLowerChanged, CoerceLower));

        public static readonly DependencyProperty HigherValueProperty =
            DependencyProperty.Register("HigherValue", typeof(double), typeof(RangeSlider),
                new FrameworkPropertyMetadata(100.0, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault, OnHigherChanged, CoerceHigher));

        public static readonly DependencyProperty LowerRangeBackgroundProperty =
            DependencyProperty.Register("LowerRangeBackground", typeof(Brush), typeof(RangeSlider));

        public RangeSlider()
        {
            // This stub's Licenser accepts no key, so this always throws LicenseException and no
            // RangeSlider is ever built; in the toolkit a valid licence key lets construction go
            // on.
            Licenser.CheckLicense(typeof(RangeSlider), this);

            // Two separate stacked Sliders, one per value, instead of the toolkit's single track
            // with two thumbs; LowerRangeBackground here fills the whole first slider's background
            // rather than the track segment below the lower thumb.
            StackPanel panel = new StackPanel();
            panel.Children.Add(CreateSlider(LowerValueProperty, LowerRangeBackgroundProperty));
            panel.Children.Add(CreateSlider(HigherValueProperty, null));
            AddVisualChild(panel);
            m_Panel = panel;
        }

        private readonly StackPanel m_Panel;

        public double Minimum
        {
            get { return (double)GetValue(MinimumProperty); }
            set { SetValue(MinimumProperty, value); }
        }

        public double Maximum
        {
            get { return (double)GetValue(MaximumProperty); }
            set { SetValue(MaximumProperty, value); }
        }

        public double LowerValue
        {
            get { return (double)GetValue(LowerValueProperty); }
            set { SetValue(LowerValueProperty, value); }
        }

        public double HigherValue
        {
            get { return (double)GetValue(HigherValueProperty); }
            set { SetValue(HigherValueProperty, value); }
        }

        public Brush LowerRangeBackground
        {
            get { return (Brush)GetValue(LowerRangeBackgroundProperty); }
            set { SetValue(LowerRangeBackgroundProperty, value); }
        }

        protected override int VisualChildrenCount
        {
            get { return 1; }
        }

        protected override Visual GetVisualChild(int index)
        {
            return m_Panel;
        }

        protected override Size MeasureOverride(Size constraint)
        {
            m_Panel.Measure(constraint);
            return m_Panel.DesiredSize;
        }

        protected override Size ArrangeOverride(Size arrangeBounds)
        {
            m_Panel.Arrange(new Rect(arrangeBounds));
            return arrangeBounds;
        }

        private Slider CreateSlider(DependencyProperty valueProperty, DependencyProperty backgroundProperty)
        {
            Slider slider = new Slider();
            slider.SetBinding(Slider.MinimumProperty, new Binding("Minimum") { Source = this });
            slider.SetBinding(Slider.MaximumProperty, new Binding("Maximum") { Source = this });
            slider.SetBinding(Slider.ValueProperty, new Binding(valueProperty.Name) { Source = this, Mode = BindingMode.TwoWay });
            if (backgroundProperty != null)
            {
                slider.SetBinding(BackgroundProperty, new Binding(backgroundProperty.Name) { Source = this });
            }
            return slider;
        }

        private static void OnRangeChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            d.CoerceValue(LowerValueProperty);
            d.CoerceValue(HigherValueProperty);
        }

        private static void OnLowerChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            d.CoerceValue(HigherValueProperty);
        }

        private static void OnHigherChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            d.CoerceValue(LowerValueProperty);
        }

        private static object CoerceLower(DependencyObject d, object value)
        {
            RangeSlider slider = (RangeSlider)d;
            return Math.Max(slider.Minimum, Math.Min((double)value, Math.Min(slider.HigherValue, slider.Maximum)));
        }

        private static object CoerceHigher(DependencyObject d, object value)
        {
            RangeSlider slider = (RangeSlider)d;
            return Math.Min(slider.Maximum, Math.Max((double)value, Math.Max(slider.LowerValue, slider.Minimum)));
        }
    }
}
