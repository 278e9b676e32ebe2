/*
 * Wraps the program's access to two SQL Server databases: a local catalog that it can create, fill
 * from scripts and version-check, and an external database whose transmission records it updates.
 * Connection strings follow a fixed order. The command line fills the external builder,
 * SetOltreDbConnString and SetOPACGalnorenDbConnString then derive the login and the local
 * catalog, and only after that should the cached connections be opened. Each cached connection is
 * created and opened on first use and then reused by every helper until a Close method releases
 * it. Existence checks and creation use a separate short-lived connection to master. Methods that
 * take a StringBuilder catch SQL and connection-state errors, append a localized message and
 * return false or null instead of throwing.
 */
using System;
using System.Configuration;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.IO;
using System.Reflection;
using System.Text;
using System.Text.RegularExpressions;

using DRAROTEC.Data;
using DRAROTEC.OPACGalnorenServiceContract;
using OPACGalnoren.Properties;

namespace DRAROTEC.OPACGalnoren.Data
{
    /// <summary>
    /// Gestisce le due connessioni SQL Server del programma: il database locale OPACGalnoren
    /// (tabella bollini, creata dagli script di initdb) e il database Oltre (pratiche, veicoli,
    /// clienti, trasmissioni). I comandi con valori sono costruiti dai metodi Get...Cmd, con i
    /// valori passati come parametri.
    /// </summary>
    public class HandleDB
    {
        // nome del database locale e versione scritta dallo script delle tabelle (tabella versione_db)
        const string OPACGALNOREN_DB_NAME = "OPACGalnoren";
        /// <summary>
        /// CheckAndConvertOPACGalnorenDb compares MAX(ver_numero) with this value: equal means
        /// correct, higher means a newer database, lower means incompatible.
        /// </summary>
        const int OPACGALNOREN_DB_VERSIONE = 1;

        /// <summary>
        /// Each builder is read only when its connection object is first created, so later edits
        /// reach the cached connection only after it is closed with bDispose true.
        /// </summary>
        SqlConnectionStringBuilder  m_OPACGalnorenDbConnString = new SqlConnectionStringBuilder();
        SqlConnectionStringBuilder  m_OltreConnString = new SqlConnectionStringBuilder();
        /// <summary>
        /// Created lazily by the Get methods and set back to null only by the Close methods when
        /// bDispose is true.
        /// </summary>
        SqlConnection               m_OPACGalnorenDbConn;
        SqlConnection               m_OltreDbConn;
        OPACGalnorenServiceProxy    m_ServiceProxy;
        /// <summary>
        /// Stays NonDefinito until CheckAndConvertOPACGalnorenDb runs; the public setter lets
        /// callers overwrite it.
        /// </summary>
        StatiDb                     m_StatoOPACGalnorenDb = StatiDb.NonDefinito;

        #region Public properties
        public SqlConnectionStringBuilder OPACGalnorenDbConnString
        {
            get { return m_OPACGalnorenDbConnString; }
        }

        public SqlConnectionStringBuilder OltreConnString
        {
            get { return m_OltreConnString; }
        }

        public StatiDb StatoOPACGalnorenDb
        {
            get { return m_StatoOPACGalnorenDb; }
            set { m_StatoOPACGalnorenDb = value; }
        }
        #endregion Public properties

        #region Servizio remoto
        /// <summary>
        /// Proxy del servizio bollini, sull'indirizzo appSettings EndpointAddress (scritto da
        /// OPACGalnorenExeConfigUpdate).
        /// </summary>
        public OPACGalnorenServiceProxy GetServiceProxy()
        {
            // Built once and cached, so the endpoint is read from configuration only on the first
            // call; a missing key gives a null string, which the Uri constructor rejects with an
            // exception.
            if (m_ServiceProxy == null)
            {
                m_ServiceProxy = new OPACGalnorenServiceProxy(new Uri(ConfigurationManager.AppSettings[Resources.APPSTR_CONFIG_KEY_ENDPOINT_ADDRESS]));
            }
            return m_ServiceProxy;
        }
        #endregion Servizio remoto

