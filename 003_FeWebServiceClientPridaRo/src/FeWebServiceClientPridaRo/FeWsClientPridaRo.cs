/*
 * Connects to a remote electronic-invoicing web service through the generated fatelwV2Client. It
 * uploads locally generated invoice XML files, polls their remote state, and lists and downloads
 * received invoices. The constructor reads connection settings from the first
 * ParametriFatturazioneElettronica row of a WandEfEntities context and opens a session. The
 * session token is passed to every later call and replaced by the token each reply carries. Every
 * reply's response string is XML that a private Get...Response helper deserializes into a Messages
 * type. Sent documents and refreshed states are written back to Documento rows through the same
 * context with SaveChanges, while received invoices become Document and DocumentFile objects whose
 * file names and contents are filled by later calls.
 */
using FeWsClientInterface;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Security.Cryptography;
using System.Xml.Serialization;
using WandModel;
using FeWsClientPridaRo.FeWsClientService;
using FEService.FEEntity;

namespace FeWebServiceClientPridaRo
{
  /// <summary>
  /// One instance holds one remote session and one database context. Construction already performs
  /// a network call and fails with FeWsClientPridaRoException if no parameters row exists or the
  /// login is refused.
  /// </summary>
  public class FeWsClientPridaRo : IFeWebServiceClient
    {
        /// <summary>
        /// Generated service proxy, bound to the endpoint name "fatelwV2" and to the URL stored in
        /// the parameters row.
        /// </summary>
        fatelwV2Client client;
        /// <summary>
        /// Current session token. Each remote method sends it and then stores the token from the
        /// reply, so calls on one instance must run one after another.
        /// </summary>
        private string token;

        /// <summary>
        /// Context shared by every database read and write here. SaveChanges in sendDocument and
        /// refreshDocumentStatus also persists any other pending change tracked by it.
        /// </summary>
        WandEfEntities entities;
        ParametriFatturazioneElettronica parametriFatturazioneElettronica;

        /// <summary>
        /// The order matters: parameters must be loaded before the client can be built with their
        /// URL, and connect must succeed before any other call has a token.
        /// </summary>
        public FeWsClientPridaRo()
        {
            entities = new WandEfEntities();
            parametriFatturazioneElettronica = GetParametriFatturazioneElettronica();
            if (parametriFatturazioneElettronica == null)
                throw new FeWsClientPridaRoException(FeWsClientInterface.Properties.Resources.USRMSGTXT_PARAM_FE_FAIL);
            // This assignment is process-wide in ServicePointManager, so it sets TLS 1.2 for every
            // later HttpWebRequest-based connection in the application, not just this client.
            ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;
            client = new fatelwV2Client("fatelwV2", parametriFatturazioneElettronica.webserviceUrl);

            // A code other than 0 means the login failed. The message and code from the reply are
            // then put into the exception text.
            fatelwV2Return ret = client.connect(parametriFatturazioneElettronica.username, parametriFatturazioneElettronica.password, parametriFatturazioneElettronica.company);
            if (ret.code != 0)
            {
                throw new FeWsClientPridaRoException(
                    String.Format(
                        "{0}{1}\nCode: {2}",
                        FeWsClientInterface.Properties.Resources.USRMSGTXT_REMOTE_SRVC_ERROR_BASE,
                        ret.message,
                        ret.code));
                        
            }
            token = ret.token;
        }

        /// <summary>
        /// Returns the first Documento whose DocCod equals id, or null when none matches. The whole
        /// match set is loaded with ToList before taking the first.
        /// </summary>
        private Documento getDocument(string id)
        {
            List<Documento> documents = entities.Documenti.Where(d => d.DocCod == id).ToList();
            if (documents.Count == 0)
                return null;
            else
                return documents.First();
        }

        /// <summary>
        /// Sidecar path of the descriptor, for example "invoice.xml" gives "invoice.xml.descriptor"
        /// in the same folder.
        /// </summary>
        private string DescriptorFilename(string xmlFilename)
        {
            return string.Format("{0}.descriptor", xmlFilename);
        }

