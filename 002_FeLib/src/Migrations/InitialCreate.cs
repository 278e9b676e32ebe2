namespace FeLib.Migrations
{
    using System;
    using System.Data.Entity.Migrations;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EntityFramework.Migrations", "6.2.0-61023")]
    public sealed partial class InitialCreate : DbMigration
    {
        public override void Up()
        {
            CreateTable(
                "dbo.fext_FatturaElettronicaBody",
                c => new
                    {
                        Id = c.Int(nullable: false, identity: true),
                        DatiBeniServizi_Id = c.Int(),
                        DatiGenerali_Id = c.Int(nullable: false),
                        DatiRiepilogo_Id = c.Int(),
                        DatiPagamento_Id = c.Int(),
                        FatturaOrigine_Id = c.Int(),
                        DatiVeicoli_Id = c.Int(),
                        ScontoMaggiorazione_Id = c.Int(),
                        FatturaElettronica_Id = c.Int(nullable: false),
                    })
                .PrimaryKey(t => t.Id)
                .ForeignKey("dbo.fext_DatiBeniServizi", t => t.DatiBeniServizi_Id)
                .ForeignKey("dbo.fext_DatiGenerali", t => t.DatiGenerali_Id)
                .ForeignKey("dbo.fext_FatturaElettronica", t => t.FatturaElettronica_Id)
                .Index(t => t.DatiBeniServizi_Id)
                .Index(t => t.DatiGenerali_Id)
                .Index(t => t.FatturaElettronica_Id);
            
            CreateTable(
                "dbo.fext_Allegati",
                c => new
                    {
                        Id = c.Int(nullable: false, identity: true),
                        NomeAttachment = c.String(maxLength: 100),
                        FormatoAttachment = c.String(maxLength: 100),
                        DescrizioneAttachment = c.String(maxLength: 100),
                        Attachment = c.Binary(),
                        FatturaElettronicaBodyType_Id = c.Int(nullable: false),
                    })
                .PrimaryKey(t => t.Id)
                .ForeignKey("dbo.fext_FatturaElettronicaBody", t => t.FatturaElettronicaBodyType_Id)
                .Index(t => t.FatturaElettronicaBodyType_Id);
            
            CreateTable(
                "dbo.fext_DatiBeniServizi",
                c => new
                    {
                        Id = c.Int(nullable: false, identity: true),
                    })
                .PrimaryKey(t => t.Id);
            
            CreateTable(
                "dbo.fext_DatiRiepilogo",
                c => new
                    {
                        Id = c.Int(nullable: false, identity: true),
                        AliquotaIVA = c.Decimal(nullable: false, precision: 18, scale: 2),
                        Natura = c.Int(nullable: false),
                        SpeseAccessorie = c.Boolean(nullable: false),
                        Arrotondamento = c.Decimal(nullable: false, precision: 18, scale: 2),
                        ImponibileImporto = c.Boolean(nullable: false),
                        Imposta = c.Decimal(nullable: false, precision: 18, scale: 2),
                        EsigibilitaIVA = c.Boolean(nullable: false),
                        RiferimentoNormativo = c.String(maxLength: 100),
                        DatiBeniServiziType_Id = c.Int(nullable: false),
                    })
                .PrimaryKey(t => t.Id)
                .ForeignKey("dbo.fext_DatiBeniServizi", t => t.DatiBeniServiziType_Id)
                .Index(t => t.DatiBeniServiziType_Id);
            
            CreateTable(
                "dbo.fext_DettaglioLinee",
                c => new
                    {
                        Id = c.Int(nullable: false, identity: true),
                        NumeroLinea = c.Int(nullable: false),
                        TipoCessionePrestazione = c.Boolean(),
                        CodiceArticolo = c.String(maxLength: 100),
                        Descrizione = c.String(maxLength: 100),
                        Quantita = c.Decimal(precision: 18, scale: 2),
                        UnitaMisura = c.String(maxLength: 100),
                        DataInizioPeriodo = c.DateTime(),
                        DataFinePeriodo = c.DateTime(),
                        PrezzoUnitario = c.Decimal(nullable: false, precision: 18, scale: 2),
                        ScontoMaggiorazione = c.Boolean(nullable: false),
                        PrezzoTotale = c.Decimal(nullable: false, precision: 18, scale: 2),
                        PrezzoTotaleIncludeAltriTributi = c.Boolean(nullable: false),
                        AliquotaIVA = c.Decimal(nullable: false, precision: 18, scale: 2),
                        Ritenuta = c.Boolean(nullable: false),
                        Natura = c.String(maxLength: 100),
                        RiferimentoAmministrazione = c.Int(),
                        TipoScontoMaggiorazioneLinea_Id = c.Int(),
                        AltriDatiGestionali_Id = c.Int(),
                        TipoScontoMaggiorazionePrezzo_Id = c.Int(),
                        DatiBeniServiziType_Id = c.Int(nullable: false),
                    })
                .PrimaryKey(t => t.Id)
                .ForeignKey("dbo.fext_DatiBeniServizi", t => t.DatiBeniServiziType_Id)
                .Index(t => t.DatiBeniServiziType_Id);
            
            CreateTable(
                "dbo.fext_DatiGenerali",
                c => new
                    {
                        Id = c.Int(nullable: false, identity: true),
                        DatiFatturaRettificata_Id = c.Int(nullable: false),
                        DatiTrasporto_Id = c.Int(nullable: false),
                        FatturaPrincipale_Id = c.Int(),
                        DatiOrdineAcquisto_Id = c.Int(),
                        DatiContratto_Id = c.Int(),
                        DatiConvenzione_Id = c.Int(),
                        DatiRicezione_Id = c.Int(),
                        DatiFattureCollegate_Id = c.Int(),
                        DatiSAL_Id = c.Int(),
                        DatiDDT_Id = c.Int(),
                        datiVeicoli_Id = c.Int(),
                        ScontoMaggiorazione_Id = c.Int(),
                        dettaglioPagamento_Id = c.Int(),
                        DatiGeneraliDocumento_Id = c.Int(nullable: false),
                    })
                .PrimaryKey(t => t.Id)
                .ForeignKey("dbo.fext_DatiGeneraliDocumento", t => t.DatiGeneraliDocumento_Id)
                .ForeignKey("dbo.fext_DatiTrasporto", t => t.DatiTrasporto_Id)
                .Index(t => t.DatiGeneraliDocumento_Id)
                .Index(t => t.DatiTrasporto_Id);
            
            CreateTable(
                "dbo.fext_DatiGeneraliDocumento",
                c => new
                    {
                        Id = c.Int(nullable: false, identity: true),
                        DatiRitenuta_Id = c.Int(),
                        TipoDocumento = c.Int(nullable: false),
                        Divisa = c.String(maxLength: 100),
                        Data = c.DateTime(nullable: false),
                        Numero = c.String(maxLength: 100),
                        DatiBollo_Id = c.Int(),
                        DatiCassaPrevidenziale_Id = c.Int(),
                        ScontoMaggiorazione_Id = c.Int(),
                        ImportoTotaleDocumento = c.Decimal(precision: 18, scale: 2),
                        Arrotondamento = c.Decimal(precision: 18, scale: 2),
                        Causale_Id = c.Int(),
                        DatiSAL_Id = c.Int(),
                        Art73 = c.Boolean(),
                    })
                .PrimaryKey(t => t.Id);
            
            CreateTable(
                "dbo.fext_DatiCassaPrevidenziale",
                c => new
                    {
                        Id = c.Int(nullable: false, identity: true),
                        TipoCassa = c.Int(nullable: false),
                        AlCassa = c.Decimal(nullable: false, precision: 18, scale: 2),
                        ImportoContributoCassa = c.Decimal(nullable: false, precision: 18, scale: 2),
                        ImponibileCassa = c.Decimal(precision: 18, scale: 2),
                        AliquotaIVA = c.Decimal(nullable: false, precision: 18, scale: 2),
                        Ritenuta = c.Boolean(),
                        Natura = c.Int(),
                        RiferimentoAmministrazione = c.String(maxLength: 20),
                        DatiGeneraliDocumentoType_Id = c.Int(nullable: false),
                    })
                .PrimaryKey(t => t.Id)
                .ForeignKey("dbo.fext_DatiGeneraliDocumento", t => t.DatiGeneraliDocumentoType_Id)
                .Index(t => t.DatiGeneraliDocumentoType_Id);
            
            CreateTable(
                "dbo.fext_DatiRitenuta",
                c => new
                    {
                        Id = c.Int(nullable: false, identity: true),
                        TipoRitenuta = c.Int(nullable: false),
                        ImportoRitenuta = c.Decimal(nullable: false, precision: 18, scale: 2),
                        AliquotaRitenuta = c.Decimal(nullable: false, precision: 18, scale: 2),
                        CausalePagamento = c.Int(nullable: false),
                        DatiGeneraliDocumentoType_Id = c.Int(nullable: false),
                    })
                .PrimaryKey(t => t.Id)
                .ForeignKey("dbo.fext_DatiGeneraliDocumento", t => t.DatiGeneraliDocumentoType_Id)
                .Index(t => t.DatiGeneraliDocumentoType_Id);
            
            CreateTable(
                "dbo.fext_DatiTrasporto",
                c => new
                    {
                        Id = c.Int(nullable: false, identity: true),
                        VeicoloTarga = c.String(maxLength: 10),
                        VeicoloTelaio = c.String(maxLength: 100),
                        VeicoloTrailerTarga = c.String(maxLength: 100),
                        VeicoloContainer1 = c.String(maxLength: 100),
                        VeicoloContainer2 = c.String(maxLength: 100),
                        DatiTreno_TipoTreno = c.String(maxLength: 100),
                        DatiTreno_DataOraRilevazione = c.DateTime(nullable: false),
                        DatiTreno_DataInizioViaggio = c.DateTime(nullable: false),
                        DatiTreno_Vettore_CodiceStrutturaVettore = c.String(maxLength: 100),
                        DatiTreno_Vettore_CodiceTrasportatore = c.String(maxLength: 100),
                        DatiTreno_Vettore_CodiceVettore = c.String(maxLength: 100),
                        DatiTreno_Vettore_MezzoTrasporto = c.String(maxLength: 100),
                        DatiAnagraficiVettore_Id = c.Int(nullable: false),
                        MezzoTrasporto = c.String(maxLength: 100),
                        CausaleTrasporto = c.String(maxLength: 100),
                        NumeroColli = c.Int(nullable: false),
                        Descrizione = c.String(maxLength: 100),
                        UnitaMisuraPeso = c.String(maxLength: 10),
                        PesoLordo = c.Decimal(precision: 18, scale: 2),
                        PesoNetto = c.Decimal(precision: 18, scale: 2),
                        DataOraRitiro = c.DateTime(nullable: false),
                        DataInizioTrasporto = c.DateTime(nullable: false),
                        TipoResa = c.String(maxLength: 10),
                        IndirizzoResa_Indirizzo = c.String(maxLength: 100),
                        IndirizzoResa_NumeroCivico = c.String(maxLength: 100),
                        IndirizzoResa_CAP = c.String(maxLength: 100),
                        IndirizzoResa_Comune = c.String(maxLength: 100),
                        IndirizzoResa_Provincia = c.String(maxLength: 100),
                        IndirizzoResa_Nazione = c.String(maxLength: 100),
                        DataOraConsegna = c.DateTime(nullable: false),
                    })
                .PrimaryKey(t => t.Id)
                .ForeignKey("dbo.fext_DatiAnagraficiVettore", t => t.DatiAnagraficiVettore_Id)
                .Index(t => t.DatiAnagraficiVettore_Id);
            
            CreateTable(
                "dbo.fext_DatiAnagraficiVettore",
                c => new
                    {
                        Id = c.Int(nullable: false, identity: true),
                        IdFiscaleIVA_IdPaese = c.String(maxLength: 10),
                        IdFiscaleIVA_IdCodice = c.String(maxLength: 100),
                        CodiceFiscale = c.String(maxLength: 100),
                        Anagrafica_Denominazione = c.String(maxLength: 100),
                        Anagrafica_Nome = c.String(maxLength: 100),
                        Anagrafica_Cognome = c.String(maxLength: 100),
                        Anagrafica_Titolo = c.String(maxLength: 100),
                        Anagrafica_CodEORI = c.String(maxLength: 100),
                        NumeroLicenzaGuida = c.String(maxLength: 100),
                    })
                .PrimaryKey(t => t.Id);
            
            CreateTable(
                "dbo.fext_DatiPagamento",
                c => new
                    {
                        Id = c.Int(nullable: false, identity: true),
                        CondizioniPagamento = c.Int(nullable: false),
                        FatturaElettronicaBodyType_Id = c.Int(nullable: false),
                    })
                .PrimaryKey(t => t.Id)
                .ForeignKey("dbo.fext_FatturaElettronicaBody", t => t.FatturaElettronicaBodyType_Id)
                .Index(t => t.FatturaElettronicaBodyType_Id);
            
            CreateTable(
                "dbo.fext_DettaglioPagamento",
                c => new
                    {
                        Id = c.Int(nullable: false, identity: true),
                        Beneficiario = c.String(maxLength: 100),
                        ModalitaPagamento = c.Int(nullable: false),
                        DataRiferimentoTerminiPagamento = c.DateTime(nullable: false),
                        GiorniTerminiPagamento = c.Int(nullable: false),
                        DataScadenzaPagamento = c.DateTime(),
                        ImportoPagamento = c.Decimal(nullable: false, precision: 18, scale: 2),
                        CodUfficioPostale = c.String(maxLength: 100),
                        CognomeQuietanzante = c.String(maxLength: 100),
                        NomeQuietanzante = c.String(maxLength: 100),
                        CFQuietanzante = c.String(maxLength: 100),
                        TitoloQuietanzante = c.String(maxLength: 100),
                        IstitutoFinanziario = c.String(maxLength: 100),
                        IBAN = c.String(maxLength: 100),
                        ABI = c.String(maxLength: 100),
                        CAB = c.String(maxLength: 100),
                        BIC = c.String(maxLength: 100),
                        ScontoPagamentoAnticipato = c.Decimal(precision: 18, scale: 2),
                        DataLimitePagamentoAnticipato = c.DateTime(),
                        PenalitaPagamentiRitardati = c.Decimal(precision: 18, scale: 2),
                        DataDecorrenzaPenale = c.DateTime(),
                        CodicePagamento = c.String(maxLength: 100),
                        DatiPagamentoType_Id = c.Int(nullable: false),
                    })
                .PrimaryKey(t => t.Id)
                .ForeignKey("dbo.fext_DatiPagamento", t => t.DatiPagamentoType_Id)
                .Index(t => t.DatiPagamentoType_Id);
            
            CreateTable(
                "dbo.fext_FatturaElettronica",
                c => new
                    {
                        Id = c.Int(nullable: false, identity: true),
                        FormatoTrasmissione = c.String(maxLength: 5),
                        FatturaElettronicaHeader_FatturaElettronicaHeaderId = c.Int(nullable: false),
                        FatturaElettronicaBody_Id = c.Int(nullable: false),
                        AttestazioneTrasmissioneFattura = c.String(maxLength: 5),
                        VersioneDati = c.String(maxLength: 10),
                        Signature_Id = c.Int(),
                        FileName = c.String(maxLength: 128),
                        StatoInvioProvider = c.String(maxLength: 128),
                        SoggettoEmittente = c.String(maxLength: 128),
                    })
                .PrimaryKey(t => t.Id)
                .ForeignKey("dbo.fext_FatturaElettronicaHeader", t => t.FatturaElettronicaHeader_FatturaElettronicaHeaderId)
                .ForeignKey("dbo.fext_Signature", t => t.Signature_Id)
                .Index(t => t.FatturaElettronicaHeader_FatturaElettronicaHeaderId)
                .Index(t => t.Signature_Id);
            
            CreateTable(
                "dbo.fext_FatturaElettronicaHeader",
                c => new
                    {
                        FatturaElettronicaHeaderId = c.Int(nullable: false, identity: true),
                        SoggettoEmittente = c.Int(nullable: false),
                        Attivo = c.Boolean(nullable: false),
                        Progressivo = c.Int(nullable: false),
                        CedentePrestatore_CedentePrestatoreId = c.Int(),
                        CessionarioCommittente_Id = c.Int(),
                        DatiTrasmissione_Id = c.Int(),
                        RappresentanteFiscale_Id = c.Int(),
                        TerzoIntermediarioOSoggettoEmittente_Id = c.Int(),
                    })
                .PrimaryKey(t => t.FatturaElettronicaHeaderId)
                .ForeignKey("dbo.fext_CedentePrestatore", t => t.CedentePrestatore_CedentePrestatoreId)
                .ForeignKey("dbo.fext_CessionarioCommittente", t => t.CessionarioCommittente_Id)
                .ForeignKey("dbo.fext_DatiTrasmissione", t => t.DatiTrasmissione_Id)
                .ForeignKey("dbo.fext_RappresentanteFiscale", t => t.RappresentanteFiscale_Id)
                .ForeignKey("dbo.fext_TerzoIntermediarioSoggettoEmittente", t => t.TerzoIntermediarioOSoggettoEmittente_Id)
                .Index(t => t.CedentePrestatore_CedentePrestatoreId)
                .Index(t => t.CessionarioCommittente_Id)
                .Index(t => t.DatiTrasmissione_Id)
                .Index(t => t.RappresentanteFiscale_Id)
                .Index(t => t.TerzoIntermediarioOSoggettoEmittente_Id);
            
            CreateTable(
                "dbo.fext_CedentePrestatore",
                c => new
                    {
                        CedentePrestatoreId = c.Int(nullable: false, identity: true),
                        DatiAnagrafici_Id = c.Int(nullable: false),
                        Sede_Indirizzo = c.String(maxLength: 60),
                        Sede_NumeroCivico = c.String(maxLength: 8),
                        Sede_CAP = c.String(maxLength: 5),
                        Sede_Comune = c.String(maxLength: 40),
                        Sede_Provincia = c.String(maxLength: 2),
                        Sede_Nazione = c.String(maxLength: 40),
                        StabileOrganizzazione_Indirizzo = c.String(maxLength: 100),
                        StabileOrganizzazione_NumeroCivico = c.String(maxLength: 8),
                        StabileOrganizzazione_CAP = c.String(maxLength: 100),
                        StabileOrganizzazione_Comune = c.String(maxLength: 100),
                        StabileOrganizzazione_Provincia = c.String(maxLength: 100),
                        StabileOrganizzazione_Nazione = c.String(maxLength: 100),
                        IscrizioneREA_Ufficio = c.String(maxLength: 100),
                        IscrizioneREA_NumeroREA = c.String(maxLength: 20),
                        IscrizioneREA_Provincia = c.String(maxLength: 100),
                        IscrizioneREA_CapitaleSociale = c.Decimal(precision: 18, scale: 2),
                        IscrizioneREA_SocioUnico = c.Boolean(),
                        IscrizioneREA_StatoLiquidazione = c.Boolean(nullable: false),
                        Contatti_Telefono = c.String(maxLength: 100),
                        Contatti_Fax = c.String(maxLength: 100),
                        Contatti_Email = c.String(maxLength: 100),
                        RiferimentoAmministrazione = c.String(maxLength: 20),
                        FatturaElettronica_Id = c.Int(),
                    })
                .PrimaryKey(t => t.CedentePrestatoreId)
                .ForeignKey("dbo.fext_DatiAnagraficiCedente", t => t.DatiAnagrafici_Id)
                .Index(t => t.DatiAnagrafici_Id);
            
            CreateTable(
                "dbo.fext_DatiAnagraficiCedente",
                c => new
                    {
                        Id = c.Int(nullable: false, identity: true),
                        IdFiscaleIVA_IdPaese = c.String(maxLength: 2),
                        IdFiscaleIVA_IdCodice = c.String(maxLength: 30),
                        CodiceFiscale = c.String(maxLength: 16),
                        Denominazione = c.String(maxLength: 80),
                        Nome = c.String(maxLength: 60),
                        Cognome = c.String(maxLength: 60),
                        Titolo = c.String(maxLength: 10),
                        CodEORI = c.String(maxLength: 17),
                        AlboProfessionale = c.String(maxLength: 60),
                        ProvinciaAlbo = c.String(maxLength: 2),
                        NumeroIscrizioneAlbo = c.String(maxLength: 60),
                        DataIscrizioneAlbo = c.DateTime(),
                        RegimeFiscale = c.String(maxLength: 4),
                    })
                .PrimaryKey(t => t.Id);
            
            CreateTable(
                "dbo.fext_CessionarioCommittente",
                c => new
                    {
                        Id = c.Int(nullable: false, identity: true),
                        DatiAnagrafici_Id = c.Int(nullable: false),
                        Sede_Indirizzo = c.String(maxLength: 60),
                        Sede_NumeroCivico = c.String(maxLength: 8),
                        Sede_CAP = c.String(maxLength: 5),
                        Sede_Comune = c.String(maxLength: 40),
                        Sede_Provincia = c.String(maxLength: 2),
                        Sede_Nazione = c.String(maxLength: 40),
                        StabileOrganizzazione_Indirizzo = c.String(maxLength: 60),
                        StabileOrganizzazione_NumeroCivico = c.String(maxLength: 8),
                        StabileOrganizzazione_CAP = c.String(maxLength: 5),
                        StabileOrganizzazione_Comune = c.String(maxLength: 40),
                        StabileOrganizzazione_Provincia = c.String(maxLength: 2),
                        StabileOrganizzazione_Nazione = c.String(maxLength: 2),
                        RappresentanteFiscale_Id = c.Int(nullable: false),
                        RiferimentoAmministrazione = c.String(maxLength: 20),
                    })
                .PrimaryKey(t => t.Id)
                .ForeignKey("dbo.fext_DatiAnagraficiCessionario", t => t.DatiAnagrafici_Id)
                .ForeignKey("dbo.fext_RappresentanteFiscaleCessionario", t => t.RappresentanteFiscale_Id)
                .Index(t => t.DatiAnagrafici_Id)
                .Index(t => t.RappresentanteFiscale_Id);
            
            CreateTable(
                "dbo.fext_DatiAnagraficiCessionario",
                c => new
                    {
                        Id = c.Int(nullable: false, identity: true),
                        IdFiscaleIVA_IdPaese = c.String(maxLength: 2),
                        IdFiscaleIVA_IdCodice = c.String(maxLength: 30),
                        CodiceFiscale = c.String(maxLength: 16),
                        Denominazione = c.String(maxLength: 80),
                        Nome = c.String(maxLength: 60),
                        Cognome = c.String(maxLength: 60),
                        Titolo = c.String(maxLength: 10),
                        CodEORI = c.String(maxLength: 17),
                    })
                .PrimaryKey(t => t.Id);
            
            CreateTable(
                "dbo.fext_RappresentanteFiscaleCessionario",
                c => new
                    {
                        Id = c.Int(nullable: false, identity: true),
                        IdFiscaleIVA_IdPaese = c.String(maxLength: 2),
                        IdFiscaleIVA_IdCodice = c.String(maxLength: 30),
                        CodiceFiscale = c.String(maxLength: 16),
                        Denominazione = c.String(maxLength: 80),
                        Nome = c.String(maxLength: 60),
                        Cognome = c.String(maxLength: 60),
                        Titolo = c.String(maxLength: 10),
                        CodEORI = c.String(maxLength: 17),
                    })
                .PrimaryKey(t => t.Id);
            
            CreateTable(
                "dbo.fext_DatiTrasmissione",
                c => new
                    {
                        Id = c.Int(nullable: false, identity: true),
                        IdTrasmittente_IdPaese = c.String(maxLength: 2),
                        IdTrasmittente_IdCodice = c.String(maxLength: 30),
                        DatiFilter_ProgressivoInvio = c.String(maxLength: 10),
                        FormatoTrasmissione = c.String(maxLength: 5),
                        DatiFilter = c.Int(nullable: false),
                        CodiceDestinatario = c.String(maxLength: 7),
                        CodiceDestinatarioPA = c.String(maxLength: 6),
                        ContattoTrasmittente_Telefono = c.String(maxLength: 12),
                        ContattoTrasmittente_Email = c.String(maxLength: 256),
                        PECDestinatario = c.String(maxLength: 256),
                        IsPAFixed = c.Boolean(nullable: false),
                        TipoInvio = c.String(maxLength: 3),
                        FileName = c.String(),
                        FileContent = c.String(),
                        CreationDate = c.DateTime(nullable: false),
                        Default = c.Boolean(nullable: false),
                        SoggettoEmittente = c.String(),
                    })
                .PrimaryKey(t => t.Id);
            
            CreateTable(
                "dbo.fext_RappresentanteFiscale",
                c => new
                    {
                        Id = c.Int(nullable: false, identity: true),
                        DatiAnagrafici_Id = c.Int(),
                    })
                .PrimaryKey(t => t.Id)
                .ForeignKey("dbo.fext_DatiAnagraficiRappresentante", t => t.DatiAnagrafici_Id)
                .Index(t => t.DatiAnagrafici_Id);
            
            CreateTable(
                "dbo.fext_DatiAnagraficiRappresentante",
                c => new
                    {
                        Id = c.Int(nullable: false, identity: true),
                        IdFiscaleIVA_IdPaese = c.String(maxLength: 2),
                        IdFiscaleIVA_IdCodice = c.String(maxLength: 30),
                        CodiceFiscale = c.String(maxLength: 16),
                        Denominazione = c.String(maxLength: 80),
                        Nome = c.String(maxLength: 60),
                        Cognome = c.String(maxLength: 60),
                        Titolo = c.String(maxLength: 10),
                        CodEORI = c.String(maxLength: 17),
                    })
                .PrimaryKey(t => t.Id);
            
            CreateTable(
                "dbo.fext_TerzoIntermediarioSoggettoEmittente",
                c => new
                    {
                        Id = c.Int(nullable: false, identity: true),
                        DatiAnagrafici_Id = c.Int(),
                    })
                .PrimaryKey(t => t.Id)
                .ForeignKey("dbo.fext_DatiAnagraficiTerzoIntermediario", t => t.DatiAnagrafici_Id)
                .Index(t => t.DatiAnagrafici_Id);
            
            CreateTable(
                "dbo.fext_DatiAnagraficiTerzoIntermediario",
                c => new
                    {
                        Id = c.Int(nullable: false, identity: true),
                        IdFiscaleIVA_IdPaese = c.String(maxLength: 2),
                        IdFiscaleIVA_IdCodice = c.String(maxLength: 30),
                        CodiceFiscale = c.String(maxLength: 16),
                        Denominazione = c.String(maxLength: 80),
                        Nome = c.String(maxLength: 60),
                        Cognome = c.String(maxLength: 60),
                        Titolo = c.String(maxLength: 10),
                        CodEORI = c.String(maxLength: 17),
                    })
                .PrimaryKey(t => t.Id);
            
            CreateTable(
                "dbo.fext_Signature",
                c => new
                    {
                        Id = c.String(nullable: false, maxLength: 128),
                        KeyInfo_Id = c.String(maxLength: 128),
                        SignatureValue_Id = c.String(maxLength: 128),
                        SignedInfo_Id = c.String(maxLength: 128),
                    })
                .PrimaryKey(t => t.Id)
                .ForeignKey("dbo.fext_KeyInfo", t => t.KeyInfo_Id)
                .ForeignKey("dbo.fext_SignatureValue", t => t.SignatureValue_Id)
                .ForeignKey("dbo.fext_SignedInfo", t => t.SignedInfo_Id)
                .Index(t => t.KeyInfo_Id)
                .Index(t => t.SignatureValue_Id)
                .Index(t => t.SignedInfo_Id);
            
            CreateTable(
                "dbo.fext_KeyInfo",
                c => new
                    {
                        Id = c.String(nullable: false, maxLength: 128),
                    })
                .PrimaryKey(t => t.Id);
            
            CreateTable(
                "dbo.fext_SignatureValue",
                c => new
                    {
                        Id = c.String(nullable: false, maxLength: 128),
                        Value_Value = c.Binary(),
                    })
                .PrimaryKey(t => t.Id);
            
            CreateTable(
                "dbo.fext_SignedInfo",
                c => new
                    {
                        Id = c.String(nullable: false, maxLength: 128),
                        CanonicalizationMethod_Algorithm = c.String(maxLength: 128),
                        SignatureMethod_Algorithm = c.String(maxLength: 128),
                    })
                .PrimaryKey(t => t.Id);
            
        }
    }
}
