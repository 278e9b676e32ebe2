namespace WandModel
{
    /// <summary>
    /// E-invoice state of a document (doc_fe_xml_stato, Documento.feXmlStato); 0 = no XML yet.
    /// Most states carry both names in use: the PridaRo client's and the Aruba client's (upper
    /// case). AttesaFirma and AttesaConferma have the PridaRo name only, EO the Aruba name only.
    /// FeLib writes 1 (Generato/GENERATA) when it creates the XML.
    /// </summary>
    public enum StatoFatturaElettronica
    {
        Generato = 1,
        GENERATA = Generato,
        Trasmesso = 2,
        INVIATA = Trasmesso,
        AttesaFirma = 3,
        AttesaConferma = 4,
        AttesaNotificaSDI = 5,
        RICEVUTOFILE = AttesaNotificaSDI,
        ScartatoSDI = 6,
        SCARTATA = ScartatoSDI,
        MancataConsegna = 7,
        RICEVUTOMAIL = MancataConsegna,
        NonRecapitabile = 8,
        NONRECAPITATA = NonRecapitabile,
        Consegnato = 9,
        CONSEGNATA = Consegnato,
        AccettataDaAPP = 10,
        ACCETTATA = AccettataDaAPP,
        Rifiutato = 11,
        RIFIUTATA = Rifiutato,
        DecorrenzaTermini = 12,
        DT = DecorrenzaTermini,
        /// <summary>
        /// The provider could not process the file.
        /// </summary>
        EO = 13
    }

    /// <summary>
    /// The feXmlStato values as FeApp names them. Initial and Generated are the model's states
    /// before sending (0 and Generato). The model has no state for the other names and no client
    /// writes them, so their values lie outside StatoFatturaElettronica; FeApp's status refresh,
    /// which skips them, thus skips no state a client sets.
    /// </summary>
    public static class XmlState
    {
        public const int Initial = 0;
        public const int Generated = (int)StatoFatturaElettronica.Generato;
        public const int InvoiceSent = 101;
        public const int InvoiceAccepted = 102;
        public const int InvoiceNotAccepted = 103;
        public const int CreditNoteSent = 104;
        public const int CreditNoteAccepted = 105;
        public const int CreditNoteNotAccepted = 106;
        public const int Delivered = 107;
    }
}