        /// <summary>
        /// Writes, next to the invoice XML, a descriptor carrying only the document code as id and
        /// the state DaValidare. Attributes and Company stay null and are omitted by XmlSerializer.
        /// An existing descriptor file is overwritten.
        /// </summary>
        private void BuildDescriptor(Documento documento)
        {
            XmlDescriptor.XmlDescriptor.Document xmlDescriptorDocument = new XmlDescriptor.XmlDescriptor.Document();
            xmlDescriptorDocument.Id = documento.DocCod;
            xmlDescriptorDocument.State = StatoValnotiaFatturaElettronica.DaValidare;

            XmlSerializer serializer = new XmlSerializer(typeof(XmlDescriptor.XmlDescriptor.Document));
            TextWriter writer = new StreamWriter(DescriptorFilename(documento.feXmlFilename));
            serializer.Serialize(writer, xmlDescriptorDocument);
            writer.Close();
        }

        /// <summary>
        /// Turns the XML text in ret.response into the send result. Malformed XML makes
        /// XmlSerializer throw InvalidOperationException, which is not wrapped here.
        /// </summary>
        private Messages.sendDocumentResponse.Documenti SendDocumentResponse(fatelwV2Return ret)
        {
            Messages.sendDocumentResponse.Documenti response = null;
            XmlSerializer serializer = new XmlSerializer(typeof(Messages.sendDocumentResponse.Documenti));
            using (TextReader reader = new StringReader(ret.response))
                response = (Messages.sendDocumentResponse.Documenti)serializer.Deserialize(reader);
            return response;
        }

        /// <summary>
        /// Uploads one invoice file and marks its row as transmitted. Any failure throws before the
        /// row is changed, so a document is saved as Trasmesso only when both the call code and the
        /// per-document error field report success.
        /// </summary>
        private bool sendDocument(string id)
        {
            using (SHA256 sha = SHA256.Create())
            {
                Documento documento = getDocument(id);

                if (documento == null)
                    throw new FeWsClientPridaRoException(
                        string.Format("{0}. Id documento: {1}", FeWsClientInterface.Properties.Resources.USRMSGTXT_OLTRE3D_DOC_NOT_FOUND, id));

                // Only documents in the Generato state may be sent. Resending one already marked
                // Trasmesso is rejected here.
                if (documento.feXmlStato != (int)StatoFatturaElettronica.Generato)
                {
                    throw new FeWsClientPridaRoException(
                        string.Format(
                            "{0}. Documento n {1} del {2}",
                            FeWsClientInterface.Properties.Resources.USRMSGTXT_SEND_DOC_GENERATO_WARNING,
                            documento.Numero, documento.Data
                        )
                    );
                }

                if (!File.Exists(documento.feXmlFilename))
                {
                    throw new FeWsClientPridaRoException(
                        string.Format(
                            "{0}. Documento n {1} del {2}",
                            string.Format(FeWsClientInterface.Properties.Resources.USRMSGTXT_SEND_DOC_XML_DOESNT_EXIST, documento.feXmlFilename),
                             documento.Numero, documento.Data
                        )
                    );
                }

                // Both hashes are SHA-256 over exactly the bytes uploaded, so the file must not
                // change between reading it and the call.
                byte[] xmlContent = File.ReadAllBytes(documento.feXmlFilename);
                byte[] xmlHash = sha.ComputeHash(xmlContent);
                // The descriptor must be written to disk before it is read back, because its hash
                // is computed over the file contents.
                BuildDescriptor(documento);
                byte[] descriptorContent = File.ReadAllBytes(DescriptorFilename(documento.feXmlFilename));
                byte[] descriptorHash = sha.ComputeHash(descriptorContent);

                // Only the file name, without its directory, is sent as the remote name.
                fatelwV2Return ret = client.sendDocument(
                    token,
                    Path.GetFileName(documento.feXmlFilename),
                    xmlContent,
                    xmlHash,
                    descriptorContent,
                    descriptorHash,
                    true);
                // A non-zero code is a transport or service-level failure. A zero code can still
                // carry a per-document error, checked next.
                if (ret.code != 0)
                {
                    throw new FeWsClientPridaRoException(
                        string.Format(
                            "{0}. Documento n {1} del {2}",
                            string.Format(
                                FeWsClientInterface.Properties.Resources.USRMSGTXT_SEND_DOC_FAIL,
                                FeWsClientInterface.Properties.Resources.APPSTR_REMOTE_SRVC_NAME_DHUB,
                                ret.code,
                                ret.message,
                                id),
                            documento.Numero, documento.Data
                        )
                    );
                }

                Messages.sendDocumentResponse.Documenti response = SendDocumentResponse(ret);
                // The service can accept the call yet reject the document, reporting the reason in
                // Documento.Errore.
                if (!string.IsNullOrWhiteSpace(response.Documento.Errore))
                {
                    throw new FeWsClientPridaRoException(
                        string.Format(
                            "{0}. Documento n {1} del {2}",
                            string.Format(
                                FeWsClientInterface.Properties.Resources.USRMSGTXT_SEND_DOC_ERROR,
                                FeWsClientInterface.Properties.Resources.APPSTR_REMOTE_SRVC_NAME_DHUB,
                                ret.code,
                                ret.message,
                                response.Documento.Errore,
                                id),
                            documento.Numero, documento.Data
                        )
                    );
                }

                // The new token is kept only on the success path. Every exception path above
                // leaves the previous token in place.
                token = ret.token;
                documento.feXmlStato = (int)StatoFatturaElettronica.Trasmesso;

                entities.SaveChanges();

                return true;
            }
        }

