// Stand-in for Xceed.Wpf.Toolkit.DateTimePicker (Extended WPF Toolkit): WPF's DatePicker with the
// toolkit's Value (DateTime?), Format, WatermarkTemplate (shown while there is no date) and
// ValueChanged.
using System;
using System.Windows;
using System.Windows.Controls;

namespace Xceed.Wpf.Toolkit
{
    /// <summary>
    /// Only ShortDate here; the toolkit's DateTimeFormat also has LongDate, ShortTime, Custom and
    /// other members.
    /// </summary>
    public enum DateTimeFormat
    {
        ShortDate,
    }

    public class DateTimePicker : DatePicker
    {
        public static readonly DependencyProperty ValueProperty =
            DependencyProperty.Register("Value", typeof(DateTime?), typeof(DateTimePicker),
                new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault, OnValueChanged));

        public static readonly DependencyProperty FormatProperty =
            DependencyProperty.Register("Format", typeof(DateTimeFormat), typeof(DateTimePicker),
                new FrameworkPropertyMetadata(DateTimeFormat.ShortDate));

        public static readonly DependencyProperty WatermarkTemplateProperty =
            DependencyProperty.Register("WatermarkTemplate", typeof(DataTemplate), typeof(DateTimePicker));

        public static readonly RoutedEvent ValueChangedEvent =
            EventManager.RegisterRoutedEvent("ValueChanged", RoutingStrategy.Bubble, typeof(RoutedPropertyChangedEventHandler<object>), typeof(DateTimePicker));

        public DateTimePicker()
        {
            Licenser.CheckLicense(typeof(DateTimePicker), this);
        }

        public DateTime? Value
        {
            get { return (DateTime?)GetValue(ValueProperty); }
            set { SetValue(ValueProperty, value); }
        }

        /// <summary>
        /// Never read in this stub, so the text keeps DatePicker's own date format; in the toolkit
        /// Format decides how Value is displayed.
        /// </summary>
        public DateTimeFormat Format
        {
            get { return (DateTimeFormat)GetValue(FormatProperty); }
            set { SetValue(FormatProperty, value); }
        }

        public DataTemplate WatermarkTemplate
        {
            get { return (DataTemplate)GetValue(WatermarkTemplateProperty); }
            set { SetValue(WatermarkTemplateProperty, value); }
        }

        public event RoutedPropertyChangedEventHandler<object> ValueChanged
        {
            add { AddHandler(ValueChangedEvent, value); }
            remove { RemoveHandler(ValueChangedEvent, value); }
        }

        public override void OnApplyTemplate()
        {
            base.OnApplyTemplate();
            ShowWatermark();
        }

        protected override void OnSelectedDateChanged(SelectionChangedEventArgs e)
        {
            base.OnSelectedDateChanged(e);
            SetCurrentValue(ValueProperty, SelectedDate);
        }

        private static void OnValueChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            DateTimePicker picker = (DateTimePicker)d;
            picker.SetCurrentValue(SelectedDateProperty, (DateTime?)e.NewValue);
            picker.ShowWatermark();
            picker.RaiseEvent(new RoutedPropertyChangedEventArgs<object>(e.OldValue, e.NewValue, ValueChangedEvent));
        }

        // The text box of the DatePicker template shows the watermark while there is no date.
        private void ShowWatermark()
        {
            System.Windows.Controls.Primitives.DatePickerTextBox textBox = GetTemplateChild("PART_TextBox") as System.Windows.Controls.Primitives.DatePickerTextBox;
            if (textBox != null && WatermarkTemplate != null)
            {
                // This stub puts the watermark in a tooltip of the text box, whereas the toolkit
                // draws it inside the empty text field.
                textBox.ToolTip = Value.HasValue ? null : new ContentControl { ContentTemplate = WatermarkTemplate };
            }
        }
    }
}