        #region Stringhe di connessione
        /// <summary>
        /// Il data source arriva dalla riga di comando. Utente e password, se dati (initdb), valgono
        /// anche per il database locale; altrimenti si usa la sicurezza integrata.
        /// </summary>
        public void SetOPACGalnorenDbConnString()
        {
            m_OPACGalnorenDbConnString.InitialCatalog = OPACGALNOREN_DB_NAME;
            // UserID on a builder is an empty string, not null, when no user was given, so the
            // length test is enough. Call this after the command line has filled the external
            // builder and before the first local connection or master query, since both copy this
            // builder's string.
            if (m_OltreConnString.UserID.Length > 0)
            {
                m_OPACGalnorenDbConnString.UserID = m_OltreConnString.UserID;
                m_OPACGalnorenDbConnString.Password = m_OltreConnString.Password;
            }
            else
            {
                m_OPACGalnorenDbConnString.IntegratedSecurity = true;
            }
        }

        /// <summary>
        /// Data source, catalogo, utente e password sono gia' impostati dalla riga di comando; senza
        /// utente (accesso di default) si usa la sicurezza integrata, salvo AsIs.
        /// </summary>
        public void SetOltreDbConnString(DbLogIn eLogIn)
        {
            // Example: no user and any mode but AsIs switches to integrated security; with AsIs
            // the builder stays as the command line left it, even without a user.
            if (eLogIn != DbLogIn.AsIs && m_OltreConnString.UserID.Length == 0)
            {
                m_OltreConnString.IntegratedSecurity = true;
            }
        }

        private string GetMasterConnString()
        {
            // Copies the local string with its server and login and swaps only the catalog,
            // because the local catalog may not exist yet when existence is checked or the
            // database is created.
            SqlConnectionStringBuilder sbMaster = new SqlConnectionStringBuilder(m_OPACGalnorenDbConnString.ConnectionString);
            sbMaster.InitialCatalog = "master";
            return sbMaster.ConnectionString;
        }
        #endregion Stringhe di connessione

        #region Connessioni
        /// <summary>
        /// Restituisce la connessione al database locale, aperta.
        /// </summary>
        public DbConnection GetOPACGalnorenDbConn()
        {
            // The first call fixes the connection string in use; later calls only reopen the same
            // object if it was closed.
            if (m_OPACGalnorenDbConn == null)
            {
                m_OPACGalnorenDbConn = new SqlConnection(m_OPACGalnorenDbConnString.ConnectionString);
            }
            if (m_OPACGalnorenDbConn.State != ConnectionState.Open)
            {
                m_OPACGalnorenDbConn.Open();
            }
            return m_OPACGalnorenDbConn;
        }

