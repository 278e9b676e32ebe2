using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace DRAROTEC.Windows.Controls.ExtendedControls
{
    /// <summary>
    /// Casella di testo che accetta solo cifre, sia digitate sia incollate.
    /// </summary>
    public class NumericTextBox : TextBox
    {
        public NumericTextBox()
        {
            DataObject.AddPastingHandler(this, OnPasting);
        }

        protected override void OnPreviewTextInput(TextCompositionEventArgs e)
        {
            if (!IsNumeric(e.Text))
            {
                e.Handled = true;
            }
            base.OnPreviewTextInput(e);
        }

        protected override void OnPreviewKeyDown(KeyEventArgs e)
        {
            // Lo spazio non passa da PreviewTextInput.
            if (e.Key == Key.Space)
            {
                e.Handled = true;
            }
            base.OnPreviewKeyDown(e);
        }

        private void OnPasting(object sender, DataObjectPastingEventArgs e)
        {
            string strText = e.DataObject.GetDataPresent(DataFormats.UnicodeText) ? e.DataObject.GetData(DataFormats.UnicodeText) as string : null;
            if (!IsNumeric(strText))
            {
                e.CancelCommand();
            }
        }

        private static bool IsNumeric(string strText)
        {
            return !string.IsNullOrEmpty(strText) && strText.All(char.IsDigit);
        }
    }
}
