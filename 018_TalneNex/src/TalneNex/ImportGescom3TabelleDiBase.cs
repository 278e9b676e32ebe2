namespace TalneNex {
    using System.Xml.Serialization;
    using System;
    using WandModel;
    using System.Linq;


    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class ImportGescom3TabelleDiBase {
        
        private ImportGescom3TabelleDiBaseDatiAttivitàContabile datiAttivitàContabileField;
        
        private ImportGescom3TabelleDiBasePianoDeiConti pianoDeiContiField;
        private WandEfEntities WandEntities;
        public ImportGescom3TabelleDiBaseDatiAttivitàContabile DatiAttivitàContabile {
            get {
                return this.datiAttivitàContabileField;
            }
            set {
                this.datiAttivitàContabileField = value;
            }
        }
        
        public ImportGescom3TabelleDiBasePianoDeiConti PianoDeiConti {
            get {
                return this.pianoDeiContiField;
            }
            set {
                this.pianoDeiContiField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("TipiPagamento")]
        public System.Collections.Generic.List<ImportGescom3TabelleDiBaseTipiPagamento> TipiPagamento {
            get {
                return this.tipiPagamentoField;
            }
            set {
                this.tipiPagamentoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Valute")]
        public System.Collections.Generic.List<ImportGescom3TabelleDiBaseValute> Valute {
            get {
                return this.valuteField;
            }
            set {
                this.valuteField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("CentriImputazione")]
        public System.Collections.Generic.List<ImportGescom3TabelleDiBaseCentriImputazione> CentriImputazione {
            get {
                return this.centriImputazioneField;
            }
            set {
                this.centriImputazioneField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("DatiAttivitàIVA")]
        public System.Collections.Generic.List<ImportGescom3TabelleDiBaseDatiAttivitàIVA> DatiAttivitàIVA {
            get {
                return this.datiAttivitàIVAField;
            }
            set {
                this.datiAttivitàIVAField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("RegistriIVA")]
        public System.Collections.Generic.List<ImportGescom3TabelleDiBaseRegistriIVA> RegistriIVA {
            get {
                return this.registriIVAField;
            }
            set {
                this.registriIVAField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("CodiciIVA")]
        public System.Collections.Generic.List<ImportGescom3TabelleDiBaseCodiciIVA> CodiciIVA {
            get {
                return this.codiciIVAField;
            }
            set {
                this.codiciIVAField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("TipiOpRitenute")]
        public System.Collections.Generic.List<ImportGescom3TabelleDiBaseTipiOpRitenute> TipiOpRitenute {
            get {
                return this.tipiOpRitenuteField;
            }
            set {
                this.tipiOpRitenuteField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("TipiContributo")]
        public System.Collections.Generic.List<ImportGescom3TabelleDiBaseTipiContributo> TipiContributo {
            get {
                return this.tipiContributoField;
            }
            set {
                this.tipiContributoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Transazioni3000Euro")]
        public System.Collections.Generic.List<ImportGescom3TabelleDiBaseTransazioni3000Euro> Transazioni3000Euro {
            get {
                return this.transazioni3000EuroField;
            }
            set {
                this.transazioni3000EuroField = value;
            }
        }
        private System.Collections.Generic.List<ImportGescom3TabelleDiBaseTipiPagamento> tipiPagamentoField = new System.Collections.Generic.List<ImportGescom3TabelleDiBaseTipiPagamento>();

        private System.Collections.Generic.List<ImportGescom3TabelleDiBaseValute> valuteField = new System.Collections.Generic.List<ImportGescom3TabelleDiBaseValute>();

        private System.Collections.Generic.List<ImportGescom3TabelleDiBaseCentriImputazione> centriImputazioneField = new System.Collections.Generic.List<ImportGescom3TabelleDiBaseCentriImputazione>();

        private System.Collections.Generic.List<ImportGescom3TabelleDiBaseDatiAttivitàIVA> datiAttivitàIVAField = new System.Collections.Generic.List<ImportGescom3TabelleDiBaseDatiAttivitàIVA>();

        private System.Collections.Generic.List<ImportGescom3TabelleDiBaseRegistriIVA> registriIVAField = new System.Collections.Generic.List<ImportGescom3TabelleDiBaseRegistriIVA>();

        private System.Collections.Generic.List<ImportGescom3TabelleDiBaseCodiciIVA> codiciIVAField = new System.Collections.Generic.List<ImportGescom3TabelleDiBaseCodiciIVA>();

        private System.Collections.Generic.List<ImportGescom3TabelleDiBaseTipiOpRitenute> tipiOpRitenuteField = new System.Collections.Generic.List<ImportGescom3TabelleDiBaseTipiOpRitenute>();

        private System.Collections.Generic.List<ImportGescom3TabelleDiBaseTipiContributo> tipiContributoField = new System.Collections.Generic.List<ImportGescom3TabelleDiBaseTipiContributo>();

        private System.Collections.Generic.List<ImportGescom3TabelleDiBaseTransazioni3000Euro> transazioni3000EuroField = new System.Collections.Generic.List<ImportGescom3TabelleDiBaseTransazioni3000Euro>();

        public ImportGescom3TabelleDiBase() {
            
        }

        public ImportGescom3TabelleDiBase(WandModel.WandEfEntities WandEntities) {
            this.WandEntities = WandEntities;
            this.PianoDeiConti = new ImportGescom3TabelleDiBasePianoDeiConti(WandEntities);
            foreach (WandModel.Pagamento pagamento in WandEntities.Pagamenti.Local ) {
                ImportGescom3TabelleDiBaseTipiPagamento tipo = new ImportGescom3TabelleDiBaseTipiPagamento();
                tipo.CodTipoPag = pagamento.Codice;
                tipo.DesTipoPag = pagamento.Descrizione;
                this.TipiPagamento.Add(tipo);
            }

            ImportGescom3TabelleDiBaseTipiPagamento notipopagamento = new ImportGescom3TabelleDiBaseTipiPagamento();
            notipopagamento.CodTipoPag = "999";
            notipopagamento.DesTipoPag = "a vista 30 gg.d.f.f.m.";
            this.TipiPagamento.Add(notipopagamento);

            foreach (WandModel.Valuta valuta in WandEntities.Valute.Where(v => v.ValutaConto == true)) {
                ImportGescom3TabelleDiBaseValute ivaluta = new ImportGescom3TabelleDiBaseValute();
                ivaluta.CodValuta = valuta.Codice;
                ivaluta.DesValuta = valuta.Descrizione;
                ivaluta.TipoValuta = ImportGescom3TabelleDiBaseValuteTipoValuta.E;
                this.Valute.Add(ivaluta);
                break;
            }

            ImportGescom3TabelleDiBaseDatiAttivitàIVA dati = new ImportGescom3TabelleDiBaseDatiAttivitàIVA();
            dati.CodAttivitàIVA = "1";
            dati.CodiceATECO07 = "";
            dati.CodiceATECOFIN = "";
            dati.DesAttivitàIva = "Attività principale";
            dati.RegimeIVA = this.RegimeIVA();
            dati.Periodicità = this.PeriodicitaLiquidazioneIva();
            dati.ProRata = ImportGescom3TabelleDiBaseDatiAttivitàIVAProRata.N;
            dati.OpzioneArt36bis = ImportGescom3TabelleDiBaseDatiAttivitàIVAOpzioneArt36bis.N;
            this.DatiAttivitàIVA.Add(dati);

            ImportGescom3TabelleDiBaseRegistriIVA registro;
            registro = new ImportGescom3TabelleDiBaseRegistriIVA();
            registro.CodAttività = "1";
            registro.TipoRegistro = ImportGescom3TabelleDiBaseRegistriIVATipoRegistro.V;
            registro.CodRegistro = "1";
            registro.TipoNumNC = ImportGescom3TabelleDiBaseRegistriIVATipoNumNC.FT;
            this.RegistriIVA.Add(registro);

            registro = new ImportGescom3TabelleDiBaseRegistriIVA();
            registro.CodAttività = "1";
            registro.TipoRegistro = ImportGescom3TabelleDiBaseRegistriIVATipoRegistro.C;
            registro.CodRegistro = "1";
            registro.TipoNumNC = ImportGescom3TabelleDiBaseRegistriIVATipoNumNC.FT;
            this.RegistriIVA.Add(registro);

            foreach (WandModel.AliquotaIva aliquotaiva in this.WandEntities.AliquoteIva.Local) {
                ImportGescom3TabelleDiBaseCodiciIVA codiceiva = new ImportGescom3TabelleDiBaseCodiciIVA();
                codiceiva.CodIVA = aliquotaiva.Codice;
                codiceiva.DesCodIVA = aliquotaiva.Descrizione;
                codiceiva.AliquotaIva = aliquotaiva.Aliquota.ToString();
                codiceiva.Tipo = this.TipoIvaId2CodiceIVATipo(aliquotaiva.TipoIvaId);
                this.CodiciIVA.Add(codiceiva);
            }
       }



        private ImportGescom3TabelleDiBaseDatiAttivitàIVAPeriodicità PeriodicitaLiquidazioneIva() {
            if (this.WandEntities.ThisAzienda != null) {
                switch (this.WandEntities.ThisAzienda.FrequenzaLiquidazioneIva) {
                    case "M":
                        return ImportGescom3TabelleDiBaseDatiAttivitàIVAPeriodicità.M;
                    case "T":
                        return ImportGescom3TabelleDiBaseDatiAttivitàIVAPeriodicità.T;
                }
            }
            return ImportGescom3TabelleDiBaseDatiAttivitàIVAPeriodicità.M;
        }

        private ImportGescom3TabelleDiBaseDatiAttivitàIVARegimeIVA RegimeIVA() {
            ImportGescom3TabelleDiBaseDatiAttivitàIVARegimeIVA regime = ImportGescom3TabelleDiBaseDatiAttivitàIVARegimeIVA.Item0;
            if (this.WandEntities.ThisAzienda != null) {
                switch (this.WandEntities.ThisAzienda.CodiceRegimeFiscale) {
                    case "RF01":
                        regime = ImportGescom3TabelleDiBaseDatiAttivitàIVARegimeIVA.Item0;
                        break;
                    case "RF02":
                        regime = ImportGescom3TabelleDiBaseDatiAttivitàIVARegimeIVA.Item7;
                        break;
                    case "RF03":
                    case "RF05":
                    case "RF06":
                    case "RF07":
                    case "RF08":
                    case "RF09":
                    case "RF10":
                    case "RF12":
                    case "RF13":
                    case "RF14":
                    case "RF15":
                    case "RF16":
                    case "RF17":
                    case "RF18":
                        regime = ImportGescom3TabelleDiBaseDatiAttivitàIVARegimeIVA.Item0;
                        break;
                    case "RF04":
                        regime = ImportGescom3TabelleDiBaseDatiAttivitàIVARegimeIVA.Item2;
                        break;
                    case "RF11":
                        regime = ImportGescom3TabelleDiBaseDatiAttivitàIVARegimeIVA.Item5;
                        break;
                }


            }
            return regime;
        }

        private ImportGescom3TabelleDiBaseCodiciIVATipo TipoIvaId2CodiceIVATipo(int? TipoIvaId) {
            switch ((WandModel.TipoIva.TipoIvaEnum)TipoIvaId.Value) {
                case WandModel.TipoIva.TipoIvaEnum.Imponibile:
                    return ImportGescom3TabelleDiBaseCodiciIVATipo.Item1;
                case WandModel.TipoIva.TipoIvaEnum.Esente:
                    return ImportGescom3TabelleDiBaseCodiciIVATipo.Item4;
                case WandModel.TipoIva.TipoIvaEnum.NonImponibiile:
                    return ImportGescom3TabelleDiBaseCodiciIVATipo.Item3;
                case WandModel.TipoIva.TipoIvaEnum.Escluso:
                    return ImportGescom3TabelleDiBaseCodiciIVATipo.Item2;
                default:
                    return ImportGescom3TabelleDiBaseCodiciIVATipo.Item1;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class ImportGescom3TabelleDiBaseDatiAttivitàContabile {
        
        private string numeroAttivitàContabileField;
        
        private string codiceATECO07Field;
        
        private ImportGescom3TabelleDiBaseDatiAttivitàContabileAmbitoContabile ambitoContabileField;
        
        private ImportGescom3TabelleDiBaseDatiAttivitàContabileRegimeContabile regimeContabileField;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string NumeroAttivitàContabile {
            get {
                return this.numeroAttivitàContabileField;
            }
            set {
                this.numeroAttivitàContabileField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string CodiceATECO07 {
            get {
                return this.codiceATECO07Field;
            }
            set {
                this.codiceATECO07Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ImportGescom3TabelleDiBaseDatiAttivitàContabileAmbitoContabile AmbitoContabile {
            get {
                return this.ambitoContabileField;
            }
            set {
                this.ambitoContabileField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ImportGescom3TabelleDiBaseDatiAttivitàContabileRegimeContabile RegimeContabile {
            get {
                return this.regimeContabileField;
            }
            set {
                this.regimeContabileField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class ImportGescom3TabelleDiBasePianoDeiConti {
        
        private ImportGescom3TabelleDiBasePianoDeiContiTestata testataField;

        public ImportGescom3TabelleDiBasePianoDeiConti() {
            
        }


        public ImportGescom3TabelleDiBasePianoDeiConti(WandModel.WandEfEntities WandEntities) {
            this.Testata = new ImportGescom3TabelleDiBasePianoDeiContiTestata();
            foreach (WandModel.Conto conto in WandEntities.Conti) {
                ImportGescom3TabelleDiBasePianoDeiContiConti tipo = new ImportGescom3TabelleDiBasePianoDeiContiConti();
                tipo.CodiceConto = conto.Codice;
                tipo.DesConto = conto.Descrizione;
                if (conto.IsPatrimoniale) {
                    tipo.TipoConto = ImportGescom3TabelleDiBasePianoDeiContiContiTipoConto.P;
                } else if (conto.IsEconomico) {
                    tipo.TipoConto = ImportGescom3TabelleDiBasePianoDeiContiContiTipoConto.E;
                }
                if (conto.IsAttivita) {
                    tipo.Sezione = ImportGescom3TabelleDiBasePianoDeiContiContiSezione.A;
                } else if (conto.IsPassivita) {
                    tipo.Sezione = ImportGescom3TabelleDiBasePianoDeiContiContiSezione.P;
                } else if (conto.IsCosto) {
                    tipo.Sezione = ImportGescom3TabelleDiBasePianoDeiContiContiSezione.C;
                } else if (conto.IsRicavo) {
                    tipo.Sezione = ImportGescom3TabelleDiBasePianoDeiContiContiSezione.R;
                }
                if (conto.IsClienti) {
                    tipo.GestionePartite = ImportGescom3TabelleDiBasePianoDeiContiContiGestionePartite.S;
                } else {
                    tipo.GestionePartite = ImportGescom3TabelleDiBasePianoDeiContiContiGestionePartite.N;
                }
                if (conto.IsClienti) {
                    tipo.Contenuto = ImportGescom3TabelleDiBasePianoDeiContiContiContenuto.C;
                } else if (conto.IsFornitori) {
                    tipo.Contenuto = ImportGescom3TabelleDiBasePianoDeiContiContiContenuto.F;
                } else {
                    tipo.Contenuto = ImportGescom3TabelleDiBasePianoDeiContiContiContenuto.G;
                }
                tipo.RilRitenute = ImportGescom3TabelleDiBasePianoDeiContiContiRilRitenute.N;
                this.Conti.Add(tipo);
            }

        }

        public ImportGescom3TabelleDiBasePianoDeiContiTestata Testata {
            get {
                return this.testataField;
            }
            set {
                this.testataField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Conti")]
        public System.Collections.Generic.List<ImportGescom3TabelleDiBasePianoDeiContiConti> Conti {
            get {
                return this.contiField;
            }
            set {
                this.contiField = value;
            }
        }
        private System.Collections.Generic.List<ImportGescom3TabelleDiBasePianoDeiContiConti> contiField = new System.Collections.Generic.List<ImportGescom3TabelleDiBasePianoDeiContiConti>();
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class ImportGescom3TabelleDiBasePianoDeiContiTestata {
        
        private string codicePdcField;
        
        private string descrizioneField;
        
        private string numeroLivelliField;

        public ImportGescom3TabelleDiBasePianoDeiContiTestata() {
            this.CodicePdc = "PDC";
            this.Descrizione = "Piano dei Conti ZenbeRen";
            this.NumeroLivelli = "1";
            ImportGescom3TabelleDiBasePianoDeiContiTestataLivelli livello = new ImportGescom3TabelleDiBasePianoDeiContiTestataLivelli();
            livello.NumeroLivello = "1";
            livello.NumeroCaratteriLiv = 10;
            livello.DescrizioneLivello = "Sottoconto";
            this.Livelli.Add(livello);
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Livelli")]
        public System.Collections.Generic.List<ImportGescom3TabelleDiBasePianoDeiContiTestataLivelli> Livelli {
            get {
                return this.livelliField;
            }
            set {
                this.livelliField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string CodicePdc {
            get {
                return this.codicePdcField;
            }
            set {
                this.codicePdcField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Descrizione {
            get {
                return this.descrizioneField;
            }
            set {
                this.descrizioneField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string NumeroLivelli {
            get {
                return this.numeroLivelliField;
            }
            set {
                this.numeroLivelliField = value;
            }
        }
        private System.Collections.Generic.List<ImportGescom3TabelleDiBasePianoDeiContiTestataLivelli> livelliField = new System.Collections.Generic.List<ImportGescom3TabelleDiBasePianoDeiContiTestataLivelli>();
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class ImportGescom3TabelleDiBasePianoDeiContiTestataLivelli {
        
        private string numeroLivelloField;
        
        private int numeroCaratteriLivField;
        
        private string descrizioneLivelloField;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string NumeroLivello {
            get {
                return this.numeroLivelloField;
            }
            set {
                this.numeroLivelloField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int NumeroCaratteriLiv {
            get {
                return this.numeroCaratteriLivField;
            }
            set {
                this.numeroCaratteriLivField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string DescrizioneLivello {
            get {
                return this.descrizioneLivelloField;
            }
            set {
                this.descrizioneLivelloField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class ImportGescom3TabelleDiBasePianoDeiContiConti {
        
        private string codiceContoField;
        
        private string codContoFormattatoField;
        
        private string codPartitarioField;
        
        private string desContoField;
        
        private ImportGescom3TabelleDiBasePianoDeiContiContiTipoConto tipoContoField;
        
        private ImportGescom3TabelleDiBasePianoDeiContiContiSezione sezioneField;
        
        private ImportGescom3TabelleDiBasePianoDeiContiContiGestionePartite gestionePartiteField;
        
        private ImportGescom3TabelleDiBasePianoDeiContiContiContenuto contenutoField;
        
        private ImportGescom3TabelleDiBasePianoDeiContiContiRilRitenute rilRitenuteField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string CodiceConto {
            get {
                return this.codiceContoField;
            }
            set {
                this.codiceContoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string CodContoFormattato {
            get {
                return this.codContoFormattatoField;
            }
            set {
                this.codContoFormattatoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string CodPartitario {
            get {
                return this.codPartitarioField;
            }
            set {
                this.codPartitarioField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string DesConto {
            get {
                return this.desContoField;
            }
            set {
                this.desContoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ImportGescom3TabelleDiBasePianoDeiContiContiTipoConto TipoConto {
            get {
                return this.tipoContoField;
            }
            set {
                this.tipoContoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ImportGescom3TabelleDiBasePianoDeiContiContiSezione Sezione {
            get {
                return this.sezioneField;
            }
            set {
                this.sezioneField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ImportGescom3TabelleDiBasePianoDeiContiContiGestionePartite GestionePartite {
            get {
                return this.gestionePartiteField;
            }
            set {
                this.gestionePartiteField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ImportGescom3TabelleDiBasePianoDeiContiContiContenuto Contenuto {
            get {
                return this.contenutoField;
            }
            set {
                this.contenutoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ImportGescom3TabelleDiBasePianoDeiContiContiRilRitenute RilRitenute {
            get {
                return this.rilRitenuteField;
            }
            set {
                this.rilRitenuteField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class ImportGescom3TabelleDiBaseTipiPagamento {
        
        private string codTipoPagField;
        
        private string desTipoPagField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string CodTipoPag {
            get {
                return this.codTipoPagField;
            }
            set {
                this.codTipoPagField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string DesTipoPag {
            get {
                return this.desTipoPagField;
            }
            set {
                this.desTipoPagField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class ImportGescom3TabelleDiBaseValute {
        
        private string codValutaField;
        
        private string desValutaField;
        
        private ImportGescom3TabelleDiBaseValuteTipoValuta tipoValutaField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string CodValuta {
            get {
                return this.codValutaField;
            }
            set {
                this.codValutaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string DesValuta {
            get {
                return this.desValutaField;
            }
            set {
                this.desValutaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ImportGescom3TabelleDiBaseValuteTipoValuta TipoValuta {
            get {
                return this.tipoValutaField;
            }
            set {
                this.tipoValutaField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class ImportGescom3TabelleDiBaseCentriImputazione {
        
        private string codCImpField;
        
        private string desCImpField;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string CodCImp {
            get {
                return this.codCImpField;
            }
            set {
                this.codCImpField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string DesCImp {
            get {
                return this.desCImpField;
            }
            set {
                this.desCImpField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class ImportGescom3TabelleDiBaseDatiAttivitàIVA {
        
        private string codAttivitàIVAField;
        
        private string codiceATECO07Field;
        
        private string codiceATECOFINField;
        
        private string desAttivitàIvaField;
        
        private ImportGescom3TabelleDiBaseDatiAttivitàIVARegimeIVA regimeIVAField;
        
        private ImportGescom3TabelleDiBaseDatiAttivitàIVAPeriodicità periodicitàField;
        
        private ImportGescom3TabelleDiBaseDatiAttivitàIVAProRata proRataField;
        
        private bool proRataFieldSpecified;
        
        private decimal percProRataField;
        
        private bool percProRataFieldSpecified;
        
        private ImportGescom3TabelleDiBaseDatiAttivitàIVAOpzioneArt36bis opzioneArt36bisField;
        
        private bool opzioneArt36bisFieldSpecified;
        public ImportGescom3TabelleDiBaseDatiAttivitàIVA() {
            this.codiceATECO07Field = "7";
            this.codiceATECOFINField = "5";
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string CodAttivitàIVA {
            get {
                return this.codAttivitàIVAField;
            }
            set {
                this.codAttivitàIVAField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("7")]
        public string CodiceATECO07 {
            get {
                return this.codiceATECO07Field;
            }
            set {
                this.codiceATECO07Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string CodiceATECOFIN {
            get {
                return this.codiceATECOFINField;
            }
            set {
                this.codiceATECOFINField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string DesAttivitàIva {
            get {
                return this.desAttivitàIvaField;
            }
            set {
                this.desAttivitàIvaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ImportGescom3TabelleDiBaseDatiAttivitàIVARegimeIVA RegimeIVA {
            get {
                return this.regimeIVAField;
            }
            set {
                this.regimeIVAField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ImportGescom3TabelleDiBaseDatiAttivitàIVAPeriodicità Periodicità {
            get {
                return this.periodicitàField;
            }
            set {
                this.periodicitàField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ImportGescom3TabelleDiBaseDatiAttivitàIVAProRata ProRata {
            get {
                return this.proRataField;
            }
            set {
                this.proRataField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ProRataSpecified {
            get {
                return this.proRataFieldSpecified;
            }
            set {
                this.proRataFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal PercProRata {
            get {
                return this.percProRataField;
            }
            set {
                this.percProRataField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PercProRataSpecified {
            get {
                return this.percProRataFieldSpecified;
            }
            set {
                this.percProRataFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ImportGescom3TabelleDiBaseDatiAttivitàIVAOpzioneArt36bis OpzioneArt36bis {
            get {
                return this.opzioneArt36bisField;
            }
            set {
                this.opzioneArt36bisField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool OpzioneArt36bisSpecified {
            get {
                return this.opzioneArt36bisFieldSpecified;
            }
            set {
                this.opzioneArt36bisFieldSpecified = value;
            }
        }
        
    }
}