        /// <summary>
        /// Restituisce la connessione al database Oltre, aperta.
        /// </summary>
        public DbConnection GetOltreDbConn()
        {
            // Same lazy pattern as the local connection, built from the external builder as it
            // stands at the first call.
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

        /// <summary>
        /// Used only to turn an opening failure into a message; success appends nothing, and a
        /// failure appends to whatever sbResMsg already holds.
        /// </summary>
        public bool OpenOPACGalnorenDbConn(StringBuilder sbResMsg)
        {
            try
            {
                GetOPACGalnorenDbConn();
                return true;
            }
            catch (InvalidOperationException e)
            {
                sbResMsg.Append(Resources.USRMSGTXT_OPENOPACGALNORENDBCONN_FAILED).Append(Resources.USRMSGTXT_DETTAGLIO).AppendLine().Append(e.Message);
            }
            catch (SqlException e)
            {
                sbResMsg.Append(Resources.USRMSGTXT_OPENOPACGALNORENDBCONN_FAILED).Append(Resources.USRMSGTXT_DETTAGLIO).AppendLine().Append(e.Message);
            }
            return false;
        }

        /// <summary>
        /// With bDispose false the object is only closed and the next GetOPACGalnorenDbConn reopens
        /// it; with true it is released and the next call builds a new one from the current
        /// builder.
        /// </summary>
        public void CloseOPACGalnorenDbConn(bool bDispose)
        {
            if (m_OPACGalnorenDbConn != null)
            {
                m_OPACGalnorenDbConn.Close();
                if (bDispose)
                {
                    m_OPACGalnorenDbConn.Dispose();
                    m_OPACGalnorenDbConn = null;
                }
            }
        }

        /// <summary>
        /// Same rules as CloseOPACGalnorenDbConn, applied to the external connection.
        /// </summary>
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
        #endregion Connessioni

        #region Esistenza, creazione e versione del database locale
        private SqlCommand GetExistDbCmd()
        {
            // DB_ID returns NULL when no database has the given name, and that arrives as DBNull;
            // NVarChar(128) matches the length of SQL Server object names.
            SqlCommand cmd = new SqlCommand("SELECT DB_ID(@nome_db)");
            cmd.Parameters.Add("@nome_db", SqlDbType.NVarChar, 128).Value = OPACGALNOREN_DB_NAME;
            return cmd;
        }

        /// <summary>
        /// bExistOPACGalnorenDb is written only when the query succeeds; the return value says
        /// whether the check ran, not whether the database exists.
        /// </summary>
        public bool ExistOPACGalnorenDb(ref bool bExistOPACGalnorenDb, StringBuilder sbResMsg)
        {
            bool bRes = false;
            try
            {
                // Uses its own connection, disposed at the end of the block, so the cached local
                // connection is neither needed nor touched.
                using (SqlConnection conn = new SqlConnection(GetMasterConnString()))
                using (SqlCommand cmd = GetExistDbCmd())
                {
                    conn.Open();
                    cmd.Connection = conn;
                    bExistOPACGalnorenDb = !(cmd.ExecuteScalar() is DBNull);
                    bRes = true;
                }
            }
            catch (InvalidOperationException e)
            {
                sbResMsg.Append(Resources.USRMSGTXT_OPENSYSDBCONN_FAILED).Append(Resources.USRMSGTXT_DETTAGLIO).AppendLine().Append(e.Message);
            }
            catch (SqlException e)
            {
                sbResMsg.Append(Resources.USRMSGTXT_OPENSYSDBCONN_FAILED).Append(Resources.USRMSGTXT_DETTAGLIO).AppendLine().Append(e.Message);
            }
            return bRes;
        }

        public bool CreaOPACGalnorenDb(StringBuilder sbResMsg)
        {
            bool bRes = false;
            try
            {
                // CREATE DATABASE cannot take the name as a parameter, so the constant name is
                // placed in brackets in the text; if the database already exists, SQL Server
                // raises an error that ends here as false with a message.
                using (SqlConnection conn = new SqlConnection(GetMasterConnString()))
                using (SqlCommand cmd = new SqlCommand("CREATE DATABASE [" + OPACGALNOREN_DB_NAME + "]", conn))
                {
                    conn.Open();
                    cmd.ExecuteNonQuery();
                    bRes = true;
                }
            }
            catch (InvalidOperationException e)
            {
                sbResMsg.Append(Resources.USRMSGTXT_INIT_FAILED).Append(Resources.USRMSGTXT_DETTAGLIO).AppendLine().Append(e.Message);
            }
            catch (SqlException e)
            {
                sbResMsg.Append(Resources.USRMSGTXT_INIT_FAILED).Append(Resources.USRMSGTXT_DETTAGLIO).AppendLine().Append(e.Message);
            }
            return bRes;
        }

        public bool InitTabelleOPACGalnorenDb(StringBuilder sbResMsg)
        {
            // Both script methods run on the cached local connection, so the local builder must
            // already point at the created catalog.
            return ExecScriptFile(Resources.APPSTR_INITTAB_OPACGALNORENDB_SCRIPTFILENAME, sbResMsg);
        }

        public bool CreaStoredProcOPACGalnorenDb(StringBuilder sbResMsg)
        {
            return ExecScriptFile(Resources.APPSTR_CREASP_OPACGALNORENDB_SCRIPTFILENAME, sbResMsg);
        }

        /// <summary>
        /// Esegue sul database locale lo script che sta accanto all'eseguibile, un batch per ogni
        /// separatore GO.
        /// </summary>
        private bool ExecScriptFile(string strScriptFileName, StringBuilder sbResMsg)
        {
            bool bRes = false;
            try
            {
                // The path is built from the assembly's folder, so the script is found next to the
                // executable whatever the current directory is; a missing or unreadable file falls
                // into the IO catches below.
                string strScript = File.ReadAllText(Path.Combine(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location), strScriptFileName));
                // GO is a client-side separator, not T-SQL, so the text is split on lines that
                // hold only GO, in any case, with optional spaces. Example: "CREATE TABLE t
                // (...)\r\nGO\r\nCREATE PROCEDURE p ..." gives two batches, because the trailing
                // \s* also takes the \r.
                foreach (string strBatch in Regex.Split(strScript, @"^\s*GO\s*$", RegexOptions.Multiline | RegexOptions.IgnoreCase))
                {
                    // Skips empty pieces, such as the text after a final GO or between two
                    // consecutive GO lines.
                    if (strBatch.Trim().Length == 0)
                        continue;

                    // Batches run one by one with no enclosing transaction: when one fails, the
                    // batches before it stay applied and the ones after it are not run.
                    using (DbCommand cmd = GetOPACGalnorenDbConn().CreateCommand())
                    {
                        cmd.CommandText = strBatch;
                        cmd.ExecuteNonQuery();
                    }
                }
                bRes = true;
            }
            catch (IOException e)
            {
                sbResMsg.Append(Resources.USRMSGTXT_INIT_FAILED).Append(Resources.USRMSGTXT_DETTAGLIO).AppendLine().Append(e.Message);
            }
            catch (UnauthorizedAccessException e)
            {
                sbResMsg.Append(Resources.USRMSGTXT_INIT_FAILED).Append(Resources.USRMSGTXT_DETTAGLIO).AppendLine().Append(e.Message);
            }
            catch (InvalidOperationException e)
            {
                sbResMsg.Append(Resources.USRMSGTXT_INIT_FAILED).Append(Resources.USRMSGTXT_DETTAGLIO).AppendLine().Append(e.Message);
            }
            catch (SqlException e)
            {
                sbResMsg.Append(Resources.USRMSGTXT_INIT_FAILED).Append(Resources.USRMSGTXT_DETTAGLIO).AppendLine().Append(e.Message);
            }
            return bRes;
        }

