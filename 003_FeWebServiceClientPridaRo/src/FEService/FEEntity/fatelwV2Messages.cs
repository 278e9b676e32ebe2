#pragma warning disable 1591

namespace FEService.FEEntity {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ws.fatelw.valnotia.it")]
    public partial class fatelwV2Return {
        
        private int codeField;
        
        private string messageField;
        
        private string tokenField;
        
        private string responseField;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=0)]
        public int code {
            get {
                return this.codeField;
            }
            set {
                this.codeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=1)]
        public string message {
            get {
                return this.messageField;
            }
            set {
                this.messageField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=2)]
        public string token {
            get {
                return this.tokenField;
            }
            set {
                this.tokenField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=3)]
        public string response {
            get {
                return this.responseField;
            }
            set {
                this.responseField = value;
            }
        }
    }
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ws.fatelw.valnotia.it")]
    public partial class fatelwV2Cedente {
    }
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="valDocument", WrapperNamespace="urn:ws.fatelw.valnotia.it", IsWrapped=true)]
    public class valDocumentRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public string token;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=1)]
        [System.Xml.Serialization.XmlArrayAttribute()]
        [System.Xml.Serialization.XmlArrayItemAttribute("item", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string[] id;
        
        public valDocumentRequest() {
        }
        
        public valDocumentRequest(string token, string[] id) {
            this.token = token;
            this.id = id;
        }
    }
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="valDocumentResponse", WrapperNamespace="urn:ws.fatelw.valnotia.it", IsWrapped=true)]
    public class valDocumentResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public FEService.FEEntity.fatelwV2Return valDocumentReturn;
        
        public valDocumentResponse() {
        }
        
        public valDocumentResponse(FEService.FEEntity.fatelwV2Return valDocumentReturn) {
            this.valDocumentReturn = valDocumentReturn;
        }
    }
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="valDocumentDF", WrapperNamespace="urn:ws.fatelw.valnotia.it", IsWrapped=true)]
    public class valDocumentDFRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public string token;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=1)]
        [System.Xml.Serialization.XmlArrayAttribute()]
        [System.Xml.Serialization.XmlArrayItemAttribute("item", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string[] id;
        
        public valDocumentDFRequest() {
        }
        
        public valDocumentDFRequest(string token, string[] id) {
            this.token = token;
            this.id = id;
        }
    }
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="valDocumentDFResponse", WrapperNamespace="urn:ws.fatelw.valnotia.it", IsWrapped=true)]
    public class valDocumentDFResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public FEService.FEEntity.fatelwV2Return valDocumentDFReturn;
        
        public valDocumentDFResponse() {
        }
        
        public valDocumentDFResponse(FEService.FEEntity.fatelwV2Return valDocumentDFReturn) {
            this.valDocumentDFReturn = valDocumentDFReturn;
        }
    }
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="valDocumentLI", WrapperNamespace="urn:ws.fatelw.valnotia.it", IsWrapped=true)]
    public class valDocumentLIRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public string token;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=1)]
        [System.Xml.Serialization.XmlArrayAttribute()]
        [System.Xml.Serialization.XmlArrayItemAttribute("item", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string[] id;
        
        public valDocumentLIRequest() {
        }
        
        public valDocumentLIRequest(string token, string[] id) {
            this.token = token;
            this.id = id;
        }
    }
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="valDocumentLIResponse", WrapperNamespace="urn:ws.fatelw.valnotia.it", IsWrapped=true)]
    public class valDocumentLIResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public FEService.FEEntity.fatelwV2Return valDocumentLIReturn;
        
        public valDocumentLIResponse() {
        }
        
        public valDocumentLIResponse(FEService.FEEntity.fatelwV2Return valDocumentLIReturn) {
            this.valDocumentLIReturn = valDocumentLIReturn;
        }
    }
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="valDocumentPSND", WrapperNamespace="urn:ws.fatelw.valnotia.it", IsWrapped=true)]
    public class valDocumentPSNDRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public string token;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=1)]
        [System.Xml.Serialization.XmlArrayAttribute()]
        [System.Xml.Serialization.XmlArrayItemAttribute("item", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string[] id;
        
        public valDocumentPSNDRequest() {
        }
        
        public valDocumentPSNDRequest(string token, string[] id) {
            this.token = token;
            this.id = id;
        }
    }
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="valDocumentPSNDResponse", WrapperNamespace="urn:ws.fatelw.valnotia.it", IsWrapped=true)]
    public class valDocumentPSNDResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public FEService.FEEntity.fatelwV2Return valDocumentPSNDReturn;
        
        public valDocumentPSNDResponse() {
        }
        
        public valDocumentPSNDResponse(FEService.FEEntity.fatelwV2Return valDocumentPSNDReturn) {
            this.valDocumentPSNDReturn = valDocumentPSNDReturn;
        }
    }
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="chkDocumentLI", WrapperNamespace="urn:ws.fatelw.valnotia.it", IsWrapped=true)]
    public class chkDocumentLIRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public string token;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=1)]
        public string fileName;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=2)]
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] @file;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=3)]
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] hashFile;
        
        public chkDocumentLIRequest() {
        }
        
        public chkDocumentLIRequest(string token, string fileName, byte[] @file, byte[] hashFile) {
            this.token = token;
            this.fileName = fileName;
            this.@file = @file;
            this.hashFile = hashFile;
        }
    }
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="chkDocumentLIResponse", WrapperNamespace="urn:ws.fatelw.valnotia.it", IsWrapped=true)]
    public class chkDocumentLIResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public FEService.FEEntity.fatelwV2Return chkDocumentLIReturn;
        
        public chkDocumentLIResponse() {
        }
        
        public chkDocumentLIResponse(FEService.FEEntity.fatelwV2Return chkDocumentLIReturn) {
            this.chkDocumentLIReturn = chkDocumentLIReturn;
        }
    }
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="chkDocumentDF", WrapperNamespace="urn:ws.fatelw.valnotia.it", IsWrapped=true)]
    public class chkDocumentDFRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public string token;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=1)]
        public string fileName;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=2)]
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] @file;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=3)]
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] hashFile;
        
        public chkDocumentDFRequest() {
        }
        
        public chkDocumentDFRequest(string token, string fileName, byte[] @file, byte[] hashFile) {
            this.token = token;
            this.fileName = fileName;
            this.@file = @file;
            this.hashFile = hashFile;
        }
    }
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="chkDocumentDFResponse", WrapperNamespace="urn:ws.fatelw.valnotia.it", IsWrapped=true)]
    public class chkDocumentDFResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public FEService.FEEntity.fatelwV2Return chkDocumentDFReturn;
        
        public chkDocumentDFResponse() {
        }
        
        public chkDocumentDFResponse(FEService.FEEntity.fatelwV2Return chkDocumentDFReturn) {
            this.chkDocumentDFReturn = chkDocumentDFReturn;
        }
    }
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="signDocument", WrapperNamespace="urn:ws.fatelw.valnotia.it", IsWrapped=true)]
    public class signDocumentRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public string token;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=1)]
        [System.Xml.Serialization.XmlArrayAttribute()]
        [System.Xml.Serialization.XmlArrayItemAttribute("item", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string[] id;
        
        public signDocumentRequest() {
        }
        
        public signDocumentRequest(string token, string[] id) {
            this.token = token;
            this.id = id;
        }
    }
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="signDocumentResponse", WrapperNamespace="urn:ws.fatelw.valnotia.it", IsWrapped=true)]
    public class signDocumentResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public FEService.FEEntity.fatelwV2Return signDocumentReturn;
        
        public signDocumentResponse() {
        }
        
        public signDocumentResponse(FEService.FEEntity.fatelwV2Return signDocumentReturn) {
            this.signDocumentReturn = signDocumentReturn;
        }
    }
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="signDocumentService", WrapperNamespace="urn:ws.fatelw.valnotia.it", IsWrapped=true)]
    public class signDocumentServiceRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public string token;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=1)]
        [System.Xml.Serialization.XmlArrayAttribute()]
        [System.Xml.Serialization.XmlArrayItemAttribute("item", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string[] id;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=2)]
        public string signService;
        
        public signDocumentServiceRequest() {
        }
        
        public signDocumentServiceRequest(string token, string[] id, string signService) {
            this.token = token;
            this.id = id;
            this.signService = signService;
        }
    }
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="signDocumentServiceResponse", WrapperNamespace="urn:ws.fatelw.valnotia.it", IsWrapped=true)]
    public class signDocumentServiceResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public FEService.FEEntity.fatelwV2Return signDocumentServiceReturn;
        
        public signDocumentServiceResponse() {
        }
        
        public signDocumentServiceResponse(FEService.FEEntity.fatelwV2Return signDocumentServiceReturn) {
            this.signDocumentServiceReturn = signDocumentServiceReturn;
        }
    }
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="signDocumentDF", WrapperNamespace="urn:ws.fatelw.valnotia.it", IsWrapped=true)]
    public class signDocumentDFRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public string token;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=1)]
        [System.Xml.Serialization.XmlArrayAttribute()]
        [System.Xml.Serialization.XmlArrayItemAttribute("item", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string[] id;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=2)]
        public string signService;
        
        public signDocumentDFRequest() {
        }
        
        public signDocumentDFRequest(string token, string[] id, string signService) {
            this.token = token;
            this.id = id;
            this.signService = signService;
        }
    }
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="signDocumentDFResponse", WrapperNamespace="urn:ws.fatelw.valnotia.it", IsWrapped=true)]
    public class signDocumentDFResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public FEService.FEEntity.fatelwV2Return signDocumentDFReturn;
        
        public signDocumentDFResponse() {
        }
        
        public signDocumentDFResponse(FEService.FEEntity.fatelwV2Return signDocumentDFReturn) {
            this.signDocumentDFReturn = signDocumentDFReturn;
        }
    }
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="signDocumentLI", WrapperNamespace="urn:ws.fatelw.valnotia.it", IsWrapped=true)]
    public class signDocumentLIRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public string token;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=1)]
        [System.Xml.Serialization.XmlArrayAttribute()]
        [System.Xml.Serialization.XmlArrayItemAttribute("item", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string[] id;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=2)]
        public string signService;
        
        public signDocumentLIRequest() {
        }
        
        public signDocumentLIRequest(string token, string[] id, string signService) {
            this.token = token;
            this.id = id;
            this.signService = signService;
        }
    }
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="signDocumentLIResponse", WrapperNamespace="urn:ws.fatelw.valnotia.it", IsWrapped=true)]
    public class signDocumentLIResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public FEService.FEEntity.fatelwV2Return signDocumentLIReturn;
        
        public signDocumentLIResponse() {
        }
        
        public signDocumentLIResponse(FEService.FEEntity.fatelwV2Return signDocumentLIReturn) {
            this.signDocumentLIReturn = signDocumentLIReturn;
        }
    }
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="signAndConfirmDocument", WrapperNamespace="urn:ws.fatelw.valnotia.it", IsWrapped=true)]
    public class signAndConfirmDocumentRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public string token;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=1)]
        [System.Xml.Serialization.XmlArrayAttribute()]
        [System.Xml.Serialization.XmlArrayItemAttribute("item", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string[] id;
        
        public signAndConfirmDocumentRequest() {
        }
        
        public signAndConfirmDocumentRequest(string token, string[] id) {
            this.token = token;
            this.id = id;
        }
    }
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="signAndConfirmDocumentResponse", WrapperNamespace="urn:ws.fatelw.valnotia.it", IsWrapped=true)]
    public class signAndConfirmDocumentResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public FEService.FEEntity.fatelwV2Return signAndConfirmDocumentReturn;
        
        public signAndConfirmDocumentResponse() {
        }
        
        public signAndConfirmDocumentResponse(FEService.FEEntity.fatelwV2Return signAndConfirmDocumentReturn) {
            this.signAndConfirmDocumentReturn = signAndConfirmDocumentReturn;
        }
    }
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="signAndConfirmDocumentService", WrapperNamespace="urn:ws.fatelw.valnotia.it", IsWrapped=true)]
    public class signAndConfirmDocumentServiceRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public string token;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=1)]
        [System.Xml.Serialization.XmlArrayAttribute()]
        [System.Xml.Serialization.XmlArrayItemAttribute("item", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string[] id;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=2)]
        public string signService;
        
        public signAndConfirmDocumentServiceRequest() {
        }
        
        public signAndConfirmDocumentServiceRequest(string token, string[] id, string signService) {
            this.token = token;
            this.id = id;
            this.signService = signService;
        }
    }
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="signAndConfirmDocumentServiceResponse", WrapperNamespace="urn:ws.fatelw.valnotia.it", IsWrapped=true)]
    public class signAndConfirmDocumentServiceResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public FEService.FEEntity.fatelwV2Return signAndConfirmDocumentServiceReturn;
        
        public signAndConfirmDocumentServiceResponse() {
        }
        
        public signAndConfirmDocumentServiceResponse(FEService.FEEntity.fatelwV2Return signAndConfirmDocumentServiceReturn) {
            this.signAndConfirmDocumentServiceReturn = signAndConfirmDocumentServiceReturn;
        }
    }
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="signAndConfirmDocumentDF", WrapperNamespace="urn:ws.fatelw.valnotia.it", IsWrapped=true)]
    public class signAndConfirmDocumentDFRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public string token;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=1)]
        [System.Xml.Serialization.XmlArrayAttribute()]
        [System.Xml.Serialization.XmlArrayItemAttribute("item", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string[] id;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=2)]
        public string signService;
        
        public signAndConfirmDocumentDFRequest() {
        }
        
        public signAndConfirmDocumentDFRequest(string token, string[] id, string signService) {
            this.token = token;
            this.id = id;
            this.signService = signService;
        }
    }
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="signAndConfirmDocumentDFResponse", WrapperNamespace="urn:ws.fatelw.valnotia.it", IsWrapped=true)]
    public class signAndConfirmDocumentDFResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public FEService.FEEntity.fatelwV2Return signAndConfirmDocumentDFReturn;
        
        public signAndConfirmDocumentDFResponse() {
        }
        
        public signAndConfirmDocumentDFResponse(FEService.FEEntity.fatelwV2Return signAndConfirmDocumentDFReturn) {
            this.signAndConfirmDocumentDFReturn = signAndConfirmDocumentDFReturn;
        }
    }
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="signAndConfirmDocumentLI", WrapperNamespace="urn:ws.fatelw.valnotia.it", IsWrapped=true)]
    public class signAndConfirmDocumentLIRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public string token;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=1)]
        [System.Xml.Serialization.XmlArrayAttribute()]
        [System.Xml.Serialization.XmlArrayItemAttribute("item", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string[] id;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=2)]
        public string signService;
        
        public signAndConfirmDocumentLIRequest() {
        }
        
        public signAndConfirmDocumentLIRequest(string token, string[] id, string signService) {
            this.token = token;
            this.id = id;
            this.signService = signService;
        }
    }
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="signAndConfirmDocumentLIResponse", WrapperNamespace="urn:ws.fatelw.valnotia.it", IsWrapped=true)]
    public class signAndConfirmDocumentLIResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public FEService.FEEntity.fatelwV2Return signAndConfirmDocumentLIReturn;
        
        public signAndConfirmDocumentLIResponse() {
        }
        
        public signAndConfirmDocumentLIResponse(FEService.FEEntity.fatelwV2Return signAndConfirmDocumentLIReturn) {
            this.signAndConfirmDocumentLIReturn = signAndConfirmDocumentLIReturn;
        }
    }
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="confDocument", WrapperNamespace="urn:ws.fatelw.valnotia.it", IsWrapped=true)]
    public class confDocumentRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public string token;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=1)]
        [System.Xml.Serialization.XmlArrayAttribute()]
        [System.Xml.Serialization.XmlArrayItemAttribute("item", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string[] id;
        
        public confDocumentRequest() {
        }
        
        public confDocumentRequest(string token, string[] id) {
            this.token = token;
            this.id = id;
        }
    }
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="confDocumentResponse", WrapperNamespace="urn:ws.fatelw.valnotia.it", IsWrapped=true)]
    public class confDocumentResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public FEService.FEEntity.fatelwV2Return confDocumentReturn;
        
        public confDocumentResponse() {
        }
        
        public confDocumentResponse(FEService.FEEntity.fatelwV2Return confDocumentReturn) {
            this.confDocumentReturn = confDocumentReturn;
        }
    }
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="confDocumentDF", WrapperNamespace="urn:ws.fatelw.valnotia.it", IsWrapped=true)]
    public class confDocumentDFRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public string token;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=1)]
        [System.Xml.Serialization.XmlArrayAttribute()]
        [System.Xml.Serialization.XmlArrayItemAttribute("item", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string[] id;
        
        public confDocumentDFRequest() {
        }
        
        public confDocumentDFRequest(string token, string[] id) {
            this.token = token;
            this.id = id;
        }
    }
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="confDocumentDFResponse", WrapperNamespace="urn:ws.fatelw.valnotia.it", IsWrapped=true)]
    public class confDocumentDFResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public FEService.FEEntity.fatelwV2Return confDocumentDFReturn;
        
        public confDocumentDFResponse() {
        }
        
        public confDocumentDFResponse(FEService.FEEntity.fatelwV2Return confDocumentDFReturn) {
            this.confDocumentDFReturn = confDocumentDFReturn;
        }
    }
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="confDocumentLI", WrapperNamespace="urn:ws.fatelw.valnotia.it", IsWrapped=true)]
    public class confDocumentLIRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public string token;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=1)]
        [System.Xml.Serialization.XmlArrayAttribute()]
        [System.Xml.Serialization.XmlArrayItemAttribute("item", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string[] id;
        
        public confDocumentLIRequest() {
        }
        
        public confDocumentLIRequest(string token, string[] id) {
            this.token = token;
            this.id = id;
        }
    }
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="confDocumentLIResponse", WrapperNamespace="urn:ws.fatelw.valnotia.it", IsWrapped=true)]
    public class confDocumentLIResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public FEService.FEEntity.fatelwV2Return confDocumentLIReturn;
        
        public confDocumentLIResponse() {
        }
        
        public confDocumentLIResponse(FEService.FEEntity.fatelwV2Return confDocumentLIReturn) {
            this.confDocumentLIReturn = confDocumentLIReturn;
        }
    }
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="confDocumentPSND", WrapperNamespace="urn:ws.fatelw.valnotia.it", IsWrapped=true)]
    public class confDocumentPSNDRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public string token;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=1)]
        [System.Xml.Serialization.XmlArrayAttribute()]
        [System.Xml.Serialization.XmlArrayItemAttribute("item", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string[] id;
        
        public confDocumentPSNDRequest() {
        }
        
        public confDocumentPSNDRequest(string token, string[] id) {
            this.token = token;
            this.id = id;
        }
    }
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="confDocumentPSNDResponse", WrapperNamespace="urn:ws.fatelw.valnotia.it", IsWrapped=true)]
    public class confDocumentPSNDResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public FEService.FEEntity.fatelwV2Return confDocumentPSNDReturn;
        
        public confDocumentPSNDResponse() {
        }
        
        public confDocumentPSNDResponse(FEService.FEEntity.fatelwV2Return confDocumentPSNDReturn) {
            this.confDocumentPSNDReturn = confDocumentPSNDReturn;
        }
    }
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="confDocumentOPC", WrapperNamespace="urn:ws.fatelw.valnotia.it", IsWrapped=true)]
    public class confDocumentOPCRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public string token;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=1)]
        [System.Xml.Serialization.XmlArrayAttribute()]
        [System.Xml.Serialization.XmlArrayItemAttribute("item", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string[] id;
        
        public confDocumentOPCRequest() {
        }
        
        public confDocumentOPCRequest(string token, string[] id) {
            this.token = token;
            this.id = id;
        }
    }
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="confDocumentOPCResponse", WrapperNamespace="urn:ws.fatelw.valnotia.it", IsWrapped=true)]
    public class confDocumentOPCResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public FEService.FEEntity.fatelwV2Return confDocumentOPCReturn;
        
        public confDocumentOPCResponse() {
        }
        
        public confDocumentOPCResponse(FEService.FEEntity.fatelwV2Return confDocumentOPCReturn) {
            this.confDocumentOPCReturn = confDocumentOPCReturn;
        }
    }
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="sendCorrispettivi", WrapperNamespace="urn:ws.fatelw.valnotia.it", IsWrapped=true)]
    public class sendCorrispettiviRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public string token;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=1)]
        public string fileName;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=2)]
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] @file;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=3)]
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] hashFile;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=4)]
        public bool isLast;
        
        public sendCorrispettiviRequest() {
        }
        
        public sendCorrispettiviRequest(string token, string fileName, byte[] @file, byte[] hashFile, bool isLast) {
            this.token = token;
            this.fileName = fileName;
            this.@file = @file;
            this.hashFile = hashFile;
            this.isLast = isLast;
        }
    }
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="sendCorrispettiviResponse", WrapperNamespace="urn:ws.fatelw.valnotia.it", IsWrapped=true)]
    public class sendCorrispettiviResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public FEService.FEEntity.fatelwV2Return sendCorrispettiviReturn;
        
        public sendCorrispettiviResponse() {
        }
        
        public sendCorrispettiviResponse(FEService.FEEntity.fatelwV2Return sendCorrispettiviReturn) {
            this.sendCorrispettiviReturn = sendCorrispettiviReturn;
        }
    }
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="sendCorrispettivo", WrapperNamespace="urn:ws.fatelw.valnotia.it", IsWrapped=true)]
    public class sendCorrispettivoRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public string token;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=1)]
        public string fileName;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=2)]
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] @file;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=3)]
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] hashFile;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=4)]
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] descriptor;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=5)]
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] hashDescriptor;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=6)]
        public bool isLast;
        
        public sendCorrispettivoRequest() {
        }
        
        public sendCorrispettivoRequest(string token, string fileName, byte[] @file, byte[] hashFile, byte[] descriptor, byte[] hashDescriptor, bool isLast) {
            this.token = token;
            this.fileName = fileName;
            this.@file = @file;
            this.hashFile = hashFile;
            this.descriptor = descriptor;
            this.hashDescriptor = hashDescriptor;
            this.isLast = isLast;
        }
    }
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="sendCorrispettivoResponse", WrapperNamespace="urn:ws.fatelw.valnotia.it", IsWrapped=true)]
    public class sendCorrispettivoResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public FEService.FEEntity.fatelwV2Return sendCorrispettivoReturn;
        
        public sendCorrispettivoResponse() {
        }
        
        public sendCorrispettivoResponse(FEService.FEEntity.fatelwV2Return sendCorrispettivoReturn) {
            this.sendCorrispettivoReturn = sendCorrispettivoReturn;
        }
    }
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getCorrispettiviFiles", WrapperNamespace="urn:ws.fatelw.valnotia.it", IsWrapped=true)]
    public class getCorrispettiviFilesRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public string token;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=1)]
        [System.Xml.Serialization.XmlArrayAttribute()]
        [System.Xml.Serialization.XmlArrayItemAttribute("item", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string[] ids;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=2)]
        public string idUserExt;
        
        public getCorrispettiviFilesRequest() {
        }
        
        public getCorrispettiviFilesRequest(string token, string[] ids, string idUserExt) {
            this.token = token;
            this.ids = ids;
            this.idUserExt = idUserExt;
        }
    }
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getCorrispettiviFilesResponse", WrapperNamespace="urn:ws.fatelw.valnotia.it", IsWrapped=true)]
    public class getCorrispettiviFilesResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public FEService.FEEntity.fatelwV2Return getCorrispettiviFilesReturn;
        
        public getCorrispettiviFilesResponse() {
        }
        
        public getCorrispettiviFilesResponse(FEService.FEEntity.fatelwV2Return getCorrispettiviFilesReturn) {
            this.getCorrispettiviFilesReturn = getCorrispettiviFilesReturn;
        }
    }
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="sendDocumentOPC", WrapperNamespace="urn:ws.fatelw.valnotia.it", IsWrapped=true)]
    public class sendDocumentOPCRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public string token;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=1)]
        public string fileName;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=2)]
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] @file;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=3)]
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] hashFile;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=4)]
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] descriptor;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=5)]
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] hashDescriptor;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=6)]
        public bool isLast;
        
        public sendDocumentOPCRequest() {
        }
        
        public sendDocumentOPCRequest(string token, string fileName, byte[] @file, byte[] hashFile, byte[] descriptor, byte[] hashDescriptor, bool isLast) {
            this.token = token;
            this.fileName = fileName;
            this.@file = @file;
            this.hashFile = hashFile;
            this.descriptor = descriptor;
            this.hashDescriptor = hashDescriptor;
            this.isLast = isLast;
        }
    }
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="sendDocumentOPCResponse", WrapperNamespace="urn:ws.fatelw.valnotia.it", IsWrapped=true)]
    public class sendDocumentOPCResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public FEService.FEEntity.fatelwV2Return sendDocumentOPCReturn;
        
        public sendDocumentOPCResponse() {
        }
        
        public sendDocumentOPCResponse(FEService.FEEntity.fatelwV2Return sendDocumentOPCReturn) {
            this.sendDocumentOPCReturn = sendDocumentOPCReturn;
        }
    }
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="sendDocumentsOPC", WrapperNamespace="urn:ws.fatelw.valnotia.it", IsWrapped=true)]
    public class sendDocumentsOPCRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public string token;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=1)]
        public string fileName;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=2)]
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] @file;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=3)]
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] hashFile;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=4)]
        public bool isLast;
        
        public sendDocumentsOPCRequest() {
        }
        
        public sendDocumentsOPCRequest(string token, string fileName, byte[] @file, byte[] hashFile, bool isLast) {
            this.token = token;
            this.fileName = fileName;
            this.@file = @file;
            this.hashFile = hashFile;
            this.isLast = isLast;
        }
    }
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="sendDocumentsOPCResponse", WrapperNamespace="urn:ws.fatelw.valnotia.it", IsWrapped=true)]
    public class sendDocumentsOPCResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public FEService.FEEntity.fatelwV2Return sendDocumentsOPCReturn;
        
        public sendDocumentsOPCResponse() {
        }
        
        public sendDocumentsOPCResponse(FEService.FEEntity.fatelwV2Return sendDocumentsOPCReturn) {
            this.sendDocumentsOPCReturn = sendDocumentsOPCReturn;
        }
    }
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="sendDocumentPSND", WrapperNamespace="urn:ws.fatelw.valnotia.it", IsWrapped=true)]
    public class sendDocumentPSNDRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public string token;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=1)]
        public string fileName;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=2)]
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] @file;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=3)]
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] hashFile;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=4)]
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] descriptor;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=5)]
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] hashDescriptor;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=6)]
        public bool isLast;
        
        public sendDocumentPSNDRequest() {
        }
        
        public sendDocumentPSNDRequest(string token, string fileName, byte[] @file, byte[] hashFile, byte[] descriptor, byte[] hashDescriptor, bool isLast) {
            this.token = token;
            this.fileName = fileName;
            this.@file = @file;
            this.hashFile = hashFile;
            this.descriptor = descriptor;
            this.hashDescriptor = hashDescriptor;
            this.isLast = isLast;
        }
    }
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="sendDocumentPSNDResponse", WrapperNamespace="urn:ws.fatelw.valnotia.it", IsWrapped=true)]
    public class sendDocumentPSNDResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public FEService.FEEntity.fatelwV2Return sendDocumentPSNDReturn;
        
        public sendDocumentPSNDResponse() {
        }
        
        public sendDocumentPSNDResponse(FEService.FEEntity.fatelwV2Return sendDocumentPSNDReturn) {
            this.sendDocumentPSNDReturn = sendDocumentPSNDReturn;
        }
    }
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="sendDocumentsPSNDResponse", WrapperNamespace="urn:ws.fatelw.valnotia.it", IsWrapped=true)]
    public class sendDocumentsPSNDResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public FEService.FEEntity.fatelwV2Return sendDocumentsPSNDReturn;
        
        public sendDocumentsPSNDResponse() {
        }
        
        public sendDocumentsPSNDResponse(FEService.FEEntity.fatelwV2Return sendDocumentsPSNDReturn) {
            this.sendDocumentsPSNDReturn = sendDocumentsPSNDReturn;
        }
    }
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="sendDocumentResponse", WrapperNamespace="urn:ws.fatelw.valnotia.it", IsWrapped=true)]
    public class sendDocumentResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public FEService.FEEntity.fatelwV2Return sendDocumentReturn;
        
        public sendDocumentResponse() {
        }
        
        public sendDocumentResponse(FEService.FEEntity.fatelwV2Return sendDocumentReturn) {
            this.sendDocumentReturn = sendDocumentReturn;
        }
    }
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="sendDocumentDFResponse", WrapperNamespace="urn:ws.fatelw.valnotia.it", IsWrapped=true)]
    public class sendDocumentDFResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public FEService.FEEntity.fatelwV2Return sendDocumentDFReturn;
        
        public sendDocumentDFResponse() {
        }
        
        public sendDocumentDFResponse(FEService.FEEntity.fatelwV2Return sendDocumentDFReturn) {
            this.sendDocumentDFReturn = sendDocumentDFReturn;
        }
    }
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="sendDocumentLIResponse", WrapperNamespace="urn:ws.fatelw.valnotia.it", IsWrapped=true)]
    public class sendDocumentLIResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public FEService.FEEntity.fatelwV2Return sendDocumentLIReturn;
        
        public sendDocumentLIResponse() {
        }
        
        public sendDocumentLIResponse(FEService.FEEntity.fatelwV2Return sendDocumentLIReturn) {
            this.sendDocumentLIReturn = sendDocumentLIReturn;
        }
    }
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="sendDocumentFPResponse", WrapperNamespace="urn:ws.fatelw.valnotia.it", IsWrapped=true)]
    public class sendDocumentFPResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public FEService.FEEntity.fatelwV2Return sendDocumentFPReturn;
        
        public sendDocumentFPResponse() {
        }
        
        public sendDocumentFPResponse(FEService.FEEntity.fatelwV2Return sendDocumentFPReturn) {
            this.sendDocumentFPReturn = sendDocumentFPReturn;
        }
    }
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="sendDocumentsAsyncResponse", WrapperNamespace="urn:ws.fatelw.valnotia.it", IsWrapped=true)]
    public class sendDocumentsAsyncResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public FEService.FEEntity.fatelwV2Return sendDocumentsAsyncReturn;
        
        public sendDocumentsAsyncResponse() {
        }
        
        public sendDocumentsAsyncResponse(FEService.FEEntity.fatelwV2Return sendDocumentsAsyncReturn) {
            this.sendDocumentsAsyncReturn = sendDocumentsAsyncReturn;
        }
    }
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="sendDocumentsResponse", WrapperNamespace="urn:ws.fatelw.valnotia.it", IsWrapped=true)]
    public class sendDocumentsResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public FEService.FEEntity.fatelwV2Return sendDocumentsReturn;
        
        public sendDocumentsResponse() {
        }
        
        public sendDocumentsResponse(FEService.FEEntity.fatelwV2Return sendDocumentsReturn) {
            this.sendDocumentsReturn = sendDocumentsReturn;
        }
    }
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="sendDocumentsDFResponse", WrapperNamespace="urn:ws.fatelw.valnotia.it", IsWrapped=true)]
    public class sendDocumentsDFResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public FEService.FEEntity.fatelwV2Return sendDocumentsDFReturn;
        
        public sendDocumentsDFResponse() {
        }
        
        public sendDocumentsDFResponse(FEService.FEEntity.fatelwV2Return sendDocumentsDFReturn) {
            this.sendDocumentsDFReturn = sendDocumentsDFReturn;
        }
    }
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="sendDocumentsLIResponse", WrapperNamespace="urn:ws.fatelw.valnotia.it", IsWrapped=true)]
    public class sendDocumentsLIResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public FEService.FEEntity.fatelwV2Return sendDocumentsLIReturn;
        
        public sendDocumentsLIResponse() {
        }
        
        public sendDocumentsLIResponse(FEService.FEEntity.fatelwV2Return sendDocumentsLIReturn) {
            this.sendDocumentsLIReturn = sendDocumentsLIReturn;
        }
    }
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="sendDocumentsFPResponse", WrapperNamespace="urn:ws.fatelw.valnotia.it", IsWrapped=true)]
    public class sendDocumentsFPResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public FEService.FEEntity.fatelwV2Return sendDocumentsFPReturn;
        
        public sendDocumentsFPResponse() {
        }
        
        public sendDocumentsFPResponse(FEService.FEEntity.fatelwV2Return sendDocumentsFPReturn) {
            this.sendDocumentsFPReturn = sendDocumentsFPReturn;
        }
    }
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="sendNoTramitazioneAsyncResponse", WrapperNamespace="urn:ws.fatelw.valnotia.it", IsWrapped=true)]
    public class sendNoTramitazioneAsyncResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public FEService.FEEntity.fatelwV2Return sendDocumentsNotramitazioneAsyncReturn;
        
        public sendNoTramitazioneAsyncResponse() {
        }
        
        public sendNoTramitazioneAsyncResponse(FEService.FEEntity.fatelwV2Return sendDocumentsNotramitazioneAsyncReturn) {
            this.sendDocumentsNotramitazioneAsyncReturn = sendDocumentsNotramitazioneAsyncReturn;
        }
    }
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="setCompletedResponse", WrapperNamespace="urn:ws.fatelw.valnotia.it", IsWrapped=true)]
    public class setCompletedResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public FEService.FEEntity.fatelwV2Return setCompletedReturn;
        
        public setCompletedResponse() {
        }
        
        public setCompletedResponse(FEService.FEEntity.fatelwV2Return setCompletedReturn) {
            this.setCompletedReturn = setCompletedReturn;
        }
    }
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="genNotifyFPResponse", WrapperNamespace="urn:ws.fatelw.valnotia.it", IsWrapped=true)]
    public class genNotifyFPResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public FEService.FEEntity.fatelwV2Return genNotifyFPReturn;
        
        public genNotifyFPResponse() {
        }
        
        public genNotifyFPResponse(FEService.FEEntity.fatelwV2Return genNotifyFPReturn) {
            this.genNotifyFPReturn = genNotifyFPReturn;
        }
    }
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="billing_getfiles", WrapperNamespace="urn:ws.fatelw.valnotia.it", IsWrapped=true)]
    public class billing_getfilesRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public string token;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=1)]
        [System.Xml.Serialization.XmlArrayAttribute()]
        [System.Xml.Serialization.XmlArrayItemAttribute("item", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string[] ids;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=2)]
        public string servizio;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=3)]
        public string password;
        
        public billing_getfilesRequest() {
        }
        
        public billing_getfilesRequest(string token, string[] ids, string servizio, string password) {
            this.token = token;
            this.ids = ids;
            this.servizio = servizio;
            this.password = password;
        }
    }
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="billing_getfilesResponse", WrapperNamespace="urn:ws.fatelw.valnotia.it", IsWrapped=true)]
    public class billing_getfilesResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public FEService.FEEntity.fatelwV2Return billing_getfilesReturn;
        
        public billing_getfilesResponse() {
        }
        
        public billing_getfilesResponse(FEService.FEEntity.fatelwV2Return billing_getfilesReturn) {
            this.billing_getfilesReturn = billing_getfilesReturn;
        }
    }
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="sendIntegrazioneHubSM", WrapperNamespace="urn:ws.fatelw.valnotia.it", IsWrapped=true)]
    public class sendIntegrazioneHubSMRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public string token;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=1)]
        public string fileId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=2)]
        public int position;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=3)]
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] @file;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=4)]
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] hashFile;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=5)]
        public bool isLast;
        
        public sendIntegrazioneHubSMRequest() {
        }
        
        public sendIntegrazioneHubSMRequest(string token, string fileId, int position, byte[] @file, byte[] hashFile, bool isLast) {
            this.token = token;
            this.fileId = fileId;
            this.position = position;
            this.@file = @file;
            this.hashFile = hashFile;
            this.isLast = isLast;
        }
    }
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="sendIntegrazioneHubSMResponse", WrapperNamespace="urn:ws.fatelw.valnotia.it", IsWrapped=true)]
    public class sendIntegrazioneHubSMResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public FEService.FEEntity.fatelwV2Return sendIntegrazioneHubSMReturn;
        
        public sendIntegrazioneHubSMResponse() {
        }
        
        public sendIntegrazioneHubSMResponse(FEService.FEEntity.fatelwV2Return sendIntegrazioneHubSMReturn) {
            this.sendIntegrazioneHubSMReturn = sendIntegrazioneHubSMReturn;
        }
    }
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="sendRichiesteAsync", WrapperNamespace="urn:ws.fatelw.valnotia.it", IsWrapped=true)]
    public class sendRichiesteAsyncRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public string token;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=1)]
        public string fileName;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=2)]
        public string type;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=3)]
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] @file;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=4)]
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] hashFile;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=5)]
        public bool isLast;
        
        public sendRichiesteAsyncRequest() {
        }
        
        public sendRichiesteAsyncRequest(string token, string fileName, string type, byte[] @file, byte[] hashFile, bool isLast) {
            this.token = token;
            this.fileName = fileName;
            this.type = type;
            this.@file = @file;
            this.hashFile = hashFile;
            this.isLast = isLast;
        }
    }
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="sendRichiesteAsyncResponse", WrapperNamespace="urn:ws.fatelw.valnotia.it", IsWrapped=true)]
    public class sendRichiesteAsyncResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public FEService.FEEntity.fatelwV2Return sendRichiesteAsyncReturn;
        
        public sendRichiesteAsyncResponse() {
        }
        
        public sendRichiesteAsyncResponse(FEService.FEEntity.fatelwV2Return sendRichiesteAsyncReturn) {
            this.sendRichiesteAsyncReturn = sendRichiesteAsyncReturn;
        }
    }
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getRichieste", WrapperNamespace="urn:ws.fatelw.valnotia.it", IsWrapped=true)]
    public class getRichiesteRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public string token;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=1)]
        [System.Xml.Serialization.XmlArrayAttribute()]
        [System.Xml.Serialization.XmlArrayItemAttribute("item", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string[] id;
        
        public getRichiesteRequest() {
        }
        
        public getRichiesteRequest(string token, string[] id) {
            this.token = token;
            this.id = id;
        }
    }
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getRichiesteResponse", WrapperNamespace="urn:ws.fatelw.valnotia.it", IsWrapped=true)]
    public class getRichiesteResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public FEService.FEEntity.fatelwV2Return getRichiesteReturn;
        
        public getRichiesteResponse() {
        }
        
        public getRichiesteResponse(FEService.FEEntity.fatelwV2Return getRichiesteReturn) {
            this.getRichiesteReturn = getRichiesteReturn;
        }
    }
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="sendUniEM", WrapperNamespace="urn:ws.fatelw.valnotia.it", IsWrapped=true)]
    public class sendUniEMRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public string token;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=1)]
        public string fileName;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=2)]
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] @file;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=3)]
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] hashFile;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=4)]
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] descriptor;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=5)]
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] hashDescriptor;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=6)]
        public bool isLast;
        
        public sendUniEMRequest() {
        }
        
        public sendUniEMRequest(string token, string fileName, byte[] @file, byte[] hashFile, byte[] descriptor, byte[] hashDescriptor, bool isLast) {
            this.token = token;
            this.fileName = fileName;
            this.@file = @file;
            this.hashFile = hashFile;
            this.descriptor = descriptor;
            this.hashDescriptor = hashDescriptor;
            this.isLast = isLast;
        }
    }
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="sendUniEMResponse", WrapperNamespace="urn:ws.fatelw.valnotia.it", IsWrapped=true)]
    public class sendUniEMResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public FEService.FEEntity.fatelwV2Return sendUniEMReturn;
        
        public sendUniEMResponse() {
        }
        
        public sendUniEMResponse(FEService.FEEntity.fatelwV2Return sendUniEMReturn) {
            this.sendUniEMReturn = sendUniEMReturn;
        }
    }
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getUniEM", WrapperNamespace="urn:ws.fatelw.valnotia.it", IsWrapped=true)]
    public class getUniEMRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public string token;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=1)]
        [System.Xml.Serialization.XmlArrayAttribute()]
        [System.Xml.Serialization.XmlArrayItemAttribute("item", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string[] id;
        
        public getUniEMRequest() {
        }
        
        public getUniEMRequest(string token, string[] id) {
            this.token = token;
            this.id = id;
        }
    }
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getUniEMResponse", WrapperNamespace="urn:ws.fatelw.valnotia.it", IsWrapped=true)]
    public class getUniEMResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public FEService.FEEntity.fatelwV2Return getUniEMReturn;
        
        public getUniEMResponse() {
        }
        
        public getUniEMResponse(FEService.FEEntity.fatelwV2Return getUniEMReturn) {
            this.getUniEMReturn = getUniEMReturn;
        }
    }
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="confUniEM", WrapperNamespace="urn:ws.fatelw.valnotia.it", IsWrapped=true)]
    public class confUniEMRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public string token;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=1)]
        [System.Xml.Serialization.XmlArrayAttribute()]
        [System.Xml.Serialization.XmlArrayItemAttribute("item", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string[] id;
        
        public confUniEMRequest() {
        }
        
        public confUniEMRequest(string token, string[] id) {
            this.token = token;
            this.id = id;
        }
    }
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="confUniEMResponse", WrapperNamespace="urn:ws.fatelw.valnotia.it", IsWrapped=true)]
    public class confUniEMResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public FEService.FEEntity.fatelwV2Return confUniEMReturn;
        
        public confUniEMResponse() {
        }
        
        public confUniEMResponse(FEService.FEEntity.fatelwV2Return confUniEMReturn) {
            this.confUniEMReturn = confUniEMReturn;
        }
    }
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="signUniEM", WrapperNamespace="urn:ws.fatelw.valnotia.it", IsWrapped=true)]
    public class signUniEMRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public string token;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=1)]
        [System.Xml.Serialization.XmlArrayAttribute()]
        [System.Xml.Serialization.XmlArrayItemAttribute("item", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string[] id;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=2)]
        public string signService;
        
        public signUniEMRequest() {
        }
        
        public signUniEMRequest(string token, string[] id, string signService) {
            this.token = token;
            this.id = id;
            this.signService = signService;
        }
    }
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="signUniEMResponse", WrapperNamespace="urn:ws.fatelw.valnotia.it", IsWrapped=true)]
    public class signUniEMResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public FEService.FEEntity.fatelwV2Return signUniEMReturn;
        
        public signUniEMResponse() {
        }
        
        public signUniEMResponse(FEService.FEEntity.fatelwV2Return signUniEMReturn) {
            this.signUniEMReturn = signUniEMReturn;
        }
    }
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="signAndConfirmUniEM", WrapperNamespace="urn:ws.fatelw.valnotia.it", IsWrapped=true)]
    public class signAndConfirmUniEMRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public string token;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=1)]
        [System.Xml.Serialization.XmlArrayAttribute()]
        [System.Xml.Serialization.XmlArrayItemAttribute("item", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string[] id;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=2)]
        public string signService;
        
        public signAndConfirmUniEMRequest() {
        }
        
        public signAndConfirmUniEMRequest(string token, string[] id, string signService) {
            this.token = token;
            this.id = id;
            this.signService = signService;
        }
    }
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="signAndConfirmUniEMResponse", WrapperNamespace="urn:ws.fatelw.valnotia.it", IsWrapped=true)]
    public class signAndConfirmUniEMResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public FEService.FEEntity.fatelwV2Return signAndConfirmUniEMReturn;
        
        public signAndConfirmUniEMResponse() {
        }
        
        public signAndConfirmUniEMResponse(FEService.FEEntity.fatelwV2Return signAndConfirmUniEMReturn) {
            this.signAndConfirmUniEMReturn = signAndConfirmUniEMReturn;
        }
    }
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getStateFP", WrapperNamespace="urn:ws.fatelw.valnotia.it", IsWrapped=true)]
    public class getStateFPRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public string token;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=1)]
        [System.Xml.Serialization.XmlArrayAttribute()]
        [System.Xml.Serialization.XmlArrayItemAttribute("item", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string[] id;
        
        public getStateFPRequest() {
        }
        
        public getStateFPRequest(string token, string[] id) {
            this.token = token;
            this.id = id;
        }
    }
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getStateFPResponse", WrapperNamespace="urn:ws.fatelw.valnotia.it", IsWrapped=true)]
    public class getStateFPResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public FEService.FEEntity.fatelwV2Return getStateFPReturn;
        
        public getStateFPResponse() {
        }
        
        public getStateFPResponse(FEService.FEEntity.fatelwV2Return getStateFPReturn) {
            this.getStateFPReturn = getStateFPReturn;
        }
    }
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getStateDF", WrapperNamespace="urn:ws.fatelw.valnotia.it", IsWrapped=true)]
    public class getStateDFRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public string token;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=1)]
        [System.Xml.Serialization.XmlArrayAttribute()]
        [System.Xml.Serialization.XmlArrayItemAttribute("item", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string[] id;
        
        public getStateDFRequest() {
        }
        
        public getStateDFRequest(string token, string[] id) {
            this.token = token;
            this.id = id;
        }
    }
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getStateDFResponse", WrapperNamespace="urn:ws.fatelw.valnotia.it", IsWrapped=true)]
    public class getStateDFResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public FEService.FEEntity.fatelwV2Return getStateDFReturn;
        
        public getStateDFResponse() {
        }
        
        public getStateDFResponse(FEService.FEEntity.fatelwV2Return getStateDFReturn) {
            this.getStateDFReturn = getStateDFReturn;
        }
    }
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getStateLI", WrapperNamespace="urn:ws.fatelw.valnotia.it", IsWrapped=true)]
    public class getStateLIRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public string token;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=1)]
        [System.Xml.Serialization.XmlArrayAttribute()]
        [System.Xml.Serialization.XmlArrayItemAttribute("item", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string[] id;
        
        public getStateLIRequest() {
        }
        
        public getStateLIRequest(string token, string[] id) {
            this.token = token;
            this.id = id;
        }
    }
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getStateLIResponse", WrapperNamespace="urn:ws.fatelw.valnotia.it", IsWrapped=true)]
    public class getStateLIResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public FEService.FEEntity.fatelwV2Return getStateLIReturn;
        
        public getStateLIResponse() {
        }
        
        public getStateLIResponse(FEService.FEEntity.fatelwV2Return getStateLIReturn) {
            this.getStateLIReturn = getStateLIReturn;
        }
    }
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getStateOPC", WrapperNamespace="urn:ws.fatelw.valnotia.it", IsWrapped=true)]
    public class getStateOPCRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public string token;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=1)]
        [System.Xml.Serialization.XmlArrayAttribute()]
        [System.Xml.Serialization.XmlArrayItemAttribute("item", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string[] id;
        
        public getStateOPCRequest() {
        }
        
        public getStateOPCRequest(string token, string[] id) {
            this.token = token;
            this.id = id;
        }
    }
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getStateOPCResponse", WrapperNamespace="urn:ws.fatelw.valnotia.it", IsWrapped=true)]
    public class getStateOPCResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public FEService.FEEntity.fatelwV2Return getStateOPCReturn;
        
        public getStateOPCResponse() {
        }
        
        public getStateOPCResponse(FEService.FEEntity.fatelwV2Return getStateOPCReturn) {
            this.getStateOPCReturn = getStateOPCReturn;
        }
    }
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getStatePSND", WrapperNamespace="urn:ws.fatelw.valnotia.it", IsWrapped=true)]
    public class getStatePSNDRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public string token;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=1)]
        [System.Xml.Serialization.XmlArrayAttribute()]
        [System.Xml.Serialization.XmlArrayItemAttribute("item", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string[] id;
        
        public getStatePSNDRequest() {
        }
        
        public getStatePSNDRequest(string token, string[] id) {
            this.token = token;
            this.id = id;
        }
    }
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getStatePSNDResponse", WrapperNamespace="urn:ws.fatelw.valnotia.it", IsWrapped=true)]
    public class getStatePSNDResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public FEService.FEEntity.fatelwV2Return getStatePSNDReturn;
        
        public getStatePSNDResponse() {
        }
        
        public getStatePSNDResponse(FEService.FEEntity.fatelwV2Return getStatePSNDReturn) {
            this.getStatePSNDReturn = getStatePSNDReturn;
        }
    }
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getCodiState", WrapperNamespace="urn:ws.fatelw.valnotia.it", IsWrapped=true)]
    public class getCodiStateRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public string token;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=1)]
        [System.Xml.Serialization.XmlArrayAttribute()]
        [System.Xml.Serialization.XmlArrayItemAttribute("item", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string[] id;
        
        public getCodiStateRequest() {
        }
        
        public getCodiStateRequest(string token, string[] id) {
            this.token = token;
            this.id = id;
        }
    }
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getCodiStateResponse", WrapperNamespace="urn:ws.fatelw.valnotia.it", IsWrapped=true)]
    public class getCodiStateResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public FEService.FEEntity.fatelwV2Return getCodiStateReturn;
        
        public getCodiStateResponse() {
        }
        
        public getCodiStateResponse(FEService.FEEntity.fatelwV2Return getCodiStateReturn) {
            this.getCodiStateReturn = getCodiStateReturn;
        }
    }
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getCodiStateFP", WrapperNamespace="urn:ws.fatelw.valnotia.it", IsWrapped=true)]
    public class getCodiStateFPRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public string token;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=1)]
        [System.Xml.Serialization.XmlArrayAttribute()]
        [System.Xml.Serialization.XmlArrayItemAttribute("item", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string[] id;
        
        public getCodiStateFPRequest() {
        }
        
        public getCodiStateFPRequest(string token, string[] id) {
            this.token = token;
            this.id = id;
        }
    }
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getCodiStateFPResponse", WrapperNamespace="urn:ws.fatelw.valnotia.it", IsWrapped=true)]
    public class getCodiStateFPResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public FEService.FEEntity.fatelwV2Return getCodiStateFPReturn;
        
        public getCodiStateFPResponse() {
        }
        
        public getCodiStateFPResponse(FEService.FEEntity.fatelwV2Return getCodiStateFPReturn) {
            this.getCodiStateFPReturn = getCodiStateFPReturn;
        }
    }
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getCodiStateDF", WrapperNamespace="urn:ws.fatelw.valnotia.it", IsWrapped=true)]
    public class getCodiStateDFRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public string token;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=1)]
        [System.Xml.Serialization.XmlArrayAttribute()]
        [System.Xml.Serialization.XmlArrayItemAttribute("item", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string[] id;
        
        public getCodiStateDFRequest() {
        }
        
        public getCodiStateDFRequest(string token, string[] id) {
            this.token = token;
            this.id = id;
        }
    }
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getCodiStateDFResponse", WrapperNamespace="urn:ws.fatelw.valnotia.it", IsWrapped=true)]
    public class getCodiStateDFResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public FEService.FEEntity.fatelwV2Return getCodiStateDFReturn;
        
        public getCodiStateDFResponse() {
        }
        
        public getCodiStateDFResponse(FEService.FEEntity.fatelwV2Return getCodiStateDFReturn) {
            this.getCodiStateDFReturn = getCodiStateDFReturn;
        }
    }
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getCodiStateLI", WrapperNamespace="urn:ws.fatelw.valnotia.it", IsWrapped=true)]
    public class getCodiStateLIRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public string token;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=1)]
        [System.Xml.Serialization.XmlArrayAttribute()]
        [System.Xml.Serialization.XmlArrayItemAttribute("item", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string[] id;
        
        public getCodiStateLIRequest() {
        }
        
        public getCodiStateLIRequest(string token, string[] id) {
            this.token = token;
            this.id = id;
        }
    }
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getCodiStateLIResponse", WrapperNamespace="urn:ws.fatelw.valnotia.it", IsWrapped=true)]
    public class getCodiStateLIResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public FEService.FEEntity.fatelwV2Return getCodiStateLIReturn;
        
        public getCodiStateLIResponse() {
        }
        
        public getCodiStateLIResponse(FEService.FEEntity.fatelwV2Return getCodiStateLIReturn) {
            this.getCodiStateLIReturn = getCodiStateLIReturn;
        }
    }
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getCodiStateNSO", WrapperNamespace="urn:ws.fatelw.valnotia.it", IsWrapped=true)]
    public class getCodiStateNSORequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public string token;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=1)]
        [System.Xml.Serialization.XmlArrayAttribute()]
        [System.Xml.Serialization.XmlArrayItemAttribute("item", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string[] id;
        
        public getCodiStateNSORequest() {
        }
        
        public getCodiStateNSORequest(string token, string[] id) {
            this.token = token;
            this.id = id;
        }
    }
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getCodiStateNSOResponse", WrapperNamespace="urn:ws.fatelw.valnotia.it", IsWrapped=true)]
    public class getCodiStateNSOResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public FEService.FEEntity.fatelwV2Return getCodiStateNSOReturn;
        
        public getCodiStateNSOResponse() {
        }
        
        public getCodiStateNSOResponse(FEService.FEEntity.fatelwV2Return getCodiStateNSOReturn) {
            this.getCodiStateNSOReturn = getCodiStateNSOReturn;
        }
    }
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getDocuments", WrapperNamespace="urn:ws.fatelw.valnotia.it", IsWrapped=true)]
    public class getDocumentsRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public string token;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=1)]
        [System.Xml.Serialization.XmlArrayAttribute()]
        [System.Xml.Serialization.XmlArrayItemAttribute("item", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string[] id;
        
        public getDocumentsRequest() {
        }
        
        public getDocumentsRequest(string token, string[] id) {
            this.token = token;
            this.id = id;
        }
    }
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getDocumentsResponse", WrapperNamespace="urn:ws.fatelw.valnotia.it", IsWrapped=true)]
    public class getDocumentsResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public FEService.FEEntity.fatelwV2Return getDocumentsReturn;
        
        public getDocumentsResponse() {
        }
        
        public getDocumentsResponse(FEService.FEEntity.fatelwV2Return getDocumentsReturn) {
            this.getDocumentsReturn = getDocumentsReturn;
        }
    }
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getDocumentsFP", WrapperNamespace="urn:ws.fatelw.valnotia.it", IsWrapped=true)]
    public class getDocumentsFPRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public string token;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=1)]
        [System.Xml.Serialization.XmlArrayAttribute()]
        [System.Xml.Serialization.XmlArrayItemAttribute("item", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string[] id;
        
        public getDocumentsFPRequest() {
        }
        
        public getDocumentsFPRequest(string token, string[] id) {
            this.token = token;
            this.id = id;
        }
    }
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getDocumentsFPResponse", WrapperNamespace="urn:ws.fatelw.valnotia.it", IsWrapped=true)]
    public class getDocumentsFPResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public FEService.FEEntity.fatelwV2Return getDocumentsFPReturn;
        
        public getDocumentsFPResponse() {
        }
        
        public getDocumentsFPResponse(FEService.FEEntity.fatelwV2Return getDocumentsFPReturn) {
            this.getDocumentsFPReturn = getDocumentsFPReturn;
        }
    }
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getDocumentsDF", WrapperNamespace="urn:ws.fatelw.valnotia.it", IsWrapped=true)]
    public class getDocumentsDFRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public string token;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=1)]
        [System.Xml.Serialization.XmlArrayAttribute()]
        [System.Xml.Serialization.XmlArrayItemAttribute("item", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string[] id;
        
        public getDocumentsDFRequest() {
        }
        
        public getDocumentsDFRequest(string token, string[] id) {
            this.token = token;
            this.id = id;
        }
    }
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getDocumentsDFResponse", WrapperNamespace="urn:ws.fatelw.valnotia.it", IsWrapped=true)]
    public class getDocumentsDFResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public FEService.FEEntity.fatelwV2Return getDocumentsDFReturn;
        
        public getDocumentsDFResponse() {
        }
        
        public getDocumentsDFResponse(FEService.FEEntity.fatelwV2Return getDocumentsDFReturn) {
            this.getDocumentsDFReturn = getDocumentsDFReturn;
        }
    }
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getDocumentsLI", WrapperNamespace="urn:ws.fatelw.valnotia.it", IsWrapped=true)]
    public class getDocumentsLIRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public string token;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=1)]
        [System.Xml.Serialization.XmlArrayAttribute()]
        [System.Xml.Serialization.XmlArrayItemAttribute("item", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string[] id;
        
        public getDocumentsLIRequest() {
        }
        
        public getDocumentsLIRequest(string token, string[] id) {
            this.token = token;
            this.id = id;
        }
    }
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getDocumentsLIResponse", WrapperNamespace="urn:ws.fatelw.valnotia.it", IsWrapped=true)]
    public class getDocumentsLIResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public FEService.FEEntity.fatelwV2Return getDocumentsLIReturn;
        
        public getDocumentsLIResponse() {
        }
        
        public getDocumentsLIResponse(FEService.FEEntity.fatelwV2Return getDocumentsLIReturn) {
            this.getDocumentsLIReturn = getDocumentsLIReturn;
        }
    }
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getDocumentsOPC", WrapperNamespace="urn:ws.fatelw.valnotia.it", IsWrapped=true)]
    public class getDocumentsOPCRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public string token;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=1)]
        [System.Xml.Serialization.XmlArrayAttribute()]
        [System.Xml.Serialization.XmlArrayItemAttribute("item", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string[] id;
        
        public getDocumentsOPCRequest() {
        }
        
        public getDocumentsOPCRequest(string token, string[] id) {
            this.token = token;
            this.id = id;
        }
    }
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getDocumentsOPCResponse", WrapperNamespace="urn:ws.fatelw.valnotia.it", IsWrapped=true)]
    public class getDocumentsOPCResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public FEService.FEEntity.fatelwV2Return getDocumentsOPCReturn;
        
        public getDocumentsOPCResponse() {
        }
        
        public getDocumentsOPCResponse(FEService.FEEntity.fatelwV2Return getDocumentsOPCReturn) {
            this.getDocumentsOPCReturn = getDocumentsOPCReturn;
        }
    }
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getDocumentsPSND", WrapperNamespace="urn:ws.fatelw.valnotia.it", IsWrapped=true)]
    public class getDocumentsPSNDRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public string token;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=1)]
        [System.Xml.Serialization.XmlArrayAttribute()]
        [System.Xml.Serialization.XmlArrayItemAttribute("item", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string[] id;
        
        public getDocumentsPSNDRequest() {
        }
        
        public getDocumentsPSNDRequest(string token, string[] id) {
            this.token = token;
            this.id = id;
        }
    }
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getDocumentsPSNDResponse", WrapperNamespace="urn:ws.fatelw.valnotia.it", IsWrapped=true)]
    public class getDocumentsPSNDResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public FEService.FEEntity.fatelwV2Return getDocumentsPSNDReturn;
        
        public getDocumentsPSNDResponse() {
        }
        
        public getDocumentsPSNDResponse(FEService.FEEntity.fatelwV2Return getDocumentsPSNDReturn) {
            this.getDocumentsPSNDReturn = getDocumentsPSNDReturn;
        }
    }
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="exportZipFA", WrapperNamespace="urn:ws.fatelw.valnotia.it", IsWrapped=true)]
    public class exportZipFARequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public string token;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=1)]
        [System.Xml.Serialization.XmlArrayAttribute()]
        [System.Xml.Serialization.XmlArrayItemAttribute("item", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string[] id;
        
        public exportZipFARequest() {
        }
        
        public exportZipFARequest(string token, string[] id) {
            this.token = token;
            this.id = id;
        }
    }
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="exportZipFAResponse", WrapperNamespace="urn:ws.fatelw.valnotia.it", IsWrapped=true)]
    public class exportZipFAResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public FEService.FEEntity.fatelwV2Return exportZipFAReturn;
        
        public exportZipFAResponse() {
        }
        
        public exportZipFAResponse(FEService.FEEntity.fatelwV2Return exportZipFAReturn) {
            this.exportZipFAReturn = exportZipFAReturn;
        }
    }
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="exportZipFP", WrapperNamespace="urn:ws.fatelw.valnotia.it", IsWrapped=true)]
    public class exportZipFPRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public string token;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=1)]
        [System.Xml.Serialization.XmlArrayAttribute()]
        [System.Xml.Serialization.XmlArrayItemAttribute("item", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string[] id;
        
        public exportZipFPRequest() {
        }
        
        public exportZipFPRequest(string token, string[] id) {
            this.token = token;
            this.id = id;
        }
    }
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="exportZipFPResponse", WrapperNamespace="urn:ws.fatelw.valnotia.it", IsWrapped=true)]
    public class exportZipFPResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public FEService.FEEntity.fatelwV2Return exportZipFPReturn;
        
        public exportZipFPResponse() {
        }
        
        public exportZipFPResponse(FEService.FEEntity.fatelwV2Return exportZipFPReturn) {
            this.exportZipFPReturn = exportZipFPReturn;
        }
    }
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getEsitoExport", WrapperNamespace="urn:ws.fatelw.valnotia.it", IsWrapped=true)]
    public class getEsitoExportRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public string token;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=1)]
        [System.Xml.Serialization.XmlArrayAttribute()]
        [System.Xml.Serialization.XmlArrayItemAttribute("item", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string[] id;
        
        public getEsitoExportRequest() {
        }
        
        public getEsitoExportRequest(string token, string[] id) {
            this.token = token;
            this.id = id;
        }
    }
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getEsitoExportResponse", WrapperNamespace="urn:ws.fatelw.valnotia.it", IsWrapped=true)]
    public class getEsitoExportResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public FEService.FEEntity.fatelwV2Return getEsitoExportReturn;
        
        public getEsitoExportResponse() {
        }
        
        public getEsitoExportResponse(FEService.FEEntity.fatelwV2Return getEsitoExportReturn) {
            this.getEsitoExportReturn = getEsitoExportReturn;
        }
    }
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getDocumentsFiles", WrapperNamespace="urn:ws.fatelw.valnotia.it", IsWrapped=true)]
    public class getDocumentsFilesRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public string token;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=1)]
        [System.Xml.Serialization.XmlArrayAttribute()]
        [System.Xml.Serialization.XmlArrayItemAttribute("item", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string[] ids;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=2)]
        public bool unsignP7M;
        
        public getDocumentsFilesRequest() {
        }
        
        public getDocumentsFilesRequest(string token, string[] ids, bool unsignP7M) {
            this.token = token;
            this.ids = ids;
            this.unsignP7M = unsignP7M;
        }
    }
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getDocumentsFilesResponse", WrapperNamespace="urn:ws.fatelw.valnotia.it", IsWrapped=true)]
    public class getDocumentsFilesResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public FEService.FEEntity.fatelwV2Return getDocumentsFilesReturn;
        
        public getDocumentsFilesResponse() {
        }
        
        public getDocumentsFilesResponse(FEService.FEEntity.fatelwV2Return getDocumentsFilesReturn) {
            this.getDocumentsFilesReturn = getDocumentsFilesReturn;
        }
    }
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getDocumentsFilesFP", WrapperNamespace="urn:ws.fatelw.valnotia.it", IsWrapped=true)]
    public class getDocumentsFilesFPRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public string token;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=1)]
        [System.Xml.Serialization.XmlArrayAttribute()]
        [System.Xml.Serialization.XmlArrayItemAttribute("item", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string[] ids;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=2)]
        public bool unsignP7M;
        
        public getDocumentsFilesFPRequest() {
        }
        
        public getDocumentsFilesFPRequest(string token, string[] ids, bool unsignP7M) {
            this.token = token;
            this.ids = ids;
            this.unsignP7M = unsignP7M;
        }
    }
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getDocumentsFilesFPResponse", WrapperNamespace="urn:ws.fatelw.valnotia.it", IsWrapped=true)]
    public class getDocumentsFilesFPResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public FEService.FEEntity.fatelwV2Return getDocumentsFilesFPReturn;
        
        public getDocumentsFilesFPResponse() {
        }
        
        public getDocumentsFilesFPResponse(FEService.FEEntity.fatelwV2Return getDocumentsFilesFPReturn) {
            this.getDocumentsFilesFPReturn = getDocumentsFilesFPReturn;
        }
    }
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getDocumentsFilesNSO", WrapperNamespace="urn:ws.fatelw.valnotia.it", IsWrapped=true)]
    public class getDocumentsFilesNSORequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public string token;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=1)]
        [System.Xml.Serialization.XmlArrayAttribute()]
        [System.Xml.Serialization.XmlArrayItemAttribute("item", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string[] ids;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=2)]
        public bool unsignP7M;
        
        public getDocumentsFilesNSORequest() {
        }
        
        public getDocumentsFilesNSORequest(string token, string[] ids, bool unsignP7M) {
            this.token = token;
            this.ids = ids;
            this.unsignP7M = unsignP7M;
        }
    }
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getDocumentsFilesNSOResponse", WrapperNamespace="urn:ws.fatelw.valnotia.it", IsWrapped=true)]
    public class getDocumentsFilesNSOResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public FEService.FEEntity.fatelwV2Return getDocumentsFilesNSOReturn;
        
        public getDocumentsFilesNSOResponse() {
        }
        
        public getDocumentsFilesNSOResponse(FEService.FEEntity.fatelwV2Return getDocumentsFilesNSOReturn) {
            this.getDocumentsFilesNSOReturn = getDocumentsFilesNSOReturn;
        }
    }
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getDocumentsFilesOPC", WrapperNamespace="urn:ws.fatelw.valnotia.it", IsWrapped=true)]
    public class getDocumentsFilesOPCRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public string token;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=1)]
        [System.Xml.Serialization.XmlArrayAttribute()]
        [System.Xml.Serialization.XmlArrayItemAttribute("item", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string[] ids;
        
        public getDocumentsFilesOPCRequest() {
        }
        
        public getDocumentsFilesOPCRequest(string token, string[] ids) {
            this.token = token;
            this.ids = ids;
        }
    }
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getDocumentsFilesOPCResponse", WrapperNamespace="urn:ws.fatelw.valnotia.it", IsWrapped=true)]
    public class getDocumentsFilesOPCResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public FEService.FEEntity.fatelwV2Return getDocumentsFilesOPCReturn;
        
        public getDocumentsFilesOPCResponse() {
        }
        
        public getDocumentsFilesOPCResponse(FEService.FEEntity.fatelwV2Return getDocumentsFilesOPCReturn) {
            this.getDocumentsFilesOPCReturn = getDocumentsFilesOPCReturn;
        }
    }
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getDocumentsFilesPSND", WrapperNamespace="urn:ws.fatelw.valnotia.it", IsWrapped=true)]
    public class getDocumentsFilesPSNDRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public string token;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=1)]
        [System.Xml.Serialization.XmlArrayAttribute()]
        [System.Xml.Serialization.XmlArrayItemAttribute("item", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string[] ids;
        
        public getDocumentsFilesPSNDRequest() {
        }
        
        public getDocumentsFilesPSNDRequest(string token, string[] ids) {
            this.token = token;
            this.ids = ids;
        }
    }
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getDocumentsFilesPSNDResponse", WrapperNamespace="urn:ws.fatelw.valnotia.it", IsWrapped=true)]
    public class getDocumentsFilesPSNDResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public FEService.FEEntity.fatelwV2Return getDocumentsFilesPSNDReturn;
        
        public getDocumentsFilesPSNDResponse() {
        }
        
        public getDocumentsFilesPSNDResponse(FEService.FEEntity.fatelwV2Return getDocumentsFilesPSNDReturn) {
            this.getDocumentsFilesPSNDReturn = getDocumentsFilesPSNDReturn;
        }
    }
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getDocumentsFilesPREC", WrapperNamespace="urn:ws.fatelw.valnotia.it", IsWrapped=true)]
    public class getDocumentsFilesPRECRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public string token;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=1)]
        [System.Xml.Serialization.XmlArrayAttribute()]
        [System.Xml.Serialization.XmlArrayItemAttribute("item", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string[] ids;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=2)]
        public string idUserExt;
        
        public getDocumentsFilesPRECRequest() {
        }
        
        public getDocumentsFilesPRECRequest(string token, string[] ids, string idUserExt) {
            this.token = token;
            this.ids = ids;
            this.idUserExt = idUserExt;
        }
    }
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getDocumentsFilesPRECResponse", WrapperNamespace="urn:ws.fatelw.valnotia.it", IsWrapped=true)]
    public class getDocumentsFilesPRECResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public FEService.FEEntity.fatelwV2Return getDocumentsFilesPRECReturn;
        
        public getDocumentsFilesPRECResponse() {
        }
        
        public getDocumentsFilesPRECResponse(FEService.FEEntity.fatelwV2Return getDocumentsFilesPRECReturn) {
            this.getDocumentsFilesPRECReturn = getDocumentsFilesPRECReturn;
        }
    }
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getState", WrapperNamespace="urn:ws.fatelw.valnotia.it", IsWrapped=true)]
    public class getStateRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public string token;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=1)]
        [System.Xml.Serialization.XmlArrayAttribute()]
        [System.Xml.Serialization.XmlArrayItemAttribute("item", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string[] id;
        
        public getStateRequest() {
        }
        
        public getStateRequest(string token, string[] id) {
            this.token = token;
            this.id = id;
        }
    }
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getStateResponse", WrapperNamespace="urn:ws.fatelw.valnotia.it", IsWrapped=true)]
    public class getStateResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public FEService.FEEntity.fatelwV2Return getStateReturn;
        
        public getStateResponse() {
        }
        
        public getStateResponse(FEService.FEEntity.fatelwV2Return getStateReturn) {
            this.getStateReturn = getStateReturn;
        }
    }
}

#pragma warning restore 1591
