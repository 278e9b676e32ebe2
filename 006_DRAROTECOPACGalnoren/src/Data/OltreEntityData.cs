/*
 * Holds the current job's details: job code and reference, client name, vehicle plate and
 * description, plus two numeric fields and an ini file path. The caller sets PraCod, runs
 * GetLoadQuery against the job database and passes the reader, positioned on the row, to GetData,
 * which fills the reference, client and vehicle fields. PraDescrSintetica joins the client and
 * vehicle fields into one short label.
 */
using System;
using System.Linq;
using System.Text;
using System.Data.Common;

using DRAROTEC.Data;
using OPACGalnoren.Properties;

namespace DRAROTEC.OPACGalnoren.Data
{
    public class OltreEntityData
    {
        string m_InfoIniFilePathName;

        string pra_cod;
        string pra_rif_pra;
        Int64 car_piva;
        int  car_cod_drarotec;
        string cli_nome;
        string vei_targa;
        string vei_descr;

        public readonly Int16 TipoProtOPAC = 12;


        /// <summary>
        /// Strings start empty rather than null, so PraDescrSintetica and other readers get empty
        /// text before any load.
        /// </summary>
        public OltreEntityData()
        {
            pra_cod = pra_rif_pra = vei_targa = vei_descr = cli_nome = String.Empty;
            car_piva = car_cod_drarotec = 0;

            m_InfoIniFilePathName = "";
        }

        public string PraCod
        {
            get { return pra_cod; }
            set 
            {
                if (pra_cod != value)
                    pra_cod = value; 
            }
        }

        public string PraRifPra
        {
            get { return pra_rif_pra; }
            set
            {
                if (pra_rif_pra != value)
                    pra_rif_pra = value; 
            }
        }

        /// <summary>
        /// Built afresh on each read as CliNome " - " VeiTarga "-" VeiDescr: Client, T1 and Van
        /// give "Client - T1-Van", and all empty gives " - -".
        /// </summary>
        public string PraDescrSintetica
        {
            get
            {
                StringBuilder sbTemp = new StringBuilder();
                sbTemp.Append(CliNome).Append(" - ").Append(VeiTarga).Append("-").Append(VeiDescr);

                return sbTemp.ToString();
            }
        }

        /// <summary>
        /// Neither CarPiva nor CarCodDrarotec is read by GetLoadQuery or filled by GetData, so both
        /// must be set elsewhere before HandleData.DoScarico passes them to the remote service.
        /// </summary>
        public Int64 CarPiva
        {
            get
            {
                return car_piva;
            }
            set
            {
                if (car_piva != value)
                    car_piva = value;
            }
        }

        public int CarCodDrarotec
        {
            get
            {
                return car_cod_drarotec;
            }
            set
            {
                if (car_cod_drarotec != value)
                    car_cod_drarotec = value;
            }
        }

        public string CliNome
        {
            get { return cli_nome; }
            set
            {
                if (cli_nome != value)
                    cli_nome = value;
            }
        }

        public string VeiTarga
        {
            get { return vei_targa; }
            set
            {
                if (vei_targa != value)
                    vei_targa = value;
            }
        }

        public string VeiDescr
        {
            get { return vei_descr; }
            set
            {
                if (vei_descr != value)
                    vei_descr = value;
            }
        }

        public string InfoIniFilePathName
        {
            get { return m_InfoIniFilePathName; }
            set
            {
                if (m_InfoIniFilePathName != value)
                    m_InfoIniFilePathName = value;
            }
        }


        /// <summary>
        /// Selects the four descriptive columns for the current PraCod through two inner joins, so
        /// a job without a linked vehicle, or a vehicle without a linked client, returns no row.
        /// Single quotes in the code are doubled and a null code is treated as empty.
        /// </summary>
        public string GetLoadQuery()
        {
            StringBuilder sbQry = new StringBuilder();
            sbQry.Append("SELECT pra_rif_pra, cli_nome, vei_targa, vei_descr FROM pratiche ")
                .Append("INNER JOIN veicoli ON pratiche.vei_cod = veicoli.vei_cod ")
                .Append("INNER JOIN clienti ON veicoli.cli_cod = clienti.cli_cod ")
                .Append("WHERE pra_cod = '").Append((PraCod ?? String.Empty).Replace("'", "''")).Append("'");

            return sbQry.ToString();
        }

        /// <summary>
        /// Fills the four selected columns from the reader's current row, so the caller must
        /// already have called Read. Each column is read only when IsValidColumn accepts it. A cast
        /// failure is caught and reported in sbRes with false returned, and fields set before it
        /// keep their new values.
        /// </summary>
        public bool GetData(DbDataReader DATAREADER, StringBuilder sbRes)
        {
            bool bRes = false;

            int iOrdinal = 0;
            try
            {
                if (DATAREADER.IsValidColumn("cli_nome", out iOrdinal, true))
                {
                    CliNome = DATAREADER.GetString(iOrdinal);
                }

                if (DATAREADER.IsValidColumn("pra_rif_pra", out iOrdinal, true))
                {
                    PraRifPra = DATAREADER.GetString(iOrdinal);
                }

                if (DATAREADER.IsValidColumn("vei_targa", out iOrdinal, true))
                {
                    VeiTarga = DATAREADER.GetString(iOrdinal);
                }

                if (DATAREADER.IsValidColumn("vei_descr", out iOrdinal, true))
                {
                    VeiDescr = DATAREADER.GetString(iOrdinal);
                }

                bRes = true;
            }
            catch (InvalidCastException e)
            {
                sbRes.Append(Resources.USRMSGTXT_NO_LOAD_OLTRE3D_DATA).Append(Resources.USRMSGTXT_DETTAGLIO).AppendLine().Append(e.Message);
            }

            return bRes;
        }
    }
}
