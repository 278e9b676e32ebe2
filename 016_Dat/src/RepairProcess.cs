namespace Dat
{
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.dat.de/vxs")]
    public class RepairProcess {
        
        private fieldInteger dATProcessIdField;
        
        private fieldString repairTypeField;
        
        public fieldInteger DATProcessId {
            get {
                return this.dATProcessIdField;
            }
            set {
                this.dATProcessIdField = value;
            }
        }
        
        public fieldString RepairType {
            get {
                return this.repairTypeField;
            }
            set {
                this.repairTypeField = value;
            }
        }
    }
}