        /// <summary>
        /// Legge la versione del database locale e ne imposta lo stato. La versione 1 e' la prima:
        /// non esistono passi di conversione, per cui bConverti non ha ancora effetto.
        /// </summary>
        public bool CheckAndConvertOPACGalnorenDb(bool bConverti, StringBuilder sbResMsg)
        {
            try
            {
                using (DbCommand cmd = GetOPACGalnorenDbConn().CreateCommand())
                {
                    // MAX over an empty table returns one NULL row, read as DBNull; a missing
                    // table raises SqlException, which sets VersioneSconosciuta below.
                    cmd.CommandText = "SELECT MAX(ver_numero) FROM versione_db";
                    object oVersione = cmd.ExecuteScalar();
                    // Example with version constant 1: a stored 1 gives VersioneCorretta, 2 gives
                    // VersioneSuccessiva, 0 gives VersionePrecedenteNonCompatibile.
                    if (oVersione is DBNull)
                    {
                        StatoOPACGalnorenDb = StatiDb.VersioneVuota;
                        sbResMsg.Append(Resources.USRMSGTXT_DB_VER_NON_LEGGIBILE);
                    }
                    else if (System.Convert.ToInt32(oVersione) == OPACGALNOREN_DB_VERSIONE)
                    {
                        StatoOPACGalnorenDb = StatiDb.VersioneCorretta;
                    }
                    else if (System.Convert.ToInt32(oVersione) > OPACGALNOREN_DB_VERSIONE)
                    {
                        StatoOPACGalnorenDb = StatiDb.VersioneSuccessiva;
                        sbResMsg.Append(Resources.USRMSGTXT_DB_VER_PIU_RECENTE);
                    }
                    else
                    {
                        StatoOPACGalnorenDb = StatiDb.VersionePrecedenteNonCompatibile;
                        sbResMsg.Append(Resources.USRMSGTXT_CONVDB_FAILED);
                    }
                }
            }
            catch (InvalidOperationException e)
            {
                StatoOPACGalnorenDb = StatiDb.VersioneSconosciuta;
                sbResMsg.Append(Resources.USRMSGTXT_DB_VER_NON_LEGGIBILE).Append(Resources.USRMSGTXT_DETTAGLIO).AppendLine().Append(e.Message);
            }
            catch (SqlException e)
            {
                StatoOPACGalnorenDb = StatiDb.VersioneSconosciuta;
                sbResMsg.Append(Resources.USRMSGTXT_DB_VER_NON_LEGGIBILE).Append(Resources.USRMSGTXT_DETTAGLIO).AppendLine().Append(e.Message);
            }
            // Only VersioneCorretta returns true, and only that case appends no message.
            return StatoOPACGalnorenDb == StatiDb.VersioneCorretta;
        }
        #endregion Esistenza, creazione e versione del database locale

