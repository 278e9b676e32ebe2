using System;

namespace TalneNex
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [Serializable()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    public partial class ImportGescom3MovimentiContabiliPNRigheCorpoRitenuteContributiDatiContributo
    {
        private string tipoContributoField;

        private decimal percImponibilitàField;

        private decimal alContrPrevField;

        private decimal alContrAssField;

        private string causaleField;

        private decimal quotaCaricoCommitField;

        private decimal quotaCaricoCollabField;

        private double imponPrevidLordoField;

        private double imponPrevidNettoField;

        private double impContribPrevField;

        private double impContribAsseFamField;

        private double impTotContributiField;

        private double impCaricoCollaboratField;

        private double impCaricoCommitField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string TipoContributo
        {
            get
            {
                return this.tipoContributoField;
            }
            set
            {
                this.tipoContributoField = value;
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
        public decimal AlContrPrev
        {
            get
            {
                return this.alContrPrevField;
            }
            set
            {
                this.alContrPrevField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal AlContrAss
        {
            get
            {
                return this.alContrAssField;
            }
            set
            {
                this.alContrAssField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Causale
        {
            get
            {
                return this.causaleField;
            }
            set
            {
                this.causaleField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal QuotaCaricoCommit
        {
            get
            {
                return this.quotaCaricoCommitField;
            }
            set
            {
                this.quotaCaricoCommitField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal QuotaCaricoCollab
        {
            get
            {
                return this.quotaCaricoCollabField;
            }
            set
            {
                this.quotaCaricoCollabField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double ImponPrevidLordo
        {
            get
            {
                return this.imponPrevidLordoField;
            }
            set
            {
                this.imponPrevidLordoField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double ImponPrevidNetto
        {
            get
            {
                return this.imponPrevidNettoField;
            }
            set
            {
                this.imponPrevidNettoField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double ImpContribPrev
        {
            get
            {
                return this.impContribPrevField;
            }
            set
            {
                this.impContribPrevField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double ImpContribAsseFam
        {
            get
            {
                return this.impContribAsseFamField;
            }
            set
            {
                this.impContribAsseFamField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double ImpTotContributi
        {
            get
            {
                return this.impTotContributiField;
            }
            set
            {
                this.impTotContributiField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double ImpCaricoCollaborat
        {
            get
            {
                return this.impCaricoCollaboratField;
            }
            set
            {
                this.impCaricoCollaboratField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double ImpCaricoCommit
        {
            get
            {
                return this.impCaricoCommitField;
            }
            set
            {
                this.impCaricoCommitField = value;
            }
        }
    }
    
}
