/*
 * Declares the IDatiTrasporto block of IDatiGeneraliType: an IDatiAnagraficiVettore, descriptive
 * strings, weights, dates and an IIndirizzoResa member. Each decimal and DateTime? member has a
 * companion ...Specified flag, so the dates carry presence twice and the weights once.
 */
using System;
using System.Xml.Serialization;

namespace FeLib.XmlInterface
{
    /// <remarks/>
    public interface IDatiTrasportoType
    {
        /// <remarks/>
        IDatiAnagraficiVettoreType IDatiAnagraficiVettore
        {
            get;
            set;
        }

        /// <remarks/>
        string MezzoTrasporto
        {
            get;
            set;
        }

        /// <remarks/>
        string CausaleTrasporto
        {
            get;
            set;
        }

        /// <remarks/>
        string NumeroColli
        {
            // NumeroColli is a string, so no count arithmetic or range check happens here.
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
        string UnitaMisuraPeso
        {
            get;
            set;
        }

        /// <remarks/>
        decimal PesoLordo
        {
            // PesoLordo and PesoNetto are independent, and nothing here requires PesoNetto to be
            // less than or equal to PesoLordo.
            get;
            set;
        }

        /// <remarks/>
        bool PesoLordoSpecified
        {
            get;
            set;
        }

        /// <remarks/>
        decimal PesoNetto
        {
            get;
            set;
        }

        /// <remarks/>
        bool PesoNettoSpecified
        {
            get;
            set;
        }

        /// <remarks/>
        DateTime? DataOraRitiro
        {
            // For the dates, null and a false Specified flag are two separate signals. The
            // interface does not keep them in step, so a set date can sit beside a false flag.
            get;
            set;
        }

        /// <remarks/>
        bool DataOraRitiroSpecified
        {
            get;
            set;
        }

        /// <remarks/>
        DateTime? DataInizioTrasporto
        {
            get;
            set;
        }

        /// <remarks/>
        bool DataInizioTrasportoSpecified
        {
            get;
            set;
        }

        /// <remarks/>
        string TipoResa
        {
            get;
            set;
        }

        /// <remarks/>
        IIndirizzoType IIndirizzoResa
        {
            get;
            set;
        }

        /// <remarks/>
        DateTime? DataOraConsegna
        {
            get;
            set;
        }

        /// <remarks/>
        bool DataOraConsegnaSpecified
        {
            get;
            set;
        }
    }
}
