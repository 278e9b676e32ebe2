using System;
using System.Collections.Generic;

namespace FeWsClientInterface
{
    public class DocumentFile
    {
        public string id;

        public DateTime receiptDate { get; set; }
        public string fileName;
        public List<Document> documents { get; set; }  // contiene tutti i documenti della FT
        public string base64Data;          // inner xml Base64
        public bool downloadable;                   // non sempre si può scaricare il file xml, dipende dal canale

        /// <summary>
        /// Starts with an empty document list and marks the file as downloadable until a client
        /// says otherwise.
        /// </summary>
        public DocumentFile()
        {
            documents = new List<Document>();
            downloadable = true;
        }
    }
}
