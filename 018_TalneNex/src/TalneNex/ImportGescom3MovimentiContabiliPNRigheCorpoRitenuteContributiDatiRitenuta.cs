using System;
using System.Xml.Serialization;
using WandModel;
using LinqKit;
using System.ComponentModel;

namespace TalneNex
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    public partial class ImportGescom3MovimentiContabiliPNRigheCorpoRitenuteContributiDatiRitenuta
    {

        private string annoField;

        private string codTipoRitField;

        private decimal percImponibilitàField;

        private decimal aliqRitenutaField;

        private string codTributoField;

        private double sommeSoggetteField;

        private double sommeNonSoggetteField;

        private bool sommeNonSoggetteFieldSpecified;

        private double sommeNSoggRegimeConvField;

        private bool sommeNSoggRegimeConvFieldSpecified;

        private double cassaPrevidenzaField;

        private bool cassaPrevidenzaFieldSpecified;

        private double altriImportiField;

        private bool altriImportiFieldSpecified;

        private double imponibileNettoField;

        private double importoRitenutaField;

        private double importoRitSospeseField;

        private bool importoRitSospeseFieldSpecified;

        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "integer")]
        public string Anno
        {
            get
            {
                return this.annoField;
            }
            set
            {
                this.annoField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string CodTipoRit
        {
            get
            {
                return this.codTipoRitField;
            }
            set
            {
                this.codTipoRitField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal PercImponibilità
        {
            get
            {
                return this.percImponibilitàField;
            }
            set
            {
                this.percImponibilitàField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal AliqRitenuta
        {
            get
            {
                return this.aliqRitenutaField;
            }
            set
            {
                this.aliqRitenutaField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "integer")]
        public string CodTributo
        {
            get
            {
                return this.codTributoField;
            }
            set
            {
                this.codTributoField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double SommeSoggette
        {
            get
            {
                return this.sommeSoggetteField;
            }
            set
            {
                this.sommeSoggetteField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double SommeNonSoggette
        {
            get
            {
                return this.sommeNonSoggetteField;
            }
            set
            {
                this.sommeNonSoggetteField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SommeNonSoggetteSpecified
        {
            get
            {
                return this.sommeNonSoggetteFieldSpecified;
            }
            set
            {
                this.sommeNonSoggetteFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double SommeNSoggRegimeConv
        {
            get
            {
                return this.sommeNSoggRegimeConvField;
            }
            set
            {
                this.sommeNSoggRegimeConvField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SommeNSoggRegimeConvSpecified
        {
            get
            {
                return this.sommeNSoggRegimeConvFieldSpecified;
            }
            set
            {
                this.sommeNSoggRegimeConvFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double CassaPrevidenza
        {
            get
            {
                return this.cassaPrevidenzaField;
            }
            set
            {
                this.cassaPrevidenzaField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CassaPrevidenzaSpecified
        {
            get
            {
                return this.cassaPrevidenzaFieldSpecified;
            }
            set
            {
                this.cassaPrevidenzaFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double AltriImporti
        {
            get
            {
                return this.altriImportiField;
            }
            set
            {
                this.altriImportiField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AltriImportiSpecified
        {
            get
            {
                return this.altriImportiFieldSpecified;
            }
            set
            {
                this.altriImportiFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double ImponibileNetto
        {
            get
            {
                return this.imponibileNettoField;
            }
            set
            {
                this.imponibileNettoField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double ImportoRitenuta
        {
            get
            {
                return this.importoRitenutaField;
            }
            set
            {
                this.importoRitenutaField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double ImportoRitSospese
        {
            get
            {
                return this.importoRitSospeseField;
            }
            set
            {
                this.importoRitSospeseField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ImportoRitSospeseSpecified
        {
            get
            {
                return this.importoRitSospeseFieldSpecified;
            }
            set
            {
                this.importoRitSospeseFieldSpecified = value;
            }
        }
    }

}
