using FeWsClientInterface.Properties;
using System;
using System.Linq;

namespace FeWsClientInterface
{
    public class Document
    {
        public string id;

        public Person sender { get; set; }
        public string number { get; set; }
        public string serie { get; set; }
        public DateTime date { get; set; }
        public DateTime receiptDate { get; set; }
        public string fileName { get; set; }

        /// <summary>
        /// The document file might have been already added within the DocumentFile property to avoid many xml parsing
        /// processes. If otherwise it's null it must be retrieved from the client.
        /// </summary>
        public DocumentFile documentFile { get; set; }

        /// <summary>
        /// Conteins a reference to the client that allows to form the doument. It can not be null, but is not assured
        /// by the class. Made public to allow deserialization where this reference can not be serialized
        /// </summary>
        public IFeWebServiceClient client { get; set; }

        // makes a client query to fill the document property. If already filled it does not trigger a query
        void getDocumentFile()
        {
            // With no client there is nothing to query, so the call quietly does nothing and
            // documentFile may stay null.
            if (client == null)
            {
                // should'n happen
                return;
            }

            // Creates an empty DocumentFile first so the client call below has an instance to
            // fill.
            if (documentFile == null)
            {
                documentFile = new DocumentFile();
            }

            // Only a missing or blank base64Data triggers a client query; a file already attached
            // is reused without another download.
            if (string.IsNullOrWhiteSpace(documentFile.base64Data))
            {
                client.getDocumentFile(this);
            }
        }
    }
}
