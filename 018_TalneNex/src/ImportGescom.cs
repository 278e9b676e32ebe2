using System.Xml.Serialization;

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
[System.SerializableAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
public class ImportGescom3TabelleDiBaseRegistriIVA
{
    private System.Collections.Generic.List<ImportGescom3TabelleDiBaseRegistriIVADoppiaAnnotazione> doppiaAnnotazioneField = new System.Collections.Generic.List<ImportGescom3TabelleDiBaseRegistriIVADoppiaAnnotazione>();

    private string codAttivitàField;

    private ImportGescom3TabelleDiBaseRegistriIVATipoRegistro tipoRegistroField;

    private string codRegistroField;

    private string desRegistroField;

    private ImportGescom3TabelleDiBaseRegistriIVARegistro74ter registro74terField;

    private bool registro74terFieldSpecified;

    private ImportGescom3TabelleDiBaseRegistriIVADocAutotrasportatori docAutotrasportatoriField;

    private bool docAutotrasportatoriFieldSpecified;

    private ImportGescom3TabelleDiBaseRegistriIVATipoNumNC tipoNumNCField;

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("DoppiaAnnotazione")]
    public System.Collections.Generic.List<ImportGescom3TabelleDiBaseRegistriIVADoppiaAnnotazione> DoppiaAnnotazione
    {
        get
        {
            return this.doppiaAnnotazioneField;
        }
        set
        {
            this.doppiaAnnotazioneField = value;
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute(DataType = "integer")]
    public string CodAttività
    {
        get
        {
            return this.codAttivitàField;
        }
        set
        {
            this.codAttivitàField = value;
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public ImportGescom3TabelleDiBaseRegistriIVATipoRegistro TipoRegistro
    {
        get
        {
            return this.tipoRegistroField;
        }
        set
        {
            this.tipoRegistroField = value;
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute(DataType = "integer")]
    public string CodRegistro
    {
        get
        {
            return this.codRegistroField;
        }
        set
        {
            this.codRegistroField = value;
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string DesRegistro
    {
        get
        {
            return this.desRegistroField;
        }
        set
        {
            this.desRegistroField = value;
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public ImportGescom3TabelleDiBaseRegistriIVARegistro74ter Registro74ter
    {
        get
        {
            return this.registro74terField;
        }
        set
        {
            this.registro74terField = value;
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool Registro74terSpecified
    {
        get
        {
            return this.registro74terFieldSpecified;
        }
        set
        {
            this.registro74terFieldSpecified = value;
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public ImportGescom3TabelleDiBaseRegistriIVADocAutotrasportatori DocAutotrasportatori
    {
        get
        {
            return this.docAutotrasportatoriField;
        }
        set
        {
            this.docAutotrasportatoriField = value;
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool DocAutotrasportatoriSpecified
    {
        get
        {
            return this.docAutotrasportatoriFieldSpecified;
        }
        set
        {
            this.docAutotrasportatoriFieldSpecified = value;
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public ImportGescom3TabelleDiBaseRegistriIVATipoNumNC TipoNumNC
    {
        get
        {
            return this.tipoNumNCField;
        }
        set
        {
            this.tipoNumNCField = value;
        }
    }
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public class ImportGescom3TabelleDiBaseRegistriIVADoppiaAnnotazione
{
    private ImportGescom3TabelleDiBaseRegistriIVADoppiaAnnotazioneRegDoppiaAnn regDoppiaAnnField;

    private string codRegDoppiaAnnField;

    private ImportGescom3TabelleDiBaseRegistriIVADoppiaAnnotazioneTipoAnnotazione tipoAnnotazioneField;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public ImportGescom3TabelleDiBaseRegistriIVADoppiaAnnotazioneRegDoppiaAnn RegDoppiaAnn
    {
        get
        {
            return this.regDoppiaAnnField;
        }
        set
        {
            this.regDoppiaAnnField = value;
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute(DataType = "integer")]
    public string CodRegDoppiaAnn
    {
        get
        {
            return this.codRegDoppiaAnnField;
        }
        set
        {
            this.codRegDoppiaAnnField = value;
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public ImportGescom3TabelleDiBaseRegistriIVADoppiaAnnotazioneTipoAnnotazione TipoAnnotazione
    {
        get
        {
            return this.tipoAnnotazioneField;
        }
        set
        {
            this.tipoAnnotazioneField = value;
        }
    }
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public class ImportGescom3TabelleDiBaseCodiciIVA
{
    private string codIVAField;

    private string desCodIVAField;

    private ImportGescom3TabelleDiBaseCodiciIVACasisticaParticolare casisticaParticolareField;

    private bool casisticaParticolareFieldSpecified;

    private string aliquotaIvaField;

    private ImportGescom3TabelleDiBaseCodiciIVATipo tipoField;

    private decimal aliquotaCompensAgrField;

    private bool aliquotaCompensAgrFieldSpecified;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string CodIVA
    {
        get
        {
            return this.codIVAField;
        }
        set
        {
            this.codIVAField = value;
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string DesCodIVA
    {
        get
        {
            return this.desCodIVAField;
        }
        set
        {
            this.desCodIVAField = value;
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public ImportGescom3TabelleDiBaseCodiciIVACasisticaParticolare CasisticaParticolare
    {
        get
        {
            return this.casisticaParticolareField;
        }
        set
        {
            this.casisticaParticolareField = value;
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool CasisticaParticolareSpecified
    {
        get
        {
            return this.casisticaParticolareFieldSpecified;
        }
        set
        {
            this.casisticaParticolareFieldSpecified = value;
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute(DataType = "integer")]
    public string AliquotaIva
    {
        get
        {
            return this.aliquotaIvaField;
        }
        set
        {
            this.aliquotaIvaField = value;
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public ImportGescom3TabelleDiBaseCodiciIVATipo Tipo
    {
        get
        {
            return this.tipoField;
        }
        set
        {
            this.tipoField = value;
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public decimal AliquotaCompensAgr
    {
        get
        {
            return this.aliquotaCompensAgrField;
        }
        set
        {
            this.aliquotaCompensAgrField = value;
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool AliquotaCompensAgrSpecified
    {
        get
        {
            return this.aliquotaCompensAgrFieldSpecified;
        }
        set
        {
            this.aliquotaCompensAgrFieldSpecified = value;
        }
    }
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public class ImportGescom3TabelleDiBaseTipiOpRitenute
{
    private string annoField;

    private ImportGescom3TabelleDiBaseTipiOpRitenuteTipologiaRitenuta tipologiaRitenutaField;

    private string codTipoRitField;

    private string descrizioneField;

    private ImportGescom3TabelleDiBaseTipiOpRitenuteCategoria categoriaField;

    private bool categoriaFieldSpecified;

    private decimal percImponibilitàField;

    private decimal aliqRitenutaField;

    private string codTributoField;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute(DataType = "integer")]
    public string Anno
    {
        get
        {
            return this.annoField;
        }
        set
        {
            this.annoField = value;
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public ImportGescom3TabelleDiBaseTipiOpRitenuteTipologiaRitenuta TipologiaRitenuta
    {
        get
        {
            return this.tipologiaRitenutaField;
        }
        set
        {
            this.tipologiaRitenutaField = value;
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string CodTipoRit
    {
        get
        {
            return this.codTipoRitField;
        }
        set
        {
            this.codTipoRitField = value;
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string Descrizione
    {
        get
        {
            return this.descrizioneField;
        }
        set
        {
            this.descrizioneField = value;
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public ImportGescom3TabelleDiBaseTipiOpRitenuteCategoria Categoria
    {
        get
        {
            return this.categoriaField;
        }
        set
        {
            this.categoriaField = value;
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool CategoriaSpecified
    {
        get
        {
            return this.categoriaFieldSpecified;
        }
        set
        {
            this.categoriaFieldSpecified = value;
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public decimal PercImponibilità
    {
        get
        {
            return this.percImponibilitàField;
        }
        set
        {
            this.percImponibilitàField = value;
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public decimal AliqRitenuta
    {
        get
        {
            return this.aliqRitenutaField;
        }
        set
        {
            this.aliqRitenutaField = value;
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string CodTributo
    {
        get
        {
            return this.codTributoField;
        }
        set
        {
            this.codTributoField = value;
        }
    }
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public class ImportGescom3TabelleDiBaseTipiContributo
{
    private string tipiContributoField;

    private string descrizioneField;

    private decimal percImponibilitàField;

    private decimal alContrPrevField;

    private decimal alContrAssField;

    private string causaleField;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string TipiContributo
    {
        get
        {
            return this.tipiContributoField;
        }
        set
        {
            this.tipiContributoField = value;
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string Descrizione
    {
        get
        {
            return this.descrizioneField;
        }
        set
        {
            this.descrizioneField = value;
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public decimal PercImponibilità
    {
        get
        {
            return this.percImponibilitàField;
        }
        set
        {
            this.percImponibilitàField = value;
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public decimal AlContrPrev
    {
        get
        {
            return this.alContrPrevField;
        }
        set
        {
            this.alContrPrevField = value;
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public decimal AlContrAss
    {
        get
        {
            return this.alContrAssField;
        }
        set
        {
            this.alContrAssField = value;
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string Causale
    {
        get
        {
            return this.causaleField;
        }
        set
        {
            this.causaleField = value;
        }
    }
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public class ImportGescom3TabelleDiBaseTransazioni3000Euro
{
    private ImportGescom3TabelleDiBaseTransazioni3000EuroControparteDatiPersFisica controparteDatiPersFisicaField;

    private System.Collections.Generic.List<ImportGescom3TabelleDiBaseTransazioni3000EuroControparteIndirizzi> controparteIndirizziField = new System.Collections.Generic.List<ImportGescom3TabelleDiBaseTransazioni3000EuroControparteIndirizzi>();

    private ImportGescom3TabelleDiBaseTransazioni3000EuroTipoOpIva tipoOpIvaField;

    private string codEsternoTransField;

    private string desTransField;

    private ImportGescom3TabelleDiBaseTransazioni3000EuroTransPrevalente transPrevalenteField;

    private bool transPrevalenteFieldSpecified;

    private string contropartePIVAField;

    private string controparteCFiscField;

    private string controparteCFEsteroField;

    private string controparteRagSocField;

    private ImportGescom3TabelleDiBaseTransazioni3000EuroControparteTipoSogg controparteTipoSoggField;

    private bool controparteTipoSoggFieldSpecified;

    private ImportGescom3TabelleDiBaseTransazioni3000EuroControparteNaz controparteNazField;

    private bool controparteNazFieldSpecified;

    private ImportGescom3TabelleDiBaseTransazioni3000EuroControparteTipoSogRit controparteTipoSogRitField;

    private bool controparteTipoSogRitFieldSpecified;

    private ImportGescom3TabelleDiBaseTransazioni3000EuroCorrispPerCalcLimite corrispPerCalcLimiteField;

    private bool corrispPerCalcLimiteFieldSpecified;

    /// <remarks/>
    public ImportGescom3TabelleDiBaseTransazioni3000EuroControparteDatiPersFisica ControparteDatiPersFisica
    {
        get
        {
            return this.controparteDatiPersFisicaField;
        }
        set
        {
            this.controparteDatiPersFisicaField = value;
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("ControparteIndirizzi")]
    public System.Collections.Generic.List<ImportGescom3TabelleDiBaseTransazioni3000EuroControparteIndirizzi> ControparteIndirizzi
    {
        get
        {
            return this.controparteIndirizziField;
        }
        set
        {
            this.controparteIndirizziField = value;
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public ImportGescom3TabelleDiBaseTransazioni3000EuroTipoOpIva TipoOpIva
    {
        get
        {
            return this.tipoOpIvaField;
        }
        set
        {
            this.tipoOpIvaField = value;
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute(DataType = "integer")]
    public string CodEsternoTrans
    {
        get
        {
            return this.codEsternoTransField;
        }
        set
        {
            this.codEsternoTransField = value;
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string DesTrans
    {
        get
        {
            return this.desTransField;
        }
        set
        {
            this.desTransField = value;
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public ImportGescom3TabelleDiBaseTransazioni3000EuroTransPrevalente TransPrevalente
    {
        get
        {
            return this.transPrevalenteField;
        }
        set
        {
            this.transPrevalenteField = value;
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool TransPrevalenteSpecified
    {
        get
        {
            return this.transPrevalenteFieldSpecified;
        }
        set
        {
            this.transPrevalenteFieldSpecified = value;
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string ContropartePIVA
    {
        get
        {
            return this.contropartePIVAField;
        }
        set
        {
            this.contropartePIVAField = value;
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string ControparteCFisc
    {
        get
        {
            return this.controparteCFiscField;
        }
        set
        {
            this.controparteCFiscField = value;
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string ControparteCFEstero
    {
        get
        {
            return this.controparteCFEsteroField;
        }
        set
        {
            this.controparteCFEsteroField = value;
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string ControparteRagSoc
    {
        get
        {
            return this.controparteRagSocField;
        }
        set
        {
            this.controparteRagSocField = value;
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public ImportGescom3TabelleDiBaseTransazioni3000EuroControparteTipoSogg ControparteTipoSogg
    {
        get
        {
            return this.controparteTipoSoggField;
        }
        set
        {
            this.controparteTipoSoggField = value;
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool ControparteTipoSoggSpecified
    {
        get
        {
            return this.controparteTipoSoggFieldSpecified;
        }
        set
        {
            this.controparteTipoSoggFieldSpecified = value;
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public ImportGescom3TabelleDiBaseTransazioni3000EuroControparteNaz ControparteNaz
    {
        get
        {
            return this.controparteNazField;
        }
        set
        {
            this.controparteNazField = value;
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool ControparteNazSpecified
    {
        get
        {
            return this.controparteNazFieldSpecified;
        }
        set
        {
            this.controparteNazFieldSpecified = value;
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public ImportGescom3TabelleDiBaseTransazioni3000EuroControparteTipoSogRit ControparteTipoSogRit
    {
        get
        {
            return this.controparteTipoSogRitField;
        }
        set
        {
            this.controparteTipoSogRitField = value;
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool ControparteTipoSogRitSpecified
    {
        get
        {
            return this.controparteTipoSogRitFieldSpecified;
        }
        set
        {
            this.controparteTipoSogRitFieldSpecified = value;
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public ImportGescom3TabelleDiBaseTransazioni3000EuroCorrispPerCalcLimite CorrispPerCalcLimite
    {
        get
        {
            return this.corrispPerCalcLimiteField;
        }
        set
        {
            this.corrispPerCalcLimiteField = value;
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool CorrispPerCalcLimiteSpecified
    {
        get
        {
            return this.corrispPerCalcLimiteFieldSpecified;
        }
        set
        {
            this.corrispPerCalcLimiteFieldSpecified = value;
        }
    }
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public class ImportGescom3TabelleDiBaseTransazioni3000EuroControparteDatiPersFisica
{
    private string cognomeField;

    private string nomeField;

    private ImportGescom3TabelleDiBaseTransazioni3000EuroControparteDatiPersFisicaSesso sessoField;

    private bool sessoFieldSpecified;

    private System.DateTime dataNascitaField;

    private bool dataNascitaFieldSpecified;

    private string comuneNascitaField;

    private string provNascitaField;

    private string statoNascitaField;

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
    public ImportGescom3TabelleDiBaseTransazioni3000EuroControparteDatiPersFisicaSesso Sesso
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
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool SessoSpecified
    {
        get
        {
            return this.sessoFieldSpecified;
        }
        set
        {
            this.sessoFieldSpecified = value;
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
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool DataNascitaSpecified
    {
        get
        {
            return this.dataNascitaFieldSpecified;
        }
        set
        {
            this.dataNascitaFieldSpecified = value;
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

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string StatoNascita
    {
        get
        {
            return this.statoNascitaField;
        }
        set
        {
            this.statoNascitaField = value;
        }
    }
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public class ImportGescom3TabelleDiBaseTransazioni3000EuroControparteIndirizzi
{
    private ImportGescom3TabelleDiBaseTransazioni3000EuroControparteIndirizziTipoIndirizzo tipoIndirizzoField;

    private string indirizzoField;

    private string cAPField;

    private string localitaField;

    private string provinciaField;

    private string statoEsteroField;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public ImportGescom3TabelleDiBaseTransazioni3000EuroControparteIndirizziTipoIndirizzo TipoIndirizzo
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

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public class ImportGescom3ClientiFornitori
{
    private ImportGescom3ClientiFornitoriDatiPersFisica datiPersFisicaField;

    private System.Collections.Generic.List<ImportGescom3ClientiFornitoriIndirizzi> indirizziField = new System.Collections.Generic.List<ImportGescom3ClientiFornitoriIndirizzi>();

    private ImportGescom3ClientiFornitoriSoggettoRapp soggettoRappField;

    private ImportGescom3ClientiFornitoriTipoPartitario tipoPartitarioField;

    private string partitaIVAField;

    private string codiceFiscaleField;

    private string codiceFiscaleEsteroField;

    private string codiceEsternoField;

    private ImportGescom3ClientiFornitoriTipoSoggetto tipoSoggettoField;

    private string ragioneSocialeField;

    private string ragioneSociale2Field;

    private ImportGescom3ClientiFornitoriNazionalita nazionalitaField;

    private bool nazionalitaFieldSpecified;

    private ImportGescom3ClientiFornitoriTipoSoggRitenuta tipoSoggRitenutaField;

    private bool tipoSoggRitenutaFieldSpecified;

    private ImportGescom3ClientiFornitoriApplicaRitenuta applicaRitenutaField;

    private bool applicaRitenutaFieldSpecified;

    private ImportGescom3ClientiFornitoriCliPrivato cliPrivatoField;

    private bool cliPrivatoFieldSpecified;

    private ImportGescom3ClientiFornitoriSoggettoBL soggettoBLField;

    private bool soggettoBLFieldSpecified;

    private ImportGescom3ClientiFornitoriGestionePartite gestionePartiteField;

    private bool gestionePartiteFieldSpecified;

    private ImportGescom3ClientiFornitoriAccorpamentoIVA accorpamentoIVAField;

    private bool accorpamentoIVAFieldSpecified;

    private string contoField;

    /// <remarks/>
    public ImportGescom3ClientiFornitoriDatiPersFisica DatiPersFisica
    {
        get
        {
            return this.datiPersFisicaField;
        }
        set
        {
            this.datiPersFisicaField = value;
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("Indirizzi")]
    public System.Collections.Generic.List<ImportGescom3ClientiFornitoriIndirizzi> Indirizzi
    {
        get
        {
            return this.indirizziField;
        }
        set
        {
            this.indirizziField = value;
        }
    }

    /// <remarks/>
    public ImportGescom3ClientiFornitoriSoggettoRapp SoggettoRapp
    {
        get
        {
            return this.soggettoRappField;
        }
        set
        {
            this.soggettoRappField = value;
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public ImportGescom3ClientiFornitoriTipoPartitario TipoPartitario
    {
        get
        {
            return this.tipoPartitarioField;
        }
        set
        {
            this.tipoPartitarioField = value;
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string PartitaIVA
    {
        get
        {
            return this.partitaIVAField;
        }
        set
        {
            this.partitaIVAField = value;
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string CodiceFiscale
    {
        get
        {
            return this.codiceFiscaleField;
        }
        set
        {
            this.codiceFiscaleField = value;
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string CodiceFiscaleEstero
    {
        get
        {
            return this.codiceFiscaleEsteroField;
        }
        set
        {
            this.codiceFiscaleEsteroField = value;
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string CodiceEsterno
    {
        get
        {
            return this.codiceEsternoField;
        }
        set
        {
            this.codiceEsternoField = value;
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public ImportGescom3ClientiFornitoriTipoSoggetto TipoSoggetto
    {
        get
        {
            return this.tipoSoggettoField;
        }
        set
        {
            this.tipoSoggettoField = value;
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string RagioneSociale
    {
        get
        {
            return this.ragioneSocialeField;
        }
        set
        {
            this.ragioneSocialeField = value;
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string RagioneSociale2
    {
        get
        {
            return this.ragioneSociale2Field;
        }
        set
        {
            this.ragioneSociale2Field = value;
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public ImportGescom3ClientiFornitoriNazionalita Nazionalita
    {
        get
        {
            return this.nazionalitaField;
        }
        set
        {
            this.nazionalitaField = value;
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool NazionalitaSpecified
    {
        get
        {
            return this.nazionalitaFieldSpecified;
        }
        set
        {
            this.nazionalitaFieldSpecified = value;
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public ImportGescom3ClientiFornitoriTipoSoggRitenuta TipoSoggRitenuta
    {
        get
        {
            return this.tipoSoggRitenutaField;
        }
        set
        {
            this.tipoSoggRitenutaField = value;
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool TipoSoggRitenutaSpecified
    {
        get
        {
            return this.tipoSoggRitenutaFieldSpecified;
        }
        set
        {
            this.tipoSoggRitenutaFieldSpecified = value;
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public ImportGescom3ClientiFornitoriApplicaRitenuta ApplicaRitenuta
    {
        get
        {
            return this.applicaRitenutaField;
        }
        set
        {
            this.applicaRitenutaField = value;
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool ApplicaRitenutaSpecified
    {
        get
        {
            return this.applicaRitenutaFieldSpecified;
        }
        set
        {
            this.applicaRitenutaFieldSpecified = value;
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public ImportGescom3ClientiFornitoriCliPrivato CliPrivato
    {
        get
        {
            return this.cliPrivatoField;
        }
        set
        {
            this.cliPrivatoField = value;
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool CliPrivatoSpecified
    {
        get
        {
            return this.cliPrivatoFieldSpecified;
        }
        set
        {
            this.cliPrivatoFieldSpecified = value;
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public ImportGescom3ClientiFornitoriSoggettoBL SoggettoBL
    {
        get
        {
            return this.soggettoBLField;
        }
        set
        {
            this.soggettoBLField = value;
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool SoggettoBLSpecified
    {
        get
        {
            return this.soggettoBLFieldSpecified;
        }
        set
        {
            this.soggettoBLFieldSpecified = value;
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public ImportGescom3ClientiFornitoriGestionePartite GestionePartite
    {
        get
        {
            return this.gestionePartiteField;
        }
        set
        {
            this.gestionePartiteField = value;
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool GestionePartiteSpecified
    {
        get
        {
            return this.gestionePartiteFieldSpecified;
        }
        set
        {
            this.gestionePartiteFieldSpecified = value;
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public ImportGescom3ClientiFornitoriAccorpamentoIVA AccorpamentoIVA
    {
        get
        {
            return this.accorpamentoIVAField;
        }
        set
        {
            this.accorpamentoIVAField = value;
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool AccorpamentoIVASpecified
    {
        get
        {
            return this.accorpamentoIVAFieldSpecified;
        }
        set
        {
            this.accorpamentoIVAFieldSpecified = value;
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string Conto
    {
        get
        {
            return this.contoField;
        }
        set
        {
            this.contoField = value;
        }
    }
}
