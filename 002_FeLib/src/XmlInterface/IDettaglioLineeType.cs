/*
 * Declares one IDettaglioLinee entry of IDatiBeniServiziType: NumeroLinea, ICodiceArticolo codes,
 * Descrizione, Quantita with UnitaMisura, period dates, prices, IScontoMaggiorazione entries,
 * AliquotaIVA, integer codes and IAltriDatiGestionali entries. Optional value-type members follow
 * the ...Specified convention, while PrezzoUnitario, PrezzoTotale and AliquotaIVA have no flag.
 */
using System;
using System.Xml.Serialization;

namespace FeLib.XmlInterface
{
    /// <remarks/>
    public interface IDettaglioLineeType
    {
        /// <remarks/>
        string NumeroLinea
        {
            // NumeroLinea is text, and IDatiDDTType and IDatiDocumentiCorrelatiType refer to lines
            // through string arrays, so any match between them compares strings.
            get;
            set;
        }

        /// <remarks/>
        int TipoCessionePrestazioneValue
        {
            get;
            set;
        }

        /// <remarks/>
        bool TipoCessionePrestazioneSpecified
        {
            get;
            set;
        }

        /// <remarks/>
        ICodiceArticoloType[] ICodiceArticolo
        {
            get;
            set;
        }

        /// <remarks/>
        string Descrizione
        {
            get;
            set;
        }

        /// <remarks/>
        decimal Quantita
        {
            get;
            set;
        }

        /// <remarks/>
        bool QuantitaSpecified
        {
            get;
            set;
        }

        /// <remarks/>
        string UnitaMisura
        {
            get;
            set;
        }

        /// <remarks/>
        DateTime? DataInizioPeriodo
        {
            get;
            set;
        }

        /// <remarks/>
        bool DataInizioPeriodoSpecified
        {
            get;
            set;
        }

        /// <remarks/>
        DateTime? DataFinePeriodo
        {
            get;
            set;
        }

        /// <remarks/>
        bool DataFinePeriodoSpecified
        {
            get;
            set;
        }

        /// <remarks/>
        decimal PrezzoUnitario
        {
            // PrezzoTotale is stored, not derived. Nothing here computes it from Quantita,
            // PrezzoUnitario and IScontoMaggiorazione, so an implementation can hold figures that
            // disagree.
            get;
            set;
        }

        /// <remarks/>
        IScontoMaggiorazioneType[] IScontoMaggiorazione
        {
            get;
            set;
        }

        /// <remarks/>
        decimal PrezzoTotale
        {
            get;
            set;
        }

        /// <remarks/>
        decimal AliquotaIVA
        {
            get;
            set;
        }

        /// <remarks/>
        int RitenutaValue
        {
            get;
            set;
        }

        /// <remarks/>
        bool RitenutaSpecified
        {
            get;
            set;
        }

        /// <remarks/>
        int NaturaValue
        {
            // NaturaValue is an int, so with NaturaSpecified false a default 0 stays unwritten
            // under the XmlSerializer convention.
            get;
            set;
        }

        /// <remarks/>
        bool NaturaSpecified
        {
            get;
            set;
        }

        /// <remarks/>
        string RiferimentoAmministrazione
        {
            get;
            set;
        }

        /// <remarks/>
        IAltriDatiGestionaliType[] IAltriDatiGestionali
        {
            get;
            set;
        }
    }
}
