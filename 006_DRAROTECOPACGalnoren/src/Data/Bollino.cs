/*
 * Holds one sticker row: its type, series, number, status, authority code and the practice fields
 * linked to it. GetData fills it from a data reader and GetUpdateRowCmd writes it back. Most
 * public setters set IsModified only when the value really changes. GetData assigns the fields
 * directly, so a freshly loaded object starts unmodified. The BollAuthority setter checks a
 * non-empty code against a value computed from the Galnoren series and number, the sticker number
 * and the request counter, so those must be set before the code. The UPDATE finds the row by type,
 * series and number plus the row version read at load time.
 */
using System;
using System.Linq;
using System.Text;
using System.Data.SqlClient;
using DRAROTEC.OPACGalnorenServiceContract;
using OPACGalnoren.Properties;
using DRAROTEC.Data;
using DRAROTEC.Cryptography;

namespace DRAROTEC.OPACGalnoren.Data
{
    /// <summary>
    /// Implements INotifyPropertyChanged, but only the BollAuthority setter raises PropertyChanged.
    /// The other setters change data and IsModified without any notification.
    /// </summary>
    public class Bollino : System.ComponentModel.INotifyPropertyChanged
    {
        #region Private members
        private TipiBollino boll_tipo;
        /// <summary>
        /// A blank ' ' means no series. The authority check is skipped while either series is
        /// blank.
        /// </summary>
        private char boll_serie;
        private int boll_numero;
        private string boll_authority;
        private StatiBollino boll_stato;
        private byte boll_progr_richiesta_authority;
        private bool boll_fl_certificazione;
        private string pra_cod;
        private string pra_rif_pra;
        private string pra_descr_sintetica;
        /// <summary>
        /// Row version held as a 64-bit number. It is read from the boll_row_ver_as_bigint column
        /// and compared with CONVERT(bigint, boll_row_ver) in the UPDATE. It has no setter, so only
        /// GetData changes it.
        /// </summary>
        private long boll_row_ver;
        private char m_cBollSerieGalnoren;
        private int m_iBollNrGalnoren;
        private bool m_bIsModified;
        private bool m_bIsSelByUser;
        #endregion

        public Bollino()
        {
            m_bIsSelByUser =
            m_bIsModified = false;
            boll_tipo = 0;
            boll_serie = ' ';
            boll_numero = 0;
            // null, not empty, means the authority was never set. An empty string means it still
            // has to be set; see the three IsAuthority checks.
            boll_authority = null;
            boll_stato = StatiBollino.NonSpecificato;
            boll_progr_richiesta_authority = 0;
            boll_fl_certificazione = false;
            pra_cod = String.Empty;
            pra_rif_pra = String.Empty;
            pra_descr_sintetica = String.Empty;
            boll_row_ver = 0;
        }

