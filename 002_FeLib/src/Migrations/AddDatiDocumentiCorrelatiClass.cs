namespace FeLib.Migrations
{
    using System;
    using System.CodeDom.Compiler;
    using System.Data.Entity.Migrations;
    using System.Data.Entity.Migrations.Infrastructure;
    using System.Resources;
    
    [GeneratedCode("EntityFramework.Migrations", "6.2.0-61023")]
    public sealed class AddDatiDocumentiCorrelatiClass : DbMigration, IMigrationMetadata
    {
        private readonly ResourceManager Resources = new ResourceManager(typeof(AddDatiDocumentiCorrelatiClass));
        
        string IMigrationMetadata.Id
        {
            get { return "202104271240344_AddDatiDocumentiCorrelatiClass"; }
        }
        
        string IMigrationMetadata.Source
        {
            get { return null; }
        }
        
        string IMigrationMetadata.Target
        {
            get { return Resources.GetString("Target"); }
        }
        
        public override void Up()
        {
            CreateTable(
                "dbo.fext_DatiDocumentiCorrelati",
                c => new
                    {
                        Id = c.Int(nullable: false, identity: true),
                        NumItem = c.String(),
                        CodiceCommessaConvenzione = c.String(),
                        CodiceCUP = c.String(),
                        CodiceCIG = c.String(),
                        SIGLA = c.String(),
                        NORI_COD = c.String(),
                        IPAT_COD = c.String(),
                        DatiContratto_DatiGenerali_Id = c.Int(),
                        DatiConvenzione_DatiGenerali_Id = c.Int(),
                        DatiFattureCollegate_DatiGenerali_Id = c.Int(),
                        DatiOrdineAcquisto_DatiGenerali_Id = c.Int(),
                        DatiRicezione_DatiGenerali_Id = c.Int(),
                    })
                .PrimaryKey(t => t.Id)
                .ForeignKey("dbo.fext_DatiGenerali", t => t.DatiContratto_DatiGenerali_Id)
                .ForeignKey("dbo.fext_DatiGenerali", t => t.DatiConvenzione_DatiGenerali_Id)
                .ForeignKey("dbo.fext_DatiGenerali", t => t.DatiFattureCollegate_DatiGenerali_Id)
                .ForeignKey("dbo.fext_DatiGenerali", t => t.DatiOrdineAcquisto_DatiGenerali_Id)
                .ForeignKey("dbo.fext_DatiGenerali", t => t.DatiRicezione_DatiGenerali_Id)
                .Index(t => t.DatiOrdineAcquisto_DatiGenerali_Id)
                .Index(t => t.DatiContratto_DatiGenerali_Id)
                .Index(t => t.DatiConvenzione_DatiGenerali_Id)
                .Index(t => t.DatiRicezione_DatiGenerali_Id)
                .Index(t => t.DatiFattureCollegate_DatiGenerali_Id);
            
            CreateTable(
                "dbo.fext_DatiDocumentiCorrelatiLinee",
                c => new
                    {
                        Id = c.Int(nullable: false, identity: true),
                        RiferimentoNumeroLinea = c.String(),
                        DatiDocumentiCorrelatiType_Id = c.Int(nullable: false),
                    })
                .PrimaryKey(t => t.Id)
                .ForeignKey("dbo.fext_DatiDocumentiCorrelati", t => t.DatiDocumentiCorrelatiType_Id, cascadeDelete: true)
                .Index(t => t.DatiDocumentiCorrelatiType_Id);
            
        }
        
        public override void Down()
        {
            DropForeignKey("dbo.fext_DatiDocumentiCorrelati", "DatiRicezione_DatiGenerali_Id", "dbo.fext_DatiGenerali");
            DropForeignKey("dbo.fext_DatiDocumentiCorrelati", "DatiOrdineAcquisto_DatiGenerali_Id", "dbo.fext_DatiGenerali");
            DropForeignKey("dbo.fext_DatiDocumentiCorrelati", "DatiFattureCollegate_DatiGenerali_Id", "dbo.fext_DatiGenerali");
            DropForeignKey("dbo.fext_DatiDocumentiCorrelati", "DatiConvenzione_DatiGenerali_Id", "dbo.fext_DatiGenerali");
            DropForeignKey("dbo.fext_DatiDocumentiCorrelati", "DatiContratto_DatiGenerali_Id", "dbo.fext_DatiGenerali");
            DropForeignKey("dbo.fext_DatiDocumentiCorrelatiLinee", "DatiDocumentiCorrelatiType_Id", "dbo.fext_DatiDocumentiCorrelati");
            DropIndex("dbo.fext_DatiDocumentiCorrelatiLinee", new[] { "DatiDocumentiCorrelatiType_Id" });
            DropIndex("dbo.fext_DatiDocumentiCorrelati", new[] { "DatiFattureCollegate_DatiGenerali_Id" });
            DropIndex("dbo.fext_DatiDocumentiCorrelati", new[] { "DatiRicezione_DatiGenerali_Id" });
            DropIndex("dbo.fext_DatiDocumentiCorrelati", new[] { "DatiConvenzione_DatiGenerali_Id" });
            DropIndex("dbo.fext_DatiDocumentiCorrelati", new[] { "DatiContratto_DatiGenerali_Id" });
            DropIndex("dbo.fext_DatiDocumentiCorrelati", new[] { "DatiOrdineAcquisto_DatiGenerali_Id" });
            DropTable("dbo.fext_DatiDocumentiCorrelatiLinee");
            DropTable("dbo.fext_DatiDocumentiCorrelati");
        }
    }
}
