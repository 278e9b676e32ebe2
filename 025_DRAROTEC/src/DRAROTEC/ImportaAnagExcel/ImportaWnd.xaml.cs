/*
 * Provides the import dialog. The import button rechecks the Excel files through the shared
 * App.HandleData, writes the result back to App.EsistonoFileExcel, and runs ExecImportaAnagExcel
 * only when the check passes. Any collected messages are shown as information on success and as a
 * warning otherwise. The info button shows a fixed notice.
 */
using System.Text;
using System.Windows;

using ImportaAnagExcel.Properties;

namespace DRAROTEC.ImportaAnagExcel
{
    /// <summary>
    /// Logica di interazione per ImportaWnd.xaml
    /// </summary>
    public partial class ImportaWnd : Window
    {
        public ImportaWnd()
        {
            InitializeComponent();
        }



        #region private section

        private void BTN_IMPORTA_Click( object sender, RoutedEventArgs e )
        {
            StringBuilder sbResMsg = new StringBuilder();

            // Rechecked on every click rather than relying on the startup result; a failed check
            // skips the import.
            bool bRes = App.ThisApp.EsistonoFileExcel = App.ThisApp.HandleData.CheckFileExists( sbResMsg );

            if ( bRes )
            {
                bRes = App.ThisApp.HandleData.ExecImportaAnagExcel( sbResMsg );
            }

            if ( sbResMsg.Length > 0 )
            {
                // The icon follows the last result: the check if it failed, otherwise the import.
                MessageBox.Show( sbResMsg.ToString(), App.ThisApp.AssemblyProduct, MessageBoxButton.OK, bRes ? MessageBoxImage.Information : MessageBoxImage.Warning );
            }
        }

        private void BTN_INFO_Click( object sender, RoutedEventArgs e )
        {
            MessageBox.Show( global::ImportaAnagExcel.Properties.Resources.USRMSGTXT_AVVERTENZE, App.ThisApp.AssemblyProduct, MessageBoxButton.OK, MessageBoxImage.Information );
        }

        #endregion private section
    }
}