        #region Public members
        /// <summary>
        /// Type, series and number form the WHERE key of GetUpdateRowCmd. Changing them through
        /// these setters makes the generated UPDATE target a different row.
        /// </summary>
        public TipiBollino BollTipo
        {
            get { return boll_tipo; }
            set
            {
                if (boll_tipo != value)
                {
                    boll_tipo = value;
                    IsModified = true;
                }
            }
        }
        public char BollSerie
        {
            get { return boll_serie; }
            set
            {
                if (boll_serie != value)
                {
                    boll_serie = value;
                    IsModified = true;
                }
            }
        }
        public int BollNumero
        {
            get { return boll_numero; }
            set
            {
                if (boll_numero != value)
                {
                    boll_numero = value;
                    IsModified = true;
                }
            }
        }
        /// <summary>
        /// A char plus a string concatenates. Series 'A' with number 42 gives "A00042", and with
        /// number 0 it gives just "A".
        /// </summary>
        public string BollSerieNr
        {
            get { return BollSerie + BollNumeroZeriSx; }
        }
        public string BollAuthority
        {
            get { return boll_authority; }
            set
            {
                // The check runs only when the code is non-empty and every input to the formula is
                // set. Otherwise the value is stored without the check, so an empty string is
                // always accepted.
                if (!(value.Equals(String.Empty)) &&
                     (BollNumero > 0) &&
                     (BollProgrRichiestaAuthority > 0) &&
                     (BollNrGalnoren > 0) &&
                     (BollSerie != ' ') &&
                     (BollSerieGalnoren != ' '))
                {
                    const byte KEY = 87;
                    // Example: BollNrGalnoren 10, BollNumero 5 and counter 2 give (10 + 5) * 87 * 2
                    // = 2610.
                    int iDiscoveredKey = (BollNrGalnoren + BollNumero) * KEY * BollProgrRichiestaAuthority;
                    StringBuilder sbAuth = new StringBuilder();
                    // The expected code is the Galnoren series, the computed key, then the sticker
                    // series: 'R', 2610 and 'A' give "R2610A".
                    sbAuth.Append(BollSerieGalnoren).Append(iDiscoveredKey.ToString()).Append(BollSerie);
                    // A mismatch throws before anything is stored, so boll_authority and
                    // IsModified keep their previous values.
                    if (!value.Equals(sbAuth.ToString()))
                    {
                        throw new ApplicationException(Resources.APPSTR_TIP_INVALID_AUTHORITY);
                    }
                }
                // String.Equals accepts nulls on both sides. Assigning the same code again raises
                // no notification and leaves IsModified alone.
                if (!String.Equals(boll_authority, value))
                {
                    IsModified = true;
                    boll_authority = value;
                    OnPropertyChanged("BollAuthority");
                }
            }
        }
        public StatiBollino BollStato
        {
            get { return boll_stato; }
            set
            {
                if (boll_stato != value)
                {
                    boll_stato = value;
                    IsModified = true;
                }
            }
        }
        /// <summary>
        /// The request counter multiplies the computed key. While it is 0 the authority check is
        /// skipped.
        /// </summary>
        public byte BollProgrRichiestaAuthority
        {
            get { return boll_progr_richiesta_authority; }
            set
            {
                if (boll_progr_richiesta_authority != value)
                {
                    boll_progr_richiesta_authority = value;
                    IsModified = true;
                }
            }
        }
        public bool IsCertificazioneOn
        {
            get { return boll_fl_certificazione; }
            set
            {
                if (boll_fl_certificazione != value)
                {
                    boll_fl_certificazione = value;
                    IsModified = true;
                }
            }
        }
        public string PraCod
        {
            get { return pra_cod; }
            set
            {
                if (pra_cod != value)
                {
                    pra_cod = value;
                    IsModified = true;
                }
            }
        }
        public string PraRifPra
        {
            get { return pra_rif_pra; }
            set
            {
                if (pra_rif_pra != value)
                {
                    pra_rif_pra = value;
                    IsModified = true;
                }
            }
        }
        public string PraDescrSintetica
        {
            get { return pra_descr_sintetica; }
            set
            {
                if (pra_descr_sintetica != value)
                {
                    pra_descr_sintetica = value;
                    IsModified = true;
                }
            }
        }
        public long BollRowVer
        {
            get { return boll_row_ver; }
        }
        /// <summary>
        /// Galnoren series and number only feed the authority check. They leave IsModified untouched
        /// and are not written by GetUpdateRowCmd.
        /// </summary>
        public char BollSerieGalnoren
        {
            get { return m_cBollSerieGalnoren; }
            set
            {
                if (m_cBollSerieGalnoren != value)
                {
                    m_cBollSerieGalnoren = value;
                }
            }
        }
        public int BollNrGalnoren
        {
            get { return m_iBollNrGalnoren; }
            set
            {
                if (m_iBollNrGalnoren != value)
                {
                    m_iBollNrGalnoren = value;
                }
            }
        }
        /// <summary>
        /// Set by the data setters when a value changes. Nothing in this class sets it back to
        /// false after construction, so callers must clear it.
        /// </summary>
        public bool IsModified
        {
            get { return m_bIsModified; }
            set
            {
                if (m_bIsModified != value)
                {
                    m_bIsModified = value;
                }
            }
        }
        /// <summary>
        /// Changing the selection also marks the row modified, although GetUpdateRowCmd writes no
        /// column for it.
        /// </summary>
        public bool IsSelByUser
        {
            get { return m_bIsSelByUser; }
            set
            {
                if (m_bIsSelByUser != value)
                {
                    m_bIsSelByUser = value;
                    IsModified = true;
                }
            }
        }

