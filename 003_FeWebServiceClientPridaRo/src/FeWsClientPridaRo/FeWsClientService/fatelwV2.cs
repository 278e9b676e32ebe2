namespace FeWsClientPridaRo.FeWsClientService {
    using FEService.FEEntity;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="urn:ws.fatelw.valnotia.it", ConfigurationName="FeWsClientPridaRo.FeWsClientService.fatelwV2")]
    public interface fatelwV2 {
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="getDocumentFilesReturn")]
        FEService.FEEntity.fatelwV2Return getDocumentFiles(string token, string id);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="getDocumentFilesAttachReturn")]
        FEService.FEEntity.fatelwV2Return getDocumentFilesAttach(string token, string id);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="getDocumentFilesFPReturn")]
        FEService.FEEntity.fatelwV2Return getDocumentFilesFP(string token, string id, string idUserExt, bool unsignP7M);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="getDocumentFilesAttachFPReturn")]
        FEService.FEEntity.fatelwV2Return getDocumentFilesAttachFP(string token, string id, string idUserExt, bool unsignP7M);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="getDocumentFilesDFReturn")]
        FEService.FEEntity.fatelwV2Return getDocumentFilesDF(string token, string id);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="getDocumentFilesLIReturn")]
        FEService.FEEntity.fatelwV2Return getDocumentFilesLI(string token, string id);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="getDocumentFilesOPCReturn")]
        FEService.FEEntity.fatelwV2Return getDocumentFilesOPC(string token, string id);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="getDocumentFilesAttachOPCReturn")]
        FEService.FEEntity.fatelwV2Return getDocumentFilesAttachOPC(string token, string id);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="getFatturaFileReturn")]
        FEService.FEEntity.fatelwV2Return getFatturaFile(string token, string id, int position);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true)]
        FEService.FEEntity.valDocumentResponse valDocument(FEService.FEEntity.valDocumentRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true)]
        FEService.FEEntity.valDocumentDFResponse valDocumentDF(FEService.FEEntity.valDocumentDFRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true)]
        FEService.FEEntity.valDocumentLIResponse valDocumentLI(FEService.FEEntity.valDocumentLIRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true)]
        FEService.FEEntity.valDocumentPSNDResponse valDocumentPSND(FEService.FEEntity.valDocumentPSNDRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true)]
        FEService.FEEntity.chkDocumentLIResponse chkDocumentLI(FEService.FEEntity.chkDocumentLIRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true)]
        FEService.FEEntity.chkDocumentDFResponse chkDocumentDF(FEService.FEEntity.chkDocumentDFRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true)]
        FEService.FEEntity.signDocumentResponse signDocument(FEService.FEEntity.signDocumentRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true)]
        FEService.FEEntity.signDocumentServiceResponse signDocumentService(FEService.FEEntity.signDocumentServiceRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true)]
        FEService.FEEntity.signDocumentDFResponse signDocumentDF(FEService.FEEntity.signDocumentDFRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true)]
        FEService.FEEntity.signDocumentLIResponse signDocumentLI(FEService.FEEntity.signDocumentLIRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true)]
        FEService.FEEntity.signAndConfirmDocumentResponse signAndConfirmDocument(FEService.FEEntity.signAndConfirmDocumentRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true)]
        FEService.FEEntity.signAndConfirmDocumentServiceResponse signAndConfirmDocumentService(FEService.FEEntity.signAndConfirmDocumentServiceRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true)]
        FEService.FEEntity.signAndConfirmDocumentDFResponse signAndConfirmDocumentDF(FEService.FEEntity.signAndConfirmDocumentDFRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true)]
        FEService.FEEntity.signAndConfirmDocumentLIResponse signAndConfirmDocumentLI(FEService.FEEntity.signAndConfirmDocumentLIRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true)]
        FEService.FEEntity.confDocumentResponse confDocument(FEService.FEEntity.confDocumentRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true)]
        FEService.FEEntity.confDocumentDFResponse confDocumentDF(FEService.FEEntity.confDocumentDFRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true)]
        FEService.FEEntity.confDocumentLIResponse confDocumentLI(FEService.FEEntity.confDocumentLIRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true)]
        FEService.FEEntity.confDocumentPSNDResponse confDocumentPSND(FEService.FEEntity.confDocumentPSNDRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true)]
        FEService.FEEntity.confDocumentOPCResponse confDocumentOPC(FEService.FEEntity.confDocumentOPCRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true)]
        FEService.FEEntity.sendCorrispettiviResponse sendCorrispettivi(FEService.FEEntity.sendCorrispettiviRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true)]
        FEService.FEEntity.sendCorrispettivoResponse sendCorrispettivo(FEService.FEEntity.sendCorrispettivoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="getCorrispettivoFileReturn")]
        FEService.FEEntity.fatelwV2Return getCorrispettivoFile(string token, string id, string idUserExt);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true)]
        FEService.FEEntity.getCorrispettiviFilesResponse getCorrispettiviFiles(FEService.FEEntity.getCorrispettiviFilesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="getCorrispettiviListReturn")]
        FEService.FEEntity.fatelwV2Return getCorrispettiviList(string token, bool allDocuments, string dateFrom, string dateTo, string idEsercente);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="getCorrispettiviListFiltersReturn")]
        FEService.FEEntity.fatelwV2Return getCorrispettiviListFilters(string token, bool allDocuments, string dateFrom, string dateTo, string idEsercente, string jsonFilters);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true)]
        FEService.FEEntity.sendDocumentOPCResponse sendDocumentOPC(FEService.FEEntity.sendDocumentOPCRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true)]
        FEService.FEEntity.sendDocumentsOPCResponse sendDocumentsOPC(FEService.FEEntity.sendDocumentsOPCRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true)]
        FEService.FEEntity.sendDocumentPSNDResponse sendDocumentPSND(FEService.FEEntity.sendDocumentPSNDRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true)]
        FEService.FEEntity.sendDocumentsPSNDResponse sendDocumentsPSND(FEService.FEEntity.sendDocumentsPSNDRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true)]
        FEService.FEEntity.sendDocumentResponse sendDocument(FEService.FEEntity.sendDocumentRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true)]
        FEService.FEEntity.sendDocumentDFResponse sendDocumentDF(FEService.FEEntity.sendDocumentDFRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true)]
        FEService.FEEntity.sendDocumentLIResponse sendDocumentLI(FEService.FEEntity.sendDocumentLIRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true)]
        FEService.FEEntity.sendDocumentFPResponse sendDocumentFP(FEService.FEEntity.sendDocumentFPRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true)]
        FEService.FEEntity.sendDocumentsAsyncResponse sendDocumentsAsync(FEService.FEEntity.sendDocumentsAsyncRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true)]
        FEService.FEEntity.sendDocumentsResponse sendDocuments(FEService.FEEntity.sendDocumentsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true)]
        FEService.FEEntity.sendDocumentsDFResponse sendDocumentsDF(FEService.FEEntity.sendDocumentsDFRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true)]
        FEService.FEEntity.sendDocumentsLIResponse sendDocumentsLI(FEService.FEEntity.sendDocumentsLIRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true)]
        FEService.FEEntity.sendDocumentsFPResponse sendDocumentsFP(FEService.FEEntity.sendDocumentsFPRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true)]
        FEService.FEEntity.sendNoTramitazioneAsyncResponse sendNoTramitazioneAsync(FEService.FEEntity.sendNoTramitazioneAsyncRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true)]
        FEService.FEEntity.setCompletedResponse setCompleted(FEService.FEEntity.setCompletedRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="getCedenteReturn")]
        FEService.FEEntity.fatelwV2Return getCedente(string token, string idPaese, string idCodice);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="insCedenteReturn")]
        FEService.FEEntity.fatelwV2Return insCedente(string token, string idPaese, string idCodice, FEService.FEEntity.fatelwV2Cedente cedente);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="updCedenteReturn")]
        FEService.FEEntity.fatelwV2Return updCedente(string token, string idPaese, string idCodice, FEService.FEEntity.fatelwV2Cedente cedente);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="updCedenteProgInvioReturn")]
        FEService.FEEntity.fatelwV2Return updCedenteProgInvio(string token, string idPaese, string idCodice, FEService.FEEntity.fatelwV2Cedente cedente, string progressivoInvio);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="insConsumiReturn")]
        FEService.FEEntity.fatelwV2Return insConsumi(string token, string idPaese, string idCodice, int anno, int qta);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="getAziMasterReturn")]
        FEService.FEEntity.fatelwV2Return getAziMaster(string token);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="getUtenteReturn")]
        FEService.FEEntity.fatelwV2Return getUtente(string userName, string password);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="getHubReturn")]
        FEService.FEEntity.fatelwV2Return getHub(string userName, string password);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="getDocumentsListFPReturn")]
        FEService.FEEntity.fatelwV2Return getDocumentsListFP(string token, bool allDocuments, string dateFrom, string dateTo, string idCessionario);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="getDocumentsListFPCDReturn")]
        FEService.FEEntity.fatelwV2Return getDocumentsListFPCD(string token, bool allDocuments, string dateFrom, string dateTo, string idCessionario, string codiceDestinatario);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="getDocumentsListFPHMSReturn")]
        FEService.FEEntity.fatelwV2Return getDocumentsListFPHMS(string token, bool allDocuments, string dateFromhms, string dateTohms, string idCessionario, string codiceDestinatario);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="getDocumentsListReturn")]
        FEService.FEEntity.fatelwV2Return getDocumentsList(string token, string dateFrom, string dateTo, string idPaese, string idCodice, string codiceFiscale, string stato);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="getDocumentsListNSOReturn")]
        FEService.FEEntity.fatelwV2Return getDocumentsListNSO(string token, bool allDocuments, string dateFromhms, string dateTohms, string idCessionario);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="getDocumentsListPRECReturn")]
        FEService.FEEntity.fatelwV2Return getDocumentsListPREC(string token, bool allDocuments, string dateFromhms, string dateTohms, string idCedente);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true)]
        FEService.FEEntity.genNotifyFPResponse genNotifyFP(FEService.FEEntity.genNotifyFPRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="getEsitoImportReturn")]
        FEService.FEEntity.fatelwV2Return getEsitoImport(string token, string fileName);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="getConsumiReturn")]
        FEService.FEEntity.fatelwV2Return getConsumi(string token, string year, string idPaese, string idCodice);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="getConsumiByMonthReturn")]
        FEService.FEEntity.fatelwV2Return getConsumiByMonth(string token, string year, string month, string idPaese, string idCodice);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="insFattureReturn")]
        FEService.FEEntity.fatelwV2Return insFatture(string token, string idAzienda, int quantita, string prodotto, string matricola, string cadi);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="insSubfornituraReturn")]
        FEService.FEEntity.fatelwV2Return insSubfornitura(string token, string idPaese, string idCodice, FEService.FEEntity.fatelwV2Cedente cedente, string invioCredenziali, int idSige);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="updSubfornituraReturn")]
        FEService.FEEntity.fatelwV2Return updSubfornitura(string token, string idPaese, string idCodice, FEService.FEEntity.fatelwV2Cedente cedente, string invioCredenziali);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="billing_pwdchangeReturn")]
        FEService.FEEntity.fatelwV2Return billing_pwdchange(string token, string amCodice, string MailAddress, string target, string user, string password);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="billing_pwdchange_partnerReturn")]
        FEService.FEEntity.fatelwV2Return billing_pwdchange_partner(string token, string CodiceSige, string MailAddress, string password);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="billing_flactivechange_masterReturn")]
        FEService.FEEntity.fatelwV2Return billing_flactivechange_master(string token, string master, string attivo, string password);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true)]
        FEService.FEEntity.billing_getfilesResponse billing_getfiles(FEService.FEEntity.billing_getfilesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="coordinator_subfornituraReturn")]
        FEService.FEEntity.fatelwV2Return coordinator_subfornitura(string token, string idMaster, string idPaese, string idCodice, FEService.FEEntity.fatelwV2Cedente cedente, string invioCredenziali);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="insReconsCODIReturn")]
        FEService.FEEntity.fatelwV2Return insReconsCODI(string token, string nome, string cognome, string sesso, string borndate, string nation, string prov, string localita, string codfis, string mail, string ragsoc, string indirizzo, string number, string cap, string provazi, string locazi, string idNation, string piva, string codfiscazi, string mailazi);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="getResponsabileConservazioneReturn")]
        FEService.FEEntity.fatelwV2Return getResponsabileConservazione(string token, string idPaese, string idCodice);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true)]
        FEService.FEEntity.sendIntegrazioneHubSMResponse sendIntegrazioneHubSM(FEService.FEEntity.sendIntegrazioneHubSMRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="ssoAnticipayReturn")]
        FEService.FEEntity.fatelwV2Return ssoAnticipay(string token, string idCodice);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="ssoAnticipayServiziReturn")]
        FEService.FEEntity.fatelwV2Return ssoAnticipayServizi(string token, string idCodice, int servizio);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="ssoDigitalCFOReturn")]
        FEService.FEEntity.fatelwV2Return ssoDigitalCFO(string token, string idCodice, string codiceFiscale);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true)]
        FEService.FEEntity.sendRichiesteAsyncResponse sendRichiesteAsync(FEService.FEEntity.sendRichiesteAsyncRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true)]
        FEService.FEEntity.getRichiesteResponse getRichieste(FEService.FEEntity.getRichiesteRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true)]
        FEService.FEEntity.sendUniEMResponse sendUniEM(FEService.FEEntity.sendUniEMRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true)]
        FEService.FEEntity.getUniEMResponse getUniEM(FEService.FEEntity.getUniEMRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true)]
        FEService.FEEntity.confUniEMResponse confUniEM(FEService.FEEntity.confUniEMRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true)]
        FEService.FEEntity.signUniEMResponse signUniEM(FEService.FEEntity.signUniEMRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true)]
        FEService.FEEntity.signAndConfirmUniEMResponse signAndConfirmUniEM(FEService.FEEntity.signAndConfirmUniEMRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true)]
        FEService.FEEntity.getStateFPResponse getStateFP(FEService.FEEntity.getStateFPRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true)]
        FEService.FEEntity.getStateDFResponse getStateDF(FEService.FEEntity.getStateDFRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true)]
        FEService.FEEntity.getStateLIResponse getStateLI(FEService.FEEntity.getStateLIRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true)]
        FEService.FEEntity.getStateOPCResponse getStateOPC(FEService.FEEntity.getStateOPCRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true)]
        FEService.FEEntity.getStatePSNDResponse getStatePSND(FEService.FEEntity.getStatePSNDRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true)]
        FEService.FEEntity.getCodiStateResponse getCodiState(FEService.FEEntity.getCodiStateRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true)]
        FEService.FEEntity.getCodiStateFPResponse getCodiStateFP(FEService.FEEntity.getCodiStateFPRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true)]
        FEService.FEEntity.getCodiStateDFResponse getCodiStateDF(FEService.FEEntity.getCodiStateDFRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true)]
        FEService.FEEntity.getCodiStateLIResponse getCodiStateLI(FEService.FEEntity.getCodiStateLIRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true)]
        FEService.FEEntity.getCodiStateNSOResponse getCodiStateNSO(FEService.FEEntity.getCodiStateNSORequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="delDocumentReturn")]
        FEService.FEEntity.fatelwV2Return delDocument(string token, string id);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="delDocumentDFReturn")]
        FEService.FEEntity.fatelwV2Return delDocumentDF(string token, string id);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="delDocumentLIReturn")]
        FEService.FEEntity.fatelwV2Return delDocumentLI(string token, string id);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="delDocumentOPCReturn")]
        FEService.FEEntity.fatelwV2Return delDocumentOPC(string token, string id);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="delDocumentPSNDReturn")]
        FEService.FEEntity.fatelwV2Return delDocumentPSND(string token, string id);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true)]
        FEService.FEEntity.getDocumentsResponse getDocuments(FEService.FEEntity.getDocumentsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true)]
        FEService.FEEntity.getDocumentsFPResponse getDocumentsFP(FEService.FEEntity.getDocumentsFPRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true)]
        FEService.FEEntity.getDocumentsDFResponse getDocumentsDF(FEService.FEEntity.getDocumentsDFRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true)]
        FEService.FEEntity.getDocumentsLIResponse getDocumentsLI(FEService.FEEntity.getDocumentsLIRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true)]
        FEService.FEEntity.getDocumentsOPCResponse getDocumentsOPC(FEService.FEEntity.getDocumentsOPCRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true)]
        FEService.FEEntity.getDocumentsPSNDResponse getDocumentsPSND(FEService.FEEntity.getDocumentsPSNDRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true)]
        FEService.FEEntity.exportZipFAResponse exportZipFA(FEService.FEEntity.exportZipFARequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true)]
        FEService.FEEntity.exportZipFPResponse exportZipFP(FEService.FEEntity.exportZipFPRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true)]
        FEService.FEEntity.getEsitoExportResponse getEsitoExport(FEService.FEEntity.getEsitoExportRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="getDocumentFileReturn")]
        FEService.FEEntity.fatelwV2Return getDocumentFile(string token, string id);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="getDocumentFileFPReturn")]
        FEService.FEEntity.fatelwV2Return getDocumentFileFP(string token, string id, string idUserExt, bool unsignP7M);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="getDocumentFileDFReturn")]
        FEService.FEEntity.fatelwV2Return getDocumentFileDF(string token, string id);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="getDocumentFileLIReturn")]
        FEService.FEEntity.fatelwV2Return getDocumentFileLI(string token, string id);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="getDocumentFileNSOReturn")]
        FEService.FEEntity.fatelwV2Return getDocumentFileNSO(string token, string id, string idUserExt);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="getDocumentFileOPCReturn")]
        FEService.FEEntity.fatelwV2Return getDocumentFileOPC(string token, string id);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true)]
        FEService.FEEntity.getDocumentsFilesResponse getDocumentsFiles(FEService.FEEntity.getDocumentsFilesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true)]
        FEService.FEEntity.getDocumentsFilesFPResponse getDocumentsFilesFP(FEService.FEEntity.getDocumentsFilesFPRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true)]
        FEService.FEEntity.getDocumentsFilesNSOResponse getDocumentsFilesNSO(FEService.FEEntity.getDocumentsFilesNSORequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true)]
        FEService.FEEntity.getDocumentsFilesOPCResponse getDocumentsFilesOPC(FEService.FEEntity.getDocumentsFilesOPCRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true)]
        FEService.FEEntity.getDocumentsFilesPSNDResponse getDocumentsFilesPSND(FEService.FEEntity.getDocumentsFilesPSNDRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true)]
        FEService.FEEntity.getDocumentsFilesPRECResponse getDocumentsFilesPREC(FEService.FEEntity.getDocumentsFilesPRECRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="getNotificationFileReturn")]
        FEService.FEEntity.fatelwV2Return getNotificationFile(string token, string id, string file);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="getNotificationFileFPReturn")]
        FEService.FEEntity.fatelwV2Return getNotificationFileFP(string token, string id, string file, string idUserExt);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="getNotificationFileDFReturn")]
        FEService.FEEntity.fatelwV2Return getNotificationFileDF(string token, string id, string file);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="getNotificationFileLIReturn")]
        FEService.FEEntity.fatelwV2Return getNotificationFileLI(string token, string id, string file);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="getNotificationFileNSOReturn")]
        FEService.FEEntity.fatelwV2Return getNotificationFileNSO(string token, string id, string file);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="getNotificationFileOPCReturn")]
        FEService.FEEntity.fatelwV2Return getNotificationFileOPC(string token, string id, string file);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="disconnectReturn")]
        FEService.FEEntity.fatelwV2Return disconnect(string token);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="connectReturn")]
        FEService.FEEntity.fatelwV2Return connect(string userName, string password, string company);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true)]
        FEService.FEEntity.getStateResponse getState(FEService.FEEntity.getStateRequest request);
    }
}
