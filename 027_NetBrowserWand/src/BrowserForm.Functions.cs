using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data;
using System.Text.RegularExpressions;
using System.IO;
using System.Globalization;
using System.Runtime.InteropServices;
using Microsoft.Win32;

namespace NetBrowserWand
{
    static class Module1
    {
        private const String SourceFile = "C:\\Builder\\Sviluppo\\wand_releases\\wand_07_09_xx_xx\\Wand\\Browser\\BrowserForm.cpp";

        [DllImport("user32", EntryPoint = "PostMessage", CharSet = CharSet.Auto)]
        public static extern int PostMessage(IntPtr hWnd, int wMsg, IntPtr wParam, IntPtr lParam);

        #region FUNZIONI DI UTILITA'

		/// <summary>
		/// Maps a document type code to its file extension. Codes not listed give an empty string.
		/// </summary>
		internal static String TipoDoc2Ext(int iDocTipo) {
			String  sDocExt;

			sDocExt = "";

		if (iDocTipo == 101) {
			sDocExt = ".prev";
		} else if (iDocTipo == 102) {
			sDocExt = ".prev_gen";
		} else if (iDocTipo == 103) {
			sDocExt = ".cons_gen";
		} else if (iDocTipo == 104) {
			sDocExt = ".cons";
		} else if (iDocTipo == 105) {
			sDocExt = ".ricf";
		} else if (iDocTipo == 106) {
			sDocExt = ".ricf_cons";
		} else if (iDocTipo == 107) {
			sDocExt = ".ricf_cons_gen";
		} else if (iDocTipo == 108) {
			sDocExt = ".ricf_prev";
		} else if (iDocTipo == 109) {
			sDocExt = ".ricf_prev_gen";
		} else if (iDocTipo == 119) {
			sDocExt = ".doccomm";
		} else if (iDocTipo == 120) {
			sDocExt = ".doccomm_prev_gen";
		} else if (iDocTipo == 121) {
			sDocExt = ".doccomm_cons_gen";
		} else if (iDocTipo == 110) {
			sDocExt = ".fatt";
		} else if (iDocTipo == 111) {
			sDocExt = ".fatt_cons";
		} else if (iDocTipo == 112) {
			sDocExt = ".fatt_cons_gen";
		} else if (iDocTipo == 113) {
			sDocExt = ".fatt_prev";
		} else if (iDocTipo == 114) {
			sDocExt = ".fatt_prev_gen";
		} else if (iDocTipo == 117) {
			sDocExt = ".ddt";
		} else if (iDocTipo == 115) {
			sDocExt = ".notacr";
		} else if (iDocTipo == 116) {
			sDocExt = ".per";
		}
		
		return sDocExt;
	}

/**
 * Attivazione da remoto di procedure di lock delle righe dalle
 * tabelle clienti, veicoli e pratiche.
 */
#region Remote Common Lock c

/// <summary>
/// Blocca la riga al server tramite un cursore che sara' rilasciato al successivo unlock.
/// La syntax e' simile a quella del cursore come spiegato in questo link:
/// http://msdn.microsoft.com/en-us/library/ms181344(SQL.90).aspx
/// che parte da "OPEN Name |OPEN GLOBAL cursor_name"
/// 
/// SELECT cli_cod, cli_nome FROM clienti
/// </summary>
/// <returns>-8 se la riga e' gia' in uso
/// -9 se la riga e' stata cancellata
/// 0  se il lock ha avuto successo
/// -1000 se i parametri non sono validi</returns>
internal static Int32 LockCliente(SqlConnection Conn, String cod, String sResultMsg) {
    // The server procedure waits at most this many milliseconds for the row before reporting it as
    // in use.
    const int TimeoutMillisec = 300;
    if (Conn == null || cod == null || cod.Length == 0) {
        return -1000;
    }
    // Single quotes in the code are doubled so the value stays a single SQL string literal inside
    // the query that the procedure opens as a cursor.
    String sQuery = String.Format("SELECT cli_cod, cli_nome FROM clienti WHERE cli_cod = '{0}'", cod.Replace("'", "''"));
    String sCursorName;
    String cod_AlphaNumeric;

    // Only '-' is removed from the code. UnlockCliente must build the same name, so for "AB-12"
    // both sides use "cliente_cursor_AB12".
    cod_AlphaNumeric = cod.Replace("-", ""); // lato server non si possono usare caratteri non alpha-numerici
    sCursorName = String.Format("cliente_cursor_{0}", cod_AlphaNumeric);

    // sResultMsg is passed by value, so text that LockRow assigns to its message parameter does
    // not reach this caller.
    return LockRow(Conn, sQuery, sCursorName, sResultMsg, TimeoutMillisec);
}

/// <summary>
/// Blocca la riga al server tramite un cursore che sara' rilasciato al successivo unlock.
/// La syntax e' simile a quella del cursore come spiegato in questo link:
/// http://msdn.microsoft.com/en-us/library/ms181344(SQL.90).aspx
/// che parte da "OPEN Name |OPEN GLOBAL cursor_name"
/// </summary>
/// <param name="bTuttiIVeicoliDelCliente">se true blocca tutti i veicoli di un cliente, non solo il veicolo specificato con cod</param>
/// <returns>-8 se la riga e' gia' in uso
/// -9 se la riga e' stata cancellata
/// 0  se il lock ha avuto successo
/// -1000 se i parametri non sono validi</returns>
internal static Int32 LockVeicolo(SqlConnection Conn, String cod, String sResultMsg, Boolean bTuttiIVeicoliDelCliente) {
    const int TimeoutMillisec = 300;
    if (Conn == null || cod == null || cod.Length == 0) {
        return -1000;
    }
    String strWhereColName;
    // With the flag set, the cursor covers every vehicle of the customer, but it is still named
    // "veicolo_cursor_" plus the given code. UnlockVeicolo must therefore get the same customer
    // code to release it.
    if (bTuttiIVeicoliDelCliente) {
        strWhereColName = "cli_cod";
    } else {
        strWhereColName = "vei_cod";
    }
    String sQuery = String.Format("SELECT vei_cod, vei_descr FROM veicoli WHERE {0} = '{1}'", strWhereColName, cod.Replace("'", "''"));
    String sCursorName;
    String cod_AlphaNumeric;

    // The name must match the one UnlockVeicolo builds from the same code.
    cod_AlphaNumeric = cod.Replace("-", ""); // lato server non si possono usare caratteri non alpha-numerici
    sCursorName = String.Format("veicolo_cursor_{0}", cod_AlphaNumeric);

    return LockRow(Conn, sQuery, sCursorName, sResultMsg, TimeoutMillisec);
}

/// <summary>
/// Blocca la riga al server tramite un cursore che sara' rilasciato al successivo unlock.
/// La syntax e' simile a quella del cursore come spiegato in questo link:
/// http://msdn.microsoft.com/en-us/library/ms181344(SQL.90).aspx
/// che parte da "OPEN Name |OPEN GLOBAL cursor_name"
/// </summary>
/// <returns>-8 se la riga e' gia' in uso
/// -9 se la riga e' stata cancellata
/// 0  se il lock ha avuto successo
/// -1000 se i parametri non sono validi</returns>
internal static Int32 LockPratica(SqlConnection Conn, String cod, String sResultMsg) {
    const int TimeoutMillisec = 300;
    if (Conn == null || cod == null || cod.Length == 0) {
        return -1000;
    }
    String sQuery = String.Format("SELECT pra_cod, pra_rif_pra FROM pratiche WHERE pra_cod = '{0}'", cod.Replace("'", "''"));
    String sCursorName;
    String cod_AlphaNumeric;

    // The name must match the one UnlockPratica builds from the same code.
    cod_AlphaNumeric = cod.Replace("-", ""); // lato server non si possono usare caratteri non alpha-numerici
    sCursorName = String.Format("pratica_cursor_{0}", cod_AlphaNumeric);

    return LockRow(Conn, sQuery, sCursorName, sResultMsg, TimeoutMillisec);
}

/// <summary>
/// Blocca la riga al server tramite un cursore che sara' rilasciato al successivo unlock.
/// La syntax e' simile a quella del cursore come spiegato in questo link:
/// http://msdn.microsoft.com/en-us/library/ms181344(SQL.90).aspx
/// che parte da "OPEN Name |OPEN GLOBAL cursor_name"
/// </summary>
/// <returns>-8 se la riga e' gia' in uso
/// -9 se la riga e' stata cancellata
/// 0  se il lock ha avuto successo
/// il numero dell'errore sql in caso di errore sql</returns>
internal static Int32 LockRow(SqlConnection Conn, String sQuery, String sCursorName, String sLockResultMsg, Int32 iMillisecTimeout) {
    // This value stays the result when a non-SQL exception is caught before @Result is read.
    Int32 result = -1000;
    SqlCommand sqlCmd = new SqlCommand();
    sqlCmd.Connection = Conn;
    try {
        sqlCmd.CommandText = "p_cursor_lock";
        sqlCmd.CommandType = CommandType.StoredProcedure;

        String sResultMsg = null;
        Int32? iResultInt = null;

        SqlParameter sqlParamMsg = new SqlParameter("@ResMsg", SqlDbType.NVarChar, 1000);
        sqlParamMsg.Direction = ParameterDirection.Output;
        // Output parameters start empty and are filled by p_cursor_lock.
        sqlParamMsg.Value = sResultMsg;

        SqlParameter sqlParamInt = new SqlParameter("@Result", SqlDbType.Int, 4);
        sqlParamInt.Direction = ParameterDirection.Output;
        sqlParamInt.Value = iResultInt;

        SqlParameter sqlParamCursorName = new SqlParameter("@CursorName", SqlDbType.NVarChar, 256);
        sqlParamCursorName.Direction = ParameterDirection.Input;
        sqlParamCursorName.Value = sCursorName;

        SqlParameter sqlParamQuery = new SqlParameter("@Query", SqlDbType.NVarChar, 4000);
        sqlParamQuery.Direction = ParameterDirection.Input;
        sqlParamQuery.Value = sQuery;

        SqlParameter sqlParamTimeout = new SqlParameter("@MillisecTimeout", SqlDbType.Int, 4);
        sqlParamTimeout.Direction = ParameterDirection.Input;
        sqlParamTimeout.Value = iMillisecTimeout;
        
        List<SqlParameter> lst = new List<SqlParameter>();
        lst.Add(sqlParamMsg);
        lst.Add(sqlParamInt);
        lst.Add(sqlParamCursorName);
        lst.Add(sqlParamQuery);
        lst.Add(sqlParamTimeout);
        
        sqlCmd.Parameters.AddRange(lst.ToArray());

        // The reader is closed before @Result is read, because output parameter values are
        // available only after the reader is closed.
        sqlCmd.ExecuteReader().Close();
        
        result = Convert.ToInt32(sqlParamInt.Value);
        // -8 and -9 are returned to the caller with a message. Any other non-zero code is raised
        // as an exception carrying the server message, shown by the generic catch, and then
        // returned.
        if (result != 0) {
            if (-8 /* LOCK_RESULT_WRITER_EXIST*/ == result) {
                sLockResultMsg = "I dati sono già utilizzati, non si può eseguire l'operazione richiesta.";
            } else if (-9 /* LOCK_RESULT_ROW_NOT_EXIST*/ == result) {
                sLockResultMsg = "I dati sono stati cancellati da un altro utente o non sono presenti.";
            } else {
                sLockResultMsg = Convert.ToString(sqlParamMsg.Value);
                throw new System.Exception(sLockResultMsg);
            }
        }

        return result;
    } catch (SqlException e) {
        Module1.PrintSqlException(e, Module1.Here(SourceFile, "LockRow", 2619));
        return e.Number;
    } catch (System.Exception ex) {
        Module1.PrintException(ex, Module1.Here(SourceFile, "LockRow", 2620));
    }

    return result;
}
#endregion

/// <summary>
/// Rilascia il lock della pratica dal server chiudendo il cursore aperto al lock.
/// La syntax e' simile a quella del cursore come spiegato in questo link:
/// http://msdn.microsoft.com/en-us/library/ms181344(SQL.90).aspx
/// </summary>
internal static Boolean UnlockPratica(SqlConnection Conn, String cod) {
    // Invalid arguments give false without contacting the server.
    if (Conn == null || cod == null || cod.Length == 0) {
        return false;
    }

    Boolean ret = true;
    try {
        String sCursorName;
        String pratica_cod_AlphaNumeric;

        // This must produce the same cursor name as LockPratica, removing only '-'.
        pratica_cod_AlphaNumeric = cod.Replace("-", ""); // lato server non si possono usare caratteri non alpha-numerici
        sCursorName = String.Format("pratica_cursor_{0}", pratica_cod_AlphaNumeric);

        ret = UnlockRow(Conn, sCursorName);
    } catch (Exception ex) {
        Module1.PrintException(ex, Module1.Here(SourceFile, "UnlockPratica", 2642));
    }

    return ret;
}

/// <summary>
/// Rilascia il lock del veicolo dal server chiudendo il cursore aperto al lock.
/// La syntax e' simile a quella del cursore come spiegato in questo link:
/// http://msdn.microsoft.com/en-us/library/ms181344(SQL.90).aspx
/// </summary>
internal static Boolean UnlockVeicolo(SqlConnection Conn, String cod) {
    if (Conn == null || cod == null || cod.Length == 0) {
        return false;
    }

    Boolean ret = true;
    try {
        String sCursorName;
        String collected_cod_AlphaNumeric;

        // This must produce the same cursor name as LockVeicolo for the same code.
        collected_cod_AlphaNumeric = cod.Replace("-", ""); // lato server non si possono usare caratteri non alpha-numerici
        sCursorName = String.Format("veicolo_cursor_{0}", collected_cod_AlphaNumeric);

        ret = UnlockRow(Conn, sCursorName);
    } catch (Exception ex) {
        Module1.PrintException(ex, Module1.Here(SourceFile, "UnlockVeicolo", 2664));
    }

    return ret;
}

/// <summary>
/// Releases the customer lock by closing the cursor that LockCliente opened under the same name.
/// </summary>
internal static Boolean UnlockCliente(SqlConnection Conn, String cod) {
    if (Conn == null || cod == null || cod.Length == 0) {
        return false;
    }

    Boolean ret = true;
    try {
        String sCursorName;
        String collected_cod_AlphaNumeric;

        // This must produce the same cursor name as LockCliente, removing only '-'.
        collected_cod_AlphaNumeric = cod.Replace("-", ""); // lato server non si possono usare caratteri non alpha-numerici
        sCursorName = String.Format("cliente_cursor_{0}", collected_cod_AlphaNumeric);

        ret = UnlockRow(Conn, sCursorName);
    } catch (Exception ex) {
        Module1.PrintException(ex, Module1.Here(SourceFile, "UnlockCliente", 2686));
    }

    return ret;
}

/// <summary>
/// Closes the named cursor through p_cursor_unlock. The result is true only when the procedure
/// reports 0, or when an exception has been shown.
/// </summary>
internal static Boolean UnlockRow(SqlConnection Conn, String sCursorName) {
    SqlCommand sqlCmd = new SqlCommand();
    sqlCmd.Connection = Conn;
    try {
        sqlCmd.CommandText = "p_cursor_unlock";
        sqlCmd.CommandType = CommandType.StoredProcedure;

        const String sResultMsg = null;
        Int32? iResultInt = null;

        SqlParameter sqlParamMsg = new SqlParameter("@ResMsg", SqlDbType.NVarChar, 1000);
        sqlParamMsg.Direction = ParameterDirection.Output;
        sqlParamMsg.Value = sResultMsg;

        SqlParameter sqlParamInt = new SqlParameter("@Result", SqlDbType.Int, 4);
        sqlParamInt.Direction = ParameterDirection.Output;
        sqlParamInt.Value = iResultInt;

        SqlParameter sqlParamCursorName = new SqlParameter("@CursorName", SqlDbType.NVarChar, 256);
        sqlParamCursorName.Direction = ParameterDirection.Input;
        sqlParamCursorName.Value = sCursorName;

        List<SqlParameter> lst = new List<SqlParameter>();
        lst.Add(sqlParamMsg);
        lst.Add(sqlParamInt);
        lst.Add(sqlParamCursorName);
        sqlCmd.Parameters.AddRange(lst.ToArray());

        // No rows are expected, so ExecuteNonQuery is enough. The output parameters are filled
        // when it returns.
        sqlCmd.ExecuteNonQuery();
        
        int iResult = Convert.ToInt32(sqlParamInt.Value);
        return iResult == 0;
    } catch (SqlException e) {
        Module1.PrintSqlException(e, Module1.Here(SourceFile, "UnlockRow", 2737));
    } catch (Exception ex) {
        Module1.PrintException(ex, Module1.Here(SourceFile, "UnlockRow", 2738));
    }

    return true;
}

/**
 * Opzione di ridimensionamento automatico delle colonne per tutte le ricerche.
 * Valore della voce opz_id 5, di tipo booleano.
 */
internal static void SaveResizeColAllResearchesOption(SqlConnection conn, Boolean bValue) {
    SaveBooleanOption(conn, 5, bValue);
}

/**
 * Opzione di mantenimento del riferimento documento.
 * Valore della voce opz_id 6, di tipo booleano.
 */
internal static void SaveKeepDocRifInfoOption(SqlConnection conn, Boolean bValue) {
    SaveBooleanOption(conn, 6, bValue);
}

/// <summary>
/// Salva il valore di un'opzione booleana nella tabella opzioni.
/// </summary>
internal static void SaveBooleanOption(SqlConnection conn, Int32 optionId, Boolean bValue) {
    String sMsg = "Browser";
    
    try {
        String strOptionId = optionId.ToString();
        // Boolean.ToString gives "True" or "False", and that text is what is stored in opz_value.
        // EnumValue compares against the same "True" text.
        String strOptionValue = bValue.ToString();

        // {0} is the value text and {1} is the id. The row is updated if the id exists, otherwise
        // it is inserted with variant type 11.
        String sqlCmd = String.Format(
            "IF EXISTS (SELECT opz_value FROM opzioni WHERE opz_id = {1})" +
            " UPDATE opzioni SET opz_value = '{0}' WHERE opz_id = {1}" +
            " ELSE INSERT INTO opzioni (opz_id, opz_value, opz_value_variant_type)" +
            " VALUES ({1}, '{0}', 11)", strOptionValue, strOptionId);

        SqlCommand cmd = new SqlCommand();
        cmd.Connection = conn;
        cmd.CommandText = sqlCmd;

        Int32 rowContaInt = cmd.ExecuteNonQuery();
    } catch (SqlException e) {
        Module1.PrintSqlException(e, Module1.Here(SourceFile, "SaveBooleanOption", 2837));
	} catch (Exception e) {
		MessageBox.Show(e.Message, sMsg, MessageBoxButtons.OK, MessageBoxIcon.Stop);
	}
}

/// <summary>
/// Trasforma il valore di una colonna enumerativa dei documenti nella sua descrizione.
/// </summary>
internal static void EnumValue(String sName, ref String sValue) {
    // Values not listed below are left unchanged, for any of the three columns.
    if (sName == "doc_contabil") {
        // The comparison is case-sensitive, so only the exact text "True" counts as posted.
        if (sValue == "True") {
            sValue = "Contabilizzato";
        } else {
            sValue = "";
        }
    } else if (sName == "doc_tipo_doc_fisc") {
        if (sValue == "0") {
            sValue = "";
        } else if (sValue == "1") {
            sValue = "Anticipo";
        } else if (sValue == "2") {
            sValue = "RF Non Determinata";
        } else if (sValue == "3") {
            sValue = "RF Non Riscossa";
        } else if (sValue == "4") {
            sValue = "RF Parzialmente Riscossa";
        } else if (sValue == "5") {
            sValue = "RF Riscossa";
        } else if (sValue == "6") {
            sValue = "D.Comm. Non Determinato";
        } else if (sValue == "7") {
            sValue = "D.Comm. Non Riscosso";
        } else if (sValue == "8") {
            sValue = "D.Comm. Parzialmente Riscosso";
        } else if (sValue == "9") {
            sValue = "D.Comm. Riscosso";
        }
    } else if (sName == "doc_super_tipo") {
        if (sValue == "0") {
            sValue = "Preventivo";
        } else if (sValue == "1") {
            sValue = "Consuntivo";
        } else if (sValue == "2") {
            sValue = "Ricevuta Fiscale";
        } else if (sValue == "3") {
            sValue = "Fattura";
        } else if (sValue == "4") {
            sValue = "Nota Di Credito";
        } else if (sValue == "5") {
            sValue = "Perizia";
        } else if (sValue == "6") {
            sValue = "Ordine Ricambi";
        } else if (sValue == "8") {
            sValue = "Documento di Trasporto";
        } else if (sValue == "9") {
            sValue = "File Fattura Elettronica";
        } else if (sValue == "10") {
            sValue = "Noleggio";
        } else if (sValue == "11") {
            sValue = "Documento Commerciale";
        }
    }
}

/// <summary>
/// Cartella di installazione di oltre.exe letta dal registro (App Paths).
/// </summary>
internal static String OltreInstallDir() {
    String sDefault = "";
    // The default value of the App Paths key is read. The value is returned unchanged unless its
    // file name is oltre.exe.
    String sPath = (String)Registry.GetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\Microsoft\\Windows\\CurrentVersion\\App Paths\\oltre.exe", sDefault, sDefault) ?? sDefault;
    String sExeName = "oltre.exe";
    // The comparison ignores case, so "OLTRE.EXE" also has its file name stripped and only the
    // directory is returned.
    if (String.Compare(Path.GetFileName(sPath), sExeName, true) == 0) {
        sPath = Path.GetDirectoryName(sPath);
    }
    return sPath;
}

internal static String RestoreRicMapScriptPath() {
    // The script is expected next to oltre.exe in the install folder.
    return Path.Combine(OltreInstallDir(), "restore_ric_map_c_c_t.sql");
}

internal static String AnagraficheCancellabiliScriptPath() {
    return Path.Combine(OltreInstallDir(), "anagrafiche_cancellabili.sql");
}

internal static String CancellaPraticaScriptPath() {
    return Path.Combine(OltreInstallDir(), "cancella_pratica.sql");
}

/// <summary>
/// Doubles every single quote, updates the caller's string, and returns the same value. For
/// example, O'Brien becomes O''Brien.
/// </summary>
internal static String ProcessQuotMark(ref String s) {
    s = s.Replace("'", "''");
    return s;
}

/// <summary>
/// Wraps the string in single quotes and updates the caller's string too.
/// </summary>
internal static String InsertBegEndQuotMark(ref String s) {
    s = s.Insert(0, "'");
    s = s.Insert(s.Length, "'");
    return s;
}

/// <summary>
/// Valore da usare in una istruzione sql: i numeri cosi' come sono, le stringhe tra apici.
/// Per gli altri tipi ritorna null.
/// </summary>
internal static String SqlStringValue(Object oVal) {
    String sValue = null;
    // oVal must not be null, because GetType is called on it. Boolean, DateTime, Char and other
    // types fall through and give null.
    switch (Type.GetTypeCode(oVal.GetType())) {
        case TypeCode.Byte:
        case TypeCode.Decimal:
        case TypeCode.Double:
        case TypeCode.Int16:
        case TypeCode.Int32:
        case TypeCode.Int64:
        case TypeCode.Single:
        case TypeCode.UInt16:
        case TypeCode.UInt32:
        case TypeCode.UInt64:
            // The invariant culture always uses '.' as the decimal separator, so 1.5m becomes
            // "1.5" whatever the user's locale.
            sValue = Convert.ToString(oVal, CultureInfo.InvariantCulture);
            break;
        case TypeCode.String:
            // Quotes are escaped first and then wrapped. For example, O'Brien becomes 'O''Brien'.
            sValue = oVal.ToString();
            ProcessQuotMark(ref sValue);
            InsertBegEndQuotMark(ref sValue);
            break;
    }
    return sValue;
}

/// <summary>
/// Finds the expression written before an alias in a select list. For example, "c.cli_nome nome"
/// with column "nome" gives "c.cli_nome".
/// </summary>
internal static String RealColumnName(String sSqlQuerySelectList, String sColumnName) {
    String sRealName;
    // Only lowercase letters, '_' and '.' are matched before the alias. sColumnName is inserted
    // into the pattern as is, so regex characters in it are interpreted.
    String sPattern = "([a-z_.]*)\\s+";
    sPattern = String.Concat(sPattern, sColumnName);
    Match match = new Regex(sPattern).Match(sSqlQuerySelectList);
    // The pattern has one group, so the group count is always 2 whether or not it matches. An
    // unmatched group yields "", and then the column name itself is returned.
    if (match.Groups.Count > 0) {
        sRealName = match.Groups[match.Groups.Count - 1].ToString();
        if (sRealName == "") {
            sRealName = sColumnName;
        }
    } else {
        sRealName = sColumnName;
    }
    return sRealName;
}

internal static String ColumnExp(String sSqlQuerySelectList, String sColumnName) {
    // The expression must sit between commas or the list ends. For example, "a, t.x nome, b" with
    // column "nome" gives "t.x nome" in group 2, alias included.
    String sPattern = "(,|^)\\s*([A-Za-z_.']*\\s+";
    sPattern = String.Concat(sPattern, sColumnName);
    sPattern = String.Concat(sPattern, ")\\s*(,|$)");
    Match match = new Regex(sPattern).Match(sSqlQuerySelectList);
    String sExp;
    if (match.Success && match.Groups.Count == 4) {
        sExp = match.Groups[2].ToString();
    } else {
        sExp = sColumnName;
    }
    return sExp;
}

/// <summary>
/// Builds the location text used in error boxes. For example, ("f.cpp", "LockRow", 12) gives "file:
/// f.cpp funzione: LockRow linea: 12".
/// </summary>
internal static String Here(String file, String funzione, int line) {
    String sHere = "file: ";
    sHere = sHere + file;
    sHere = sHere + " funzione: ";
    sHere = sHere + funzione;
    sHere = sHere + " linea: ";
    return sHere + line.ToString();
}

/// <summary>
/// Shows the SQL error with its source, number, state and location in a modal box, and always
/// returns false.
/// </summary>
internal static Boolean PrintSqlException(SqlException e, String sWhere) {
    String sMsg = e.Message;
    sMsg = String.Concat(sMsg, "\nSorgente: ");
    sMsg = String.Concat(sMsg, e.Source);
    sMsg = String.Concat(sMsg, "\nNumero: ");
    sMsg = String.Concat(sMsg, e.Number.ToString());
    sMsg = String.Concat(sMsg, "\nStato: ");
    sMsg = String.Concat(sMsg, e.State.ToString());
    sMsg = String.Concat(sMsg, "\n");
    sMsg = String.Concat(sMsg, sWhere);
    MessageBox.Show(sMsg, "Oltre", MessageBoxButtons.OK, MessageBoxIcon.Hand);
    return false;
}

/// <summary>
/// Shows the message, source and location in a modal box, and always returns false.
/// </summary>
internal static Boolean PrintException(Exception e, String sWhere) {
    String sMsg = e.Message;
    sMsg = sMsg + "\nSorgente: ";
    sMsg = sMsg + e.Source;
    sMsg = sMsg + "\n";
    sMsg = sMsg + sWhere;
    MessageBox.Show(sMsg, "Oltre", MessageBoxButtons.OK, MessageBoxIcon.Hand);
    return false;
}
#endregion // FUNZIONI DI UTILITA'
    }
}
