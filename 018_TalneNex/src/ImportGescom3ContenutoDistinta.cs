using System;

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
[System.SerializableAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
public class ImportGescom3ContenutoDistinta {
    
    private string esercizioField;
    
    private ImportGescom3ContenutoDistintaMovimentiIVA movimentiIVAField;
    
    private bool movimentiIVAFieldSpecified;
    
    private System.DateTime fineTrasfMovIVAField;
    
    private bool fineTrasfMovIVAFieldSpecified;
    
    private ImportGescom3ContenutoDistintaMovimentiPN movimentiPNField;
    
    private bool movimentiPNFieldSpecified;
    
    private System.DateTime fineTrasfMovPNField;
    
    private bool fineTrasfMovPNFieldSpecified;
    
    private System.DateTime esDataInizioField;
    
    private System.DateTime esDataFineField;
    
    private ImportGescom3ContenutoDistintaFatturePreSaldate fatturePreSaldateField;
    
    private bool fatturePreSaldateFieldSpecified;
    
    private ImportGescom3ContenutoDistintaRipresaSaldi ripresaSaldiField;
    
    private bool ripresaSaldiFieldSpecified;
    
    private ImportGescom3ContenutoDistintaChiusureContabili chiusureContabiliField;
    
    private bool chiusureContabiliFieldSpecified;
    
    private ImportGescom3ContenutoDistintaRiapertureContabili riapertureContabiliField;
    
    private bool riapertureContabiliFieldSpecified;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string Esercizio {
        get {
            return this.esercizioField;
        }
        set {
            this.esercizioField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public ImportGescom3ContenutoDistintaMovimentiIVA MovimentiIVA {
        get {
            return this.movimentiIVAField;
        }
        set {
            this.movimentiIVAField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool MovimentiIVASpecified {
        get {
            return this.movimentiIVAFieldSpecified;
        }
        set {
            this.movimentiIVAFieldSpecified = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute(DataType="date")]
    public System.DateTime FineTrasfMovIVA {
        get {
            return this.fineTrasfMovIVAField;
        }
        set {
            this.fineTrasfMovIVAField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool FineTrasfMovIVASpecified {
        get {
            return this.fineTrasfMovIVAFieldSpecified;
        }
        set {
            this.fineTrasfMovIVAFieldSpecified = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public ImportGescom3ContenutoDistintaMovimentiPN MovimentiPN {
        get {
            return this.movimentiPNField;
        }
        set {
            this.movimentiPNField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool MovimentiPNSpecified {
        get {
            return this.movimentiPNFieldSpecified;
        }
        set {
            this.movimentiPNFieldSpecified = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute(DataType="date")]
    public System.DateTime FineTrasfMovPN {
        get {
            return this.fineTrasfMovPNField;
        }
        set {
            this.fineTrasfMovPNField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool FineTrasfMovPNSpecified {
        get {
            return this.fineTrasfMovPNFieldSpecified;
        }
        set {
            this.fineTrasfMovPNFieldSpecified = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute(DataType="date")]
    public System.DateTime EsDataInizio {
        get {
            return this.esDataInizioField;
        }
        set {
            this.esDataInizioField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute(DataType="date")]
    public System.DateTime EsDataFine {
        get {
            return this.esDataFineField;
        }
        set {
            this.esDataFineField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public ImportGescom3ContenutoDistintaFatturePreSaldate FatturePreSaldate {
        get {
            return this.fatturePreSaldateField;
        }
        set {
            this.fatturePreSaldateField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool FatturePreSaldateSpecified {
        get {
            return this.fatturePreSaldateFieldSpecified;
        }
        set {
            this.fatturePreSaldateFieldSpecified = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public ImportGescom3ContenutoDistintaRipresaSaldi RipresaSaldi {
        get {
            return this.ripresaSaldiField;
        }
        set {
            this.ripresaSaldiField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool RipresaSaldiSpecified {
        get {
            return this.ripresaSaldiFieldSpecified;
        }
        set {
            this.ripresaSaldiFieldSpecified = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public ImportGescom3ContenutoDistintaChiusureContabili ChiusureContabili {
        get {
            return this.chiusureContabiliField;
        }
        set {
            this.chiusureContabiliField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool ChiusureContabiliSpecified {
        get {
            return this.chiusureContabiliFieldSpecified;
        }
        set {
            this.chiusureContabiliFieldSpecified = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public ImportGescom3ContenutoDistintaRiapertureContabili RiapertureContabili {
        get {
            return this.riapertureContabiliField;
        }
        set {
            this.riapertureContabiliField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool RiapertureContabiliSpecified {
        get {
            return this.riapertureContabiliFieldSpecified;
        }
        set {
            this.riapertureContabiliFieldSpecified = value;
        }
    }
    public ImportGescom3ContenutoDistinta()
    {
        this.MovimentiIVA = ImportGescom3ContenutoDistintaMovimentiIVA.S;
        this.MovimentiPN = ImportGescom3ContenutoDistintaMovimentiPN.S;
    }
    public ImportGescom3ContenutoDistinta(DateTime DateFrom, DateTime DateTo)
    {
        this.MovimentiIVASpecified = true;
        this.MovimentiIVA = ImportGescom3ContenutoDistintaMovimentiIVA.S;

        this.FineTrasfMovIVASpecified = true;
        this.FineTrasfMovIVA = DateTo;

        this.MovimentiPNSpecified = true;
        this.MovimentiPN = ImportGescom3ContenutoDistintaMovimentiPN.N;

        this.Esercizio = DateFrom.Year.ToString();
        this.EsDataInizio = new DateTime(DateFrom.Year, 1, 1);
        this.EsDataFine = new DateTime(DateFrom.Year, 12, 31);
    }
}
