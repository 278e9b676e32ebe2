namespace FeLib.Migrations
{
    using System;
    using System.Data.Entity.Migrations;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("EntityFramework.Migrations", "6.2.0-61023")]
    public partial class InitialCreate : DbMigration
    {
        public override void Up()
        {
            CreateTable(
                "dbo.Cliente",
                c => new
                    {
                        IdCliente = c.Int(nullable: false, identity: true),
                        CodiceFiscale = c.String(maxLength: 15),
                        Nominativo = c.String(),
                        Indirizzo = c.String(),
                        Cap = c.String(),
                        Città = c.String(),
                        Provincia = c.String(),
                        SitoWeb = c.String(),
                        Utente = c.String(),
                        LastModified = c.DateTime(nullable: false),
                        IdTipoCliente = c.Int(nullable: false),
                        IdLicenza = c.Int(nullable: false),
                        Stato = c.String(maxLength: 1),
                        PrivatoCf = c.String(maxLength: 15),
                        PrivatoCap = c.String(maxLength: 10),
                        Nazione = c.String(maxLength: 2),
                        Piva = c.String(maxLength: 15),
                        Telefono = c.String(maxLength: 20),
                        Cellulare = c.String(maxLength: 20),
                        Fax = c.String(maxLength: 20),
                        Email = c.String(),
                        QtaFatture = c.Int(),
                        QtaSize = c.Int(),
                    })
                .PrimaryKey(t => t.IdCliente);
            
            CreateTable(
                "dbo.Detail",
                c => new
                    {
                        IdDetail = c.Int(nullable: false, identity: true),
                        SalesPrice = c.String(maxLength: 30),
                        SalesPrice2 = c.String(maxLength: 30),
                        DescrInventory = c.String(),
                        DimPiece = c.String(),
                        Minor = c.String(maxLength: 1),
                        VariProdotto = c.String(maxLength: 1),
                        DescrSupplier = c.String(maxLength: 30),
                        IdOrganizzazione = c.Int(),
                        IdProdotto = c.Int(),
                        Id = c.Int(),
                        Quantità = c.Int(),
                        scontoa = c.String(maxLength: 30),
                        scontob = c.String(maxLength: 30),
                        scontoc = c.String(maxLength: 30),
                        scontod = c.String(maxLength: 30),
                        IdTaxRate = c.Int(),
                        TaxRate = c.String(maxLength: 30),
                    })
                .PrimaryKey(t => t.IdDetail);
            
            CreateTable(
                "dbo.Fatt",
                c => new
                    {
                        IdFatt = c.Int(nullable: false, identity: true),
                        Guid = c.String(nullable: false, maxLength: 128),
                        LastModified = c.DateTime(nullable: false),
                        TipoFattura = c.String(),
                        Cliente = c.String(maxLength: 50),
                        CodiceFiscale = c.String(maxLength: 50),
                        Nazione = c.String(maxLength: 2),
                        Città = c.String(),
                        IndirizzoCap = c.String(maxLength: 15),
                        Provincia = c.String(maxLength: 2),
                        IndirizzoCliente = c.String(),
                        Numero = c.String(maxLength: 15),
                        Data = c.DateTime(),
                        Cat = c.String(maxLength: 1),
                        NaturaFattura = c.Int(nullable: false),
                        ValoreTotale = c.String(maxLength: 50),
                        ValoreTotaleIVA = c.String(maxLength: 50),
                        IdOrganizzazione = c.Int(nullable: false),
                        Pagamento = c.String(maxLength: 50),
                        Agente = c.String(maxLength: 50),
                        IdCliente = c.Int(),
                        IdConsulente = c.Int(),
                    })
                .PrimaryKey(t => t.IdFatt)
                .Index(t => t.Guid, unique: true);
            
            CreateTable(
                "dbo.ProdottoServizioSistema",
                c => new
                    {
                        IdOrganizzazione = c.Int(nullable: false, identity: true),
                        Codice = c.String(),
                        Descrizione = c.String(),
                        TimeStamp = c.DateTime(nullable: false),
                        QtaSizeProdotto = c.Int(nullable: false),
                        Prezzo = c.String(),
                        Stato = c.String(maxLength: 1),
                        Tipo = c.String(maxLength: 1),
                        CodiceRepertorio = c.String(maxLength: 10),
                        PrezzoUnitario = c.String(maxLength: 15),
                        AliquotaIva = c.String(maxLength: 2),
                    })
                .PrimaryKey(t => t.IdOrganizzazione);
            
            CreateTable(
                "dbo.Ruoli",
                c => new
                    {
                        Nome = c.String(nullable: false, maxLength: 128),
                    })
                .PrimaryKey(t => t.Nome);
            
            CreateTable(
                "dbo.RuoliUtente",
                c => new
                    {
                        IdRuoliUtente = c.String(nullable: false, maxLength: 128),
                        TimeStamp = c.String(maxLength: 128),
                        NomeRuolo = c.String(maxLength: 128),
                        UtenteNome = c.String(maxLength: 128),
                    })
                .PrimaryKey(t => t.IdRuoliUtente);
            
            CreateTable(
                "dbo.Utente",
                c => new
                    {
                        Nome = c.String(nullable: false, maxLength: 128),
                        TimeStamp = c.Binary(),
                    })
                .PrimaryKey(t => t.Nome);
            
            CreateTable(
                "dbo.WorkDetail",
                c => new
                    {
                        IdWorkDetail = c.Int(nullable: false, identity: true),
                        NrWork = c.String(),
                        Quantita = c.String(),
                        Descrizione = c.String(),
                        IdOrganizzazione = c.Int(nullable: false),
                        Qta = c.String(maxLength: 30),
                        Sconto = c.String(maxLength: 30),
                        ImportoScontato = c.String(maxLength: 30),
                        Importo = c.String(maxLength: 30),
                        AliquotaIVA = c.String(maxLength: 2),
                        IdLav = c.Int(nullable: false),
                        Extra = c.Int(nullable: false),
                        AdditionalInfo = c.Int(nullable: false),
                    })
                .PrimaryKey(t => t.IdWorkDetail);
            
            CreateTable(
                "dbo.ProdottiCategorie",
                c => new
                    {
                        IdProdotto = c.Int(nullable: false),
                        IdCategoria = c.Int(nullable: false),
                        Categorie_IdCategoria = c.Int(),
                        ProdottoServizioSistema_IdOrganizzazione = c.Int(),
                    })
                .PrimaryKey(t => new { t.IdProdotto, t.IdCategoria })
                .ForeignKey("dbo.Categorie", t => t.Categorie_IdCategoria)
                .ForeignKey("dbo.ProdottoServizioSistema", t => t.ProdottoServizioSistema_IdOrganizzazione)
                .Index(t => t.Categorie_IdCategoria)
                .Index(t => t.ProdottoServizioSistema_IdOrganizzazione);
            
            CreateTable(
                "dbo.Categorie",
                c => new
                    {
                        IdCategoria = c.Int(nullable: false, identity: true),
                        Nome = c.String(),
                        IdParent = c.Int(nullable: false),
                    })
                .PrimaryKey(t => t.IdCategoria);
            
            CreateTable(
                "dbo.DichCategorie",
                c => new
                    {
                        IdDich = c.Int(nullable: false),
                        IdCategoria = c.Int(nullable: false),
                        Categorie_IdCategoria = c.Int(),
                        DichDetail_IdDich = c.Int(),
                    })
                .PrimaryKey(t => new { t.IdDich, t.IdCategoria })
                .ForeignKey("dbo.Categorie", t => t.Categorie_IdCategoria)
                .ForeignKey("dbo.DichDetails", t => t.DichDetail_IdDich)
                .Index(t => t.Categorie_IdCategoria)
                .Index(t => t.DichDetail_IdDich);
            
            CreateTable(
                "dbo.DichDetails",
                c => new
                    {
                        IdDich = c.Int(nullable: false, identity: true),
                        VariProdotto = c.String(maxLength: 30),
                        DescrInventory = c.String(),
                        DimPiece = c.String(maxLength: 30),
                        Minor = c.String(maxLength: 30),
                        DescrSupplier = c.String(maxLength: 30),
                        SalesPrice = c.String(maxLength: 30),
                        SalesPrice2 = c.String(maxLength: 30),
                        IdDichiarazione = c.Int(nullable: false),
                        IdTaxRate = c.Int(nullable: false),
                        TaxRate = c.String(maxLength: 30),
                    })
                .PrimaryKey(t => t.IdDich);
            
            CreateTable(
                "dbo.EsportazioneDich",
                c => new
                    {
                        IdEsportazione = c.Int(nullable: false, identity: true),
                        DataDich = c.DateTime(),
                        NumDich = c.Int(nullable: false),
                        PartenzaMerce = c.String(maxLength: 15),
                        ScalaMerce = c.String(maxLength: 15),
                        NomeAgente = c.String(),
                        NomeSpedizioniere = c.String(maxLength: 50),
                        VIN = c.String(maxLength: 15),
                        NomePosta = c.String(maxLength: 50),
                        UfficioSpedizione = c.String(maxLength: 50),
                        NomeSpedizioniereFinale = c.String(maxLength: 50),
                        UfficioDestindoInterno = c.String(maxLength: 50),
                        UfficioDogana = c.String(maxLength: 50),
                        IdCliente = c.Int(nullable: false),
                        Guid = c.String(maxLength: 128),
                        IdIviconsul = c.Int(),
                        NumFatt = c.String(maxLength: 15),
                        DataFatt = c.DateTime(),
                    })
                .PrimaryKey(t => t.IdEsportazione)
                .Index(t => t.Guid, unique: true);
            
            CreateTable(
                "dbo.FatturaAllegati",
                c => new
                    {
                        IdAllegati = c.Int(nullable: false, identity: true),
                        Guid = c.String(nullable: false, maxLength: 128),
                        Filename = c.String(),
                        MimeType = c.String(),
                    })
                .PrimaryKey(t => t.IdAllegati)
                .Index(t => t.Guid, unique: true);
            
            CreateTable(
                "dbo.LineeFatt",
                c => new
                    {
                        IdLavInvioFat = c.Int(nullable: false, identity: true),
                        Quantita = c.String(maxLength: 30),
                        TaxRate = c.String(maxLength: 30),
                        Descrizione = c.String(maxLength: 512),
                        SalesPrice = c.String(maxLength: 30),
                        SalesPrice2 = c.String(maxLength: 30),
                        ValoreIVA = c.String(maxLength: 30),
                        Totale = c.String(maxLength: 30),
                        IdOrganizzazione = c.Int(nullable: false),
                        IdFatt = c.Int(nullable: false),
                        NumIDAltraAmm = c.String(maxLength: 30),
                        Tipo = c.String(maxLength: 1),
                        PercSconto = c.String(maxLength: 30),
                        TotaleSconto = c.String(maxLength: 30),
                        ScontoLinea = c.String(maxLength: 1),
                    })
                .PrimaryKey(t => t.IdLavInvioFat);
            
            CreateTable(
                "dbo.Licenze",
                c => new
                    {
                        IdLicenza = c.Int(nullable: false, identity: true),
                        DataFineLicenza = c.DateTime(nullable: false),
                        Descrizione = c.String(),
                        Stato = c.String(maxLength: 1),
                    })
                .PrimaryKey(t => t.IdLicenza);
            
            CreateTable(
                "dbo.TipoClientes",
                c => new
                    {
                        IdTipoCliente = c.Int(nullable: false, identity: true),
                        Descrizione = c.String(maxLength: 100),
                    })
                .PrimaryKey(t => t.IdTipoCliente);
            
            CreateTable(
                "dbo.Utenti",
                c => new
                    {
                        Username = c.String(nullable: false, maxLength: 30),
                        Password = c.String(nullable: false, maxLength: 128),
                    })
                .PrimaryKey(t => t.Username);
            
        }
        
        public override void Down()
        {
            DropForeignKey("dbo.ProdottiCategorie", "ProdottoServizioSistema_IdOrganizzazione", "dbo.ProdottoServizioSistema");
            DropForeignKey("dbo.ProdottiCategorie", "Categorie_IdCategoria", "dbo.Categorie");
            DropForeignKey("dbo.DichCategorie", "DichDetail_IdDich", "dbo.DichDetails");
            DropForeignKey("dbo.DichCategorie", "Categorie_IdCategoria", "dbo.Categorie");
            DropIndex("dbo.FatturaAllegati", new[] { "Guid" });
            DropIndex("dbo.ProdottiCategorie", new[] { "ProdottoServizioSistema_IdOrganizzazione" });
            DropIndex("dbo.ProdottiCategorie", new[] { "Categorie_IdCategoria" });
            DropIndex("dbo.Fatt", new[] { "Guid" });
            DropIndex("dbo.EsportazioneDich", new[] { "Guid" });
            DropIndex("dbo.DichCategorie", new[] { "DichDetail_IdDich" });
            DropIndex("dbo.DichCategorie", new[] { "Categorie_IdCategoria" });
            DropTable("dbo.Utenti");
            DropTable("dbo.TipoClientes");
            DropTable("dbo.Licenze");
            DropTable("dbo.LineeFatt");
            DropTable("dbo.FatturaAllegati");
            DropTable("dbo.EsportazioneDich");
            DropTable("dbo.DichDetails");
            DropTable("dbo.DichCategorie");
            DropTable("dbo.Categorie");
            DropTable("dbo.ProdottiCategorie");
            DropTable("dbo.WorkDetail");
            DropTable("dbo.Utente");
            DropTable("dbo.RuoliUtente");
            DropTable("dbo.Ruoli");
            DropTable("dbo.ProdottoServizioSistema");
            DropTable("dbo.Fatt");
            DropTable("dbo.Detail");
            DropTable("dbo.Cliente");
        }
    }
}
