/*
 * Holds a subset of one record's fields for data binding: ID, Targa, Marca, Modello, Nominativo,
 * the two fiscal identifiers and an insertion date. The text and date setters raise
 * PropertyChanged only when the stored value actually changes. Two read-only properties are
 * derived from other fields and have no storage of their own. The setters of their source fields
 * also announce the derived names, so bound views refresh the derived text as well.
 */
using System;
using System.ComponentModel;

namespace RaltaTroIO
{
    public class PraticaSubsetData : INotifyPropertyChanged
    {
        private int? m_ID;
        private string m_sTarga;
        private string m_sMarca;
        private string m_sModello;
        private string m_sNominativo;
        private string m_sCodiceFiscale;
        private string m_sPartitaIVA;
        private DateTime? m_dtDataInserimento;

        public PraticaSubsetData()
        {
        }

        public int? ID
        {
            get
            {
                return m_ID;
            }
            set
            {
                // Nullable.Equals treats two nulls as equal, so assigning null over null changes
                // nothing.
                if (!Nullable.Equals(m_ID, value))
                {
                    m_ID = value;
                }
            }
        }

        public string Targa
        {
            get
            {
                return m_sTarga;
            }
            set
            {
                // String != compares by content, ordinally, so assigning equal text raises no
                // event.
                if (m_sTarga != value)
                {
                    m_sTarga = value;
                    OnPropertyChanged("Targa");
                }
            }
        }

        public string Marca
        {
            get
            {
                return m_sMarca;
            }
            set
            {
                if (m_sMarca != value)
                {
                    m_sMarca = value;
                    OnPropertyChanged("Marca");
                }
            }
        }

        public string Modello
        {
            get
            {
                return m_sModello;
            }
            set
            {
                if (m_sModello != value)
                {
                    m_sModello = value;
                    OnPropertyChanged("Modello");
                }
            }
        }

        public string Nominativo
        {
            get
            {
                return m_sNominativo;
            }
            set
            {
                if (m_sNominativo != value)
                {
                    m_sNominativo = value;
                    OnPropertyChanged("Nominativo");
                }
            }
        }

        public string CodiceFiscale
        {
            get
            {
                return m_sCodiceFiscale;
            }
            set
            {
                if (m_sCodiceFiscale != value)
                {
                    m_sCodiceFiscale = value;
                    OnPropertyChanged("CodiceFiscale");
                    // CodiceFiscaleOPartitaIVA is recomputed on every read, so both of its source
                    // setters must announce it for bindings to update.
                    OnPropertyChanged("CodiceFiscaleOPartitaIVA");
                }
            }
        }

        public string PartitaIVA
        {
            get
            {
                return m_sPartitaIVA;
            }
            set
            {
                if (m_sPartitaIVA != value)
                {
                    m_sPartitaIVA = value;
                    OnPropertyChanged("PartitaIVA");
                    OnPropertyChanged("CodiceFiscaleOPartitaIVA");
                }
            }
        }

        /// <summary>
        /// Prefers CodiceFiscale and falls back to PartitaIVA only when CodiceFiscale is null or
        /// empty. For example, an empty CodiceFiscale with PartitaIVA "123" gives "123". When both
        /// are null the result is an empty string, never null.
        /// </summary>
        public string CodiceFiscaleOPartitaIVA
        {
            get
            {
                string strCF_Risultato = string.Empty;

                if ((this.CodiceFiscale != null) && (this.CodiceFiscale.Length > 0))
                {
                    strCF_Risultato = this.CodiceFiscale;
                }
                else if ((this.PartitaIVA != null) && (this.PartitaIVA.Length > 0))
                {
                    strCF_Risultato = this.PartitaIVA;
                }

                return strCF_Risultato;
            }
        }

        public DateTime? DataInserimento
        {
            get
            {
                return m_dtDataInserimento;
            }
            set
            {
                // This is a lifted comparison on DateTime?: a null against a value counts as
                // different, and two nulls as equal.
                if (m_dtDataInserimento != value)
                {
                    m_dtDataInserimento = value;
                    OnPropertyChanged("DataInserimento");
                    OnPropertyChanged("DataInserimentoAsString");
                }
            }
        }

        public string DataInserimentoAsString
        {
            get
            {
                string strDataInserimento_Risultato = string.Empty;

                // A null date and DateTime.MinValue both produce an empty string, so an unset date
                // shows as blank.
                if ((this.DataInserimento != null) && (this.DataInserimento > DateTime.MinValue))
                {
                    // In this custom format the slash is replaced by the current culture's date
                    // separator. The output is a two-digit day, a two-digit month and a four-digit
                    // year joined by that character.
                    strDataInserimento_Risultato += this.DataInserimento.Value.ToString("dd/MM/yyyy");
                }

                return strDataInserimento_Risultato;
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        protected void OnPropertyChanged(string strPropName)
        {
            // With no subscribers the event delegate is null and nothing is raised. Otherwise
            // every handler receives this instance as sender, together with the given property
            // name.
            if (this.PropertyChanged != null)
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(strPropName));
            }
        }
    }
}
