/*
 * Implements IFeWebServiceClient against a remote electronic invoicing web service, with one
 * Entity Framework context holding the local documents and the invoicing parameters. The
 * constructor reads the parameters and builds the remote client, so every later call reuses both.
 * Sending uploads each document's XML file, then marks the document as sent, renames the file to
 * the name the service returned and saves. Refreshing looks up that file name remotely and maps
 * the returned status text onto the local enum. Receiving pages through the service's list, builds
 * linked Document and DocumentFile objects, and downloads a file's content only on demand.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using FeWsClientInterface;
using WandModel;
using System.IO;

namespace FeWebServiceClientAruba
{
    public class FeWsClientAruba : IFeWebServiceClient
    {
        /// <summary>
        /// Single context shared by all methods; documents loaded through it are tracked, so the
        /// SaveChanges calls in sendDocument and refreshDocumentStatus persist the state changes
        /// made on them.
        /// </summary>
        private WandModel.WandEfEntities entities;
        private ArubaFeWebServiceClient client;
        /// <summary>
        /// Read once in the constructor; supplies the service URLs and credentials, the signing
        /// credential and domain used on upload, and the username used for the received-document
        /// search.
        /// </summary>
        private WandModel.ParametriFatturazioneElettronica parametriFatturazioneElettronica;

        /// <summary>
        /// The steps must run in this order: the context has to exist before the parameters can be
        /// read, and the parameters before the client can be built.
        /// </summary>
        public FeWsClientAruba()
        {
            entities = new WandModel.WandEfEntities();
            parametriFatturazioneElettronica = GetParametriFatturazioneElettronica();
            if (parametriFatturazioneElettronica == null)
            {
                throw new FeWsClientArubaException(FeWsClientInterface.Properties.Resources.USRMSGTXT_PARAM_FE_FAIL);
            }
            client = new ArubaFeWebServiceClient(
                parametriFatturazioneElettronica.authUrl,
                parametriFatturazioneElettronica.webserviceUrl,
                parametriFatturazioneElettronica.username,
                parametriFatturazioneElettronica.password
            );
            // Construction fails when the service reports itself off, so a constructed instance
            // always has parameters and a client.
            if (client.IsServiceOFF)
            {
                throw new FeWsClientArubaException(
                    String.Format(FeWsClientInterface.Properties.Resources.USRMSGTXT_REMOTE_SRVC_DOESNT_EXIST, FeWsClientInterface.Properties.Resources.APPSTR_REMOTE_SRVC_NAME_ARUBA)
                );
            }
        }

        /// <summary>
        /// Sends in list order; the first failing document throws and ends the loop, while
        /// documents already sent stay sent and saved. An empty list returns true without any
        /// remote call, and the method never returns false.
        /// </summary>
        public bool sendDocuments(List<string> documents)
        {
            foreach (string id in documents)
            {
                sendDocument(id);
            }
            return true;
        }

        /// <summary>
        /// Materialises every match and takes the first; with several documents sharing a DocCod,
        /// the one returned depends on the unordered query.
        /// </summary>
        private WandModel.Documento getDocument(string id)
        {
            List<WandModel.Documento> docList = entities.Documenti.Where(d => d.DocCod == id).ToList();
            if (docList.Count == 0) return null;
            return docList.First();
        }

        private bool sendDocument(string id)
        {
            WandModel.Documento doc = getDocument(id);
            if (doc == null)
            {
                throw new FeWsClientArubaException(
                    String.Format("{0}. Id documento: {1}", FeWsClientInterface.Properties.Resources.USRMSGTXT_OLTRE3D_DOC_NOT_FOUND, id)
                );
            }
            // Only documents in the GENERATA state may be sent; for example, a document already
            // marked INVIATA throws here and is not uploaded again.
            if (doc.feXmlStato != (int)WandModel.StatoFatturaElettronica.GENERATA)
            {
                throw new FeWsClientArubaException(
                    String.Format("{0}. Documento n {1} del {2}", FeWsClientInterface.Properties.Resources.USRMSGTXT_SEND_DOC_GENERATO_WARNING, doc.Numero, doc.Data)
                );
            }
            if (!File.Exists(doc.feXmlFilename))
            {
                throw new FeWsClientArubaException(
                    String.Format("{0}. Documento n {1} del {2}",
                    String.Format(FeWsClientInterface.Properties.Resources.USRMSGTXT_SEND_DOC_XML_DOESNT_EXIST, doc.feXmlFilename),
                    doc.Numero, doc.Data)
                );
            }
            string fileBase64;
            UploadInvoiceResponse result;

            // The whole XML file is read into memory and sent as Base64 text.
            fileBase64 = Convert.ToBase64String(File.ReadAllBytes(doc.feXmlFilename));
            result = client.uploadInvoice(fileBase64, parametriFatturazioneElettronica.signCredential, parametriFatturazioneElettronica.signDomain);
            // An empty code or "0000" counts as success; any other code throws before the state
            // changes, so the document stays GENERATA and its file keeps its name.
            if (result.errorCode != "" && result.errorCode != "0000")
            {
                throw new FeWsClientArubaException(
                    String.Format("{0}. Documento n {1} del {2}", result.errorMessage(), doc.Numero, doc.Data)
                );
            }
            doc.feXmlStato = (int)WandModel.StatoFatturaElettronica.INVIATA;
            // store in doc the result.uploadFileName
            string newName = Path.Combine(Path.GetDirectoryName(doc.feXmlFilename), result.uploadFileName);
            File.Move(doc.feXmlFilename, newName);
            // The stored name is what refreshDocumentStatus later sends to the service, so this
            // rename links the local record to the remote file.
            doc.feXmlFilename = newName;
            entities.SaveChanges();
            return true;
        }

        /// <summary>
        /// Compares the exact, case-sensitive status text; any text not listed, null included,
        /// falls through to EO.
        /// </summary>
        private WandModel.StatoFatturaElettronica StatusConversion(
            string status)
        {
            if (status == "Presa in carico") return WandModel.StatoFatturaElettronica.INVIATA;
            if (status == "Errore Elaborazione") return WandModel.StatoFatturaElettronica.EO;
            if (status == "Inviata") return WandModel.StatoFatturaElettronica.RICEVUTOFILE;
            if (status == "Scartata") return WandModel.StatoFatturaElettronica.SCARTATA;
            if (status == "Non Consegnata") return WandModel.StatoFatturaElettronica.RICEVUTOMAIL;
            if (status == "Recapito Impossibile") return WandModel.StatoFatturaElettronica.NONRECAPITATA;
            if (status == "Consegnata") return WandModel.StatoFatturaElettronica.CONSEGNATA;
            if (status == "Accettata") return WandModel.StatoFatturaElettronica.ACCETTATA;
            if (status == "Rifiutata") return WandModel.StatoFatturaElettronica.RIFIUTATA;
            if (status == "Decorrenza Termini") return WandModel.StatoFatturaElettronica.DT;
            return WandModel.StatoFatturaElettronica.EO;
        }

        /// <summary>
        /// Returns false and leaves the status unchanged when the service gives no response; it
        /// throws when the local document is missing or the response holds no invoice with the
        /// document's full number and date.
        /// </summary>
        private bool refreshDocumentStatus(string id)
        {
            WandModel.Documento doc = getDocument(id);
            if (doc == null)
            {
                throw new FeWsClientArubaException(FeWsClientInterface.Properties.Resources.USRMSGTXT_OLTRE3D_DOC_NOT_FOUND);
            }

            GetByFilenameResponse response = client.getByFilename(Path.GetFileName(doc.feXmlFilename));
            if (response == null)
            {
                return false;
            }

            Invoice invoice = response.getInvoice(doc.NumeroCompleto, (DateTime)doc.Data);
            if (invoice == null)
            {
                throw new FeWsClientArubaException(FeWsClientInterface.Properties.Resources.USRMSGTXT_REMOTE_DOC_NOT_FOUND);
            }
            // The converted status replaces the stored one whatever it was before, so a later
            // refresh can move a document to any state.
            doc.feXmlStato = (int)StatusConversion(invoice.status);
            entities.SaveChanges();
            return true;
        }

        /// <summary>
        /// Refreshes in list order and stops at the first exception; a false result from a single
        /// refresh is ignored, so this still returns true.
        /// </summary>
        public bool refreshDocumentsStatus(List<string> documents)
        {
            foreach (string id in documents)
            {
                refreshDocumentStatus(id);
            }
            return true;
        }

        /// <summary>
        /// Returns the first parameters row, or null when the table is empty, which makes the
        /// constructor throw.
        /// </summary>
        private WandModel.ParametriFatturazioneElettronica GetParametriFatturazioneElettronica()
        {
            WandModel.ParametriFatturazioneElettronica parametriFatturazioneElettronica = null;
            List<WandModel.ParametriFatturazioneElettronica> tmpParams
                    = entities.ParametriFatturazioneElettronicas.ToList();

            if (tmpParams.Count > 0)
                parametriFatturazioneElettronica = tmpParams.First();
            return parametriFatturazioneElettronica;
        }
        /// <summary>
        /// For each content entry it builds one Person and one DocumentFile, and all of that
        /// entry's invoices share them. Every Document points back to its file and to this client,
        /// and the file lists its documents. The result has one entry per invoice, so an entry with
        /// no invoices adds nothing.
        /// </summary>
        public List<FeWsClientInterface.Document> ToDocuments(findByUsernameResponse response)
        {
            List<FeWsClientInterface.Document> documentsToInsert = new List<FeWsClientInterface.Document>();
            foreach (Content content in response.content)
            {
                FeWsClientInterface.Person person = new FeWsClientInterface.Person();
                person.name = content.sender.description;
                person.countryCode = content.sender.countryCode;
                person.vatCode = content.sender.vatCode;
                person.fiscalCode = content.sender.fiscalCode;
                FeWsClientInterface.DocumentFile documentFile = new FeWsClientInterface.DocumentFile();
                documentFile.id = content.id;
                documentFile.fileName = content.filename;
                documentFile.receiptDate = content.creationDate;
                foreach (Invoice invoice in content.invoices)
                {
                    FeWsClientInterface.Document document = new FeWsClientInterface.Document();
                    document.sender = person;
                    document.number = invoice.number;
                    document.date = invoice.invoiceDate;
                    document.receiptDate = content.creationDate;
                    document.fileName = content.filename;
                    document.documentFile = documentFile;
                    // Lets callers reach this client from a document, for example to download its
                    // file.
                    document.client = this;

                    documentFile.documents.Add(document);
                    documentsToInsert.Add(document);
                }
            }
            return documentsToInsert;
        }

        public List<FeWsClientInterface.DocumentFile> ToDocumentFiles(findByUsernameResponse response)
        {
            List<FeWsClientInterface.DocumentFile> documentFilesToInsert = new List<FeWsClientInterface.DocumentFile>();
            foreach (Content content in response.content)
            {
                FeWsClientInterface.Person person = new FeWsClientInterface.Person();
                person.name = content.sender.description;
                person.countryCode = content.sender.countryCode;
                person.vatCode = content.sender.vatCode;
                person.fiscalCode = content.sender.fiscalCode;
                FeWsClientInterface.DocumentFile documentFile = new FeWsClientInterface.DocumentFile();
                documentFile.id = content.id;
                documentFile.fileName = content.filename;
                documentFile.receiptDate = content.creationDate;
                documentFile.downloadable = true;
                foreach (Invoice invoice in content.invoices)
                {
                    FeWsClientInterface.Document document = new FeWsClientInterface.Document();
                    document.sender = person;
                    document.number = invoice.number;
                    document.date = invoice.invoiceDate;
                    document.receiptDate = content.creationDate;
                    document.fileName = content.filename;
                    document.documentFile = documentFile;
                    document.client = this;

                    documentFile.documents.Add(document);
                    // Stops the same file from being added once per invoice; for example, an entry
                    // with three invoices adds its file once.
                    if (!documentFilesToInsert.Contains(documentFile))
                        documentFilesToInsert.Add(documentFile);
                }
            }
            return documentFilesToInsert;
        }

        /// <summary>
        /// Requests pages starting at 1 and keeps going while the response is not marked last; a
        /// result spread over three pages makes calls with pages 1, 2 and 3 and joins the documents
        /// in that order.
        /// </summary>
        public List<FeWsClientInterface.Document> getDocumentList(
            DateTime fromReceiptDate, DateTime toReceiptDate,
            FeWsClientInterface.FiscalId receiverId)
        {
            List<FeWsClientInterface.Document> documents = new List<FeWsClientInterface.Document>();

            findByUsernameResponse response;
            int pageNum = 1;
            response = client.findByUsername(parametriFatturazioneElettronica.username,
                fromReceiptDate, toReceiptDate, pageNum, receiverId);
            // the response contains DocumentFiles (files) and Documents (invoices in a file)

            // store the first response
            documents.AddRange(ToDocuments(response));

            while (!response.last)
            {
                pageNum++;
                response = client.findByUsername(parametriFatturazioneElettronica.username,
                    fromReceiptDate, toReceiptDate, pageNum, receiverId);
                documents.AddRange(ToDocuments(response));
            }
            return documents;
        }

        /// <summary>
        /// Pages through the results the same way as getDocumentList, but collects files instead of
        /// invoices.
        /// </summary>
        public List<FeWsClientInterface.DocumentFile> getDocumentFileList(
            DateTime fromReceiptDate, DateTime toReceiptDate,
            FeWsClientInterface.FiscalId receiverId)
        {
            List<FeWsClientInterface.DocumentFile> documentFiles = new List<FeWsClientInterface.DocumentFile>();

            findByUsernameResponse response;
            int pageNum = 1;
            response = client.findByUsername(parametriFatturazioneElettronica.username,
                fromReceiptDate, toReceiptDate, pageNum, receiverId);
            // the response contains DocumentFiles (files) and Documents (invoices in a file)

            // store the first response
            documentFiles.AddRange(ToDocumentFiles(response));

            while (!response.last)
            {
                pageNum++;
                response = client.findByUsername(parametriFatturazioneElettronica.username,
                    fromReceiptDate, toReceiptDate, pageNum, receiverId);
                documentFiles.AddRange(ToDocumentFiles(response));
            }
            return documentFiles;
        }

        /// <summary>
        /// Passes the call to the file overload, so every document sharing a file also shares its
        /// downloaded data.
        /// </summary>
        public void getDocumentFile(FeWsClientInterface.Document document)
        {
            FeWsClientInterface.DocumentFile documentFile;

            documentFile = document.documentFile;
            getDocumentFile(documentFile);
        }

        public void getDocumentFile(FeWsClientInterface.DocumentFile documentFile)
        {
            // Content that is already present and not blank skips the remote call, so repeated
            // calls for the same file download it once.
            if (!String.IsNullOrWhiteSpace(documentFile.base64Data)) return;

            getByFilenameReceivedResponse response = client.getByFilenameIn(documentFile.fileName,
                true, false);

            // Stores the response's file content on the shared DocumentFile, making it visible
            // through every document linked to that file.
            documentFile.base64Data = response.file;
        }
    }

    /// <summary>
    /// Carries the messages thrown by the client for missing parameters, an unavailable service,
    /// invalid documents and remote errors.
    /// </summary>
    public class FeWsClientArubaException : Exception
    {
        public FeWsClientArubaException(string message) : base(message)
        {
        }
        public FeWsClientArubaException(string message, Exception innerException) :
            base(message, innerException)
        {
        }
    }

    /// <summary>
    /// Derives from FeWsClientArubaException, so handlers that catch the base type also catch this
    /// one.
    /// </summary>
    public class FeWsClientArubaInvalidGetByFilenameResponseException : FeWsClientArubaException
    {
        public FeWsClientArubaInvalidGetByFilenameResponseException(string message) : base(message)
        {
        }
    }
}