        /// <summary>
        /// Sends the ids in list order and stops at the first exception. Documents sent before it
        /// have already been saved as Trasmesso. It returns true whenever no exception was thrown.
        /// </summary>
        public bool sendDocuments(List<string> documents)
        {
            foreach (string document in documents)
                sendDocument(document);

            return true;
        }

        /// <summary>
        /// Unlike the other response readers, this one wraps any deserialization failure in
        /// FeWsClientPridaRoException, keeping the original as the inner exception.
        /// </summary>
        private Messages.getStateResponse.Documenti GetStateResponse(fatelwV2Return ret)
        {
            try
            {
                Messages.getStateResponse.Documenti response = null;
                XmlSerializer serializer = new XmlSerializer(typeof(Messages.getStateResponse.Documenti));

                using (TextReader reader = new StringReader(ret.response))
                    response = (Messages.getStateResponse.Documenti)serializer.Deserialize(reader);

                return response;
            }
            catch (Exception ex)
            {
                throw new FeWsClientPridaRoException("FeWsClientPridaRo.GetStateResponse: impossibile ottenere lo stato dei documenti", ex);
            }

        }

        /// <summary>
        /// Asks the service for one document's state and maps its code onto the local enum. It
        /// returns false, saving nothing, when the reply lists no document.
        /// </summary>
        private bool refreshDocumentStatus(string documentId)
        {
            fatelwV2Return ret = client.getState(token, new string[] { documentId });
            // Only positive codes are treated as errors here. Zero and negative codes go on to
            // deserialization.
            if (ret.code > 0)
            {
                throw new FeWsClientPridaRoException(
                    string.Format(
                        FeWsClientInterface.Properties.Resources.USRMSGTXT_GETINFO_BASE,
                        "",
                        FeWsClientInterface.Properties.Resources.APPSTR_REMOTE_SRVC_NAME_DHUB,
                        ret.message,
                        ret.code,
                        documentId
                    )
            );
            }
            Messages.getStateResponse.Documenti response = GetStateResponse(ret);
            token = ret.token;
            // Only the first returned entry is used. A remote code that ToStatoFatturaElettronica
            // does not map is stored as -1.
            if (response.Documento.Count == 0)
                return false;
            else
                getDocument(documentId).feXmlStato =
                    (int)StatoValnotiaFatturaElettronica.ToStatoFatturaElettronica(response.Documento.First().Stato);

            entities.SaveChanges();
            return true;
        }

        /// <summary>
        /// Uses the non-short-circuit &amp;= operator, so every id is refreshed even after one
        /// returns false. The result is true only if all of them returned true, for example true,
        /// false, true gives false.
        /// </summary>
        public bool refreshDocumentsStatus(List<string> documents)
        {
            bool retValue = true;

            foreach (string document in documents)
                retValue &= refreshDocumentStatus(document);

            return retValue;
        }

