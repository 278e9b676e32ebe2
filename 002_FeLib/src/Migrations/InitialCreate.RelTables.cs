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
                "dbo.RelPagamentoAccount",
                c => new
                    {
                        ID = c.Int(nullable: false, identity: true),
                        Account = c.Int(nullable: false),
                        Valore = c.Decimal(nullable: false, precision: 18, scale: 2),
                        Egold = c.Decimal(nullable: false, precision: 18, scale: 2),
                        EgoldLiquid = c.Int(nullable: false),
                        Attivo = c.Int(nullable: false),
                        ValoreChiusura = c.Int(nullable: false),
                        DateTime = c.Int(),
                    })
                .PrimaryKey(t => t.ID);
            
            CreateTable(
                "dbo.RelFatture_Fiscale_Asd",
                c => new
                    {
                        ID = c.Int(nullable: false, identity: true),
                        RownumOrigine = c.Int(nullable: false),
                        RownumParent = c.Int(nullable: false),
                        ASDIstanza = c.Int(nullable: false),
                        ASDDenominazione = c.String(),
                        ASDCodiceOrigine = c.String(),
                        ASDCodiceFiscale = c.String(),
                        ASDCie = c.String(),
                        ASDPartitaIVA = c.String(),
                        ASDCitta = c.String(),
                        ASDCap = c.String(),
                        ASDSigla = c.String(),
                        ASDIndirizzo = c.String(),
                        ASDEmail = c.String(),
                        ASDTelefon = c.String(),
                        ASDRegistroCONI = c.String(),
                        Created = c.DateTime(),
                        CreatoDa = c.Int(nullable: false),
                        Modified = c.DateTime(),
                        ModificatoDa = c.Int(),
                        Eliminato = c.Boolean(nullable: false),
                        RownumRiferimento = c.Int(),
                        RownumUser = c.Int(nullable: false, defaultValue: -1),
                    })
                .PrimaryKey(t => t.ID);
            
        }
    }
}
