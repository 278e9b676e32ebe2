/*
 * Typed text goes in only when every character is a digit, because the preview handler marks any
 * other input as handled before the TextBox inserts it.
 */
using System.Linq;
using System.Windows.Controls;
using System.Windows.Input;

namespace DRAROTEC.Windows.Controls.ExtendedControls
{
    /// <summary>
    /// Text box that accepts typed digits only.
    /// </summary>
    public class NumericTextBox : TextBox
    {
        protected override void OnPreviewTextInput(TextCompositionEventArgs e)
        {
            if (!IsNumeric(e.Text))
            {
                // A handled preview event stops the following TextInput event, so the characters
                // are never inserted.
                e.Handled = true;
            }
            base.OnPreviewTextInput(e);
        }

        private static bool IsNumeric(string strText)
        {
            // Empty input counts as non-numeric, and char.IsDigit also accepts Unicode decimal
            // digits from other scripts, not only 0-9.
            return !string.IsNullOrEmpty(strText) && strText.All(char.IsDigit);
        }
    }
}