        /// <summary>
        /// Returns the first row of the parameters table, or null when it is empty. The constructor
        /// turns null into an exception.
        /// </summary>
        private ParametriFatturazioneElettronica GetParametriFatturazioneElettronica()
        {
            ParametriFatturazioneElettronica parametri = null;
            List<ParametriFatturazioneElettronica> parametriList = entities.ParametriFatturazioneElettronicas.ToList();
            if (parametriList.Count > 0)
                parametri = parametriList.First();

            return parametri;
        }

        private Messages.getDocumentsListFP.Documenti GetDocumentsListFPResponse(fatelwV2Return ret)
        {
            Messages.getDocumentsListFP.Documenti response = null;
            XmlSerializer serializer = new XmlSerializer(typeof(Messages.getDocumentsListFP.Documenti));
            using (TextReader reader = new StringReader(ret.response))
                response = (Messages.getDocumentsListFP.Documenti)serializer.Deserialize(reader);
            return response;
        }

        /// <summary>
        /// Flattens a received-documents listing into one Document per invoice. All invoices from
        /// the same remote file share one Person and one DocumentFile, and each Document is also
        /// appended to that file's documents list.
        /// </summary>
        public List<Document> ToDocuments(Messages.getDocumentsListFP.Documenti response)
        {
            List<Document> documenti = new List<Document>();
            foreach(Messages.getDocumentsListFP.Documento documento in response.Documento)
            {
                Person sender = new Person();
                sender.name = documento.Cedente.Denominazione;
                sender.countryCode = documento.Cedente.PartitaIva.IdPaese;
                sender.vatCode = documento.Cedente.PartitaIva.IdCodice;
                sender.fiscalCode = documento.Cedente.CodiceFiscale;

                DocumentFile file = new DocumentFile();
                file.id = documento.Id;
                // DateTime.Parse uses the current culture, so the date text must be in a format
                // that culture accepts, or a FormatException is thrown.
                file.receiptDate = DateTime.Parse(documento.DataRicezione);

                foreach (Messages.getDocumentsListFP.Fattura fattura in documento.Fatture.Fattura)
                {
                    Document d = new Document();
                    d.sender = sender;
                    d.number = fattura.Numero;
                    d.date = DateTime.Parse(fattura.Data);
                    d.receiptDate = DateTime.Parse(documento.DataRicezione);
                    // Left empty here. getDocuments fills it later from the original file name
                    // returned by getDocumentsFP.
                    d.fileName = "";
                    d.documentFile = file;
                    d.client = this;
                    file.documents.Add(d);
                    documenti.Add(d);
                }
            }

            return documenti;
        }

        public List<DocumentFile> ToDocumentFiles(Messages.getDocumentsListFP.Documenti response)
        {
            List<DocumentFile> documentiFiles = new List<DocumentFile>();
            foreach (Messages.getDocumentsListFP.Documento documento in response.Documento)
            {
                Person sender = new Person();
                sender.name = documento.Cedente.Denominazione;
                sender.countryCode = documento.Cedente.PartitaIva.IdPaese;
                sender.vatCode = documento.Cedente.PartitaIva.IdCodice;
                sender.fiscalCode = documento.Cedente.CodiceFiscale;

                DocumentFile file = new DocumentFile();
                file.id = documento.Id;
                file.receiptDate = DateTime.Parse(documento.DataRicezione);
                if (documento.Scaricabile == "S")
                    file.downloadable = true;
                else if (documento.Scaricabile == "N")
                    file.downloadable = false;

                foreach (Messages.getDocumentsListFP.Fattura fattura in documento.Fatture.Fattura)
                {
                    Document d = new Document();
                    d.sender = sender;
                    d.number = fattura.Numero;
                    d.date = DateTime.Parse(fattura.Data);
                    d.receiptDate = DateTime.Parse(documento.DataRicezione);
                    d.fileName = "";
                    d.documentFile = file;
                    d.client = this;
                    file.documents.Add(d);
                }
                documentiFiles.Add(file);
            }

            return documentiFiles;
        }

