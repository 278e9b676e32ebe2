using System;
using System.Text;
using System.Windows;

namespace WpfControls
{
    /// <summary>
    /// Shows an error: the caller's text, then the message of the exception and of each inner one.
    /// </summary>
    public static class ErrorMessage
    {
        public static void ShowErrorMessage(Exception ex, string message, string caption)
        {
            var text = new StringBuilder(message);
            for (Exception e = ex; e != null; e = e.InnerException)
                text.Append(Environment.NewLine).Append(e.Message);
            MessageBox.Show(text.ToString(), caption, MessageBoxButton.OK, MessageBoxImage.Error);
        }
    }
}
