/*
 * Declares the IDatiAnagrafici data of ICedentePrestatoreType: an IIdFiscaleIVA, CodiceFiscale, a
 * shared IAnagraficaType block, the albo strings and date, and an integer RegimeFiscaleValue.
 */
using System;
using System.Xml.Serialization;

namespace FeLib.XmlInterface
{
    /// <remarks/>
    public interface IDatiAnagraficiCedenteType
    {
        /// <remarks/>
        IIdFiscaleType IIdFiscaleIVA
        {
            get;
            set;
        }

        /// <remarks/>
        string CodiceFiscale
        {
            get;
            set;
        }

         /// <remarks/>
        IAnagraficaType IAnagrafica
        {
            get;
            set;
        }

        /// <remarks/>
        string AlboProfessionale
        {
            get;
            set;
        }

        /// <remarks/>
        string ProvinciaAlbo
        {
            get;
            set;
        }

        /// <remarks/>
        string NumeroIscrizioneAlbo
        {
            get;
            set;
        }

        /// <remarks/>
        DateTime? DataIscrizioneAlbo
        {
            // DataIscrizioneAlbo is nullable and also has DataIscrizioneAlboSpecified. The
            // interface does not tie the two together, so an implementation can hold a date while
            // the flag is false.
            get;
            set;
        }

        /// <remarks/>
        bool DataIscrizioneAlboSpecified
        {
            get;
            set;
        }

        /// <remarks/>
        int RegimeFiscaleValue
        {
            get;
            set;
        }
    }
}