        /// <summary>
        /// Lists received invoices in the date range for the given receiver, without resolving file
        /// names. Dates are sent as day/month/four-digit-year text. If no cedente matches, an empty
        /// id string is sent.
        /// </summary>
        public List<Document> getDocumentList(DateTime from, DateTime to, FiscalId receiverId)
        {
            string cedenteId = getCedenteId(receiverId);
            fatelwV2Return ret = client.getDocumentsListFP(
                token,
                true,
                from.ToString("dd/MM/yyyy"),
                to.ToString("dd/MM/yyyy"),
                cedenteId);
            // Here the token is stored before the code is checked, so it is updated even when the
            // call fails.
            token = ret.token;
            if (ret.code != 0)
            {
                throw new FeWsClientPridaRoException(
                    String.Format("Eccezione getDocumentList: {0}", ret.message));
            }
            Messages.getDocumentsListFP.Documenti response = GetDocumentsListFPResponse(ret);
            return ToDocuments(response);
        }

        /// <summary>
        /// Lists received files in the date range for the given receiver and then resolves their
        /// original file names in batches. The token is kept only after a successful code check.
        /// </summary>
        public List<DocumentFile> getDocumentFileList(DateTime from, DateTime to, FiscalId receiverId)
        {
            List<DocumentFile> names;
            fatelwV2Return ret;
            string cedenteId = getCedenteId(receiverId);
            ret = client.getDocumentsListFP(
                token,
                true,
                from.ToString("dd/MM/yyyy"),
                to.ToString("dd/MM/yyyy"),
                cedenteId);
            if (ret.code != 0)
            {
                    throw new FeWsClientPridaRoException(
                        String.Format("Eccezione FeWsClientPridaRo.getDocumentFileList: {0}", ret.message));
            }
            token = ret.token;
            Messages.getDocumentsListFP.Documenti response = GetDocumentsListFPResponse(ret);
            names = ToDocumentFiles(response);
            // Fills each DocumentFile's fileName, and through the id-based overload of
            // setDocumentsFilename only the file, not its documents.
            getDocuments(names);
            return names;
        }
        


        private Messages.getDocumentsFP.Documenti GetDocumentsFPResponse(fatelwV2Return ret)
        {
            Messages.getDocumentsFP.Documenti response = null;
            XmlSerializer serializer = new XmlSerializer(typeof(Messages.getDocumentsFP.Documenti));

            using (TextReader reader = new StringReader(ret.response))
                response = (Messages.getDocumentsFP.Documenti)serializer.Deserialize(reader);

            return response;
        }

        /// <summary>
        /// Fetches details for the given ids in a single call. The batching callers keep each array
        /// at no more than 100 ids.
        /// </summary>
        public Messages.getDocumentsFP.Documenti getDocuments(string[] ids)
        {
            fatelwV2Return ret = client.getDocumentsFP(token, ids);
            token = ret.token;
            if (ret.code != 0)
            {
                throw new FeWsClientPridaRoException(
                     String.Format("Eccezione FeWsClientPridaRo.getDocuments: {0}", ret.message));
            }

            Messages.getDocumentsFP.Documenti documenti = GetDocumentsFPResponse(ret);

            return documenti;
        }

        /// <summary>
        /// Copies file names for the last n entries before index i. With i = 100 and n = 100 it
        /// writes documenti[0..99] from response entries 0..99, which relies on the service
        /// returning entries in request order and at least n of them.
        /// </summary>
        public void setDocumentsFilename(
            List<Document> documenti,
            Messages.getDocumentsFP.Documenti DocumentsFP,
            int i,
            int n
        )
        {
            int u = 0;
            int y = i - n;
            while (u < n)
            {
                documenti[y].fileName = DocumentsFP.Documento[u].NomeFileOriginale;
                documenti[y].documentFile.fileName = DocumentsFP.Documento[u].NomeFileOriginale;
                u++;
                y++;
            }
        }

