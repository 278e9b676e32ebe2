/*
 * Carries one range of numbered bollini as a WCF data contract: the key fields (piva, type,
 * series, from and to numbers), a mail date and subject, a code, a state and a row version.
 * GetData copies one DbDataReader row into the properties, column by column.
 * GetUpdateStatoToScaricatiSqlCmd turns those key fields and the row version into an UPDATE text
 * that sets the state to downloaded. The update touches the row only while its row version still
 * equals the one GetData read. The enums at the end give the numeric codes that are stored as
 * bytes.
 */
using System;
using System.Linq;
using System.Runtime.Serialization;
using System.Text;
using DRAROTEC.Data;

namespace DRAROTEC.OPACGalnorenServiceContract
{
    ////////////////////////////////////
    // DataContract per rpc
    ////////////////////////////////////
    [DataContract()]
    public class RangeBolliniDTO
    {
		////////////////////
		// Costruttori
		////////////////////
        public RangeBolliniDTO()
        {
            // Every field gets a neutral value except boll_row_ver, which keeps its default 0
            // until GetData reads it.
            this.boll_car_piva = 0;
            this.boll_tipo = TipiBollino.NonSpecificato;
            // The default series is a space, so an UPDATE built from an unfilled object compares
            // boll_serie with ' '.
            this.boll_serie = ' ';
            this.boll_numero_da = 0;
            this.boll_numero_a = 0;
            this.boll_mail_data = DateTime.MinValue;
            this.boll_mail_oggetto = string.Empty;
            this.boll_car_cod_drarotec = 0;
            this.boll_stato = StatiRangeBollini.NonAncoraScaricatiDalClienteDrarotec;
        }

        ////////////////////
        // Variabili/Properties private
        ////////////////////
        private long boll_car_piva;
        private TipiBollino boll_tipo;
        private Char boll_serie;
        private int boll_numero_da;
        private int boll_numero_a;
        private DateTime boll_mail_data;
        private string boll_mail_oggetto;
        private int boll_car_cod_drarotec;
        private StatiRangeBollini boll_stato;
        /// <summary>
        /// Holds the row version as a 64-bit integer; GetData reads it from the
        /// boll_row_ver_as_bigint column, and the UPDATE compares it through CONVERT(bigint, ...).
        /// </summary>
        private long boll_row_ver;

        ////////////////////
        // Properties pubbliche
        ////////////////////
        [DataMember()]
        public long BollCarPiva
		{   get
			{	return this.boll_car_piva;
			}
			// This setter and the ones below assign only when the value differs, but nothing else
			// runs on a change, so the result equals a plain assignment.
			set	
			{   if (this.boll_car_piva != value)
                {   this.boll_car_piva = value;
				}                
			}
		}
        [DataMember()]
        public TipiBollino BollTipo
		{   get
			{	return this.boll_tipo;
			}
			set	
			{   if (this.boll_tipo != value)
                {   this.boll_tipo = value;
				}                
			}
		}
        [DataMember()]
        public Char BollSerie
		{   get
			{	return this.boll_serie;
			}
			set	
			{   if (this.boll_serie != value)
                {   this.boll_serie = value;
				}                
			}
		}
        [DataMember()]
        public int BollDaNumero
		{   get
			{	return this.boll_numero_da;
			}
			set	
			{   if (this.boll_numero_da != value)
                {   this.boll_numero_da = value;
				}                
			}
		}
        [DataMember()]
        public int BollANumero
		{   get
			{	return this.boll_numero_a;
			}
			set	
			{   if (this.boll_numero_a != value)
                {   this.boll_numero_a = value;
				}                
			}
		}
        [DataMember()]
        public DateTime BollMailData
		{   get
			{	return this.boll_mail_data;
			}
			set	
			{   if (this.boll_mail_data != value)
                {   this.boll_mail_data = value;
				}                
			}
		}
        [DataMember()]
        public string BollMailOggetto
		{   get
			{	return this.boll_mail_oggetto;
			}
			set	
			{   if (this.boll_mail_oggetto != value)
                {   this.boll_mail_oggetto = value;
				}                
			}
		}
        [DataMember()]
        public int BollCarCodDrarotec
		{   get
			{	return this.boll_car_cod_drarotec;
			}
			set	
			{   if (this.boll_car_cod_drarotec != value)
                {   this.boll_car_cod_drarotec = value;
				}                
			}
		}
        [DataMember()]
        public StatiRangeBollini BollStato
		{   get
			{	return this.boll_stato;
			}
			set	
			{   if (this.boll_stato != value)
                {   this.boll_stato = value;
				}                
			}
		}
        [DataMember()]
        public long BollRowVer
		{   get
			{	return this.boll_row_ver;
			}
			// Unlike the other setters this one assigns without comparing; the effect is the same.
			set	
			{   this.boll_row_ver = value;               
			}
		}
        ////////////////////
        // Property pubbliche calcolate
        ////////////////////
        public bool IsBollinoGalnoren
        {   get 
            {   return this.boll_tipo == TipiBollino.Galnoren;
            }
        }
        /// <summary>
        /// A range of type NonSpecificato, or of any code outside the enum, makes both
        /// IsBollinoGalnoren and IsBollinoOPAC false.
        /// </summary>
        public bool IsBollinoOPAC
        {   get
            {   return this.boll_tipo == TipiBollino.OPAC;
            }
        }
        /// <summary>
        /// True only for ScaricatiDalClienteDrarotec; any other stored value counts as not
        /// downloaded.
        /// </summary>
        public bool IsRangeScaricato
        {   get
            {   return this.boll_stato == StatiRangeBollini.ScaricatiDalClienteDrarotec;
            }
        }

