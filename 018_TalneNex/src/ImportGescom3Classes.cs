// Classi dello schema ImportGescom3 che le classi generate da xsd accanto usano, nella stessa forma;
// lo schema non e' fra i file: i membri sono quelli che il codice usa.

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
[System.SerializableAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
public class ImportGescom3MovimentiContabiliIVA
{
    private System.Collections.Generic.List<ImportGescom3MovimentiContabiliIVAPartiteContabili> partiteContabiliField = new System.Collections.Generic.List<ImportGescom3MovimentiContabiliIVAPartiteContabili>();

    private System.Collections.Generic.List<ImportGescom3MovimentiContabiliIVARigheCorpo> righeCorpoField = new System.Collections.Generic.List<ImportGescom3MovimentiContabiliIVARigheCorpo>();

    private string codAttivitaIVAField;

    private ImportGescom3MovimentiContabiliIVATipoRegistroIVA tipoRegistroIVAField;

    private string numeroRegistroIVAField;

    private System.DateTime dataRegistrazioneField;

    private string numeroRegistrazioneField;

    private string annoIVAField;

    private ImportGescom3MovimentiContabiliIVAPeriodoIVA periodoIVAField;

    private System.DateTime dataDocumentoField;

    private string numeroDocumentoField;

    private ImportGescom3MovimentiContabiliIVATipoDocumento tipoDocumentoField;

    private string valutaField;

    private string codiceCliForField;

    private double totaleDocumentoField;

    private ImportGescom3MovimentiContabiliIVATerritorialità territorialitàField;

    private bool territorialitàFieldSpecified;

    private ImportGescom3MovimentiContabiliIVASegnoContTestata segnoContTestataField;

    private string causaleRegIVAField;

    private string causaleContabileField;

    private string documentoOrigineField;

    private string contoCliForField;

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("PartiteContabili")]
    public System.Collections.Generic.List<ImportGescom3MovimentiContabiliIVAPartiteContabili> PartiteContabili
    {
        get
        {
            return this.partiteContabiliField;
        }
        set
        {
            this.partiteContabiliField = value;
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("RigheCorpo")]
    public System.Collections.Generic.List<ImportGescom3MovimentiContabiliIVARigheCorpo> RigheCorpo
    {
        get
        {
            return this.righeCorpoField;
        }
        set
        {
            this.righeCorpoField = value;
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string CodAttivitaIVA
    {
        get
        {
            return this.codAttivitaIVAField;
        }
        set
        {
            this.codAttivitaIVAField = value;
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public ImportGescom3MovimentiContabiliIVATipoRegistroIVA TipoRegistroIVA
    {
        get
        {
            return this.tipoRegistroIVAField;
        }
        set
        {
            this.tipoRegistroIVAField = value;
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string NumeroRegistroIVA
    {
        get
        {
            return this.numeroRegistroIVAField;
        }
        set
        {
            this.numeroRegistroIVAField = value;
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute(DataType = "date")]
    public System.DateTime DataRegistrazione
    {
        get
        {
            return this.dataRegistrazioneField;
        }
        set
        {
            this.dataRegistrazioneField = value;
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string NumeroRegistrazione
    {
        get
        {
            return this.numeroRegistrazioneField;
        }
        set
        {
            this.numeroRegistrazioneField = value;
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string AnnoIVA
    {
        get
        {
            return this.annoIVAField;
        }
        set
        {
            this.annoIVAField = value;
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public ImportGescom3MovimentiContabiliIVAPeriodoIVA PeriodoIVA
    {
        get
        {
            return this.periodoIVAField;
        }
        set
        {
            this.periodoIVAField = value;
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute(DataType = "date")]
    public System.DateTime DataDocumento
    {
        get
        {
            return this.dataDocumentoField;
        }
        set
        {
            this.dataDocumentoField = value;
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string NumeroDocumento
    {
        get
        {
            return this.numeroDocumentoField;
        }
        set
        {
            this.numeroDocumentoField = value;
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public ImportGescom3MovimentiContabiliIVATipoDocumento TipoDocumento
    {
        get
        {
            return this.tipoDocumentoField;
        }
        set
        {
            this.tipoDocumentoField = value;
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string Valuta
    {
        get
        {
            return this.valutaField;
        }
        set
        {
            this.valutaField = value;
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string CodiceCliFor
    {
        get
        {
            return this.codiceCliForField;
        }
        set
        {
            this.codiceCliForField = value;
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public double TotaleDocumento
    {
        get
        {
            return this.totaleDocumentoField;
        }
        set
        {
            this.totaleDocumentoField = value;
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public ImportGescom3MovimentiContabiliIVATerritorialità Territorialità
    {
        get
        {
            return this.territorialitàField;
        }
        set
        {
            this.territorialitàField = value;
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool TerritorialitàSpecified
    {
        get
        {
            return this.territorialitàFieldSpecified;
        }
        set
        {
            this.territorialitàFieldSpecified = value;
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public ImportGescom3MovimentiContabiliIVASegnoContTestata SegnoContTestata
    {
        get
        {
            return this.segnoContTestataField;
        }
        set
        {
            this.segnoContTestataField = value;
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string CausaleRegIVA
    {
        get
        {
            return this.causaleRegIVAField;
        }
        set
        {
            this.causaleRegIVAField = value;
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string CausaleContabile
    {
        get
        {
            return this.causaleContabileField;
        }
        set
        {
            this.causaleContabileField = value;
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string DocumentoOrigine
    {
        get
        {
            return this.documentoOrigineField;
        }
        set
        {
            this.documentoOrigineField = value;
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string ContoCliFor
    {
        get
        {
            return this.contoCliForField;
        }
        set
        {
            this.contoCliForField = value;
        }
    }
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
[System.SerializableAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
public class ImportGescom3ClientiFornitoriDatiPersFisica
{
    private string cognomeField;

    private string nomeField;

    private ImportGescom3ClientiFornitoriDatiPersFisicaSesso sessoField;

    private System.DateTime dataNascitaField;

    private string comuneNascitaField;

    private string provNascitaField;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string Cognome
    {
        get
        {
            return this.cognomeField;
        }
        set
        {
            this.cognomeField = value;
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string Nome
    {
        get
        {
            return this.nomeField;
        }
        set
        {
            this.nomeField = value;
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public ImportGescom3ClientiFornitoriDatiPersFisicaSesso Sesso
    {
        get
        {
            return this.sessoField;
        }
        set
        {
            this.sessoField = value;
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute(DataType = "date")]
    public System.DateTime DataNascita
    {
        get
        {
            return this.dataNascitaField;
        }
        set
        {
            this.dataNascitaField = value;
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string ComuneNascita
    {
        get
        {
            return this.comuneNascitaField;
        }
        set
        {
            this.comuneNascitaField = value;
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string ProvNascita
    {
        get
        {
            return this.provNascitaField;
        }
        set
        {
            this.provNascitaField = value;
        }
    }
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
[System.SerializableAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
public class ImportGescom3ClientiFornitoriIndirizzi
{
    private ImportGescom3ClientiFornitoriIndirizziTipoIndirizzo tipoIndirizzoField;

    private string indirizzoField;

    private string cAPField;

    private string localitaField;

    private string provinciaField;

    private string statoEsteroField;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public ImportGescom3ClientiFornitoriIndirizziTipoIndirizzo TipoIndirizzo
    {
        get
        {
            return this.tipoIndirizzoField;
        }
        set
        {
            this.tipoIndirizzoField = value;
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string Indirizzo
    {
        get
        {
            return this.indirizzoField;
        }
        set
        {
            this.indirizzoField = value;
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string CAP
    {
        get
        {
            return this.cAPField;
        }
        set
        {
            this.cAPField = value;
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string Localita
    {
        get
        {
            return this.localitaField;
        }
        set
        {
            this.localitaField = value;
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string Provincia
    {
        get
        {
            return this.provinciaField;
        }
        set
        {
            this.provinciaField = value;
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string StatoEstero
    {
        get
        {
            return this.statoEsteroField;
        }
        set
        {
            this.statoEsteroField = value;
        }
    }
}
