using System.Windows;
using System.Windows.Controls;

namespace WpfControls.Editors
{
    /// <summary>
    /// An editable combo box whose drop-down lists what its Provider suggests for the typed text;
    /// the chosen suggestion is SelectedItem, shown through DisplayMember.
    /// </summary>
    public class AutoCompleteTextBox : ComboBox
    {
        public static readonly DependencyProperty ProviderProperty =
            DependencyProperty.Register("Provider", typeof(ISuggestionProvider), typeof(AutoCompleteTextBox));

        public AutoCompleteTextBox()
        {
            IsEditable = true;
            IsTextSearchEnabled = false;
            AddHandler(System.Windows.Controls.Primitives.TextBoxBase.TextChangedEvent, new TextChangedEventHandler(OnTextChanged));
        }

        public ISuggestionProvider Provider
        {
            get { return (ISuggestionProvider)GetValue(ProviderProperty); }
            set { SetValue(ProviderProperty, value); }
        }

        public string DisplayMember
        {
            get { return DisplayMemberPath; }
            set { DisplayMemberPath = value; TextSearch.SetTextPath(this, value); }
        }

        private bool updating;

        private void OnTextChanged(object sender, TextChangedEventArgs e)
        {
            // A text that is the chosen item's own text asks nothing.
            if (updating || Provider == null || !IsKeyboardFocusWithin || (SelectedItem != null && Text == GetItemText(SelectedItem)))
                return;
            updating = true;
            try
            {
                string text = Text;
                ItemsSource = string.IsNullOrWhiteSpace(text) ? null : Provider.GetSuggestions(text);
                Text = text;
                IsDropDownOpen = ItemsSource != null && HasItems;
                // Opening the list selects the text: the caret goes back after it, to type on.
                TextBox editor = Template.FindName("PART_EditableTextBox", this) as TextBox;
                if (editor != null)
                    editor.Select(text.Length, 0);
            }
            finally
            {
                updating = false;
            }
        }

        private string GetItemText(object item)
        {
            if (string.IsNullOrEmpty(DisplayMemberPath))
                return item.ToString();
            return item.GetType().GetProperty(DisplayMemberPath)?.GetValue(item)?.ToString();
        }
    }
}