        ////////////////////
        // Metodi pubblici
        ////////////////////
        /// <summary>
        /// Funzione per copiare nelle proprietà di questa classe i valori del datareader (ad esempio dopo una select).
        /// Il return dice se è andata a buon fine. Se è stato generato exception ritorna false e va nel "sbRes" 
        /// </summary>
        public bool GetData(System.Data.Common.DbDataReader DATAREADER, StringBuilder sbRes)
        {
            // This flag becomes true only after every column step has finished without an
            // InvalidCastException.
            bool isValoriLetti = false;
            int iPosColonnaCorrente;

            // A column is read only when IsValidColumn returns true and gives its position;
            // otherwise the property keeps its current value.
            try
            {
                // boll_car_piva
                if (DATAREADER.IsValidColumn("boll_car_piva", out iPosColonnaCorrente, true))
                {   this.BollCarPiva = DATAREADER.GetInt64(iPosColonnaCorrente);
                }
                // boll_tipo
                if (DATAREADER.IsValidColumn("boll_tipo", out iPosColonnaCorrente, true))
                {   this.BollTipo = (TipiBollino) DATAREADER.GetByte(iPosColonnaCorrente);
                }
                // boll_serie
                if (DATAREADER.IsValidColumn("boll_serie", out iPosColonnaCorrente, true))
                {   this.BollSerie = Convert.ToChar(DATAREADER.GetString(iPosColonnaCorrente));
                }
                // boll_numero_da
                if (DATAREADER.IsValidColumn("boll_numero_da", out iPosColonnaCorrente, true))
                {   this.BollDaNumero = DATAREADER.GetInt32(iPosColonnaCorrente);
                }
                // boll_numero_a
                if (DATAREADER.IsValidColumn("boll_numero_a", out iPosColonnaCorrente, true))
                {   this.BollANumero = DATAREADER.GetInt32(iPosColonnaCorrente);
                }
                // boll_mail_data
                if (DATAREADER.IsValidColumn("boll_mail_data", out iPosColonnaCorrente, true))
                {   this.BollMailData = DATAREADER.GetDateTime(iPosColonnaCorrente);
                }
                // boll_mail_oggetto
                if (DATAREADER.IsValidColumn("boll_mail_oggetto", out iPosColonnaCorrente, true))
                {   this.BollMailOggetto = DATAREADER.GetString(iPosColonnaCorrente);
                }
                // boll_car_cod_drarotec
                if (DATAREADER.IsValidColumn("boll_car_cod_drarotec", out iPosColonnaCorrente, true))
                {   this.BollCarCodDrarotec = DATAREADER.GetInt32(iPosColonnaCorrente);
                }
                // boll_stato
                if (DATAREADER.IsValidColumn("boll_stato", out iPosColonnaCorrente, true))
                {   this.BollStato = (StatiRangeBollini) DATAREADER.GetByte(iPosColonnaCorrente);
                }
                // boll_row_ver
                if (DATAREADER.IsValidColumn("boll_row_ver_as_bigint", out iPosColonnaCorrente, true))
                {   this.BollRowVer = DATAREADER.GetInt64(iPosColonnaCorrente);
                }

                isValoriLetti = true;
            }
            catch (InvalidCastException ex)
            {
                sbRes.Append("I dati relativi ai bollini non sono stati letti dal server remoto. Dettaglio:").AppendLine().Append(ex.Message);
            }

            return isValoriLetti;
        }

        /// <summary>
        /// Only builds the SQL text and does not run it. For example, piva 123, OPAC, series 'A',
        /// numbers 1 to 50 and row version 9 give "UPDATE bollini SET boll_stato = 1 WHERE
        /// boll_car_piva = 123 AND boll_tipo = 2 AND boll_serie = 'A' AND boll_numero_da = 1 AND
        /// boll_numero_a = 50 AND CONVERT(bigint, boll_row_ver) = 9".
        /// </summary>
        public string GetUpdateStatoToScaricatiSqlCmd()
        {   StringBuilder sb = new StringBuilder();
                
            sb.Append("UPDATE bollini ")
                .Append("SET boll_stato = ").Append(Convert.ToByte(StatiRangeBollini.ScaricatiDalClienteDrarotec)).Append(" ")
                .Append("WHERE boll_car_piva = ").Append(this.boll_car_piva).Append(" ")
                .Append("AND   boll_tipo = ").Append(Convert.ToByte(this.boll_tipo)).Append(" ")
                .Append("AND   boll_serie = '").Append(this.boll_serie == '\'' ? "''" : this.boll_serie.ToString()).Append("' ")
                .Append("AND   boll_numero_da = ").Append(this.boll_numero_da).Append(" ")
                .Append("AND   boll_numero_a = ").Append(this.boll_numero_a).Append(" ")
                .Append("AND   CONVERT(bigint, boll_row_ver) = ").Append(this.boll_row_ver);

            return sb.ToString();
        }
    }

    ////////////////////////////////////////////
    // enum relativi alla classe DTO
    ////////////////////////////////////////////
    public enum StatiRangeBollini : int
    {
        /// <summary>
        /// The codes are read with GetByte and written with Convert.ToByte, so every value must
        /// stay within 0..255.
        /// </summary>
        NonAncoraScaricatiDalClienteDrarotec = 0,
        /// <summary>
        /// IsRangeScaricato tests for this value, and the UPDATE writes it.
        /// </summary>
        ScaricatiDalClienteDrarotec = 1,
        // range da riallineare (modo allinea di OPACGalnoren)
        Incongruo = 2,
    }
    
    public enum TipiBollino : int
    {
        /// <summary>
        /// This is the constructor's default; GetData replaces it with whatever byte the boll_tipo
        /// column holds.
        /// </summary>
        NonSpecificato = 0,
        Galnoren = 1,
        OPAC = 2,
    }
}
