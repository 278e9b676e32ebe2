namespace PrisaNix.Models
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;
    using System.Security.Cryptography;
    using System.Text;
    using System.Windows;
    using FeLib;
    using FeLib.xml_v_1_2_1;
    using FeWebServiceClientAruba;
    using FeWebServiceClientPridaRo;
    using FeWsClientFactory;
    using FeWsClientInterface;
    using PrisaNix.ViewModels;
    using WandModel;

    /// <summary>
    /// Eccezione gestita nella classe FePassiva.
    /// </summary>
    public class FePassivaException : Exception
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="FePassivaException"/> class.
        /// </summary>
        /// <param name="message">eccezione di base</param>
        public FePassivaException(string message)
            : base(message)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="FePassivaException"/> class.
        /// </summary>
        /// <param name="message">eccezione di base</param>
        /// <param name="innerException">eccezione di base</param>
        public FePassivaException(string message, Exception innerException)
            : base(message, innerException)
        {
        }
    }

    /// <summary>
    /// Report da restituire all'utente, dal modulo caricamento di fatture Passive.
    /// </summary>
    public class FePassivaReport
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="FePassivaReport"/> class.
        /// </summary>
        public FePassivaReport()
        {
            // allevents receives every message of the three kinds in the order they were added, so
            // ReportAllEvents keeps that interleaving.
            this.allevents = new List<string>();
            this.events = new List<string>();
            this.warnings = new List<string>();
            this.errors = new List<string>();
        }

        /// <summary>
        /// Azzera le quattro liste di messaggi: alleventi, events, warnings, errors.
        /// </summary>
        public void Reset()
        {
            // The four lists are cleared together so that allevents stays consistent with the
            // other three.
            this.allevents.Clear();
            this.events.Clear();
            this.warnings.Clear();
            this.errors.Clear();
        }

        /// <summary>
        /// Genera un messaggio contenente tutti gli events.
        /// </summary>
        /// <returns>restituisce una stringa oppure "" se non ci sono messaggi.</returns>
        public string ReportEvents()
        {
            // Each message is followed by "\n". With no messages the result is an empty string.
            StringBuilder sb = new StringBuilder(1000);
            foreach (string s in this.events) {
                sb.Append(s);
                sb.Append("\n");
            }

            return sb.ToString();
        }

        /// <summary>
        /// Genera un messaggio contenente tutti i warnings.
        /// </summary>
        /// <returns>restituisce una stringa oppure "" se non ci sono messaggi.</returns>
        public string ReportWarnings()
        {
            StringBuilder sb = new StringBuilder(1000);
            foreach (string s in this.warnings) {
                sb.Append(s);
                sb.Append("\n");
            }

            return sb.ToString();
        }

        /// <summary>
        /// Genera un messaggio contenente tutti gli errors.
        /// </summary>
        /// <returns>restituisce una stringa oppure "" se non ci sono messaggi.</returns>
        public string ReportErrors()
        {
            StringBuilder sb = new StringBuilder(1000);
            foreach (string s in this.errors) {
                sb.Append(s);
                sb.Append("\n");
            }

            return sb.ToString();
        }

        /// <summary>
        /// Genera un messaggio contenente tutti i messaggi: events, warnings ed errors.
        /// </summary>
        /// <returns>restituisce una stringa oppure "" se non ci sono messaggi.</returns>
        public string ReportAllEvents()
        {
            StringBuilder sb = new StringBuilder(1000);
            foreach (string s in this.allevents) {
                sb.Append(s);
                sb.Append("\n");
            }

            return sb.ToString();
        }

        /// <summary>
        /// Aggiungi message alla lista events.
        /// Il messaggio è salvato anche nella lista alleventi.
        /// </summary>
        /// <param name="e">Il messaggio da inserire nella lista.</param>
        public void AddEvent(string e)
        {
            // Each Add method writes to its own list and to allevents, so the lists can only drift
            // apart if they are modified directly.
            this.events.Add(e);
            this.allevents.Add(e);
        }

        /// <summary>
        /// Aggiungi message alla lista warnings.
        /// Il messaggio è salvato anche nella lista alleventi.
        /// </summary>
        /// <param name="w">Il messaggio da inserire nella lista.</param>
        public void AddWarning(string w)
        {
            this.warnings.Add(w);
            this.allevents.Add(w);
        }

        /// <summary>
        /// Aggiungi message alla lista errors.
        /// Il messaggio è salvato anche nella lista alleventi.
        /// </summary>
        /// <param name="e">Il messaggio da inserire nella lista.</param>
        public void AddError(string e)
        {
            this.errors.Add(e);
            this.allevents.Add(e);
        }

        /// <summary>
        /// Verifica se ci sono messaggi nella lista events.
        /// </summary>
        /// <returns>ritorna <c>true</c> se ci sono eventi</returns>
        public bool Events()
        {
            return this.events.Count != 0;
        }

        /// <summary>
        /// Verifica se ci sono messaggi nella lista warnings.
        /// </summary>
        /// <returns>ritorna <c>true</c> se ci sono warning</returns>
        public bool Warnings()
        {
            return this.warnings.Count != 0;
        }

        /// <summary>
        /// Verifica se ci sono messaggi nella lista errors.
        /// </summary>
        /// <returns>ritorna <c>true</c> se ci sono errori</returns>
        public bool Errors()
        {
            return this.errors.Count != 0;
        }

        private List<string> allevents;

        private List<string> events;

        private List<string> warnings;

        private List<string> errors;

    }

    /// <summary>
    /// Caricamento e contabilizzazione della fattura passiva.
    /// </summary>
    public class FePassiva
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="FePassiva"/> class.
        /// </summary>
        public FePassiva()
        {
            this.entities = new FeLib.FeEntities();
            this.wandEfEntities = new WandEfEntities();
            this.report = new FePassivaReport();
        }

        /// <summary>
        /// Gets Report.
        /// </summary>
        public FePassivaReport report
        {
            get;
            set;
        }

        /// <summary>
        /// Gets FeWsClientFactory.
        /// </summary>
        public object FeWsClientFactory
        {
            get; private set;
        }

        /// <summary>
        /// Importa le fatture passive direttamente dal web service.
        /// </summary>
        /// <param name="from">data iniziale</param>
        /// <param name="to">data finale</param>
        public void ImportFromWebService(DateTime from, DateTime to)
        {
            IFeWebServiceClient ws;
            FiscalId fiscalId = new FiscalId();

            // The fiscal id comes from the first Carrozzeria row. When the table is empty, the
            // FiscalId stays at its defaults.
            Carrozzeria carrozzeria = this.wandEfEntities.Carrozzerie.FirstOrDefault();
            if (carrozzeria != null) {
                fiscalId.vatCode = carrozzeria.PartitaIva;
                fiscalId.countryCode = carrozzeria.IdIsoNazione;
            }

            // The report is cleared at the start, so after the call it describes this download run
            // only.
            this.report.Reset();

            ws = Factory.MakeFeWebServiceClient();
            if (ws == null) {
                throw new Exception("FePassiva::ImportFromWebService: imposssibile creare il web service client.");
            }

            // Only entries marked downloadable are processed. A failure on one file is recorded in
            // the report and the loop moves on to the next file.
            List<DocumentFile> l = ws.getDocumentFileList(from, to, fiscalId);
            foreach (DocumentFile td in l) {
                if (td.downloadable) {
                    // The already-imported check runs before the download, so known files are
                    // never fetched again.
                    if (this.entities.FattureElettroniche.Where(x => x.FileName == td.fileName).Count() > 0) {
                        this.report.AddWarning(string.Format("Il file {0} è già stato importato", td.fileName));
                        continue;
                    }

                    try {
                        ws.getDocumentFile(td);
                    }
                    catch (FeWsClientPridaRoException e) {
                        this.report.AddError(string.Format("Impossibile ottenere il file {0}:\n{1}", td.fileName, FeException.StackExceptionMessage(e)));
                        continue;
                    }
                    catch (FeWsClientArubaException e) {
                        this.report.AddError(string.Format("Impossibile ottenere il file {0}:\n{1}", td.fileName, FeException.StackExceptionMessage(e)));
                        continue;
                    }
                    catch (FeWsClientPridaRoFileNotAvailableException e) {
                        this.report.AddWarning(string.Format("Impossibile ottenere il file {0} documento storicizzato: {1}", td.fileName, FeException.StackExceptionMessage(e)));
                        continue;
                    }

                    try {
                        // The import wraps every failure in FePassivaException, which the catch
                        // below turns into a report error. The success event is added here,
                        // because this overload of Import adds none itself.
                        this.Import(td.base64Data, td.fileName, td.receiptDate);
                        this.report.AddEvent(string.Format("Il file {0} è stato importato con successo", td.fileName));
                    }
                    catch (Exception e) {
                        this.report.AddError(string.Format("Impossibile importare il file {0}: {1}", td.fileName, FeException.StackExceptionMessage(e)));
                    }
                }
            }
        }

        /// <summary>
        /// Importa il file e memorizza la fattura nel database.
        /// </summary>
        /// <param name="fullPathFilename">percorso e nome del file da importare</param>
        public void Import(string fullPathFilename)
        {
            // A file read from disk gets today's date as its receipt date.
            this.Import(fullPathFilename, DateTime.Today);
        }

        /// <summary>
        /// Importa il file e memorizza la fattura nel database.
        /// </summary>
        /// <param name="fullPathFilename">percorso e nome del file da importare</param>
        /// <param name="receiptDate">data di ricevimento del file di fattura</param>
        public void Import(string fullPathFilename, DateTime receiptDate)
        {
            bool p7m = false;
            string filename = "";

            try {
                filename = Path.GetFileName(fullPathFilename); // senza percorso
                // The name is compared without its directory, so files with the same name in
                // different folders count as one.
                if (this.entities.FattureElettroniche.Where(x => x.FileName == filename).Count() > 0) {
                    this.report.AddWarning(string.Format("Il file {0} è già stato importato", filename)); // non più un errore, ma un warning
                    return;
                }

                // Signed .p7m files are recognised by extension, case-insensitively, and the flag
                // lets the deserializer unwrap the signed envelope.
                if (Path.GetExtension(fullPathFilename).ToLower() == ".p7m") {
                    p7m = true;
                }

                FatturaElettronicaType fe = (FatturaElettronicaType)FeXml.Deserialize_1_2_1(File.ReadAllBytes(fullPathFilename), p7m);
                fe.FileName = filename;
                fe.receiptDate = receiptDate;
                // The check runs before the invoice is added to the context, so a rejected file is
                // never saved.
                this.entities.CheckFileFatturaElettronica(fe);
                this.entities.FattureElettroniche.Add(fe);
                this.entities.SaveChanges();
                this.report.AddEvent(string.Format("Il file {0} è stato importato con successo", filename));
            }
            catch (System.Data.Entity.Validation.DbEntityValidationException e) {
                StringBuilder sb = new StringBuilder(1000);
                sb.AppendFormat("FePassiva.Import, eccezione importando il file {0}:\n", filename);
                foreach (var eve in e.EntityValidationErrors) {
                    foreach (var ee in eve.ValidationErrors) {
                        sb.Append(string.Format("{0}: {1}\n", eve.Entry.Entity.GetType().Name, ee.ErrorMessage));
                    }
                }

                throw new FePassivaException(sb.ToString(), e);
            }
            catch (Exception e) {
                // Every other failure, including file read and XML errors, is rethrown with the
                // file name and the original exception as inner exception.
                throw new FePassivaException(string.Format("FePassiva.Import, eccezione importando il file {0}:\n", filename), e);
            }
        }

        /// <summary>
        /// Keeps only the last path segment of name and checks that the result lies directly in the
        /// system temp folder. Any name that would resolve elsewhere throws FePassivaException.
        /// </summary>
        private string TempFilePath(string name)
        {
            string tempPath = Path.GetFullPath(Path.GetTempPath());
            string fullPath = Path.GetFullPath(Path.Combine(tempPath, Path.GetFileName(name)));
            string directory = Path.GetDirectoryName(fullPath);
            if (directory == null || !string.Equals(directory.TrimEnd(Path.DirectorySeparatorChar), tempPath.TrimEnd(Path.DirectorySeparatorChar), StringComparison.OrdinalIgnoreCase)) {
                throw new FePassivaException(string.Format("Nome di file non valido: {0}", name));
            }

            return fullPath;
        }

        /// <summary>
        /// Peels nested base64 layers. It decodes the input, reads the bytes as ASCII and recurses
        /// on that text. It returns the deepest layer that still decodes as base64. Example:
        /// base64(base64(xml)) returns base64(xml), because decoding the xml text throws and that
        /// level yields "". Input that is not base64 at all also yields "".
        /// </summary>
        private string RealBase64Xml(string base64Xml)
        {
            try {
                byte[] tmpBase64xml = Convert.FromBase64String(base64Xml);
                string ss = Encoding.ASCII.GetString(tmpBase64xml);
                string s = this.RealBase64Xml(ss);

                if (string.IsNullOrWhiteSpace(s) == false) {
                    return s;
                }

                return base64Xml;
            }
            catch (Exception) {
            }

            return "";
        }

        /// <summary>
        /// Importa il file e memorizza la fattura nel database.
        /// Quando viene passata la stringa base64 di un xml file,
        /// da aruba, potrebbe capitare che prima dell'inizio del file
        /// xml siano presenti dei caratteri che lo invalidano e
        /// quindi devono essere rimossi.
        /// </summary>
        /// <param name="base64Xml">Il file, in formato base64 lo vuole Aruba</param>
        /// <param name="filename">il nome del file relativo all'esportazione da aruba</param>
        /// <param name="receiptDate">data di ricevimento del file di fattura</param>
        public void Import(string base64Xml, string filename, DateTime receiptDate)
        {
            bool p7m = false;

            try {
                // Duplicates are detected only by file name. A name already in FattureElettroniche
                // is reported as a warning and nothing else is done.
                if (this.entities.FattureElettroniche.Where(x => x.FileName == filename).Count() > 0) {
                    this.report.AddWarning(string.Format("Il file {0} è già stato importato", filename)); // non più un errore, ma un warning
                    return;
                }

                byte[] base64XmlBytes;
                // When the service wraps the document in extra base64 layers, s differs from the
                // input. The raw input is then written to the temp folder and the unwrapped layer
                // is used from here on.
                string s = this.RealBase64Xml(base64Xml);
                if (s != base64Xml) {
                    // Di prova lo memorizza
                    File.WriteAllText(this.TempFilePath(filename + ".base64.txt"), base64Xml);
                    base64Xml = s;
                }

                base64XmlBytes = Convert.FromBase64String(base64Xml);

                // carica la fattura
                string filenamePath = this.TempFilePath(filename);
                // The decoded bytes are written to a temp file that is deleted only after
                // SaveChanges succeeds. Any exception before that leaves the file in the temp
                // folder.
                File.WriteAllBytes(filenamePath, base64XmlBytes);

                if (Path.GetExtension(filename).ToLower() == ".p7m") {
                    p7m = true;
                }

                // This overload hands the base64 string to the deserializer, while the file
                // overload passes raw bytes. The p7m flag comes from the file name's extension,
                // compared case-insensitively.
                FatturaElettronicaType fe = (FatturaElettronicaType)FeXml.Deserialize_1_2_1(base64Xml, p7m);
                fe.FileName = filename;
                fe.receiptDate = receiptDate;
                this.entities.CheckFileFatturaElettronica(fe);
                this.entities.FattureElettroniche.Add(fe);
                this.entities.SaveChanges();

                File.Delete(filenamePath);
            }
            catch (System.Data.Entity.Validation.DbEntityValidationException e) {
                // Entity Framework validation errors are flattened into one message, one line per
                // failing property as "EntityType: message", so the user sees every failure at
                // once.
                StringBuilder sb = new StringBuilder(1000);
                sb.AppendFormat("FePassiva.Import, eccezione importando il file {0}:\n", filename);
                foreach (var eve in e.EntityValidationErrors) {
                    foreach (var ee in eve.ValidationErrors) {
                        sb.Append(string.Format("{0}: {1}\n", eve.Entry.Entity.GetType().Name, ee.ErrorMessage));
                    }
                }

                throw new FePassivaException(sb.ToString(), e);
            }
            catch (Exception e) {
                throw new FePassivaException(string.Format("FePassiva.Import, eccezione importando il file {0}:\n", filename), e);
            }
        }

        /// <summary>
        /// Contabilizza il documento, aggiorna tutto quello che serve
        /// nel database dopo l'inserimento della fattura passiva.
        /// </summary>
        public void Booking()
        {
        }

        private FeLib.FeEntities entities;

        private WandEfEntities wandEfEntities;
    }
}
