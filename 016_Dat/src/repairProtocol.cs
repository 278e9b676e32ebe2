namespace Dat
{
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.dat.de/vxs")]
    public class repairProtocol {
        
        private RepairProcess[] invalidProcessesField;
        
        private RepairProcess[] unspecificProcessesField;
        
        private RepairProcess[] partOfCombinationProcessesField;
        
        private RepairProcess[] partOfOtherProcessesField;
        
        private RepairProcess[] removedByCompositeProcessesField;
        
        private RepairProcess[] missingLacquerInformationProcessesField;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("RepairProcess", IsNullable=false)]
        public RepairProcess[] InvalidProcesses {
            get {
                return this.invalidProcessesField;
            }
            set {
                this.invalidProcessesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("RepairProcess", IsNullable=false)]
        public RepairProcess[] UnspecificProcesses {
            get {
                return this.unspecificProcessesField;
            }
            set {
                this.unspecificProcessesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("RepairProcess", IsNullable=false)]
        public RepairProcess[] PartOfCombinationProcesses {
            get {
                return this.partOfCombinationProcessesField;
            }
            set {
                this.partOfCombinationProcessesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("RepairProcess", IsNullable=false)]
        public RepairProcess[] PartOfOtherProcesses {
            get {
                return this.partOfOtherProcessesField;
            }
            set {
                this.partOfOtherProcessesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("RepairProcess", IsNullable=false)]
        public RepairProcess[] RemovedByCompositeProcesses {
            get {
                return this.removedByCompositeProcessesField;
            }
            set {
                this.removedByCompositeProcessesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("RepairProcess", IsNullable=false)]
        public RepairProcess[] MissingLacquerInformationProcesses {
            get {
                return this.missingLacquerInformationProcessesField;
            }
            set {
                this.missingLacquerInformationProcessesField = value;
            }
        }
    }
}
