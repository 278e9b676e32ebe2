namespace FeWsClientPridaRo.FeWsClientService {
    using System.ServiceModel;
    using FEService.FEEntity;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class fatelwV2Client : System.ServiceModel.ClientBase<fatelwV2>, fatelwV2 {
        
        public fatelwV2Client() {
        }
        
        public fatelwV2Client(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public fatelwV2Client(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public fatelwV2Client(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public fatelwV2Client(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public FEService.FEEntity.fatelwV2Return getDocumentFiles(string token, string id) {
            return base.Channel.getDocumentFiles(token, id);
        }

        
        public FEService.FEEntity.fatelwV2Return getDocumentFilesAttach(string token, string id) {
            return base.Channel.getDocumentFilesAttach(token, id);
        }
        
        public FEService.FEEntity.fatelwV2Return getDocumentFilesFP(string token, string id, string idUserExt, bool unsignP7M) {
            return base.Channel.getDocumentFilesFP(token, id, idUserExt, unsignP7M);
        }
        
        public FEService.FEEntity.fatelwV2Return getDocumentFilesAttachFP(string token, string id, string idUserExt, bool unsignP7M) {
            return base.Channel.getDocumentFilesAttachFP(token, id, idUserExt, unsignP7M);
        }
        
        public FEService.FEEntity.fatelwV2Return getDocumentFilesDF(string token, string id) {
            return base.Channel.getDocumentFilesDF(token, id);
        }
        
        public FEService.FEEntity.fatelwV2Return getDocumentFilesLI(string token, string id) {
            return base.Channel.getDocumentFilesLI(token, id);
        }
        
        public FEService.FEEntity.fatelwV2Return getDocumentFilesOPC(string token, string id) {
            return base.Channel.getDocumentFilesOPC(token, id);
        }
        
        public FEService.FEEntity.fatelwV2Return getDocumentFilesAttachOPC(string token, string id) {
            return base.Channel.getDocumentFilesAttachOPC(token, id);
        }
        
        public FEService.FEEntity.fatelwV2Return getFatturaFile(string token, string id, int position) {
            return base.Channel.getFatturaFile(token, id, position);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        FEService.FEEntity.valDocumentResponse FeWsClientPridaRo.FeWsClientService.fatelwV2.valDocument(FEService.FEEntity.valDocumentRequest request) {
            return base.Channel.valDocument(request);
        }

        public FEService.FEEntity.fatelwV2Return valDocument(string token, string[] id) {
            valDocumentRequest inValue = new valDocumentRequest();
            inValue.token = token;
            inValue.id = id;
            valDocumentResponse retVal = ((FeWsClientPridaRo.FeWsClientService.fatelwV2)(this)).valDocument(inValue);
            return retVal.valDocumentReturn;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        FEService.FEEntity.valDocumentDFResponse FeWsClientPridaRo.FeWsClientService.fatelwV2.valDocumentDF(FEService.FEEntity.valDocumentDFRequest request) {
            return base.Channel.valDocumentDF(request);
        }

        public FEService.FEEntity.fatelwV2Return valDocumentDF(string token, string[] id) {
            valDocumentDFRequest inValue = new valDocumentDFRequest();
            inValue.token = token;
            inValue.id = id;
            valDocumentDFResponse retVal = ((FeWsClientPridaRo.FeWsClientService.fatelwV2)(this)).valDocumentDF(inValue);
            return retVal.valDocumentDFReturn;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        FEService.FEEntity.valDocumentLIResponse FeWsClientPridaRo.FeWsClientService.fatelwV2.valDocumentLI(FEService.FEEntity.valDocumentLIRequest request) {
            return base.Channel.valDocumentLI(request);
        }

        public FEService.FEEntity.fatelwV2Return valDocumentLI(string token, string[] id) {
            valDocumentLIRequest inValue = new valDocumentLIRequest();
            inValue.token = token;
            inValue.id = id;
            valDocumentLIResponse retVal = ((FeWsClientPridaRo.FeWsClientService.fatelwV2)(this)).valDocumentLI(inValue);
            return retVal.valDocumentLIReturn;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        FEService.FEEntity.valDocumentPSNDResponse FeWsClientPridaRo.FeWsClientService.fatelwV2.valDocumentPSND(FEService.FEEntity.valDocumentPSNDRequest request) {
            return base.Channel.valDocumentPSND(request);
        }

        public FEService.FEEntity.fatelwV2Return valDocumentPSND(string token, string[] id) {
            valDocumentPSNDRequest inValue = new valDocumentPSNDRequest();
            inValue.token = token;
            inValue.id = id;
            valDocumentPSNDResponse retVal = ((FeWsClientPridaRo.FeWsClientService.fatelwV2)(this)).valDocumentPSND(inValue);
            return retVal.valDocumentPSNDReturn;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        FEService.FEEntity.chkDocumentLIResponse FeWsClientPridaRo.FeWsClientService.fatelwV2.chkDocumentLI(FEService.FEEntity.chkDocumentLIRequest request) {
            return base.Channel.chkDocumentLI(request);
        }

        public FEService.FEEntity.fatelwV2Return chkDocumentLI(string token, string fileName, byte[] file, byte[] hashFile) {
            chkDocumentLIRequest inValue = new chkDocumentLIRequest();
            inValue.token = token;
            inValue.fileName = fileName;
            inValue.file = file;
            inValue.hashFile = hashFile;
            chkDocumentLIResponse retVal = ((FeWsClientPridaRo.FeWsClientService.fatelwV2)(this)).chkDocumentLI(inValue);
            return retVal.chkDocumentLIReturn;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        FEService.FEEntity.chkDocumentDFResponse FeWsClientPridaRo.FeWsClientService.fatelwV2.chkDocumentDF(FEService.FEEntity.chkDocumentDFRequest request) {
            return base.Channel.chkDocumentDF(request);
        }

        public FEService.FEEntity.fatelwV2Return chkDocumentDF(string token, string fileName, byte[] file, byte[] hashFile) {
            chkDocumentDFRequest inValue = new chkDocumentDFRequest();
            inValue.token = token;
            inValue.fileName = fileName;
            inValue.file = file;
            inValue.hashFile = hashFile;
            chkDocumentDFResponse retVal = ((FeWsClientPridaRo.FeWsClientService.fatelwV2)(this)).chkDocumentDF(inValue);
            return retVal.chkDocumentDFReturn;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        FEService.FEEntity.signDocumentResponse FeWsClientPridaRo.FeWsClientService.fatelwV2.signDocument(FEService.FEEntity.signDocumentRequest request) {
            return base.Channel.signDocument(request);
        }

        public FEService.FEEntity.fatelwV2Return signDocument(string token, string[] id) {
            signDocumentRequest inValue = new signDocumentRequest();
            inValue.token = token;
            inValue.id = id;
            signDocumentResponse retVal = ((FeWsClientPridaRo.FeWsClientService.fatelwV2)(this)).signDocument(inValue);
            return retVal.signDocumentReturn;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        FEService.FEEntity.signDocumentServiceResponse FeWsClientPridaRo.FeWsClientService.fatelwV2.signDocumentService(FEService.FEEntity.signDocumentServiceRequest request) {
            return base.Channel.signDocumentService(request);
        }

        public FEService.FEEntity.fatelwV2Return signDocumentService(string token, string[] id, string signService) {
            signDocumentServiceRequest inValue = new signDocumentServiceRequest();
            inValue.token = token;
            inValue.id = id;
            inValue.signService = signService;
            signDocumentServiceResponse retVal = ((FeWsClientPridaRo.FeWsClientService.fatelwV2)(this)).signDocumentService(inValue);
            return retVal.signDocumentServiceReturn;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        FEService.FEEntity.signDocumentDFResponse FeWsClientPridaRo.FeWsClientService.fatelwV2.signDocumentDF(FEService.FEEntity.signDocumentDFRequest request) {
            return base.Channel.signDocumentDF(request);
        }

        public FEService.FEEntity.fatelwV2Return signDocumentDF(string token, string[] id, string signService) {
            signDocumentDFRequest inValue = new signDocumentDFRequest();
            inValue.token = token;
            inValue.id = id;
            inValue.signService = signService;
            signDocumentDFResponse retVal = ((FeWsClientPridaRo.FeWsClientService.fatelwV2)(this)).signDocumentDF(inValue);
            return retVal.signDocumentDFReturn;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        FEService.FEEntity.signDocumentLIResponse FeWsClientPridaRo.FeWsClientService.fatelwV2.signDocumentLI(FEService.FEEntity.signDocumentLIRequest request) {
            return base.Channel.signDocumentLI(request);
        }

        public FEService.FEEntity.fatelwV2Return signDocumentLI(string token, string[] id, string signService) {
            signDocumentLIRequest inValue = new signDocumentLIRequest();
            inValue.token = token;
            inValue.id = id;
            inValue.signService = signService;
            signDocumentLIResponse retVal = ((FeWsClientPridaRo.FeWsClientService.fatelwV2)(this)).signDocumentLI(inValue);
            return retVal.signDocumentLIReturn;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        FEService.FEEntity.signAndConfirmDocumentResponse FeWsClientPridaRo.FeWsClientService.fatelwV2.signAndConfirmDocument(FEService.FEEntity.signAndConfirmDocumentRequest request) {
            return base.Channel.signAndConfirmDocument(request);
        }

        public FEService.FEEntity.fatelwV2Return signAndConfirmDocument(string token, string[] id) {
            signAndConfirmDocumentRequest inValue = new signAndConfirmDocumentRequest();
            inValue.token = token;
            inValue.id = id;
            signAndConfirmDocumentResponse retVal = ((FeWsClientPridaRo.FeWsClientService.fatelwV2)(this)).signAndConfirmDocument(inValue);
            return retVal.signAndConfirmDocumentReturn;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        FEService.FEEntity.signAndConfirmDocumentServiceResponse FeWsClientPridaRo.FeWsClientService.fatelwV2.signAndConfirmDocumentService(FEService.FEEntity.signAndConfirmDocumentServiceRequest request) {
            return base.Channel.signAndConfirmDocumentService(request);
        }

        public FEService.FEEntity.fatelwV2Return signAndConfirmDocumentService(string token, string[] id, string signService) {
            signAndConfirmDocumentServiceRequest inValue = new signAndConfirmDocumentServiceRequest();
            inValue.token = token;
            inValue.id = id;
            inValue.signService = signService;
            signAndConfirmDocumentServiceResponse retVal = ((FeWsClientPridaRo.FeWsClientService.fatelwV2)(this)).signAndConfirmDocumentService(inValue);
            return retVal.signAndConfirmDocumentServiceReturn;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        FEService.FEEntity.signAndConfirmDocumentDFResponse FeWsClientPridaRo.FeWsClientService.fatelwV2.signAndConfirmDocumentDF(FEService.FEEntity.signAndConfirmDocumentDFRequest request)
        {
            return base.Channel.signAndConfirmDocumentDF(request);
        }

        public FEService.FEEntity.fatelwV2Return signAndConfirmDocumentDF(string token, string[] id, string signService) {
            signAndConfirmDocumentDFRequest inValue = new signAndConfirmDocumentDFRequest();
            inValue.token = token;
            inValue.id = id;
            inValue.signService = signService;
            signAndConfirmDocumentDFResponse retVal = ((FeWsClientPridaRo.FeWsClientService.fatelwV2)(this)).signAndConfirmDocumentDF(inValue);
            return retVal.signAndConfirmDocumentDFReturn;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        FEService.FEEntity.signAndConfirmDocumentLIResponse FeWsClientPridaRo.FeWsClientService.fatelwV2.signAndConfirmDocumentLI(FEService.FEEntity.signAndConfirmDocumentLIRequest request) {
            return base.Channel.signAndConfirmDocumentLI(request);
        }

        public FEService.FEEntity.fatelwV2Return signAndConfirmDocumentLI(string token, string[] id, string signService) {
            signAndConfirmDocumentLIRequest inValue = new signAndConfirmDocumentLIRequest();
            inValue.token = token;
            inValue.id = id;
            inValue.signService = signService;
            signAndConfirmDocumentLIResponse retVal = ((FeWsClientPridaRo.FeWsClientService.fatelwV2)(this)).signAndConfirmDocumentLI(inValue);
            return retVal.signAndConfirmDocumentLIReturn;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        FEService.FEEntity.confDocumentResponse FeWsClientPridaRo.FeWsClientService.fatelwV2.confDocument(FEService.FEEntity.confDocumentRequest request) {
            return base.Channel.confDocument(request);
        }

        public FEService.FEEntity.fatelwV2Return confDocument(string token, string[] id) {
            confDocumentRequest inValue = new confDocumentRequest();
            inValue.token = token;
            inValue.id = id;
            confDocumentResponse retVal = ((FeWsClientPridaRo.FeWsClientService.fatelwV2)(this)).confDocument(inValue);
            return retVal.confDocumentReturn;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        FEService.FEEntity.confDocumentDFResponse FeWsClientPridaRo.FeWsClientService.fatelwV2.confDocumentDF(FEService.FEEntity.confDocumentDFRequest request) {
            return base.Channel.confDocumentDF(request);
        }

        public FEService.FEEntity.fatelwV2Return confDocumentDF(string token, string[] id) {
            confDocumentDFRequest inValue = new confDocumentDFRequest();
            inValue.token = token;
            inValue.id = id;
            confDocumentDFResponse retVal = ((FeWsClientPridaRo.FeWsClientService.fatelwV2)(this)).confDocumentDF(inValue);
            return retVal.confDocumentDFReturn;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        FEService.FEEntity.confDocumentLIResponse FeWsClientPridaRo.FeWsClientService.fatelwV2.confDocumentLI(FEService.FEEntity.confDocumentLIRequest request) {
            return base.Channel.confDocumentLI(request);
        }

        public FEService.FEEntity.fatelwV2Return confDocumentLI(string token, string[] id) {
            confDocumentLIRequest inValue = new confDocumentLIRequest();
            inValue.token = token;
            inValue.id = id;
            confDocumentLIResponse retVal = ((FeWsClientPridaRo.FeWsClientService.fatelwV2)(this)).confDocumentLI(inValue);
            return retVal.confDocumentLIReturn;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        FEService.FEEntity.confDocumentPSNDResponse FeWsClientPridaRo.FeWsClientService.fatelwV2.confDocumentPSND(FEService.FEEntity.confDocumentPSNDRequest request) {
            return base.Channel.confDocumentPSND(request);
        }

        public FEService.FEEntity.fatelwV2Return confDocumentPSND(string token, string[] id) {
            confDocumentPSNDRequest inValue = new confDocumentPSNDRequest();
            inValue.token = token;
            inValue.id = id;
            confDocumentPSNDResponse retVal = ((FeWsClientPridaRo.FeWsClientService.fatelwV2)(this)).confDocumentPSND(inValue);
            return retVal.confDocumentPSNDReturn;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        FEService.FEEntity.confDocumentOPCResponse FeWsClientPridaRo.FeWsClientService.fatelwV2.confDocumentOPC(FEService.FEEntity.confDocumentOPCRequest request) {
            return base.Channel.confDocumentOPC(request);
        }

        public FEService.FEEntity.fatelwV2Return confDocumentOPC(string token, string[] id) {
            confDocumentOPCRequest inValue = new confDocumentOPCRequest();
            inValue.token = token;
            inValue.id = id;
            confDocumentOPCResponse retVal = ((FeWsClientPridaRo.FeWsClientService.fatelwV2)(this)).confDocumentOPC(inValue);
            return retVal.confDocumentOPCReturn;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        FEService.FEEntity.sendCorrispettiviResponse FeWsClientPridaRo.FeWsClientService.fatelwV2.sendCorrispettivi(FEService.FEEntity.sendCorrispettiviRequest request) {
            return base.Channel.sendCorrispettivi(request);
        }

        public FEService.FEEntity.fatelwV2Return sendCorrispettivi(string token, string fileName, byte[] file, byte[] hashFile, bool isLast) {
            sendCorrispettiviRequest inValue = new sendCorrispettiviRequest();
            inValue.token = token;
            inValue.fileName = fileName;
            inValue.file = file;
            inValue.hashFile = hashFile;
            inValue.isLast = isLast;
            sendCorrispettiviResponse retVal = ((FeWsClientPridaRo.FeWsClientService.fatelwV2)(this)).sendCorrispettivi(inValue);
            return retVal.sendCorrispettiviReturn;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        FEService.FEEntity.sendCorrispettivoResponse FeWsClientPridaRo.FeWsClientService.fatelwV2.sendCorrispettivo(FEService.FEEntity.sendCorrispettivoRequest request) {
            return base.Channel.sendCorrispettivo(request);
        }

        public FEService.FEEntity.fatelwV2Return sendCorrispettivo(string token, string fileName, byte[] file, byte[] hashFile, byte[] descriptor, byte[] hashDescriptor, bool isLast) {
            sendCorrispettivoRequest inValue = new sendCorrispettivoRequest();
            inValue.token = token;
            inValue.fileName = fileName;
            inValue.file = file;
            inValue.hashFile = hashFile;
            inValue.descriptor = descriptor;
            inValue.hashDescriptor = hashDescriptor;
            inValue.isLast = isLast;
            sendCorrispettivoResponse retVal = ((FeWsClientPridaRo.FeWsClientService.fatelwV2)(this)).sendCorrispettivo(inValue);
            return retVal.sendCorrispettivoReturn;
        }
        
        public FEService.FEEntity.fatelwV2Return getCorrispettivoFile(string token, string id, string idUserExt) {
            return base.Channel.getCorrispettivoFile(token, id, idUserExt);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        FEService.FEEntity.getCorrispettiviFilesResponse FeWsClientPridaRo.FeWsClientService.fatelwV2.getCorrispettiviFiles(FEService.FEEntity.getCorrispettiviFilesRequest request) {
            return base.Channel.getCorrispettiviFiles(request);
        }

        public FEService.FEEntity.fatelwV2Return getCorrispettiviFiles(string token, string[] ids, string idUserExt) {
            getCorrispettiviFilesRequest inValue = new getCorrispettiviFilesRequest();
            inValue.token = token;
            inValue.ids = ids;
            inValue.idUserExt = idUserExt;
            getCorrispettiviFilesResponse retVal = ((FeWsClientPridaRo.FeWsClientService.fatelwV2)(this)).getCorrispettiviFiles(inValue);
            return retVal.getCorrispettiviFilesReturn;
        }
        
        public FEService.FEEntity.fatelwV2Return getCorrispettiviList(string token, bool allDocuments, string dateFrom, string dateTo, string idEsercente) {
            return base.Channel.getCorrispettiviList(token, allDocuments, dateFrom, dateTo, idEsercente);
        }
        
        public FEService.FEEntity.fatelwV2Return getCorrispettiviListFilters(string token, bool allDocuments, string dateFrom, string dateTo, string idEsercente, string jsonFilters) {
            return base.Channel.getCorrispettiviListFilters(token, allDocuments, dateFrom, dateTo, idEsercente, jsonFilters);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        FEService.FEEntity.sendDocumentOPCResponse FeWsClientPridaRo.FeWsClientService.fatelwV2.sendDocumentOPC(FEService.FEEntity.sendDocumentOPCRequest request) {
            return base.Channel.sendDocumentOPC(request);
        }

        public FEService.FEEntity.fatelwV2Return sendDocumentOPC(string token, string fileName, byte[] file, byte[] hashFile, byte[] descriptor, byte[] hashDescriptor, bool isLast) {
            sendDocumentOPCRequest inValue = new sendDocumentOPCRequest();
            inValue.token = token;
            inValue.fileName = fileName;
            inValue.file = file;
            inValue.hashFile = hashFile;
            inValue.descriptor = descriptor;
            inValue.hashDescriptor = hashDescriptor;
            inValue.isLast = isLast;
            sendDocumentOPCResponse retVal = ((FeWsClientPridaRo.FeWsClientService.fatelwV2)(this)).sendDocumentOPC(inValue);
            return retVal.sendDocumentOPCReturn;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        FEService.FEEntity.sendDocumentsOPCResponse FeWsClientPridaRo.FeWsClientService.fatelwV2.sendDocumentsOPC(FEService.FEEntity.sendDocumentsOPCRequest request) {
            return base.Channel.sendDocumentsOPC(request);
        }

        public FEService.FEEntity.fatelwV2Return sendDocumentsOPC(string token, string fileName, byte[] file, byte[] hashFile, bool isLast) {
            sendDocumentsOPCRequest inValue = new sendDocumentsOPCRequest();
            inValue.token = token;
            inValue.fileName = fileName;
            inValue.file = file;
            inValue.hashFile = hashFile;
            inValue.isLast = isLast;
            sendDocumentsOPCResponse retVal = ((FeWsClientPridaRo.FeWsClientService.fatelwV2)(this)).sendDocumentsOPC(inValue);
            return retVal.sendDocumentsOPCReturn;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        FEService.FEEntity.sendDocumentPSNDResponse FeWsClientPridaRo.FeWsClientService.fatelwV2.sendDocumentPSND(FEService.FEEntity.sendDocumentPSNDRequest request) {
            return base.Channel.sendDocumentPSND(request);
        }

        public FEService.FEEntity.fatelwV2Return sendDocumentPSND(string token, string fileName, byte[] file, byte[] hashFile, byte[] descriptor, byte[] hashDescriptor, bool isLast) {
            sendDocumentPSNDRequest inValue = new sendDocumentPSNDRequest();
            inValue.token = token;
            inValue.fileName = fileName;
            inValue.file = file;
            inValue.hashFile = hashFile;
            inValue.descriptor = descriptor;
            inValue.hashDescriptor = hashDescriptor;
            inValue.isLast = isLast;
            sendDocumentPSNDResponse retVal = ((FeWsClientPridaRo.FeWsClientService.fatelwV2)(this)).sendDocumentPSND(inValue);
            return retVal.sendDocumentPSNDReturn;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        FEService.FEEntity.sendDocumentsPSNDResponse FeWsClientPridaRo.FeWsClientService.fatelwV2.sendDocumentsPSND(FEService.FEEntity.sendDocumentsPSNDRequest request) {
            return base.Channel.sendDocumentsPSND(request);
        }

        public FEService.FEEntity.fatelwV2Return sendDocumentsPSND(string token, string fileName, byte[] file, byte[] hashFile, bool isLast) {
            sendDocumentsPSNDRequest inValue = new sendDocumentsPSNDRequest();
            inValue.token = token;
            inValue.fileName = fileName;
            inValue.file = file;
            inValue.hashFile = hashFile;
            inValue.isLast = isLast;
            sendDocumentsPSNDResponse retVal = ((FeWsClientPridaRo.FeWsClientService.fatelwV2)(this)).sendDocumentsPSND(inValue);
            return retVal.sendDocumentsPSNDReturn;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        FEService.FEEntity.sendDocumentResponse FeWsClientPridaRo.FeWsClientService.fatelwV2.sendDocument(FEService.FEEntity.sendDocumentRequest request) {
            return base.Channel.sendDocument(request);
        }

        public FEService.FEEntity.fatelwV2Return sendDocument(string token, string fileName, byte[] file, byte[] hashFile, byte[] descriptor, byte[] hashDescriptor, bool isLast) {
            sendDocumentRequest inValue = new sendDocumentRequest();
            inValue.token = token;
            inValue.fileName = fileName;
            inValue.file = file;
            inValue.hashFile = hashFile;
            inValue.descriptor = descriptor;
            inValue.hashDescriptor = hashDescriptor;
            inValue.isLast = isLast;
            sendDocumentResponse retVal = ((FeWsClientPridaRo.FeWsClientService.fatelwV2)(this)).sendDocument(inValue);
            return retVal.sendDocumentReturn;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        FEService.FEEntity.sendDocumentDFResponse FeWsClientPridaRo.FeWsClientService.fatelwV2.sendDocumentDF(FEService.FEEntity.sendDocumentDFRequest request) {
            return base.Channel.sendDocumentDF(request);
        }

        public FEService.FEEntity.fatelwV2Return sendDocumentDF(string token, string fileName, byte[] file, byte[] hashFile, byte[] descriptor, byte[] hashDescriptor, bool isLast) {
            sendDocumentDFRequest inValue = new sendDocumentDFRequest();
            inValue.token = token;
            inValue.fileName = fileName;
            inValue.file = file;
            inValue.hashFile = hashFile;
            inValue.descriptor = descriptor;
            inValue.hashDescriptor = hashDescriptor;
            inValue.isLast = isLast;
            sendDocumentDFResponse retVal = ((FeWsClientPridaRo.FeWsClientService.fatelwV2)(this)).sendDocumentDF(inValue);
            return retVal.sendDocumentDFReturn;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        FEService.FEEntity.sendDocumentLIResponse FeWsClientPridaRo.FeWsClientService.fatelwV2.sendDocumentLI(FEService.FEEntity.sendDocumentLIRequest request) {
            return base.Channel.sendDocumentLI(request);
        }

        public FEService.FEEntity.fatelwV2Return sendDocumentLI(string token, string fileName, byte[] file, byte[] hashFile, byte[] descriptor, byte[] hashDescriptor, bool isLast) {
            sendDocumentLIRequest inValue = new sendDocumentLIRequest();
            inValue.token = token;
            inValue.fileName = fileName;
            inValue.file = file;
            inValue.hashFile = hashFile;
            inValue.descriptor = descriptor;
            inValue.hashDescriptor = hashDescriptor;
            inValue.isLast = isLast;
            sendDocumentLIResponse retVal = ((FeWsClientPridaRo.FeWsClientService.fatelwV2)(this)).sendDocumentLI(inValue);
            return retVal.sendDocumentLIReturn;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        FEService.FEEntity.sendDocumentFPResponse FeWsClientPridaRo.FeWsClientService.fatelwV2.sendDocumentFP(FEService.FEEntity.sendDocumentFPRequest request) {
            return base.Channel.sendDocumentFP(request);
        }

        public FEService.FEEntity.fatelwV2Return sendDocumentFP(string token, string fileName, byte[] file, byte[] hashFile, byte[] descriptor, byte[] hashDescriptor, bool isLast, string stato) {
            sendDocumentFPRequest inValue = new sendDocumentFPRequest();
            inValue.token = token;
            inValue.fileName = fileName;
            inValue.file = file;
            inValue.hashFile = hashFile;
            inValue.descriptor = descriptor;
            inValue.hashDescriptor = hashDescriptor;
            inValue.isLast = isLast;
            inValue.stato = stato;
            sendDocumentFPResponse retVal = ((FeWsClientPridaRo.FeWsClientService.fatelwV2)(this)).sendDocumentFP(inValue);
            return retVal.sendDocumentFPReturn;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        FEService.FEEntity.sendDocumentsAsyncResponse FeWsClientPridaRo.FeWsClientService.fatelwV2.sendDocumentsAsync(FEService.FEEntity.sendDocumentsAsyncRequest request) {
            return base.Channel.sendDocumentsAsync(request);
        }

        public FEService.FEEntity.fatelwV2Return sendDocumentsAsync(string token, string fileName, byte[] file, byte[] hashFile, bool isLast) {
            sendDocumentsAsyncRequest inValue = new sendDocumentsAsyncRequest();
            inValue.token = token;
            inValue.fileName = fileName;
            inValue.file = file;
            inValue.hashFile = hashFile;
            inValue.isLast = isLast;
            sendDocumentsAsyncResponse retVal = ((FeWsClientPridaRo.FeWsClientService.fatelwV2)(this)).sendDocumentsAsync(inValue);
            return retVal.sendDocumentsAsyncReturn;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        FEService.FEEntity.sendDocumentsResponse FeWsClientPridaRo.FeWsClientService.fatelwV2.sendDocuments(FEService.FEEntity.sendDocumentsRequest request) {
            return base.Channel.sendDocuments(request);
        }

        public FEService.FEEntity.fatelwV2Return sendDocuments(string token, string fileName, byte[] file, byte[] hashFile, bool isLast) {
            sendDocumentsRequest inValue = new sendDocumentsRequest();
            inValue.token = token;
            inValue.fileName = fileName;
            inValue.file = file;
            inValue.hashFile = hashFile;
            inValue.isLast = isLast;
            sendDocumentsResponse retVal = ((FeWsClientPridaRo.FeWsClientService.fatelwV2)(this)).sendDocuments(inValue);
            return retVal.sendDocumentsReturn;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        FEService.FEEntity.sendDocumentsDFResponse FeWsClientPridaRo.FeWsClientService.fatelwV2.sendDocumentsDF(FEService.FEEntity.sendDocumentsDFRequest request) {
            return base.Channel.sendDocumentsDF(request);
        }

        public FEService.FEEntity.fatelwV2Return sendDocumentsDF(string token, string fileName, byte[] file, byte[] hashFile, bool isLast) {
            sendDocumentsDFRequest inValue = new sendDocumentsDFRequest();
            inValue.token = token;
            inValue.fileName = fileName;
            inValue.file = file;
            inValue.hashFile = hashFile;
            inValue.isLast = isLast;
            sendDocumentsDFResponse retVal = ((FeWsClientPridaRo.FeWsClientService.fatelwV2)(this)).sendDocumentsDF(inValue);
            return retVal.sendDocumentsDFReturn;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        FEService.FEEntity.sendDocumentsLIResponse FeWsClientPridaRo.FeWsClientService.fatelwV2.sendDocumentsLI(FEService.FEEntity.sendDocumentsLIRequest request) {
            return base.Channel.sendDocumentsLI(request);
        }

        public FEService.FEEntity.fatelwV2Return sendDocumentsLI(string token, string fileName, byte[] file, byte[] hashFile, bool isLast) {
            sendDocumentsLIRequest inValue = new sendDocumentsLIRequest();
            inValue.token = token;
            inValue.fileName = fileName;
            inValue.file = file;
            inValue.hashFile = hashFile;
            inValue.isLast = isLast;
            sendDocumentsLIResponse retVal = ((FeWsClientPridaRo.FeWsClientService.fatelwV2)(this)).sendDocumentsLI(inValue);
            return retVal.sendDocumentsLIReturn;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        FEService.FEEntity.sendDocumentsFPResponse FeWsClientPridaRo.FeWsClientService.fatelwV2.sendDocumentsFP(FEService.FEEntity.sendDocumentsFPRequest request) {
            return base.Channel.sendDocumentsFP(request);
        }

        public FEService.FEEntity.fatelwV2Return sendDocumentsFP(string token, string fileName, byte[] file, byte[] hashFile, bool isLast, string stato) {
            sendDocumentsFPRequest inValue = new sendDocumentsFPRequest();
            inValue.token = token;
            inValue.fileName = fileName;
            inValue.file = file;
            inValue.hashFile = hashFile;
            inValue.isLast = isLast;
            inValue.stato = stato;
            sendDocumentsFPResponse retVal = ((FeWsClientPridaRo.FeWsClientService.fatelwV2)(this)).sendDocumentsFP(inValue);
            return retVal.sendDocumentsFPReturn;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        FEService.FEEntity.sendNoTramitazioneAsyncResponse FeWsClientPridaRo.FeWsClientService.fatelwV2.sendNoTramitazioneAsync(FEService.FEEntity.sendNoTramitazioneAsyncRequest request) {
            return base.Channel.sendNoTramitazioneAsync(request);
        }

        public FEService.FEEntity.fatelwV2Return sendNoTramitazioneAsync(string token, string fileName, byte[] file, byte[] hashFile, bool isLast) {
            sendNoTramitazioneAsyncRequest inValue = new sendNoTramitazioneAsyncRequest();
            inValue.token = token;
            inValue.fileName = fileName;
            inValue.file = file;
            inValue.hashFile = hashFile;
            inValue.isLast = isLast;
            sendNoTramitazioneAsyncResponse retVal = ((FeWsClientPridaRo.FeWsClientService.fatelwV2)(this)).sendNoTramitazioneAsync(inValue);
            return retVal.sendDocumentsNotramitazioneAsyncReturn;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        FEService.FEEntity.setCompletedResponse FeWsClientPridaRo.FeWsClientService.fatelwV2.setCompleted(FEService.FEEntity.setCompletedRequest request) {
            return base.Channel.setCompleted(request);
        }

        public FEService.FEEntity.fatelwV2Return setCompleted(string token, string[] id) {
            setCompletedRequest inValue = new setCompletedRequest();
            inValue.token = token;
            inValue.id = id;
            setCompletedResponse retVal = ((FeWsClientPridaRo.FeWsClientService.fatelwV2)(this)).setCompleted(inValue);
            return retVal.setCompletedReturn;
        }
        
        public FEService.FEEntity.fatelwV2Return getCedente(string token, string idPaese, string idCodice) {
            return base.Channel.getCedente(token, idPaese, idCodice);
        }
        
        public FEService.FEEntity.fatelwV2Return insCedente(string token, string idPaese, string idCodice, FEService.FEEntity.fatelwV2Cedente cedente) {
            return base.Channel.insCedente(token, idPaese, idCodice, cedente);
        }
        
        public FEService.FEEntity.fatelwV2Return updCedente(string token, string idPaese, string idCodice, FEService.FEEntity.fatelwV2Cedente cedente) {
            return base.Channel.updCedente(token, idPaese, idCodice, cedente);
        }
        
        public FEService.FEEntity.fatelwV2Return updCedenteProgInvio(string token, string idPaese, string idCodice, FEService.FEEntity.fatelwV2Cedente cedente, string progressivoInvio) {
            return base.Channel.updCedenteProgInvio(token, idPaese, idCodice, cedente, progressivoInvio);
        }
        
        public FEService.FEEntity.fatelwV2Return insConsumi(string token, string idPaese, string idCodice, int anno, int qta) {
            return base.Channel.insConsumi(token, idPaese, idCodice, anno, qta);
        }
        
        public FEService.FEEntity.fatelwV2Return getAziMaster(string token) {
            return base.Channel.getAziMaster(token);
        }
        
        public FEService.FEEntity.fatelwV2Return getUtente(string userName, string password) {
            return base.Channel.getUtente(userName, password);
        }
        
        public FEService.FEEntity.fatelwV2Return getHub(string userName, string password) {
            return base.Channel.getHub(userName, password);
        }

        public FEService.FEEntity.fatelwV2Return getDocumentsListFP(string token, bool allDocuments, string dateFrom, string dateTo, string idCessionario) {
            return base.Channel.getDocumentsListFP(token, allDocuments, dateFrom, dateTo, idCessionario);
        }
        
        public FEService.FEEntity.fatelwV2Return getDocumentsListFPCD(string token, bool allDocuments, string dateFrom, string dateTo, string idCessionario, string codiceDestinatario) {
            return base.Channel.getDocumentsListFPCD(token, allDocuments, dateFrom, dateTo, idCessionario, codiceDestinatario);
        }
        
        public FEService.FEEntity.fatelwV2Return getDocumentsListFPHMS(string token, bool allDocuments, string dateFromhms, string dateTohms, string idCessionario, string codiceDestinatario) {
            return base.Channel.getDocumentsListFPHMS(token, allDocuments, dateFromhms, dateTohms, idCessionario, codiceDestinatario);
        }
        
        public FEService.FEEntity.fatelwV2Return getDocumentsList(string token, string dateFrom, string dateTo, string idPaese, string idCodice, string codiceFiscale, string stato) {
            return base.Channel.getDocumentsList(token, dateFrom, dateTo, idPaese, idCodice, codiceFiscale, stato);
        }
        
        public FEService.FEEntity.fatelwV2Return getDocumentsListNSO(string token, bool allDocuments, string dateFromhms, string dateTohms, string idCessionario) {
            return base.Channel.getDocumentsListNSO(token, allDocuments, dateFromhms, dateTohms, idCessionario);
        }
        
        public FEService.FEEntity.fatelwV2Return getDocumentsListPREC(string token, bool allDocuments, string dateFromhms, string dateTohms, string idCedente) {
            return base.Channel.getDocumentsListPREC(token, allDocuments, dateFromhms, dateTohms, idCedente);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        FEService.FEEntity.genNotifyFPResponse FeWsClientPridaRo.FeWsClientService.fatelwV2.genNotifyFP(FEService.FEEntity.genNotifyFPRequest request) {
            return base.Channel.genNotifyFP(request);
        }
        
        public FEService.FEEntity.fatelwV2Return genNotifyFP(string token, string[] id, string tipoNotifica, string motivo, string idCessionario) {
            genNotifyFPRequest inValue = new genNotifyFPRequest();
            inValue.token = token;
            inValue.id = id;
            inValue.tipoNotifica = tipoNotifica;
            inValue.motivo = motivo;
            inValue.idCessionario = idCessionario;
            genNotifyFPResponse retVal = ((FeWsClientPridaRo.FeWsClientService.fatelwV2)(this)).genNotifyFP(inValue);
            return retVal.genNotifyFPReturn;
        }
        
        public FEService.FEEntity.fatelwV2Return getEsitoImport(string token, string fileName) {
            return base.Channel.getEsitoImport(token, fileName);
        }
        
        public FEService.FEEntity.fatelwV2Return getConsumi(string token, string year, string idPaese, string idCodice) {
            return base.Channel.getConsumi(token, year, idPaese, idCodice);
        }
        
        public FEService.FEEntity.fatelwV2Return getConsumiByMonth(string token, string year, string month, string idPaese, string idCodice) {
            return base.Channel.getConsumiByMonth(token, year, month, idPaese, idCodice);
        }
        
        public FEService.FEEntity.fatelwV2Return insFatture(string token, string idAzienda, int quantita, string prodotto, string matricola, string cadi) {
            return base.Channel.insFatture(token, idAzienda, quantita, prodotto, matricola, cadi);
        }
        
        public FEService.FEEntity.fatelwV2Return insSubfornitura(string token, string idPaese, string idCodice, FEService.FEEntity.fatelwV2Cedente cedente, string invioCredenziali, int idSige) {
            return base.Channel.insSubfornitura(token, idPaese, idCodice, cedente, invioCredenziali, idSige);
        }
        
        public FEService.FEEntity.fatelwV2Return updSubfornitura(string token, string idPaese, string idCodice, FEService.FEEntity.fatelwV2Cedente cedente, string invioCredenziali) {
            return base.Channel.updSubfornitura(token, idPaese, idCodice, cedente, invioCredenziali);
        }
        
        public FEService.FEEntity.fatelwV2Return billing_pwdchange(string token, string amCodice, string MailAddress, string target, string user, string password) {
            return base.Channel.billing_pwdchange(token, amCodice, MailAddress, target, user, password);
        }
        
        public FEService.FEEntity.fatelwV2Return billing_pwdchange_partner(string token, string CodiceSige, string MailAddress, string password) {
            return base.Channel.billing_pwdchange_partner(token, CodiceSige, MailAddress, password);
        }
        
        public FEService.FEEntity.fatelwV2Return billing_flactivechange_master(string token, string master, string attivo, string password) {
            return base.Channel.billing_flactivechange_master(token, master, attivo, password);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        FEService.FEEntity.billing_getfilesResponse FeWsClientPridaRo.FeWsClientService.fatelwV2.billing_getfiles(FEService.FEEntity.billing_getfilesRequest request) {
            return base.Channel.billing_getfiles(request);
        }

        public FEService.FEEntity.fatelwV2Return billing_getfiles(string token, string[] ids, string servizio, string password) {
            billing_getfilesRequest inValue = new billing_getfilesRequest();
            inValue.token = token;
            inValue.ids = ids;
            inValue.servizio = servizio;
            inValue.password = password;
            billing_getfilesResponse retVal = ((FeWsClientPridaRo.FeWsClientService.fatelwV2)(this)).billing_getfiles(inValue);
            return retVal.billing_getfilesReturn;
        }
        
        public FEService.FEEntity.fatelwV2Return coordinator_subfornitura(string token, string idMaster, string idPaese, string idCodice, FEService.FEEntity.fatelwV2Cedente cedente, string invioCredenziali) {
            return base.Channel.coordinator_subfornitura(token, idMaster, idPaese, idCodice, cedente, invioCredenziali);
        }
        
        public FEService.FEEntity.fatelwV2Return insReconsCODI(string token, string nome, string cognome, string sesso, string borndate, string nation, string prov, string localita, string codfis, string mail, string ragsoc, string indirizzo, string number, string cap, string provazi, string locazi, string idNation, string piva, string codfiscazi, string mailazi) {
            return base.Channel.insReconsCODI(token, nome, cognome, sesso, borndate, nation, prov, localita, codfis, mail, ragsoc, indirizzo, number, cap, provazi, locazi, idNation, piva, codfiscazi, mailazi);
        }
        
        public FEService.FEEntity.fatelwV2Return getResponsabileConservazione(string token, string idPaese, string idCodice) {
            return base.Channel.getResponsabileConservazione(token, idPaese, idCodice);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        FEService.FEEntity.sendIntegrazioneHubSMResponse FeWsClientPridaRo.FeWsClientService.fatelwV2.sendIntegrazioneHubSM(FEService.FEEntity.sendIntegrazioneHubSMRequest request) {
            return base.Channel.sendIntegrazioneHubSM(request);
        }

        public FEService.FEEntity.fatelwV2Return sendIntegrazioneHubSM(string token, string fileId, int position, byte[] file, byte[] hashFile, bool isLast) {
            sendIntegrazioneHubSMRequest inValue = new sendIntegrazioneHubSMRequest();
            inValue.token = token;
            inValue.fileId = fileId;
            inValue.position = position;
            inValue.file = file;
            inValue.hashFile = hashFile;
            inValue.isLast = isLast;
            sendIntegrazioneHubSMResponse retVal = ((FeWsClientPridaRo.FeWsClientService.fatelwV2)(this)).sendIntegrazioneHubSM(inValue);
            return retVal.sendIntegrazioneHubSMReturn;
        }
        
        public FEService.FEEntity.fatelwV2Return ssoAnticipay(string token, string idCodice) {
            return base.Channel.ssoAnticipay(token, idCodice);
        }
        
        public FEService.FEEntity.fatelwV2Return ssoAnticipayServizi(string token, string idCodice, int servizio) {
            return base.Channel.ssoAnticipayServizi(token, idCodice, servizio);
        }
        
        public FEService.FEEntity.fatelwV2Return ssoDigitalCFO(string token, string idCodice, string codiceFiscale) {
            return base.Channel.ssoDigitalCFO(token, idCodice, codiceFiscale);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        FEService.FEEntity.sendRichiesteAsyncResponse FeWsClientPridaRo.FeWsClientService.fatelwV2.sendRichiesteAsync(FEService.FEEntity.sendRichiesteAsyncRequest request) {
            return base.Channel.sendRichiesteAsync(request);
        }

        public FEService.FEEntity.fatelwV2Return sendRichiesteAsync(string token, string fileName, string type, byte[] file, byte[] hashFile, bool isLast) {
            sendRichiesteAsyncRequest inValue = new sendRichiesteAsyncRequest();
            inValue.token = token;
            inValue.fileName = fileName;
            inValue.type = type;
            inValue.file = file;
            inValue.hashFile = hashFile;
            inValue.isLast = isLast;
            sendRichiesteAsyncResponse retVal = ((FeWsClientPridaRo.FeWsClientService.fatelwV2)(this)).sendRichiesteAsync(inValue);
            return retVal.sendRichiesteAsyncReturn;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        FEService.FEEntity.getRichiesteResponse FeWsClientPridaRo.FeWsClientService.fatelwV2.getRichieste(FEService.FEEntity.getRichiesteRequest request) {
            return base.Channel.getRichieste(request);
        }

        public FEService.FEEntity.fatelwV2Return getRichieste(string token, string[] id) {
            getRichiesteRequest inValue = new getRichiesteRequest();
            inValue.token = token;
            inValue.id = id;
            getRichiesteResponse retVal = ((FeWsClientPridaRo.FeWsClientService.fatelwV2)(this)).getRichieste(inValue);
            return retVal.getRichiesteReturn;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        FEService.FEEntity.sendUniEMResponse FeWsClientPridaRo.FeWsClientService.fatelwV2.sendUniEM(FEService.FEEntity.sendUniEMRequest request) {
            return base.Channel.sendUniEM(request);
        }

        public FEService.FEEntity.fatelwV2Return sendUniEM(string token, string fileName, byte[] file, byte[] hashFile, byte[] descriptor, byte[] hashDescriptor, bool isLast) {
            sendUniEMRequest inValue = new sendUniEMRequest();
            inValue.token = token;
            inValue.fileName = fileName;
            inValue.file = file;
            inValue.hashFile = hashFile;
            inValue.descriptor = descriptor;
            inValue.hashDescriptor = hashDescriptor;
            inValue.isLast = isLast;
            sendUniEMResponse retVal = ((FeWsClientPridaRo.FeWsClientService.fatelwV2)(this)).sendUniEM(inValue);
            return retVal.sendUniEMReturn;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        FEService.FEEntity.getUniEMResponse FeWsClientPridaRo.FeWsClientService.fatelwV2.getUniEM(FEService.FEEntity.getUniEMRequest request) {
            return base.Channel.getUniEM(request);
        }

        public FEService.FEEntity.fatelwV2Return getUniEM(string token, string[] id) {
            getUniEMRequest inValue = new getUniEMRequest();
            inValue.token = token;
            inValue.id = id;
            getUniEMResponse retVal = ((FeWsClientPridaRo.FeWsClientService.fatelwV2)(this)).getUniEM(inValue);
            return retVal.getUniEMReturn;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        FEService.FEEntity.confUniEMResponse FeWsClientPridaRo.FeWsClientService.fatelwV2.confUniEM(FEService.FEEntity.confUniEMRequest request) {
            return base.Channel.confUniEM(request);
        }

        public FEService.FEEntity.fatelwV2Return confUniEM(string token, string[] id) {
            confUniEMRequest inValue = new confUniEMRequest();
            inValue.token = token;
            inValue.id = id;
            confUniEMResponse retVal = ((FeWsClientPridaRo.FeWsClientService.fatelwV2)(this)).confUniEM(inValue);
            return retVal.confUniEMReturn;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        FEService.FEEntity.signUniEMResponse FeWsClientPridaRo.FeWsClientService.fatelwV2.signUniEM(FEService.FEEntity.signUniEMRequest request) {
            return base.Channel.signUniEM(request);
        }
        
        public FEService.FEEntity.fatelwV2Return signUniEM(string token, string[] id, string signService) {
            signUniEMRequest inValue = new signUniEMRequest();
            inValue.token = token;
            inValue.id = id;
            inValue.signService = signService;
            signUniEMResponse retVal = ((FeWsClientPridaRo.FeWsClientService.fatelwV2)(this)).signUniEM(inValue);
            return retVal.signUniEMReturn;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        FEService.FEEntity.signAndConfirmUniEMResponse FeWsClientPridaRo.FeWsClientService.fatelwV2.signAndConfirmUniEM(FEService.FEEntity.signAndConfirmUniEMRequest request) {
            return base.Channel.signAndConfirmUniEM(request);
        }

        public FEService.FEEntity.fatelwV2Return signAndConfirmUniEM(string token, string[] id, string signService) {
            signAndConfirmUniEMRequest inValue = new signAndConfirmUniEMRequest();
            inValue.token = token;
            inValue.id = id;
            inValue.signService = signService;
            signAndConfirmUniEMResponse retVal = ((FeWsClientPridaRo.FeWsClientService.fatelwV2)(this)).signAndConfirmUniEM(inValue);
            return retVal.signAndConfirmUniEMReturn;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        FEService.FEEntity.getStateFPResponse FeWsClientPridaRo.FeWsClientService.fatelwV2.getStateFP(FEService.FEEntity.getStateFPRequest request) {
            return base.Channel.getStateFP(request);
        }

        public FEService.FEEntity.fatelwV2Return getStateFP(string token, string[] id) {
            getStateFPRequest inValue = new getStateFPRequest();
            inValue.token = token;
            inValue.id = id;
            getStateFPResponse retVal = ((FeWsClientPridaRo.FeWsClientService.fatelwV2)(this)).getStateFP(inValue);
            return retVal.getStateFPReturn;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        FEService.FEEntity.getStateDFResponse FeWsClientPridaRo.FeWsClientService.fatelwV2.getStateDF(FEService.FEEntity.getStateDFRequest request) {
            return base.Channel.getStateDF(request);
        }

        public FEService.FEEntity.fatelwV2Return getStateDF(string token, string[] id) {
            getStateDFRequest inValue = new getStateDFRequest();
            inValue.token = token;
            inValue.id = id;
            getStateDFResponse retVal = ((FeWsClientPridaRo.FeWsClientService.fatelwV2)(this)).getStateDF(inValue);
            return retVal.getStateDFReturn;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        FEService.FEEntity.getStateLIResponse FeWsClientPridaRo.FeWsClientService.fatelwV2.getStateLI(FEService.FEEntity.getStateLIRequest request) {
            return base.Channel.getStateLI(request);
        }

        public FEService.FEEntity.fatelwV2Return getStateLI(string token, string[] id) {
            getStateLIRequest inValue = new getStateLIRequest();
            inValue.token = token;
            inValue.id = id;
            getStateLIResponse retVal = ((FeWsClientPridaRo.FeWsClientService.fatelwV2)(this)).getStateLI(inValue);
            return retVal.getStateLIReturn;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        FEService.FEEntity.getStateOPCResponse FeWsClientPridaRo.FeWsClientService.fatelwV2.getStateOPC(FEService.FEEntity.getStateOPCRequest request) {
            return base.Channel.getStateOPC(request);
        }

        public FEService.FEEntity.fatelwV2Return getStateOPC(string token, string[] id) {
            getStateOPCRequest inValue = new getStateOPCRequest();
            inValue.token = token;
            inValue.id = id;
            getStateOPCResponse retVal = ((FeWsClientPridaRo.FeWsClientService.fatelwV2)(this)).getStateOPC(inValue);
            return retVal.getStateOPCReturn;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        FEService.FEEntity.getStatePSNDResponse FeWsClientPridaRo.FeWsClientService.fatelwV2.getStatePSND(FEService.FEEntity.getStatePSNDRequest request) {
            return base.Channel.getStatePSND(request);
        }

        public FEService.FEEntity.fatelwV2Return getStatePSND(string token, string[] id) {
            getStatePSNDRequest inValue = new getStatePSNDRequest();
            inValue.token = token;
            inValue.id = id;
            getStatePSNDResponse retVal = ((FeWsClientPridaRo.FeWsClientService.fatelwV2)(this)).getStatePSND(inValue);
            return retVal.getStatePSNDReturn;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        FEService.FEEntity.getCodiStateResponse FeWsClientPridaRo.FeWsClientService.fatelwV2.getCodiState(FEService.FEEntity.getCodiStateRequest request) {
            return base.Channel.getCodiState(request);
        }

        public FEService.FEEntity.fatelwV2Return getCodiState(string token, string[] id) {
            getCodiStateRequest inValue = new getCodiStateRequest();
            inValue.token = token;
            inValue.id = id;
            getCodiStateResponse retVal = ((FeWsClientPridaRo.FeWsClientService.fatelwV2)(this)).getCodiState(inValue);
            return retVal.getCodiStateReturn;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        FEService.FEEntity.getCodiStateFPResponse FeWsClientPridaRo.FeWsClientService.fatelwV2.getCodiStateFP(FEService.FEEntity.getCodiStateFPRequest request) {
            return base.Channel.getCodiStateFP(request);
        }

        public FEService.FEEntity.fatelwV2Return getCodiStateFP(string token, string[] id) {
            getCodiStateFPRequest inValue = new getCodiStateFPRequest();
            inValue.token = token;
            inValue.id = id;
            getCodiStateFPResponse retVal = ((FeWsClientPridaRo.FeWsClientService.fatelwV2)(this)).getCodiStateFP(inValue);
            return retVal.getCodiStateFPReturn;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        FEService.FEEntity.getCodiStateDFResponse FeWsClientPridaRo.FeWsClientService.fatelwV2.getCodiStateDF(FEService.FEEntity.getCodiStateDFRequest request) {
            return base.Channel.getCodiStateDF(request);
        }

        public FEService.FEEntity.fatelwV2Return getCodiStateDF(string token, string[] id) {
            getCodiStateDFRequest inValue = new getCodiStateDFRequest();
            inValue.token = token;
            inValue.id = id;
            getCodiStateDFResponse retVal = ((FeWsClientPridaRo.FeWsClientService.fatelwV2)(this)).getCodiStateDF(inValue);
            return retVal.getCodiStateDFReturn;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        FEService.FEEntity.getCodiStateLIResponse FeWsClientPridaRo.FeWsClientService.fatelwV2.getCodiStateLI(FEService.FEEntity.getCodiStateLIRequest request) {
            return base.Channel.getCodiStateLI(request);
        }

        public FEService.FEEntity.fatelwV2Return getCodiStateLI(string token, string[] id) {
            getCodiStateLIRequest inValue = new getCodiStateLIRequest();
            inValue.token = token;
            inValue.id = id;
            getCodiStateLIResponse retVal = ((FeWsClientPridaRo.FeWsClientService.fatelwV2)(this)).getCodiStateLI(inValue);
            return retVal.getCodiStateLIReturn;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        FEService.FEEntity.getCodiStateNSOResponse FeWsClientPridaRo.FeWsClientService.fatelwV2.getCodiStateNSO(FEService.FEEntity.getCodiStateNSORequest request) {
            return base.Channel.getCodiStateNSO(request);
        }

        public FEService.FEEntity.fatelwV2Return getCodiStateNSO(string token, string[] id) {
            getCodiStateNSORequest inValue = new getCodiStateNSORequest();
            inValue.token = token;
            inValue.id = id;
            getCodiStateNSOResponse retVal = ((FeWsClientPridaRo.FeWsClientService.fatelwV2)(this)).getCodiStateNSO(inValue);
            return retVal.getCodiStateNSOReturn;
        }
        
        public FEService.FEEntity.fatelwV2Return delDocument(string token, string id) {
            return base.Channel.delDocument(token, id);
        }
        
        public FEService.FEEntity.fatelwV2Return delDocumentDF(string token, string id) {
            return base.Channel.delDocumentDF(token, id);
        }
        
        public FEService.FEEntity.fatelwV2Return delDocumentLI(string token, string id) {
            return base.Channel.delDocumentLI(token, id);
        }
        
        public FEService.FEEntity.fatelwV2Return delDocumentOPC(string token, string id) {
            return base.Channel.delDocumentOPC(token, id);
        }
        
        public FEService.FEEntity.fatelwV2Return delDocumentPSND(string token, string id) {
            return base.Channel.delDocumentPSND(token, id);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        FEService.FEEntity.getDocumentsResponse FeWsClientPridaRo.FeWsClientService.fatelwV2.getDocuments(FEService.FEEntity.getDocumentsRequest request) {
            return base.Channel.getDocuments(request);
        }

        public FEService.FEEntity.fatelwV2Return getDocuments(string token, string[] id) {
            getDocumentsRequest inValue = new getDocumentsRequest();
            inValue.token = token;
            inValue.id = id;
            getDocumentsResponse retVal = ((FeWsClientPridaRo.FeWsClientService.fatelwV2)(this)).getDocuments(inValue);
            return retVal.getDocumentsReturn;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        FEService.FEEntity.getDocumentsFPResponse FeWsClientPridaRo.FeWsClientService.fatelwV2.getDocumentsFP(FEService.FEEntity.getDocumentsFPRequest request) {
            return base.Channel.getDocumentsFP(request);
        }

        public FEService.FEEntity.fatelwV2Return getDocumentsFP(string token, string[] id) {
            getDocumentsFPRequest inValue = new getDocumentsFPRequest();
            inValue.token = token;
            inValue.id = id;
            getDocumentsFPResponse retVal = ((FeWsClientPridaRo.FeWsClientService.fatelwV2)(this)).getDocumentsFP(inValue);
            return retVal.getDocumentsFPReturn;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        FEService.FEEntity.getDocumentsDFResponse FeWsClientPridaRo.FeWsClientService.fatelwV2.getDocumentsDF(FEService.FEEntity.getDocumentsDFRequest request) {
            return base.Channel.getDocumentsDF(request);
        }

        public FEService.FEEntity.fatelwV2Return getDocumentsDF(string token, string[] id) {
            getDocumentsDFRequest inValue = new getDocumentsDFRequest();
            inValue.token = token;
            inValue.id = id;
            getDocumentsDFResponse retVal = ((FeWsClientPridaRo.FeWsClientService.fatelwV2)(this)).getDocumentsDF(inValue);
            return retVal.getDocumentsDFReturn;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        FEService.FEEntity.getDocumentsLIResponse FeWsClientPridaRo.FeWsClientService.fatelwV2.getDocumentsLI(FEService.FEEntity.getDocumentsLIRequest request) {
            return base.Channel.getDocumentsLI(request);
        }

        public FEService.FEEntity.fatelwV2Return getDocumentsLI(string token, string[] id) {
            getDocumentsLIRequest inValue = new getDocumentsLIRequest();
            inValue.token = token;
            inValue.id = id;
            getDocumentsLIResponse retVal = ((FeWsClientPridaRo.FeWsClientService.fatelwV2)(this)).getDocumentsLI(inValue);
            return retVal.getDocumentsLIReturn;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        FEService.FEEntity.getDocumentsOPCResponse FeWsClientPridaRo.FeWsClientService.fatelwV2.getDocumentsOPC(FEService.FEEntity.getDocumentsOPCRequest request) {
            return base.Channel.getDocumentsOPC(request);
        }

        public FEService.FEEntity.fatelwV2Return getDocumentsOPC(string token, string[] id) {
            getDocumentsOPCRequest inValue = new getDocumentsOPCRequest();
            inValue.token = token;
            inValue.id = id;
            getDocumentsOPCResponse retVal = ((FeWsClientPridaRo.FeWsClientService.fatelwV2)(this)).getDocumentsOPC(inValue);
            return retVal.getDocumentsOPCReturn;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        FEService.FEEntity.getDocumentsPSNDResponse FeWsClientPridaRo.FeWsClientService.fatelwV2.getDocumentsPSND(FEService.FEEntity.getDocumentsPSNDRequest request) {
            return base.Channel.getDocumentsPSND(request);
        }

        public FEService.FEEntity.fatelwV2Return getDocumentsPSND(string token, string[] id) {
            getDocumentsPSNDRequest inValue = new getDocumentsPSNDRequest();
            inValue.token = token;
            inValue.id = id;
            getDocumentsPSNDResponse retVal = ((FeWsClientPridaRo.FeWsClientService.fatelwV2)(this)).getDocumentsPSND(inValue);
            return retVal.getDocumentsPSNDReturn;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        FEService.FEEntity.exportZipFAResponse FeWsClientPridaRo.FeWsClientService.fatelwV2.exportZipFA(FEService.FEEntity.exportZipFARequest request) {
            return base.Channel.exportZipFA(request);
        }

        public FEService.FEEntity.fatelwV2Return exportZipFA(string token, string[] id) {
            exportZipFARequest inValue = new exportZipFARequest();
            inValue.token = token;
            inValue.id = id;
            exportZipFAResponse retVal = ((FeWsClientPridaRo.FeWsClientService.fatelwV2)(this)).exportZipFA(inValue);
            return retVal.exportZipFAReturn;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        FEService.FEEntity.exportZipFPResponse FeWsClientPridaRo.FeWsClientService.fatelwV2.exportZipFP(FEService.FEEntity.exportZipFPRequest request) {
            return base.Channel.exportZipFP(request);
        }

        public FEService.FEEntity.fatelwV2Return exportZipFP(string token, string[] id) {
            exportZipFPRequest inValue = new exportZipFPRequest();
            inValue.token = token;
            inValue.id = id;
            exportZipFPResponse retVal = ((FeWsClientPridaRo.FeWsClientService.fatelwV2)(this)).exportZipFP(inValue);
            return retVal.exportZipFPReturn;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        FEService.FEEntity.getEsitoExportResponse FeWsClientPridaRo.FeWsClientService.fatelwV2.getEsitoExport(FEService.FEEntity.getEsitoExportRequest request) {
            return base.Channel.getEsitoExport(request);
        }

        public FEService.FEEntity.fatelwV2Return getEsitoExport(string token, string[] id) {
            getEsitoExportRequest inValue = new getEsitoExportRequest();
            inValue.token = token;
            inValue.id = id;
            getEsitoExportResponse retVal = ((FeWsClientPridaRo.FeWsClientService.fatelwV2)(this)).getEsitoExport(inValue);
            return retVal.getEsitoExportReturn;
        }
        
        public FEService.FEEntity.fatelwV2Return getDocumentFile(string token, string id) {
            return base.Channel.getDocumentFile(token, id);
        }
        
        public FEService.FEEntity.fatelwV2Return getDocumentFileFP(string token, string id, string idUserExt, bool unsignP7M) {
            return base.Channel.getDocumentFileFP(token, id, idUserExt, unsignP7M);
        }
        
        public FEService.FEEntity.fatelwV2Return getDocumentFileDF(string token, string id) {
            return base.Channel.getDocumentFileDF(token, id);
        }
        
        public FEService.FEEntity.fatelwV2Return getDocumentFileLI(string token, string id) {
            return base.Channel.getDocumentFileLI(token, id);
        }
        
        public FEService.FEEntity.fatelwV2Return getDocumentFileNSO(string token, string id, string idUserExt) {
            return base.Channel.getDocumentFileNSO(token, id, idUserExt);
        }
        
        public FEService.FEEntity.fatelwV2Return getDocumentFileOPC(string token, string id) {
            return base.Channel.getDocumentFileOPC(token, id);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        FEService.FEEntity.getDocumentsFilesResponse FeWsClientPridaRo.FeWsClientService.fatelwV2.getDocumentsFiles(FEService.FEEntity.getDocumentsFilesRequest request) {
            return base.Channel.getDocumentsFiles(request);
        }

        public FEService.FEEntity.fatelwV2Return getDocumentsFiles(string token, string[] ids, bool unsignP7M) {
            getDocumentsFilesRequest inValue = new getDocumentsFilesRequest();
            inValue.token = token;
            inValue.ids = ids;
            inValue.unsignP7M = unsignP7M;
            getDocumentsFilesResponse retVal = ((FeWsClientPridaRo.FeWsClientService.fatelwV2)(this)).getDocumentsFiles(inValue);
            return retVal.getDocumentsFilesReturn;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        FEService.FEEntity.getDocumentsFilesFPResponse FeWsClientPridaRo.FeWsClientService.fatelwV2.getDocumentsFilesFP(FEService.FEEntity.getDocumentsFilesFPRequest request) {
            return base.Channel.getDocumentsFilesFP(request);
        }

        public FEService.FEEntity.fatelwV2Return getDocumentsFilesFP(string token, string[] ids, bool unsignP7M) {
            getDocumentsFilesFPRequest inValue = new getDocumentsFilesFPRequest();
            inValue.token = token;
            inValue.ids = ids;
            inValue.unsignP7M = unsignP7M;
            getDocumentsFilesFPResponse retVal = ((FeWsClientPridaRo.FeWsClientService.fatelwV2)(this)).getDocumentsFilesFP(inValue);
            return retVal.getDocumentsFilesFPReturn;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        FEService.FEEntity.getDocumentsFilesNSOResponse FeWsClientPridaRo.FeWsClientService.fatelwV2.getDocumentsFilesNSO(FEService.FEEntity.getDocumentsFilesNSORequest request) {
            return base.Channel.getDocumentsFilesNSO(request);
        }

        public FEService.FEEntity.fatelwV2Return getDocumentsFilesNSO(string token, string[] ids, bool unsignP7M) {
            getDocumentsFilesNSORequest inValue = new getDocumentsFilesNSORequest();
            inValue.token = token;
            inValue.ids = ids;
            inValue.unsignP7M = unsignP7M;
            getDocumentsFilesNSOResponse retVal = ((FeWsClientPridaRo.FeWsClientService.fatelwV2)(this)).getDocumentsFilesNSO(inValue);
            return retVal.getDocumentsFilesNSOReturn;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        FEService.FEEntity.getDocumentsFilesOPCResponse FeWsClientPridaRo.FeWsClientService.fatelwV2.getDocumentsFilesOPC(FEService.FEEntity.getDocumentsFilesOPCRequest request) {
            return base.Channel.getDocumentsFilesOPC(request);
        }

        public FEService.FEEntity.fatelwV2Return getDocumentsFilesOPC(string token, string[] ids) {
            getDocumentsFilesOPCRequest inValue = new getDocumentsFilesOPCRequest();
            inValue.token = token;
            inValue.ids = ids;
            getDocumentsFilesOPCResponse retVal = ((FeWsClientPridaRo.FeWsClientService.fatelwV2)(this)).getDocumentsFilesOPC(inValue);
            return retVal.getDocumentsFilesOPCReturn;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        FEService.FEEntity.getDocumentsFilesPSNDResponse FeWsClientPridaRo.FeWsClientService.fatelwV2.getDocumentsFilesPSND(FEService.FEEntity.getDocumentsFilesPSNDRequest request) {
            return base.Channel.getDocumentsFilesPSND(request);
        }

        public FEService.FEEntity.fatelwV2Return getDocumentsFilesPSND(string token, string[] ids) {
            getDocumentsFilesPSNDRequest inValue = new getDocumentsFilesPSNDRequest();
            inValue.token = token;
            inValue.ids = ids;
            getDocumentsFilesPSNDResponse retVal = ((FeWsClientPridaRo.FeWsClientService.fatelwV2)(this)).getDocumentsFilesPSND(inValue);
            return retVal.getDocumentsFilesPSNDReturn;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        FEService.FEEntity.getDocumentsFilesPRECResponse FeWsClientPridaRo.FeWsClientService.fatelwV2.getDocumentsFilesPREC(FEService.FEEntity.getDocumentsFilesPRECRequest request) {
            return base.Channel.getDocumentsFilesPREC(request);
        }

        public FEService.FEEntity.fatelwV2Return getDocumentsFilesPREC(string token, string[] ids, string idUserExt) {
            getDocumentsFilesPRECRequest inValue = new getDocumentsFilesPRECRequest();
            inValue.token = token;
            inValue.ids = ids;
            inValue.idUserExt = idUserExt;
            getDocumentsFilesPRECResponse retVal = ((FeWsClientPridaRo.FeWsClientService.fatelwV2)(this)).getDocumentsFilesPREC(inValue);
            return retVal.getDocumentsFilesPRECReturn;
        }

        public FEService.FEEntity.fatelwV2Return getNotificationFile(string token, string id, string file) {
            return base.Channel.getNotificationFile(token, id, file);
        }
        
        public FEService.FEEntity.fatelwV2Return getNotificationFileFP(string token, string id, string file, string idUserExt) {
            return base.Channel.getNotificationFileFP(token, id, file, idUserExt);
        }
        
        public FEService.FEEntity.fatelwV2Return getNotificationFileDF(string token, string id, string file) {
            return base.Channel.getNotificationFileDF(token, id, file);
        }
        
        public FEService.FEEntity.fatelwV2Return getNotificationFileLI(string token, string id, string file) {
            return base.Channel.getNotificationFileLI(token, id, file);
        }
        
        public FEService.FEEntity.fatelwV2Return getNotificationFileNSO(string token, string id, string file) {
            return base.Channel.getNotificationFileNSO(token, id, file);
        }
        
        public FEService.FEEntity.fatelwV2Return getNotificationFileOPC(string token, string id, string file) {
            return base.Channel.getNotificationFileOPC(token, id, file);
        }

        public FEService.FEEntity.fatelwV2Return disconnect(string token) {
            return base.Channel.disconnect(token);
        }

        public FEService.FEEntity.fatelwV2Return connect(string userName, string password, string company) {
            return base.Channel.connect(userName, password, company);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        FEService.FEEntity.getStateResponse FeWsClientPridaRo.FeWsClientService.fatelwV2.getState(FEService.FEEntity.getStateRequest request) {
            return base.Channel.getState(request);
        }

        public FEService.FEEntity.fatelwV2Return getState(string token, string[] id) {
            getStateRequest inValue = new getStateRequest();
            inValue.token = token;
            inValue.id = id;
            getStateResponse retVal = ((FeWsClientPridaRo.FeWsClientService.fatelwV2)(this)).getState(inValue);
            return retVal.getStateReturn;
        }
    }
}
