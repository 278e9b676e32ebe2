/*
 * Attached bool? property Selected that turns any TextBox into a click-to-toggle selection. While
 * the value is non-null, a left-click preview handler flips it, and each change paints the
 * background cyan for true or white otherwise. Setting it back to null paints the box white and
 * detaches the handler. Every change is also announced through the static PropertyChanged event,
 * with the TextBox as sender.
 */
using System.Windows;
using System.Windows.Controls;
using System.ComponentModel;
using System.Windows.Input;
using System.Windows.Media;

namespace WandView.Views
{
    public class SelectableTextBox : DependencyObject
    {
        public static event PropertyChangedEventHandler PropertyChanged;

        public static readonly DependencyProperty SelectedProperty = DependencyProperty.RegisterAttached("Selected", typeof(bool?), typeof(SelectableTextBox),
                                                  new PropertyMetadata(null, new PropertyChangedCallback(SelectedChangedCallback)));

        private static void SelectedChangedCallback(DependencyObject d,
                                            DependencyPropertyChangedEventArgs e)
        {
            var txt = d as TextBox;
            if (txt == null)
                return;
            //Update attached property for UI
            if (PropertyChanged != null)
                PropertyChanged(txt, new PropertyChangedEventArgs("Selected"));

            // Subscribes only on the first move away from null, so switching between true and
            // false does not add the handler twice.
            if (e.OldValue == null)
                txt.PreviewMouseLeftButtonDown += PreviewMouseLeftButtonDown;


            if (e.NewValue != null)
            {
                if ((e.NewValue as bool?) == true)
                    txt.Background = new SolidColorBrush(Colors.Cyan);
                else
                    txt.Background = new SolidColorBrush(Colors.White);
            }
            else
            {
                txt.Background = new SolidColorBrush(Colors.White);
                txt.PreviewMouseLeftButtonDown -= PreviewMouseLeftButtonDown;
            }
        }

        private static void PreviewMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            var txt = sender as TextBox;
            // The handler is attached only while the value is non-null, so this cast reads a bool.
            var _selected = (bool)txt.GetValue(SelectedProperty);

            txt.SetValue(SelectedProperty, !_selected);
        }
        // get
        public static bool GetSelected(DependencyObject obj)
        {
            // An unset (null) value reads as false.
            return ((bool?)obj.GetValue(SelectedProperty)) ?? false;
        }
        //Set
        public static void SetSelected(DependencyObject obj, bool value)
        {
            obj.SetValue(SelectedProperty, value);
        }
    }
}