        /// <summary>
        /// Same positional copy for DocumentFile, also pushing the name down to every Document in
        /// that file.
        /// </summary>
        public void setDocumentsFilename(
            List<DocumentFile> documentFiles,
            Messages.getDocumentsFP.Documenti DocumentsFP,
            int i,
            int n
        )
        {
            int u = 0;
            int y = i - n;
            while (u < n)
            {
                documentFiles[y].fileName = DocumentsFP.Documento[u].NomeFileOriginale;
                foreach (Document document in documentFiles[y].documents)
                    document.fileName = DocumentsFP.Documento[u].NomeFileOriginale;
                u++;
                y++;
            }
        }

        /// <summary>
        /// Matches response entries to files by id, so order and count in the response do not
        /// matter. Entries with an unknown id are skipped.
        /// </summary>
        public void setDocumentsFilename(
            List<DocumentFile> documentFiles,
            Messages.getDocumentsFP.Documenti DocumentsFP
        )
        {
            foreach(Messages.getDocumentsFP.Documento dfp in DocumentsFP.Documento)
            {
                DocumentFile df = documentFiles.Where(x => x.id == dfp.Id).FirstOrDefault();
                if (df != null) // Dovrebbe esserci sempre..
                    df.fileName = dfp.NomeFileOriginale;
            }
        }

        /// <summary>
        /// Resolves file names for Document objects in batches of up to 100 ids. The batch is
        /// flushed when the 101st id is about to be added, and the last partial batch is sent after
        /// the loop and mapped by offset.
        /// </summary>
        public void getDocuments(List<Document> documenti)
        {
            string[] idsList = new string[documenti.Count];

            if (documenti.Count > 100)
                idsList = new string[100];
            else
                idsList = new string[documenti.Count];

                int i = 0;
                int n = 0;

                while (i < documenti.Count)
                {
                    // With 250 documents the first flush happens at i = 100 and the second at i =
                    // 200. The final array then has 250 - 200 = 50 slots, flushed after the loop
                    // with offset 250 - 50 = 200.
                    if (n == 100)
                    {
                        Messages.getDocumentsFP.Documenti DocumentsFP = getDocuments(idsList);
                        setDocumentsFilename(documenti, DocumentsFP, i, n);
                        n = 0;

                        if (documenti.Count - i > 100)
                            idsList = new string[100];
                        else
                            idsList = new string[documenti.Count - i];
                    }
                    idsList[n] = documenti[i].id;
                    i++;
                    n++;
                }
                // Fine while
                Messages.getDocumentsFP.Documenti cDocumentsFP = getDocuments(idsList);
                setDocumentsFilename(documenti, cDocumentsFP, i, n);
        }

        /// <summary>
        /// Same batching as the Document overload, but the final batch is matched by id. It is
        /// skipped when the array is empty, so an empty list makes no remote call.
        /// </summary>
        public void getDocuments(List<DocumentFile> documenti)
        {
            string[] idsList;

            if (documenti.Count > 100)
                idsList = new string[100];
            else
                idsList = new string[documenti.Count];

            int i = 0;
            int n = 0;

            while (i < documenti.Count)
            {
                if (n == 100)
                {
                    Messages.getDocumentsFP.Documenti DocumentsFP = getDocuments(idsList);
                    setDocumentsFilename(documenti, DocumentsFP, i, n);
                    n = 0;

                    if (documenti.Count - i > 100)
                        idsList = new string[100];
                    else
                        idsList = new string[documenti.Count - i];
                }
                idsList[n] = documenti[i].id;
                i++;
                n++;
            }
            // Fine while
            if (idsList.Length > 0)
            {
                Messages.getDocumentsFP.Documenti DocumentsFP = getDocuments(idsList);
                setDocumentsFilename(documenti, DocumentsFP);
            }
        }

        private Messages.getDocumentFileFP.File GetDocumentsFileResponse(fatelwV2Return ret)
        {
            Messages.getDocumentFileFP.File response = null;
            XmlSerializer serializer = new XmlSerializer(typeof(Messages.getDocumentFileFP.File));

            using (TextReader reader = new StringReader(ret.response))
                response = (Messages.getDocumentFileFP.File)serializer.Deserialize(reader);

            return response;
        }

