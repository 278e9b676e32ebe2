/*
 * Imports the Clienti and Veicoli Excel data into the database through a stored procedure and
 * reports the outcome as user-facing text. HandleData keeps the database handler it was built
 * with. CheckFileExists tests both Excel paths from the application settings, and
 * ExecImportaAnagExcel passes those settings to the procedure and reads back its success flag and
 * error message. Both methods append to an optional StringBuilder, so a caller can pass null and
 * use only the boolean.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows;

using DRAROTEC.Data;
using DRAROTEC.ImportaAnagExcel;
using Properties = ImportaAnagExcel.Properties;

namespace DRAROTEC.ImportaAnagExcel.Data
{
	public class HandleData : INotifyPropertyChanged
    {
        private HandleDB m_DbHandler;
        protected void OnPropertyChanged(string strPropName)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(strPropName));
            }
        }
        public event PropertyChangedEventHandler PropertyChanged;


        public HandleData(HandleDB DbHandler)
        {
            this.m_DbHandler = DbHandler;
        }

        #region Properties

        public HandleDB DbHandler
        {
            get
            {
                return m_DbHandler;
            }
        }
        #endregion

        #region Public Methods

        /// <summary>
        /// Returns true only when both files exist. Each missing file adds one line with its path
        /// put in place of the placeholder. For example, if only the Veicoli file is missing, the
        /// builder gets that line plus the disabled notice.
        /// </summary>
        public bool CheckFileExists(StringBuilder sbResMsg = null)
        {
            bool bRes = true;
            if (!System.IO.File.Exists(App.ThisApp.FullPathFileExcelClienti))
            {
                bRes = false;
                sbResMsg?.AppendLine(Properties.Resources.USRMSGTXT_FILE_EXCEL_NOT_EXISTS.Replace(Properties.Resources.APPSTR_PLACEHOLDER_PARAM1, App.ThisApp.FullPathFileExcelClienti));
            }
            if (!System.IO.File.Exists(App.ThisApp.FullPathFileExcelVeicoli))
            {
                bRes = false;
                sbResMsg?.AppendLine(Properties.Resources.USRMSGTXT_FILE_EXCEL_NOT_EXISTS.Replace(Properties.Resources.APPSTR_PLACEHOLDER_PARAM1, App.ThisApp.FullPathFileExcelVeicoli));
            }
            // The disabled notice is added once, after both checks, so every missing path is
            // listed before it.
            if (!bRes)
            {
                sbResMsg?.AppendLine(Properties.Resources.USRMSGTXT_IMPORT_DISABLED);
            }
            return bRes;
        }

        public bool ExecImportaAnagExcel(StringBuilder sbResMsg = null)
        {
            bool bRes = false;
            string strResMsg = string.Empty;

            System.Data.SqlClient.SqlCommand myCmd = new System.Data.SqlClient.SqlCommand();

            //bind connection
            myCmd.Connection = m_DbHandler.GetOltreDbConn();
            myCmd.CommandType = CommandType.StoredProcedure;
            myCmd.CommandText = "p_importa_anag_excel";

            //output params
            myCmd.Parameters.AddSqlParameter("@bOk", DbType.Boolean, 1, bRes, ParameterDirection.Output);
            myCmd.Parameters.AddSqlParameter("@ErrorMessage", DbType.String, 4000, strResMsg, ParameterDirection.Output);

            //input params
            myCmd.Parameters.AddSqlParameter("@ProviderStringClienti", DbType.String, 1000, App.ThisApp.ProviderStringClienti, ParameterDirection.Input);
            myCmd.Parameters.AddSqlParameter("@ProviderStringVeicoli", DbType.String, 1000, App.ThisApp.ProviderStringVeicoli, ParameterDirection.Input);
            myCmd.Parameters.AddSqlParameter("@ProviderName", DbType.String, 100, App.ThisApp.ProviderName, ParameterDirection.Input);
            myCmd.Parameters.AddSqlParameter("@QueryOnExcelClienti", DbType.String, 1000, App.ThisApp.QueryOnExcelClienti, ParameterDirection.Input);
            myCmd.Parameters.AddSqlParameter("@QueryOnExcelVeicoli", DbType.String, 1000, App.ThisApp.QueryOnExcelVeicoli, ParameterDirection.Input);
            myCmd.Parameters.AddSqlParameter("@bDoUpdate", DbType.Boolean, 1, App.ThisApp.UpdateOltreDbData, ParameterDirection.Input);

            try
            {
                //run command
                myCmd.ExecuteNonQuery();
                // A null or DBNull flag leaves bRes false, so the import counts as failed.
                if (myCmd.Parameters["@bOk"].Value != null && myCmd.Parameters["@bOk"].Value != DBNull.Value)
                {
                    bRes = (bool)myCmd.Parameters["@bOk"].Value;
                }
                System.Data.SqlClient.SqlParameter parErrorMessage = myCmd.Parameters["@ErrorMessage"];
                // The type test skips DBNull, which would fail the string cast.
                if (parErrorMessage.Value != null && parErrorMessage.Value is string)
                {
                    strResMsg = (string)parErrorMessage.Value;
                }
            }
            catch(InvalidOperationException ioe)
            {
                // Only InvalidOperationException is handled here; other exception types leave the
                // method.
                bRes = false;
                sbResMsg?.Append(Properties.Resources.USRMSGTXT_IMPORT_CMD_FAILED).AppendLine()
                    .Append(Properties.Resources.USRMSGTXT_DETTAGLIO).AppendLine()
                    .Append(ioe.Message);
            }

            if (!bRes)
            {
                // After a caught exception strResMsg is still empty, so only the exception text
                // shows; when the procedure itself reports failure, its message is appended.
                if (sbResMsg != null && strResMsg.Length > 0)
                {
                    sbResMsg.Append(strResMsg);
                }
            }
            else
            {
                sbResMsg?.Append(Properties.Resources.USRMSGTXT_IMPORTAZIONE_DATI_EXCEL_OK);
            }

            // This is reached after success, after a false result, or after a handled
            // InvalidOperationException.
            myCmd.Connection.Close();

            return bRes;
        }
        #endregion
    }
}
