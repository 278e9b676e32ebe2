/*
 * Declares client operations: sending or status-refreshing documents given as strings, and listing
 * documents or files by receipt-date range and receiver.
 */
using System;
using System.Collections.Generic;

namespace FeWsClientInterface
{
    public interface IFeWebServiceClient
    {
        bool sendDocuments(List<string> documents);
        bool refreshDocumentsStatus(List<string> documents);   // aggiorna le info e lo stato dei documenti mandati
        List<Document> getDocumentList(DateTime fromReceiptDate, DateTime toReceiptDate, FiscalId receiverId);
        List<DocumentFile> getDocumentFileList(DateTime fromReceiptDate, DateTime toReceiptDate, FiscalId receiverId);
        /// <summary>
        /// Returns nothing, so any result can only come back through the passed object.
        /// </summary>
        void getDocumentFile(Document document);
        void getDocumentFile(DocumentFile documentFile);
    }
}
