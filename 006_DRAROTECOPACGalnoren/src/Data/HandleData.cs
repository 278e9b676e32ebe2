/*
 * Loads a job's data and its stickers from two databases, lets the UI switch the OPAC and Galnoren
 * certifications and pick stickers, and writes the choices back. LoadOltreEntityData must run
 * before the sticker work, because LoadBollinoByPratica filters on the job code and
 * SaveBolliniSelected copies the job code, reference and description from OltreEntityData. The
 * certification setters and SaveBolliniSelected share the two released-sticker fields: switching a
 * certification off marks its sticker available and remembers it, and the next save writes it
 * back. DoScarico pulls sticker ranges from the remote service into the local sticker database,
 * either as new ranges or to align mismatched ones.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.Text;

using DRAROTEC.Common.Sys;
using DRAROTEC.Cryptography;
using DRAROTEC.Data;
using OPACGalnoren.Properties;
using DRAROTEC.OPACGalnorenServiceContract;
using Convert = System.Convert;

namespace DRAROTEC.OPACGalnoren.Data
{
    /// <summary>
    /// Holds the current job's data and the two stickers chosen for it, one OPAC and one
    /// Galnoren. It moves sticker data between the local database, the UI and the remote service,
    /// and raises property changes so bindings refresh flags such as NotAllBolliniSelected.
    /// </summary>
    public class HandleData : INotifyPropertyChanged
    {
        /// <summary>
        /// Supplies the connections and runs every query and update in this class; set once by the
        /// constructor and never replaced.
        /// </summary>
        HandleDB                    m_DbHandler;
        OltreEntityData             m_OltreEntityData;
        /// <summary>
        /// Set by the IsOPACOn setter to the OPAC sticker it released; SaveBolliniSelected writes
        /// it back if it still has a job code, a number above zero and state Disponibile.
        /// </summary>
        Bollino                     m_BollinoOPACDiventatoDisponibile;
        Bollino                     m_BollinoOPAC;
        /// <summary>
        /// Set by either certification setter when it releases the Galnoren sticker, and checked by
        /// SaveBolliniSelected under the same three conditions as the OPAC one.
        /// </summary>
        Bollino                     m_BollinoGalnorenDiventatoDisponibile;
        Bollino                     m_BollinoGalnoren;
        FtpOPACSettings             m_FtpOPACSettings;
        /// <summary>
        /// Full list of every sticker, refilled by LoadBollini and written back row by row by
        /// SaveBolliniModified.
        /// </summary>
        Bollini                     m_Bollini = new Bollini();
        /// <summary>
        /// Stickers still free for selection, one collection per type, refilled by
        /// LoadBolliniOPACDisponibili and LoadBolliniGalnorenDisponibili.
        /// </summary>
        Collection<Bollino>         m_BolliniOPACDisponibili = new Collection<Bollino>();
        Collection<Bollino>         m_BolliniGalnorenDisponibili = new Collection<Bollino>();

        /// <summary>
        /// Both switches start off and change through IsOPACOn and IsGalnorenOn, whose setters keep
        /// the sticker flags and change notifications in step with them.
        /// </summary>
        bool                        m_bIsOPACOn;
        bool                        m_bIsGalnorenOn;


        #region INotifyPropertyChanged Membri di
        public event PropertyChangedEventHandler PropertyChanged;
        protected void OnPropertyChanged(String strPropName)
        {
            if (PropertyChanged != null)
                PropertyChanged(this, new PropertyChangedEventArgs(strPropName));
        }
        #endregion

        #region Constructors

        /// <summary>
        /// Starts with empty sticker objects so the selection setters, NotAllBolliniSelected and
        /// the certification setters can dereference both current stickers before anything is
        /// loaded.
        /// </summary>
        public HandleData(HandleDB DbHandler)
        {
            m_DbHandler = DbHandler;
            m_OltreEntityData = new OltreEntityData();
            m_BollinoOPAC = new Bollino();
            m_BollinoGalnoren = new Bollino();
            m_bIsOPACOn = m_bIsGalnorenOn = false;
        }

        #endregion Constructors

        #region Public properties

        public HandleDB DbHandler
        {
            get { return m_DbHandler; }
        }

        public OltreEntityData OltreEntityData
        {
            get { return m_OltreEntityData; }
        }

        public Bollini Bollini
        {
            get { return m_Bollini; }
        }

        public Collection<Bollino> BolliniOPACDisponibili
        {
            get { return m_BolliniOPACDisponibili; }
        }

        public Collection<Bollino> BolliniGalnorenDisponibili
        {
            get { return m_BolliniGalnorenDisponibili; }
        }

        public Bollino BollinoOPAC
        {
            get { return m_BollinoOPAC; }
            set
            {
                // Reference comparison: assigning the instance already held does nothing. The new
                // value must not be null, since its IsSelByUser is set right after; the outgoing
                // sticker loses its selection mark, so only the held sticker counts as chosen.
                if (m_BollinoOPAC != value)
                {
                    m_BollinoOPAC.IsSelByUser = false;
                    m_BollinoOPAC = value;
                    m_BollinoOPAC.IsSelByUser = true;
                    OnPropertyChanged("BollinoOPAC");
                    // NotAllBolliniSelected is computed, so it has to be raised by hand whenever a
                    // selection changes.
                    OnPropertyChanged("NotAllBolliniSelected");
                }
            }
        }

        public Bollino BollinoGalnoren
        {
            get { return m_BollinoGalnoren; }
            set
            {
                // Same steps as BollinoOPAC: unmark the old instance, mark the new one, then
                // notify both the sticker and the derived flag.
                if (m_BollinoGalnoren != value)
                {
                    m_BollinoGalnoren.IsSelByUser = false;
                    m_BollinoGalnoren = value;
                    m_BollinoGalnoren.IsSelByUser = true;
                    OnPropertyChanged("BollinoGalnoren");
                    OnPropertyChanged("NotAllBolliniSelected");
                }
            }
        }


        public FtpOPACSettings FtpOPACSettings
        {
            get { return m_FtpOPACSettings; }
            set
            {
                m_FtpOPACSettings = value;

            }
        }

        public bool NotAllBolliniSelected
        {
            // True while a required sticker is still unpicked: OPAC only when its certification is
            // on, Galnoren in every case.
            get { return (IsOPACOn && !BollinoOPAC.IsSelByUser) || !BollinoGalnoren.IsSelByUser; }
        }

        public bool PraticaHasBollinoOPAC
        {
            get
            {
                // Both parts are needed: an assigned state alone does not count unless the sticker
                // also carries a non-empty job code. A null PraCod would throw here.
                return BollinoOPAC.IsAssegnato && (BollinoOPAC.PraCod.Length > 0);  // Bollino OPAC già assegnato 
            }
        }

        public bool PraticaHasBollinoGalnoren
        {
            get
            {
                return BollinoGalnoren.IsAssegnato && (BollinoGalnoren.PraCod.Length > 0); // Bollino Galnoren già assegnato
            }
        }


        public bool IsOPACOn
        {
            get { return m_bIsOPACOn; }
            set
            {
                if (m_bIsOPACOn != value)
                {
                    m_bIsOPACOn = value;

                    // Mirrors the switch onto the current sticker at once, before any save.
                    BollinoOPAC.IsCertificazioneOn = m_bIsOPACOn;

                    // Switching OPAC off also releases the Galnoren sticker, because Galnoren
                    // comes with OPAC. Only a tentatively assigned OPAC sticker triggers this; a
                    // definitive assignment stays as it is.
                    if (!m_bIsOPACOn && BollinoOPAC.IsAssegnatoNonDefinitivamente)
                    {
                        BollinoOPAC.BollStato = StatiBollino.Disponibile;
                        BollinoGalnoren.BollStato = StatiBollino.Disponibile;
                        BollinoOPAC.IsSelByUser = false;
                        BollinoGalnoren.IsSelByUser = false;

                        // Only remembered here; no row changes until SaveBolliniSelected. If the
                        // user picks a different sticker, this one stays Disponibile and gets
                        // reset at save time; if the switch comes back on first, the save moves
                        // this same sticker to AssegnatoNonDefinitivamente and the reset check no
                        // longer matches it.
                        m_BollinoOPACDiventatoDisponibile = BollinoOPAC;
                        m_BollinoGalnorenDiventatoDisponibile = BollinoGalnoren;

                        OnPropertyChanged("PraticaHasBollinoOPAC");
                        OnPropertyChanged("PraticaHasBollinoGalnoren");
                    }

                    // Raised on every change of the switch, not only on release, because
                    // NotAllBolliniSelected reads IsOPACOn directly.
                    OnPropertyChanged("NotAllBolliniSelected");
                }
            }
        }

        public bool IsGalnorenOn
        {
            get { return m_bIsGalnorenOn; }
            set
            {
                if (m_bIsGalnorenOn != value)
                {
                    m_bIsGalnorenOn = value;

                    // Mirrors the switch onto the Galnoren sticker; unlike IsOPACOn, switching
                    // Galnoren off leaves the OPAC sticker alone.
                    BollinoGalnoren.IsCertificazioneOn = m_bIsGalnorenOn;

                    if (!m_bIsGalnorenOn && BollinoGalnoren.IsAssegnatoNonDefinitivamente)
                    {
                        BollinoGalnoren.BollStato = StatiBollino.Disponibile;
                        BollinoGalnoren.IsSelByUser = false;
                        m_BollinoGalnorenDiventatoDisponibile = BollinoGalnoren;
                        OnPropertyChanged("PraticaHasBollinoGalnoren");
                    }

                    // NotAllBolliniSelected does not read IsGalnorenOn, but it is raised here
                    // because the Galnoren sticker's IsSelByUser may just have been cleared.
                    OnPropertyChanged("NotAllBolliniSelected");
                }
            }
        }
        #endregion Public properties
        #region Other Public methods

        /// <summary>
        /// Reads the row for the current PraCod from the Oltre database into OltreEntityData, so
        /// PraCod must be set first. No matching row still returns true with the fields left as
        /// they were; false comes from a GetData failure or a caught database exception, with text
        /// appended to sbResMsg.
        /// </summary>
        public bool LoadOltreEntityData(StringBuilder sbResMsg)
        {
            bool bRes = true;
            try
            {
                DbDataReader DBR = m_DbHandler.ReadSingleResultsetData(m_DbHandler.GetOltreDbConn(), OltreEntityData.GetLoadQuery());
                // HasRows guards the single Read; only the first matching row is used.
                if (DBR.HasRows && DBR.Read())
                    bRes = OltreEntityData.GetData(DBR, sbResMsg);
                DBR.Close();
            }
            catch (InvalidOperationException e)
            {
                bRes = false;
                sbResMsg.Append(Resources.USRMSGTXT_READ_DB_OLTRE3D_FAILED).Append(Resources.USRMSGTXT_DETTAGLIO).AppendLine().Append(e.Message);
            }
            catch (SqlException e)
            {
                bRes = false;
                sbResMsg.Append(Resources.USRMSGTXT_READ_DB_OLTRE3D_FAILED).Append(Resources.USRMSGTXT_DETTAGLIO).AppendLine().Append(e.Message);
            }

            return bRes;
        }

        /// <summary>
        /// Loads the sticker of type TIPO that is assigned to the current job, tentatively or
        /// definitively, into BollinoOPAC or BollinoGalnoren. No row leaves the current sticker
        /// untouched and returns true; a caught exception returns false.
        /// </summary>
        public bool LoadBollinoByPratica(TipiBollino TIPO, StringBuilder sbResMsg)
        {
            bool bRes = false;

            StringBuilder sbQry = new StringBuilder();
            // Same column set as the other sticker loaders, so GetData always sees the same
            // columns. Single quotes in the job code are doubled, so a code O'1 becomes 'O''1' in
            // the literal, and a null PraCod matches the empty code.
            sbQry.Append("SELECT *, CONVERT(bigint, boll_row_ver) AS boll_row_ver_as_bigint FROM bollini ")
                  .Append("WHERE boll_tipo = ").Append(Convert.ToByte(TIPO)).Append(" ")
                  .Append("AND (   boll_stato = ").Append(Convert.ToByte(StatiBollino.AssegnatoDefinitivamente)).Append(" ")
                  .Append("    OR  boll_stato = ").Append(Convert.ToByte(StatiBollino.AssegnatoNonDefinitivamente)).Append(") ")
                  .Append("AND pra_cod = '").Append((OltreEntityData.PraCod ?? String.Empty).Replace("'", "''")).Append("'");
            
            try
            {
                bool bLoaded = true;
                DbDataReader DBR = m_DbHandler.ReadSingleResultsetData(m_DbHandler.GetOPACGalnorenDbConn(), sbQry.ToString());
                if (DBR.HasRows)
                {
                    DBR.Read();
                    if (TIPO == TipiBollino.OPAC)
                    {
                        bLoaded = BollinoOPAC.GetData(DBR, sbResMsg);

                        // A stored assignment counts as the user's selection, and the switch
                        // follows the stored certification flag. The setter reacts only to a
                        // change: if the switch was on and the stored flag is off, it acts as a
                        // switch-off and releases a tentatively assigned sticker.
                        BollinoOPAC.IsSelByUser = true;
                        IsOPACOn = BollinoOPAC.IsCertificazioneOn;
                    }
                    else if (TIPO == TipiBollino.Galnoren)
                    {
                        bLoaded = BollinoGalnoren.GetData(DBR, sbResMsg);

                        BollinoGalnoren.IsSelByUser = true;
                        IsGalnorenOn = BollinoGalnoren.IsCertificazioneOn;
                    }
                }
                DBR.Close();

                // bLoaded stays true when no row matched, so a job without a sticker of this type
                // counts as success.
                bRes = bLoaded;
            }
            catch (InvalidOperationException e)
            {
                sbResMsg.Append(Resources.USRMSGTXT_READ_DB_FAILED).Append(Resources.USRMSGTXT_DETTAGLIO).AppendLine().Append(e.Message);
            }
            catch (SqlException e)
            {
                sbResMsg.Append(Resources.USRMSGTXT_READ_DB_FAILED).Append(Resources.USRMSGTXT_DETTAGLIO).AppendLine().Append(e.Message);
            }

            return bRes;
        }

        /// <summary>
        /// Reloads the whole sticker table into Bollini, ordered by type, state, series and number.
        /// A row that GetData rejects stops the loop with false, leaving the rows read so far in
        /// the list.
        /// </summary>
        public bool LoadBollini(StringBuilder sbResMsg)
        {
            bool bRes = true;

            if (m_Bollini == null)
            {
                return false;
            }

            // Cleared before the query runs, so a failed read leaves the list empty or partial
            // rather than holding the previous load.
            m_Bollini.Clear();

            StringBuilder sbQry = new StringBuilder();
            // Two statements in one batch: the rows, then @@RowCount of that SELECT as a second
            // result set, which is why ReadMultipleResultsetData is used.
            sbQry.Append("SELECT *, CONVERT(bigint, boll_row_ver) AS boll_row_ver_as_bigint FROM bollini ")
                .Append("ORDER BY boll_tipo, boll_stato, boll_serie, boll_numero ")
                .Append("; ")
                .Append("SELECT @@RowCount as row_count");

            try
            {
                DbDataReader DBR = m_DbHandler.ReadMultipleResultsetData(m_DbHandler.GetOPACGalnorenDbConn(), sbQry.ToString());
                while (DBR.Read())
                {
                    Bollino BOLL = new Bollino();

                    if (!BOLL.GetData(DBR, sbResMsg))
                    {
                        bRes = false;
                        break;
                    }

                    m_Bollini.Add(BOLL);
                }

                // Verifica numero bollini effettivamente letti
                if (bRes && DBR.NextResult() && DBR.Read())
                {
                    int iOrdinal;
                    if (DataExtensionMethods.IsValidColumn(DBR, "row_count", out iOrdinal, true))
                    {
                        DBR.GetInt32(0);
                    }
                }

                DBR.Close();

            }
            catch (InvalidOperationException e)
            {
                bRes = false;
                sbResMsg.Append(Resources.USRMSGTXT_READ_DB_FAILED).Append(Resources.USRMSGTXT_DETTAGLIO).AppendLine().Append(e.Message);
            }
            catch (SqlException e)
            {
                bRes = false;
                sbResMsg.Append(Resources.USRMSGTXT_READ_DB_FAILED).Append(Resources.USRMSGTXT_DETTAGLIO).AppendLine().Append(e.Message);
            }

            return bRes;
        }

        /// <summary>
        /// Refills BolliniOPACDisponibili with OPAC stickers in state Disponibile, ordered by
        /// series then number, for the user to pick from. Returns false when one of the caught
        /// database exceptions occurs.
        /// </summary>
        public bool LoadBolliniOPACDisponibili(StringBuilder sbResMsg)
        {
            bool bRes = false;

            if (m_BolliniOPACDisponibili == null)
            {
                return false;
            }

            m_BolliniOPACDisponibili.Clear();

            StringBuilder sbQry = new StringBuilder();
            sbQry.Append("SELECT *, CONVERT(bigint, boll_row_ver) AS boll_row_ver_as_bigint FROM bollini ")
                  .Append("WHERE boll_tipo = ").Append(Convert.ToByte(TipiBollino.OPAC)).Append(" ")
                  .Append("AND boll_stato = ").Append(Convert.ToByte(StatiBollino.Disponibile)).Append(" ")
                  .Append("ORDER BY boll_serie, boll_numero");

            try
            {
                DbDataReader DBR = m_DbHandler.ReadSingleResultsetData(m_DbHandler.GetOPACGalnorenDbConn(), sbQry.ToString());
                while (DBR.Read())
                {
                    Bollino BOLL = new Bollino();
                    // A row GetData rejects ends the loop; the stickers added before it stay in
                    // the collection and its message stays in sbResMsg.
                    if (!BOLL.GetData(DBR, sbResMsg))
                        break;

                    m_BolliniOPACDisponibili.Add(BOLL);
                }

                DBR.Close();

                bRes = true;
            }
            catch (InvalidOperationException e)
            {
                sbResMsg.Append(Resources.USRMSGTXT_READ_DB_FAILED).Append(Resources.USRMSGTXT_DETTAGLIO).AppendLine().Append(e.Message);
            }
            catch (SqlException e)
            {
                sbResMsg.Append(Resources.USRMSGTXT_READ_DB_FAILED).Append(Resources.USRMSGTXT_DETTAGLIO).AppendLine().Append(e.Message);
            }

            return bRes;
        }

        /// <summary>
        /// Same as LoadBolliniOPACDisponibili for the Galnoren type, filling
        /// BolliniGalnorenDisponibili.
        /// </summary>
        public bool LoadBolliniGalnorenDisponibili(StringBuilder sbResMsg)
        {
            bool bRes = false;

            if (m_BolliniGalnorenDisponibili == null)
            {
                return false;
            }

            m_BolliniGalnorenDisponibili.Clear();

            StringBuilder sbQry = new StringBuilder();
            sbQry.Append("SELECT *, CONVERT(bigint, boll_row_ver) AS boll_row_ver_as_bigint FROM bollini ")
                  .Append("WHERE boll_tipo = ").Append(Convert.ToByte(TipiBollino.Galnoren)).Append(" ")
                  .Append("AND boll_stato = ").Append(Convert.ToByte(StatiBollino.Disponibile)).Append(" ")
                  .Append("ORDER BY boll_serie, boll_numero");

            try
            {
                DbDataReader DBR = m_DbHandler.ReadSingleResultsetData(m_DbHandler.GetOPACGalnorenDbConn(), sbQry.ToString());
                while(DBR.Read())
                {
                    Bollino BOLL = new Bollino();
                    if (!BOLL.GetData(DBR, sbResMsg))
                        break;

                    m_BolliniGalnorenDisponibili.Add(BOLL);
                }

                DBR.Close();

                bRes = true;
            }
            catch (InvalidOperationException e)
            {
                sbResMsg.Append(Resources.USRMSGTXT_READ_DB_FAILED).Append(Resources.USRMSGTXT_DETTAGLIO).AppendLine().Append(e.Message);
            }
            catch (SqlException e)
            {
                sbResMsg.Append(Resources.USRMSGTXT_READ_DB_FAILED).Append(Resources.USRMSGTXT_DETTAGLIO).AppendLine().Append(e.Message);
            }

            return bRes;
        }

        /// <summary>
        /// Writes back each non-null sticker in Bollini whose IsModified is set, one update at a
        /// time, and stops at the first failed save. The success text is added only if at least one
        /// sticker was saved and none failed; SaveBollino empties sbResMsg on each call, so what
        /// remains is the last save's message plus that text.
        /// </summary>
        public bool SaveBolliniModified(StringBuilder sbResMsg)
        {
            bool bRes = true;
            bool bModificatiSalvati = false;

            foreach (Bollino BOLL in Bollini)
            {
                if (BOLL != null && BOLL.IsModified)
                {
                    if (!SaveBollino(BOLL, sbResMsg))
                    {
                        bRes = false;
                        break;
                    }

                    bModificatiSalvati = true;
                }
            }

            if ( bRes && bModificatiSalvati)
            {
                sbResMsg.AppendLineIfNotEmpty().Append(Resources.USRMSGTXT_MEM_OK);
            }

            return bRes;
        }

        /// <summary>
        /// Runs the sticker's own update command. Zero or one affected row counts as success; zero
        /// also leaves a message naming the sticker through DescrizioneBollino, and more than one
        /// returns false. sbResMsg is emptied first, so any earlier text from the caller is lost.
        /// </summary>
        public bool SaveBollino(Bollino BOLL, StringBuilder sbResMsg)
        {
            bool bRes = false;

            sbResMsg.Length = 0;

            try
            {
                int iSaved = DbHandler.UpdateOPACGalnorenDbData(BOLL.GetUpdateRowCmd(), ExecSqlCmndTypes.ExecuteNonQuery);
                bRes = iSaved <= 1;
                if (iSaved == 0)
                {
                    sbResMsg.Append(Resources.USRMSGTXT_GIA_SALVATO_DA_ALTRO_UT).Replace(Resources.APPSTR_PLACEHOLDER_PARAM1, BOLL.DescrizioneBollino);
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

            return bRes;
        }

        /// <summary>
        /// Assigns the chosen stickers to the current job and writes back any released sticker, all
        /// as one batch. Needs OltreEntityData loaded first, since the job code, reference and
        /// description are copied from it into each chosen sticker.
        /// </summary>
        public bool SaveBolliniSelected(StringBuilder sbResMsg)
        {
            bool bRes = false;

            sbResMsg.Length = 0;

            StringBuilder sbQry = new StringBuilder();
            // Counts the UPDATE statements appended; the affected-row total of the batch must
            // equal it.
            int iCmdCount = 0;

            // Aggiorna quello selezionato per OPAC solo se IsOPACOn
            if (IsOPACOn)
            {
                // Only unassigned stickers become tentatively assigned; a definitively assigned
                // sticker keeps its state and just gets the job fields refreshed.
                if (BollinoOPAC.BollStato == StatiBollino.NonSpecificato || BollinoOPAC.BollStato == StatiBollino.Disponibile)
                {
                    BollinoOPAC.BollStato = StatiBollino.AssegnatoNonDefinitivamente;
                }

                BollinoOPAC.IsCertificazioneOn = IsOPACOn;
                // Job fields are copied on every save, replacing whatever the sticker held.
                BollinoOPAC.PraCod = OltreEntityData.PraCod;
                BollinoOPAC.PraRifPra = OltreEntityData.PraRifPra;
                BollinoOPAC.PraDescrSintetica = OltreEntityData.PraDescrSintetica;

                sbQry.Append(BollinoOPAC.GetUpdateRowCmd()).Append("; ");
                iCmdCount++;
            }

            // Aggiorna anche quello selezionato per Galnoren solo se IsGalnorenOn oppure IsOPACOn (Galnoren è in ogni caso previsto con OPAC)
            if (IsOPACOn || IsGalnorenOn)
            {
                if (BollinoGalnoren.BollStato == StatiBollino.NonSpecificato || BollinoGalnoren.BollStato == StatiBollino.Disponibile)
                {
                    BollinoGalnoren.BollStato = StatiBollino.AssegnatoNonDefinitivamente;
                }

                // Also saved when only OPAC is on; its flag then records that Galnoren is off.
                BollinoGalnoren.IsCertificazioneOn = IsGalnorenOn;
                BollinoGalnoren.PraCod = OltreEntityData.PraCod;
                BollinoGalnoren.PraRifPra = OltreEntityData.PraRifPra;
                BollinoGalnoren.PraDescrSintetica = OltreEntityData.PraDescrSintetica;

                sbQry.Append(BollinoGalnoren.GetUpdateRowCmd()).Append("; ");
                iCmdCount++;
            }


            // Se ho un bollino Galnoren diventato disponibile (deselezionato), lo devo ripristinare:
            if (m_BollinoGalnorenDiventatoDisponibile != null &&
                m_BollinoGalnorenDiventatoDisponibile.PraCod.Length > 0 &&
                m_BollinoGalnorenDiventatoDisponibile.BollNumero > 0 &&
                m_BollinoGalnorenDiventatoDisponibile.BollStato == StatiBollino.Disponibile)
            {
                // This check runs after the selection blocks on purpose: a released sticker that
                // is still current and whose switch came back on has just been moved to
                // AssegnatoNonDefinitivamente above, so it is not reset. A released sticker with
                // an empty job code or number 0 is skipped.
                m_BollinoGalnorenDiventatoDisponibile.ResetToDisponibile();

                sbQry.Append(m_BollinoGalnorenDiventatoDisponibile.GetUpdateRowCmd()).Append("; ");
                iCmdCount++;
            }

            // Se ho un bollino OPAC diventato disponibile (deselezionato), lo devo ripristinare:
            if (m_BollinoOPACDiventatoDisponibile != null &&
                m_BollinoOPACDiventatoDisponibile.PraCod.Length > 0 &&
                m_BollinoOPACDiventatoDisponibile.BollNumero > 0 &&
                m_BollinoOPACDiventatoDisponibile.BollStato == StatiBollino.Disponibile)
            {
                // Example: OPAC switched off while Galnoren stays on and the OPAC sticker had a
                // job code and number. The Galnoren block puts its sticker back to
                // AssegnatoNonDefinitivamente, so only the OPAC reset is added here, giving two
                // statements and iCmdCount 2.
                m_BollinoOPACDiventatoDisponibile.ResetToDisponibile();

                sbQry.Append(m_BollinoOPACDiventatoDisponibile.GetUpdateRowCmd()).Append("; ");
                iCmdCount++;
            }

            // Se non c'è nulla da aggiornare => resta invariato
            if (sbQry.Length == 0)
            {
                // Nothing to write counts as success and leaves sbResMsg empty.
                return true;
            }

            try
            {
                // All updates go in one batch, and success means every update changed its row.
                bRes = DbHandler.UpdateOPACGalnorenDbData(sbQry.ToString(), ExecSqlCmndTypes.ExecuteNonQuery) == iCmdCount;
            }
            catch (InvalidOperationException e)
            {
                sbResMsg.Append(Resources.USRMSGTXT_MEM_FAILED).Append(Resources.USRMSGTXT_DETTAGLIO).AppendLine().Append(e.Message);
            }
            catch (SqlException e)
            {
                sbResMsg.Append(Resources.USRMSGTXT_MEM_FAILED).Append(Resources.USRMSGTXT_DETTAGLIO).AppendLine().Append(e.Message);
            }

            // A row-count mismatch gives false with no text, since only the caught exceptions add
            // failure text.
            if (bRes)
            {
                sbResMsg.Append(Resources.USRMSGTXT_MEM_OK);
            }

            return bRes;
        }

        /// <summary>
        /// Copies sticker ranges from the remote service into the local sticker database. With
        /// bPerAllineamento false it asks for ranges not yet downloaded, inserts each range not
        /// already present and then marks it downloaded on the service; with true it asks for
        /// ranges flagged Incongruo and aligns them locally. The connection is opened here and
        /// closed before each return statement.
        /// </summary>
        public bool DoScarico(bool bPerAllineamento, out int iBolliniGalnorenScaricati, out int iBolliniOPACScaricati, StringBuilder sbResMsg)
        {
            iBolliniOPACScaricati = iBolliniGalnorenScaricati = 0;

            bool bRes = true;
            
            // A failed open still calls the close before returning false.
            if (!DbHandler.OpenOPACGalnorenDbConn(sbResMsg))
            {
                DbHandler.CloseOPACGalnorenDbConn(true);
                return false;
            }
            
            StatiRangeBollini eStato = StatiRangeBollini.NonAncoraScaricatiDalClienteDrarotec;
            if (bPerAllineamento)
                eStato = StatiRangeBollini.Incongruo;

            try
            {
                // Prende dal DB Remoto l'elenco dei Bollini da scaricare / allineare ed il rispettivo numero di documento (serie e numero)

                ServiceResponse sresDataOut;
                // CarPiva and CarCodDrarotec go to the service with the requested state;
                // LoadOltreEntityData does not fill them, so they must be set on OltreEntityData
                // beforehand.
                List<RangeBolliniDTO> rangeBolliniList = DbHandler.GetServiceProxy().GetRangesBollini(eStato, OltreEntityData.CarPiva, OltreEntityData.CarCodDrarotec, out sresDataOut);
                // A service error or a null list skips all local work and reports only the
                // service's error text.
                if (!sresDataOut.HasErrors && rangeBolliniList != null)
                {
                    StringBuilder sbTemp = new StringBuilder();
                    foreach (RangeBolliniDTO RBOLLandDOC in rangeBolliniList)
                    {
                        // sbTemp gathers the messages for one range and is moved into sbResMsg at
                        // the end of each pass.
                        sbTemp.Length = 0;

                        if (bPerAllineamento)
                        {
                            int iBolliniAllineati = 0;

                            bool bAllineati = DbHandler.AllineaBollini(RBOLLandDOC.BollTipo, RBOLLandDOC.BollSerie, RBOLLandDOC.BollDaNumero, RBOLLandDOC.BollANumero, out iBolliniAllineati, sbTemp);
                            // The call comes before && bRes, so every range is still processed
                            // after an earlier failure, and bRes ends false if any range fails.
                            bRes = bAllineati && bRes;

                            // Counts are assigned, not added, so each holds the figure from the
                            // last range of its type that finished without messages.
                            if (bAllineati && sbTemp.Length == 0)
                            {
                                if (RBOLLandDOC.IsBollinoGalnoren)
                                    iBolliniGalnorenScaricati = iBolliniAllineati;
                                if (RBOLLandDOC.IsBollinoOPAC)
                                    iBolliniOPACScaricati = iBolliniAllineati;
                            }

                        }
                        else
                        {
                            // Controlla che il range dei bollini non sia già stato scaricato in precedenza con esito positivo
                            bool? oIsRangeScaricato = DbHandler.RangeGiaScaricato(RBOLLandDOC.BollTipo, RBOLLandDOC.BollSerie, RBOLLandDOC.BollDaNumero, RBOLLandDOC.BollANumero, sbTemp);
                            // Nullable result: false means the range is not present locally and
                            // gets inserted; true means it was stored before, so only the remote
                            // state is updated; null skips both steps for this range.
                            if (oIsRangeScaricato == false)
                            {
                                bool bInseriti = DbHandler.InsertBollini(RBOLLandDOC.BollTipo, RBOLLandDOC.BollSerie, RBOLLandDOC.BollDaNumero, RBOLLandDOC.BollANumero, sbTemp);
                                bRes = bInseriti && bRes;
                                if (bInseriti)
                                {
                                    oIsRangeScaricato = true;

                                    if (sbTemp.Length == 0)
                                    {
                                        // The range is inclusive: numbers 101 to 150 give 150 -
                                        // 101 + 1 = 50 stickers.
                                        if (RBOLLandDOC.IsBollinoGalnoren)
                                            iBolliniGalnorenScaricati = RBOLLandDOC.BollANumero - RBOLLandDOC.BollDaNumero + 1;
                                        if (RBOLLandDOC.IsBollinoOPAC)
                                            iBolliniOPACScaricati = RBOLLandDOC.BollANumero - RBOLLandDOC.BollDaNumero + 1;
                                    }
                                }
                            }

                            // Se ho inserito correttamente il range dei Bollini nel DB Locale, allora aggiorno lo stato dei bollini nel DB Remoto in BollinoTO_SCARICATO
                            if (oIsRangeScaricato == true)
                            {
                                // Evaluated before bRes for the same reason as above, so a remote
                                // failure on one range does not stop the others. Service error
                                // text joins this range's messages.
                                bRes = DbHandler.GetServiceProxy().UpdateStatoBolliniToScaricati(RBOLLandDOC, out sresDataOut) && bRes;
                                if (sresDataOut.HasErrors)
                                {
                                    sbTemp.Append(sresDataOut.ErrorMessage);
                                }
                            }
                        }

                        sbResMsg.AppendLineIfNotEmpty().Append(sbTemp);
                    }
                }
                else
                {
                    sbResMsg.Append(sresDataOut.ErrorMessage);
                }
            }
            catch (System.ServiceModel.EndpointNotFoundException e)
            {
                bRes = false;
                // A connection failure to the service ends the loop; ranges already processed keep
                // their local inserts and remote state updates.
                sbResMsg.AppendLineIfNotEmpty().AppendLine(Resources.USRMSGTXT_SCARICO_FAILED).Append(Resources.USRMSGTXT_NO_CONN_ON_REMOTE_SRVC).AppendLine(Resources.USRMSGTXT_DETTAGLIO).AppendLine(e.Message);
            }
            catch (System.Net.WebException e)
            {
                bRes = false;
                sbResMsg.AppendLineIfNotEmpty().AppendLine(Resources.USRMSGTXT_SCARICO_FAILED).Append(Resources.USRMSGTXT_NO_CONN_ON_REMOTE_SRVC).AppendLine(Resources.USRMSGTXT_DETTAGLIO).Append(e.Message);
            }            
            catch (System.ServiceModel.CommunicationException e)
            {
                bRes = false;
                sbResMsg.AppendLineIfNotEmpty().AppendLine(Resources.USRMSGTXT_SCARICO_FAILED).Append(Resources.USRMSGTXT_NO_CONN_ON_REMOTE_SRVC).AppendLine(Resources.USRMSGTXT_DETTAGLIO).Append(e.Message);
            }
            catch (InvalidOperationException e)
            {
                bRes = false;
                sbResMsg.AppendLineIfNotEmpty().Append(Resources.USRMSGTXT_SCARICO_FAILED).AppendLine(Resources.USRMSGTXT_DETTAGLIO).Append(e.Message);
            }
            catch (SqlException e)
            {
                bRes = false;
                sbResMsg.AppendLineIfNotEmpty().Append(Resources.USRMSGTXT_SCARICO_FAILED).AppendLine(Resources.USRMSGTXT_DETTAGLIO).Append(e.Message);
            }

            // Placed after the try so the connection is also closed after a caught exception.
            DbHandler.CloseOPACGalnorenDbConn(true);

            return bRes;
        }

        #endregion Other Public methods
    }

}
