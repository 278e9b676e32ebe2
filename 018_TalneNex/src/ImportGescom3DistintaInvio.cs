using System;
using WandModel;

// 
// Questo codice è stato generato automaticamente da xsd, Versione=4.0.30319.1.
// 


/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
[System.SerializableAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
public class ImportGescom3DistintaInvio {
    
    private string partitaIVAAziendaField;
    
    private System.DateTime dataDistintaField;
    
    private string oraDistintaField;
    
    private string annotazioniField;
    
    private ImportGescom3DistintaInvioVersione versioneField;
    
    private ImportGescom3DistintaInvioProceduraOrigine proceduraOrigineField;
    
    private bool proceduraOrigineFieldSpecified;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string PartitaIVAAzienda {
        get {
            return this.partitaIVAAziendaField;
        }
        set {
            this.partitaIVAAziendaField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute(DataType="date")]
    public System.DateTime DataDistinta {
        get {
            return this.dataDistintaField;
        }
        set {
            this.dataDistintaField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string OraDistinta {
        get {
            return this.oraDistintaField;
        }
        set {
            this.oraDistintaField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string Annotazioni {
        get {
            return this.annotazioniField;
        }
        set {
            this.annotazioniField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public ImportGescom3DistintaInvioVersione Versione {
        get {
            return this.versioneField;
        }
        set {
            this.versioneField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public ImportGescom3DistintaInvioProceduraOrigine ProceduraOrigine {
        get {
            return this.proceduraOrigineField;
        }
        set {
            this.proceduraOrigineField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool ProceduraOrigineSpecified {
        get {
            return this.proceduraOrigineFieldSpecified;
        }
        set {
            this.proceduraOrigineFieldSpecified = value;
        }
    }
    public ImportGescom3DistintaInvio()
    { 
            
    }
    public ImportGescom3DistintaInvio(WandModel.WandEfEntities WandEntities)
    {
        if(WandEntities.ThisAzienda != null)
            this.PartitaIVAAzienda = WandEntities.ThisAzienda.PartitaIva;

        this.dataDistintaField = System.DateTime.Now;
        this.oraDistintaField = this.dataDistintaField.ToString("t");
        this.versioneField = ImportGescom3DistintaInvioVersione.Item201102;
        this.proceduraOrigineField = ImportGescom3DistintaInvioProceduraOrigine.Item5;
        this.proceduraOrigineFieldSpecified = true;
    }
}