        private Messages.getDocumentFileFP.FileStoricizzato GetDocumentsFileStoricizzatoResponse(fatelwV2Return ret)
        {
            Messages.getDocumentFileFP.FileStoricizzato response = null;
            XmlSerializer serializer = new XmlSerializer(typeof(Messages.getDocumentFileFP.FileStoricizzato));

            using (TextReader reader = new StringReader(ret.response))
                response = (Messages.getDocumentFileFP.FileStoricizzato)serializer.Deserialize(reader);

            return response;
        }

        /// <summary>
        /// Loads the file content for the DocumentFile of a Document, unless content is already
        /// present. It also sets the returned name on both the document and its file.
        /// </summary>
        public void getDocumentFile(Document document)
        {
            DocumentFile file = document.documentFile;

            if (!String.IsNullOrWhiteSpace(file.base64Data))
                return;

            // Requests the content by the document's id with the flag set to true, unlike the
            // DocumentFile overload, which passes false.
            fatelwV2Return ret = client.getDocumentFileFP(token, document.id, "", true);
            token = ret.token;
            if (ret.code != 0)
            {
                throw new FeWsClientPridaRoException(
                    string.Format("Eccezione FeWsClientPridaRo.getDocumentFile: {0}", ret.message)
                    );
            }

            Messages.getDocumentFileFP.File response = GetDocumentsFileResponse(ret);

            document.fileName = response.Nome;
            document.documentFile.fileName = response.Nome;
            document.documentFile.base64Data = response.Base64;
        }

        /// <summary>
        /// Null input or already loaded content returns without a call, so repeated calls for the
        /// same file hit the service once.
        /// </summary>
        public void getDocumentFile(DocumentFile documentFile)
        {
            if (documentFile == null)
                return;
            if (!String.IsNullOrWhiteSpace(documentFile.base64Data))
                return;

            fatelwV2Return ret = client.getDocumentFileFP(token, documentFile.id, "", false);
            token = ret.token;
            if (ret.code != 0)
            {
                throw new FeWsClientPridaRoException(
                string.Format("Eccezione FeWsClientPridaRo.getDocumentFileList: {0}", ret.message));
            }

            Messages.getDocumentFileFP.File response = GetDocumentsFileResponse(ret);
            // With no Base64 payload, the same response is read again as FileStoricizzato, and its
            // message is raised as FeWsClientPridaRoFileNotAvailableException.
            if (response.Base64 == null)
            {
                Messages.getDocumentFileFP.FileStoricizzato storico = GetDocumentsFileStoricizzatoResponse(ret);
                throw new FeWsClientPridaRoFileNotAvailableException(storico.messaggio);
            }

            // Content is stored only when the service returned a payload, which also makes later
            // calls return early.
            documentFile.base64Data = response.Base64;
        }

        private Messages.getCedente.Cedenti getCedenteResponse(fatelwV2Return response)
        {
            Messages.getCedente.Cedenti retValue = null;
            XmlSerializer serializer = new XmlSerializer(typeof(Messages.getCedente.Cedenti));
            using (TextReader reader = new StringReader(response.response))
                retValue = (Messages.getCedente.Cedenti)serializer.Deserialize(reader);
            return retValue;
        }

        /// <summary>
        /// Looks up the sending party, or cedente, records for a country code and VAT code. A
        /// non-zero code throws.
        /// </summary>
        private Messages.getCedente.Cedenti getCedente(FiscalId id)
        {
            fatelwV2Return ret = client.getCedente(token, id.countryCode, id.vatCode);
            token = ret.token;
            if (ret.code != 0)
            {
                throw new FeWsClientPridaRoException(String.Format("Eccezione FeWsClientPridaRo.getDocumentFileList: {0}", ret.message));
            }
            return getCedenteResponse(ret);
        }

        /// <summary>
        /// Filters the returned records for an exact, case-sensitive match on both VAT code and
        /// country code and returns the first match's Id. It returns an empty string when none
        /// matches.
        /// </summary>
        private string getCedenteId(FiscalId fiscalId)
        {
            Messages.getCedente.Cedente datoCedente = getCedente(fiscalId).Cedente
                .Where(x => x.IdFiscale == fiscalId.vatCode && x.IdPaese == fiscalId.countryCode)
                .FirstOrDefault();

            if (datoCedente == null)
                return "";
            return datoCedente.Id;
        }
    }
}
