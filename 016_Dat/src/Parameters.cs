using System.Xml.Serialization;

namespace Dat {

    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.dat.de/vxs")]
    public class Parameters {
        
        private fieldInteger daysOnLotField;

        private fieldInteger datDaysOnLotField;

        private fieldString2 tonnageClassField;

        private fieldString2 datTonnageClassField;

        private ValueInfluencingFactor[] valueInfluencingFactorsField;

        public fieldInteger DaysOnLot {
            get {
                return this.daysOnLotField;
            }
            set {
                this.daysOnLotField = value;
            }
        }
        
        public fieldInteger DatDaysOnLot {
            get {
                return this.datDaysOnLotField;
            }
            set {
                this.datDaysOnLotField = value;
            }
        }
        
        public fieldString2 TonnageClass {
            get {
                return this.tonnageClassField;
            }
            set {
                this.tonnageClassField = value;
            }
        }
        
        public fieldString2 DatTonnageClass {
            get {
                return this.datTonnageClassField;
            }
            set {
                this.datTonnageClassField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("ValueInfluencingFactor", IsNullable=false)]
        public ValueInfluencingFactor[] ValueInfluencingFactors {
            get {
                return this.valueInfluencingFactorsField;
            }
            set {
                this.valueInfluencingFactorsField = value;
            }
        }
    }
}