        public bool IsBollinoGalnoren
        {
            get { return (boll_tipo == TipiBollino.Galnoren); }
        }
        public bool IsBollinoOPAC
        {
            get { return (boll_tipo == TipiBollino.OPAC); }
        }
        /// <summary>
        /// These three checks split the field into null (never set), empty (to be set) and
        /// non-empty (set). Exactly one of them is true at any time.
        /// </summary>
        public bool IsAuthorityMaiImpostata
        {
            get
            {
                return (boll_authority == null);
            }
        }
        public bool IsAuthorityDaImpostare
        {
            get
            {
                return ((boll_authority != null) && (boll_authority.Equals(String.Empty)));
            }
        }
        public bool IsAuthorityImpostata
        {
            get
            {
                return ((boll_authority != null) && (!boll_authority.Equals(String.Empty)));
            }
        }
        /// <summary>
        /// Zero gives an empty string, not "00000". Other numbers are padded to five digits, so 42
        /// gives "00042" and 123456 stays "123456".
        /// </summary>
        public string BollNumeroZeriSx
        {
            get
            {
                if (boll_numero == 0) return "";
                return boll_numero.ToString("D5");
            }
        }
        /// <summary>
        /// A non-empty code is shown as it is for any sticker type. The two placeholder texts apply
        /// only to OPAC stickers, so a Galnoren sticker without a code shows an empty string.
        /// </summary>
        public string BollAuthorityAsDescr
        {
            get
            {
                if (IsAuthorityImpostata)
                {
                    return BollAuthority.ToString();
                }
                else if (IsAuthorityDaImpostare && IsBollinoOPAC)
                {
                    return Resources.APPSTR_DESCR_NR_AUTH_DA_IMPOSTARE;
                }
                else if (IsAuthorityMaiImpostata && IsBollinoOPAC)
                {
                    return Resources.APPSTR_DESCR_NR_AUTH_NON_IMPOSTATO;
                }
                return "";
            }
        }
        public bool IsDisponibile
        {
            get { return (boll_stato == StatiBollino.Disponibile); }
        }
        /// <summary>
        /// Covers both assignment states. NonSpecificato matches none of the state checks.
        /// </summary>
        public bool IsAssegnato
        {
            get { return (IsAssegnatoDefinitivamente || IsAssegnatoNonDefinitivamente); }
        }
        public bool IsAssegnatoDefinitivamente
        {
            get { return (boll_stato == StatiBollino.AssegnatoDefinitivamente); }
        }
        public bool IsAssegnatoNonDefinitivamente
        {
            get { return (boll_stato == StatiBollino.AssegnatoNonDefinitivamente); }
        }
        public bool IsDisattivato
        {
            get { return (boll_stato == StatiBollino.Disattivato); }
        }
        /// <summary>
        /// Only the two assignment states have resource texts. Any other state shows its enum
        /// member name, for example "Disponibile".
        /// </summary>
        public string DescrizioneStato
        {
            get
            {
                string sDescriz = String.Empty;

                switch (boll_stato)
                {
                    case StatiBollino.AssegnatoNonDefinitivamente:
                        sDescriz = Resources.APPSTR_BOLL_NON_ASSEGNATO_DEFIN;
                        break;
                    case StatiBollino.AssegnatoDefinitivamente:
                        sDescriz = Resources.APPSTR_BOLL_ASSEGNATO_DEFIN;
                        break;
                    default:
                        sDescriz = boll_stato.ToString();
                        break;
                }

                return sDescriz;
            }
        }
        /// <summary>
        /// For series 'A' and number 42 this gives "Bollino A00042".
        /// </summary>
        public string DescrizioneBollino
        {
            get { return "Bollino " + this.BollSerieNr; }
        }
        /// <summary>
        /// Goes through the setters, so IsModified turns true if any of these values changes. The
        /// authority code and the request counter are kept.
        /// </summary>
        public void ResetToDisponibile()
        {
            this.BollStato = StatiBollino.Disponibile;
            this.IsCertificazioneOn = false;
            this.PraCod = String.Empty;
            this.PraRifPra = String.Empty;
            this.PraDescrSintetica = String.Empty;
        }
        /// <summary>
        /// Builds the UPDATE as literal SQL text, with single quotes doubled in the practice
        /// strings and in a quote series char. Type, series and number only identify the row and
        /// are not in the SET list. The row version must still equal the value loaded by GetData,
        /// so after another change to the row the statement matches no rows.
        /// </summary>
        public string GetUpdateRowCmd()
        {
            StringBuilder sbCmd = new StringBuilder();
            sbCmd.Append("UPDATE bollini SET ").
                Append("boll_stato = ").Append(Convert.ToByte(this.BollStato)).Append(", ").
                Append("boll_authority = ").Append(this.BollAuthority.ToSqlString(true)).Append(", ").
                Append("boll_progr_richiesta_authority = ").Append(this.BollProgrRichiestaAuthority).Append(", ").
                Append("boll_fl_certificazione = ").Append(Convert.ToByte(this.IsCertificazioneOn)).Append(", ").
                Append("pra_cod = '").Append((this.PraCod ?? String.Empty).Replace("'", "''")).Append("', ").
                Append("pra_rif_pra = '").Append((this.PraRifPra ?? String.Empty).Replace("'", "''")).Append("', ").
                Append("pra_descr_sintetica = '").Append(this.PraDescrSintetica.Replace("'", "''")).Append("' ").
                Append("WHERE boll_tipo = ").Append(Convert.ToByte(this.boll_tipo)).Append(" ").
                    Append("AND   boll_serie = '").Append(this.boll_serie == '\'' ? "''" : this.boll_serie.ToString()).Append("' ").
                    Append("AND   boll_numero = ").Append(this.boll_numero).Append(" ").
                    Append("AND   CONVERT(bigint, boll_row_ver) = ").Append(this.boll_row_ver);

            return sbCmd.ToString();
        }
        /// <summary>
        /// Copies each column that IsValidColumn accepts into the fields, using the ordinal it
        /// returns, so a query that selects fewer columns updates only those. It returns true when
        /// all reads succeed. An InvalidCastException stops the copy partway with earlier fields
        /// already set, appends the load message and its details to sbRes, and returns false. Other
        /// exceptions propagate.
        /// </summary>
        public bool GetData(System.Data.Common.DbDataReader DATAREADER, StringBuilder sbRes)
        {
            bool bRes = false;
            int iOrdColIdx;

            try
            {
                // boll_tipo
                if (DATAREADER.IsValidColumn("boll_tipo", out iOrdColIdx))
                {
                    this.boll_tipo = (TipiBollino)DATAREADER.GetByte(iOrdColIdx);
                }
                // boll_serie
                if (DATAREADER.IsValidColumn("boll_serie", out iOrdColIdx))
                {
                    // Convert.ToChar takes a one-character string. Any other length throws
                    // FormatException, which is not an InvalidCastException, so it leaves this
                    // method.
                    this.boll_serie = Convert.ToChar(DATAREADER.GetString(iOrdColIdx));
                }
                // boll_numero
                if (DATAREADER.IsValidColumn("boll_numero", out iOrdColIdx))
                {
                    this.boll_numero = DATAREADER.GetInt32(iOrdColIdx);
                }
                // boll_authority
                if (DATAREADER.IsValidColumn("boll_authority", out iOrdColIdx))
                {
                    this.boll_authority = DATAREADER.GetString(iOrdColIdx);
                }
                // boll_stato
                if (DATAREADER.IsValidColumn("boll_stato", out iOrdColIdx))
                {
                    this.boll_stato = (StatiBollino)DATAREADER.GetByte(iOrdColIdx);
                }
                // boll_progr_richiesta_authority
                if (DATAREADER.IsValidColumn("boll_progr_richiesta_authority", out iOrdColIdx))
                {
                    this.boll_progr_richiesta_authority = DATAREADER.GetByte(iOrdColIdx);
                }
                // boll_fl_certificazione
                if (DATAREADER.IsValidColumn("boll_fl_certificazione", out iOrdColIdx))
                {
                    this.boll_fl_certificazione = DATAREADER.GetBoolean(iOrdColIdx);
                }
                // pra_cod
                if (DATAREADER.IsValidColumn("pra_cod", out iOrdColIdx))
                {
                    this.pra_cod = DATAREADER.GetString(iOrdColIdx);
                }
                // pra_rif_pra
                if (DATAREADER.IsValidColumn("pra_rif_pra", out iOrdColIdx))
                {
                    this.pra_rif_pra = DATAREADER.GetString(iOrdColIdx);
                }
                // pra_descr_sintetica
                if (DATAREADER.IsValidColumn("pra_descr_sintetica", out iOrdColIdx))
                {
                    this.pra_descr_sintetica = DATAREADER.GetString(iOrdColIdx);
                }
                // boll_row_ver_as_bigint
                if (DATAREADER.IsValidColumn("boll_row_ver_as_bigint", out iOrdColIdx))
                {
                    // Only the bigint alias column is read. If the query does not select it,
                    // boll_row_ver keeps its prior value, 0 for a new object, and the UPDATE's
                    // row-version test compares against that.
                    this.boll_row_ver = DATAREADER.GetInt64(iOrdColIdx);
                }

                bRes = true;
            }
            catch (InvalidCastException e)
            {
                sbRes.
                    Append(Resources.USRMSGTXT_NO_LOAD_BOLLINI).
                    Append(Resources.USRMSGTXT_DETTAGLIO).
                    AppendLine().
                    Append(e.Message);
            }

            return bRes;
        }
        #endregion

        #region IPropertyChanged members
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// The null check skips the call when no handler is subscribed.
        /// </summary>
        protected void OnPropertyChanged(string strPropName)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this,
                    new System.ComponentModel.PropertyChangedEventArgs(strPropName));
            }
        }
        #endregion
    }
}
