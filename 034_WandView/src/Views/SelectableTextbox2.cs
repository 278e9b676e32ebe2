/*
 * TextBox subclass with the same click-to-toggle selection, kept in a plain field. Every
 * left-click preview flips selected, and the setter paints the background cyan when true and white
 * when false.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;

namespace WandView.Views
{
    public class SelectableTextBox2 : TextBox
    {
        private bool _selected;

        public SelectableTextBox2()
        {
            this.PreviewMouseLeftButtonDown += SelectableTextBox2_PreviewMouseLeftButtonDown;
        }

        public bool selected
        {
            get { return this._selected; }

            set
            {
                // The setter repaints on every assignment, even when the value is unchanged.
                _selected = value;
                if (_selected)
                    this.Background = new SolidColorBrush(Colors.Cyan);
                else
                    this.Background = new SolidColorBrush(Colors.White);
            }
        }

        private void SelectableTextBox2_PreviewMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            selected = !selected;
        }
    }
}