        #region Letture e aggiornamenti
        public DbDataReader ReadSingleResultsetData(DbConnection conn, string strSql)
        {
            // The caller owns the returned reader and must close it; SqlConnection allows one open
            // reader at a time unless the connection string enables multiple active result sets.
            DbCommand cmd = conn.CreateCommand();
            cmd.CommandText = strSql;
            // SingleResult returns only the first result set even if the text produces more.
            return cmd.ExecuteReader(CommandBehavior.SingleResult);
        }

        public DbDataReader ReadMultipleResultsetData(DbConnection conn, string strSql)
        {
            DbCommand cmd = conn.CreateCommand();
            cmd.CommandText = strSql;
            // Returns every result set; the caller moves between them with NextResult.
            return cmd.ExecuteReader();
        }

        /// <summary>
        /// Esegue sul database locale il testo dato; restituisce le righe toccate (ExecuteNonQuery) o
        /// il valore letto (ExecuteScalar).
        /// </summary>
        public int UpdateOPACGalnorenDbData(string strSql, ExecSqlCmndTypes eCmndType)
        {
            // No catch here: SQL and connection errors reach the caller.
            using (DbCommand cmd = GetOPACGalnorenDbConn().CreateCommand())
            {
                cmd.CommandText = strSql;
                if (eCmndType == ExecSqlCmndTypes.ExecuteScalar)
                {
                    // When the query returns no rows, ExecuteScalar gives null, which
                    // Convert.ToInt32 turns into 0.
                    return System.Convert.ToInt32(cmd.ExecuteScalar());
                }
                return cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Conta i bollini del range gia' presenti nella tabella bollini locale.
        /// </summary>
        public SqlCommand GetRangeGiaScaricatoCmd(TipiBollino eTipo, char cSerie, int iDaNumero, int iANumero)
        {
            // BETWEEN includes both ends. Example: series 'A' from 1 to 100 counts numbers 1
            // through 100; with the bounds reversed it matches nothing and the count is 0.
            SqlCommand cmd = new SqlCommand("SELECT COUNT(*) FROM bollini "
                                          + "WHERE boll_tipo = @boll_tipo AND boll_serie = @boll_serie "
                                          + "AND boll_numero BETWEEN @boll_numero_da AND @boll_numero_a");
            AddRangeParameters(cmd, eTipo, cSerie, iDaNumero, iANumero);
            return cmd;
        }

        /// <summary>
        /// Stored procedure p_inserisci_bollini: inserisce come disponibili i numeri del range che
        /// mancano e restituisce quanti ne ha inseriti in @bollini_inseriti.
        /// </summary>
        private SqlCommand GetInserisciBolliniCmd(TipiBollino eTipo, char cSerie, int iDaNumero, int iANumero)
        {
            // Shares its range parameters with the count query through AddRangeParameters, so the
            // procedure's parameter names must match them.
            SqlCommand cmd = new SqlCommand("p_inserisci_bollini");
            cmd.CommandType = CommandType.StoredProcedure;
            AddRangeParameters(cmd, eTipo, cSerie, iDaNumero, iANumero);
            // An output value is filled in only after the command has run, so it is read after
            // ExecuteNonQuery.
            cmd.Parameters.Add("@bollini_inseriti", SqlDbType.Int).Direction = ParameterDirection.Output;
            return cmd;
        }

        private static void AddRangeParameters(SqlCommand cmd, TipiBollino eTipo, char cSerie, int iDaNumero, int iANumero)
        {
            // The type is sent as its numeric enum value in a TinyInt, and the series as a
            // one-character string to match Char(1).
            cmd.Parameters.Add("@boll_tipo", SqlDbType.TinyInt).Value = (byte)eTipo;
            cmd.Parameters.Add("@boll_serie", SqlDbType.Char, 1).Value = cSerie.ToString();
            cmd.Parameters.Add("@boll_numero_da", SqlDbType.Int).Value = iDaNumero;
            cmd.Parameters.Add("@boll_numero_a", SqlDbType.Int).Value = iANumero;
        }

        /// <summary>
        /// true se almeno un bollino del range e' gia' nella tabella locale, null se la verifica
        /// non riesce.
        /// </summary>
        public bool? RangeGiaScaricato(TipiBollino eTipo, char cSerie, int iDaNumero, int iANumero, StringBuilder sbResMsg)
        {
            try
            {
                using (SqlCommand cmd = GetRangeGiaScaricatoCmd(eTipo, cSerie, iDaNumero, iANumero))
                {
                    // The cast relies on GetOPACGalnorenDbConn returning the SqlConnection it
                    // creates; a SqlCommand needs a SqlConnection.
                    cmd.Connection = (SqlConnection)GetOPACGalnorenDbConn();
                    // A count above zero means at least one number of the range overlaps rows
                    // already stored, not that the whole range is present.
                    bool bGiaScaricato = System.Convert.ToInt32(cmd.ExecuteScalar()) > 0;
                    if (bGiaScaricato)
                    {
                        // Replace acts on the whole builder, not only on the appended text. With
                        // series 'A' and 42, D5 gives "A00042"; numbers above 99999 keep all their
                        // digits.
                        sbResMsg.Append(Resources.USRMSGTXT_BOLLINI_GIA_SCARICATI)
                                .Replace(Resources.APPSTR_PLACEHOLDER_PARAM1, cSerie + iDaNumero.ToString("D5"))
                                .Replace(Resources.APPSTR_PLACEHOLDER_PARAM2, cSerie + iANumero.ToString("D5"));
                    }
                    return bGiaScaricato;
                }
            }
            catch (InvalidOperationException e)
            {
                sbResMsg.Append(Resources.USRMSGTXT_READ_DB_FAILED).Append(Resources.USRMSGTXT_DETTAGLIO).AppendLine().Append(e.Message);
            }
            catch (SqlException e)
            {
                sbResMsg.Append(Resources.USRMSGTXT_READ_DB_FAILED).Append(Resources.USRMSGTXT_DETTAGLIO).AppendLine().Append(e.Message);
            }
            // null, rather than false, tells the caller that the check itself failed and the range
            // state is unknown.
            return null;
        }

        public bool InsertBollini(TipiBollino eTipo, char cSerie, int iDaNumero, int iANumero, StringBuilder sbResMsg)
        {
            int iInseriti;
            // Same procedure as AllineaBollini; the count of inserted rows is discarded.
            return ExecInserisciBollini(eTipo, cSerie, iDaNumero, iANumero, out iInseriti, sbResMsg);
        }

        /// <summary>
        /// Allinea la tabella locale al range del servizio: inserisce i bollini mancanti.
        /// </summary>
        public bool AllineaBollini(TipiBollino eTipo, char cSerie, int iDaNumero, int iANumero, out int iBolliniAllineati, StringBuilder sbResMsg)
        {
            return ExecInserisciBollini(eTipo, cSerie, iDaNumero, iANumero, out iBolliniAllineati, sbResMsg);
        }

        private bool ExecInserisciBollini(TipiBollino eTipo, char cSerie, int iDaNumero, int iANumero, out int iInseriti, StringBuilder sbResMsg)
        {
            // Set before the try so that the out value is defined, as 0, on every failure path.
            iInseriti = 0;
            try
            {
                using (SqlCommand cmd = GetInserisciBolliniCmd(eTipo, cSerie, iDaNumero, iANumero))
                {
                    cmd.Connection = (SqlConnection)GetOPACGalnorenDbConn();
                    cmd.ExecuteNonQuery();
                    // Unboxed as int, matching the Int type given to the output parameter.
                    iInseriti = (int)cmd.Parameters["@bollini_inseriti"].Value;
                    return true;
                }
            }
            catch (InvalidOperationException e)
            {
                sbResMsg.Append(Resources.USRMSGTXT_MEM_FAILED).Append(Resources.USRMSGTXT_DETTAGLIO).AppendLine().Append(e.Message);
            }
            catch (SqlException e)
            {
                sbResMsg.Append(Resources.USRMSGTXT_MEM_FAILED).Append(Resources.USRMSGTXT_DETTAGLIO).AppendLine().Append(e.Message);
            }
            return false;
        }

        /// <summary>
        /// Nel database Oltre la trasmissione OPAC della pratica passa da 'inviata richiesta
        /// authority' a 'ricevuta authority'.
        /// </summary>
        public SqlCommand GetUpdateStatiTrasmissioniCmd(OltreEntityData OED)
        {
            // Filtering on the current state moves only rows that are still waiting for authority.
            // Rows in any other state stay unchanged, and a second run finds nothing to update.
            SqlCommand cmd = new SqlCommand("UPDATE trasmissioni SET tra_stato = @tra_stato_nuovo "
                                          + "WHERE pra_cod = @pra_cod AND tra_tipo_prot = @tra_tipo_prot "
                                          + "AND tra_stato = @tra_stato");
            cmd.Parameters.Add("@tra_stato_nuovo", SqlDbType.TinyInt).Value = (byte)StatiTrasmissioniOPAC.RicevutaAuthority;
            // A null PraCod is sent as an empty string rather than leaving the parameter without a
            // value.
            cmd.Parameters.Add("@pra_cod", SqlDbType.NVarChar, 50).Value = OED.PraCod ?? String.Empty;
            cmd.Parameters.Add("@tra_tipo_prot", SqlDbType.SmallInt).Value = OED.TipoProtOPAC;
            cmd.Parameters.Add("@tra_stato", SqlDbType.TinyInt).Value = (byte)StatiTrasmissioniOPAC.InviataRichiestaAuthority;
            return cmd;
        }

        public bool UpdateStatiTrasmissioni(OltreEntityData OED, StringBuilder sbResMsg)
        {
            try
            {
                using (SqlCommand cmd = GetUpdateStatiTrasmissioniCmd(OED))
                {
                    cmd.Connection = (SqlConnection)GetOltreDbConn();
                    // The affected-row count is not checked, so true is returned even when no row
                    // matched.
                    cmd.ExecuteNonQuery();
                    return true;
                }
            }
            catch (InvalidOperationException e)
            {
                sbResMsg.Append(Resources.USRMSGTXT_UPD_STATOTRASM_FAILED).Append(Resources.USRMSGTXT_DETTAGLIO).AppendLine().Append(e.Message);
            }
            catch (SqlException e)
            {
                sbResMsg.Append(Resources.USRMSGTXT_UPD_STATOTRASM_FAILED).Append(Resources.USRMSGTXT_DETTAGLIO).AppendLine().Append(e.Message);
            }
            return false;
        }
        #endregion Letture e aggiornamenti
    }
}
