using System;
using System.IO;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Xml;
using System.Xml.Serialization;
using Xceed.Wpf.DataGrid;
using Xceed.Wpf.DataGrid.Settings;

namespace DRAROTEC.Windows
{
    /// <summary>
    /// Extensions of the Xceed grid: the user's settings (columns, sorting) saved in an XML file,
    /// and the rows' tooltips.
    /// </summary>
    public static class DataGridControlExtensionMethods
    {
        private static readonly XmlSerializer s_SettingsSerializer = new XmlSerializer(typeof(SettingsRepository));

        /// <summary>
        /// Turns off the tooltip of every row of the grid shown in the window.
        /// </summary>
        public static void DisableAllRowsToolTip(this DataGridControl grid, Window wnd)
        {
            DisableRowsToolTip(grid, wnd);
        }

        /// <summary>
        /// Applies the settings saved in the XML file. A file that does not exist yet is not an
        /// error; read errors go to <paramref name="sbResMsg"/>.
        /// </summary>
        public static void LoadUserSettingsFromXml(this DataGridControl grid, string strPathFileName, StringBuilder sbResMsg)
        {
            if (!File.Exists(strPathFileName))
            {
                return;
            }
            try
            {
                SettingsRepository settings;
                using (FileStream fs = File.OpenRead(strPathFileName))
                {
                    settings = (SettingsRepository)s_SettingsSerializer.Deserialize(fs);
                }
                grid.LoadUserSettings(settings, UserSettings.All);
            }
            catch (IOException ioExc)
            {
                sbResMsg.Append(ioExc.Message);
            }
            catch (InvalidOperationException ioExc)
            {
                // XmlSerializer: invalid file (the detail is in the inner exception)
                sbResMsg.Append(ioExc.Message);
                if (ioExc.InnerException != null)
                {
                    sbResMsg.AppendLine().Append(ioExc.InnerException.Message);
                }
            }
            catch (UnauthorizedAccessException uaExc)
            {
                sbResMsg.Append(uaExc.Message);
            }
        }

        /// <summary>
        /// Writes the settings named by <paramref name="userSettings"/> to the XML file; errors
        /// go to <paramref name="sbResMsg"/>.
        /// </summary>
        public static void SaveUserSettingsToXml(this DataGridControl grid, string strPathFileName, UserSettings userSettings, StringBuilder sbResMsg)
        {
            try
            {
                SettingsRepository settings = new SettingsRepository();
                grid.SaveUserSettings(settings, userSettings);
                Directory.CreateDirectory(Path.GetDirectoryName(Path.GetFullPath(strPathFileName)));
                using (XmlWriter writer = XmlWriter.Create(strPathFileName, new XmlWriterSettings { Indent = true }))
                {
                    s_SettingsSerializer.Serialize(writer, settings);
                }
            }
            catch (IOException ioExc)
            {
                sbResMsg.Append(ioExc.Message);
            }
            catch (ArgumentException argExc)
            {
                sbResMsg.Append(argExc.Message);
            }
            catch (UnauthorizedAccessException uaExc)
            {
                sbResMsg.Append(uaExc.Message);
            }
        }

        private static void DisableRowsToolTip(DataGridControl grid, DependencyObject parent)
        {
            for (int i = 0; i < VisualTreeHelper.GetChildrenCount(parent); i++)
            {
                DependencyObject child = VisualTreeHelper.GetChild(parent, i);
                Xceed.Wpf.DataGrid.DataRow row = child as Xceed.Wpf.DataGrid.DataRow;
                if (row != null && ItemsControl.ItemsControlFromItemContainer(row) == grid)
                {
                    ToolTipService.SetIsEnabled(row, false);
                }
                DisableRowsToolTip(grid, child);
            }
        }
    }
}
