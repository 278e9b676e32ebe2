using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;

using DRAROTEC.Data;
using Properties = ImportaAnagExcel.Properties;

namespace DRAROTEC.ImportaAnagExcel.Data
{
    /// <summary>
    /// Connection to the OLTRE database and the stored procedure p_importa_anag_excel that the
    /// import runs. The procedure is created by the script beside the exe (CreaSPs_001.sql).
    /// </summary>
    public class HandleDB
    {
        const string SP_IMPORTA_ANAG_EXCEL = "p_importa_anag_excel";

        SqlConnectionStringBuilder  m_OltreConnString = new SqlConnectionStringBuilder();
        SqlConnection               m_OltreDbConn;

        #region Public properties
        public SqlConnectionStringBuilder OltreConnString
        {
            get { return m_OltreConnString; }
        }
        #endregion Public properties

        #region Connection
        public string GetOltreDbName()
        {
            return m_OltreConnString.InitialCatalog;
        }

        /// <summary>
        /// As in the other DRAROTEC programs: without a user (default log-in) integrated security
        /// is used, unless AsIs.
        /// </summary>
        public void SetOltreDbConnString(DbLogIn eLogIn)
        {
            if (eLogIn != DbLogIn.AsIs && m_OltreConnString.UserID.Length == 0)
            {
                m_OltreConnString.IntegratedSecurity = true;
            }
        }

        /// <summary>
        /// Returns the connection to the OLTRE database, open.
        /// </summary>
        public SqlConnection GetOltreDbConn()
        {
            if (m_OltreDbConn == null)
            {
                m_OltreDbConn = new SqlConnection(m_OltreConnString.ConnectionString);
            }
            if (m_OltreDbConn.State != ConnectionState.Open)
            {
                m_OltreDbConn.Open();
            }
            return m_OltreDbConn;
        }

        public void CloseOltreDbConn(bool bDispose)
        {
            if (m_OltreDbConn != null)
            {
                m_OltreDbConn.Close();
                if (bDispose)
                {
                    m_OltreDbConn.Dispose();
                    m_OltreDbConn = null;
                }
            }
        }
        #endregion Connection

        #region Stored procedure
        /// <summary>
        /// Makes sure p_importa_anag_excel exists: when it is missing, or when bForzaCreazione
        /// (argument forzacreazionesp) asks for it, the creation script is run.
        /// </summary>
        public bool CreaSPImportAnagExcel(bool bForzaCreazione, StringBuilder sbResMsg)
        {
            if (m_OltreConnString.DataSource.Length == 0)
            {
                sbResMsg.Append(Properties.Resources.USRMSGTXT_CONN_STR_ERR);
                return false;
            }

            SqlConnection conn;
            try
            {
                conn = GetOltreDbConn();
            }
            catch (Exception e) when (e is SqlException || e is InvalidOperationException)
            {
                sbResMsg.Append(Properties.Resources.USRMSGTXT_OPENOLTREDBCONN_FAILED).AppendLine().Append(Properties.Resources.USRMSGTXT_DETTAGLIO).AppendLine().Append(e.Message);
                return false;
            }

            try
            {
                bool bEsisteSP;
                using (SqlCommand cmd = GetEsisteSPCmd())
                {
                    cmd.Connection = conn;
                    bEsisteSP = !(cmd.ExecuteScalar() is DBNull);
                }

                foreach (SqlCommand cmd in GetCreaSPCmds(bForzaCreazione, bEsisteSP))
                {
                    using (cmd)
                    {
                        cmd.Connection = conn;
                        cmd.ExecuteNonQuery();
                    }
                }
                return true;
            }
            catch (Exception e) when (e is SqlException || e is InvalidOperationException || e is IOException || e is UnauthorizedAccessException)
            {
                sbResMsg.Append(Properties.Resources.USRMSGTXT_CREASP_FAILED).AppendLine().Append(Properties.Resources.USRMSGTXT_DETTAGLIO).AppendLine().Append(e.Message);
            }
            return false;
        }

        /// <summary>
        /// Reads the id of the procedure: DBNull when it does not exist.
        /// </summary>
        public SqlCommand GetEsisteSPCmd()
        {
            SqlCommand cmd = new SqlCommand("SELECT OBJECT_ID(@nome_sp, N'P')");
            cmd.Parameters.Add("@nome_sp", SqlDbType.NVarChar, 128).Value = SP_IMPORTA_ANAG_EXCEL;
            return cmd;
        }

        /// <summary>
        /// The batches that create the procedure, one per GO of the script beside the exe; none
        /// when it exists already and its creation is not forced.
        /// </summary>
        public List<SqlCommand> GetCreaSPCmds(bool bForzaCreazione, bool bEsisteSP)
        {
            List<SqlCommand> lstCmds = new List<SqlCommand>();
            if (bEsisteSP && !bForzaCreazione)
                return lstCmds;

            string strScript = File.ReadAllText(Path.Combine(Path.GetDirectoryName(typeof(HandleDB).Assembly.Location), Properties.Resources.APPSTR_CREASP_SCRIPTFILENAME));
            foreach (string strBatch in Regex.Split(strScript, @"^\s*GO\s*$", RegexOptions.Multiline | RegexOptions.IgnoreCase))
            {
                if (strBatch.Trim().Length > 0)
                    lstCmds.Add(new SqlCommand(strBatch));
            }
            return lstCmds;
        }
        #endregion Stored procedure
    }
}
