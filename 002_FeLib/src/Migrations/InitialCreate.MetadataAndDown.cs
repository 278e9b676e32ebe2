/*
 * Holds the migration metadata and the Down step for the schema of fext_-prefixed tables. The
 * metadata gives a fixed Id, a null Source and a Target read from the class's resources, which
 * Entity Framework's migrator reads through IMigrationMetadata. Down tears the schema down in
 * three passes: the listed foreign keys first, then the indexes on those key columns, and last the
 * tables. This way no table is dropped while one of the listed constraints still points into or
 * out of it.
 */
namespace FeLib.Migrations
{
    using System.Data.Entity.Migrations;
    using System.Data.Entity.Migrations.Infrastructure;
    using System.Resources;
    
    public sealed partial class InitialCreate : DbMigration, IMigrationMetadata
    {
        /// <summary>
        /// Resources are looked up under the full name of InitialCreate, so the Target string must
        /// sit in a resource set embedded under that type's name. If the entry is missing,
        /// GetString returns null; if the whole resource set is missing, the lookup throws.
        /// </summary>
        private readonly ResourceManager Resources = new ResourceManager(typeof(InitialCreate));
        
        /// <summary>
        /// As an explicit interface implementation, the Id is reachable only through
        /// IMigrationMetadata. The migrator uses it to match this migration with its entry in the
        /// migrations history table. The string is fixed, so renaming the class does not change
        /// which history entry it matches.
        /// </summary>
        string IMigrationMetadata.Id
        {
            get { return "202104261041122_InitialCreate"; }
        }
        
        /// <summary>
        /// Returns null, so this migration carries no stored model for the state before it runs.
        /// </summary>
        string IMigrationMetadata.Source
        {
            get { return null; }
        }
        
        /// <summary>
        /// Reads the "Target" entry, which is the serialized model Entity Framework takes as the
        /// schema state after this migration. It is looked up on every get and is not cached here.
        /// </summary>
        string IMigrationMetadata.Target
        {
            get { return Resources.GetString("Target"); }
        }
        
        /// <summary>
        /// Each table added to this schema must appear in all three passes below, or DropTable will
        /// fail on a constraint that is still live.
        /// </summary>
        public override void Down()
        {
            // Each call names the dependent table, its key column and the principal table.
            // Dropping every constraint before any table means the later DropTable calls never
            // meet a table that is still referenced.
            DropForeignKey("dbo.fext_FatturaElettronicaBody", "FatturaElettronica_Id", "dbo.fext_FatturaElettronica");
            DropForeignKey("dbo.fext_FatturaElettronica", "Signature_Id", "dbo.fext_Signature");
            DropForeignKey("dbo.fext_Signature", "SignedInfo_Id", "dbo.fext_SignedInfo");
            DropForeignKey("dbo.fext_Signature", "SignatureValue_Id", "dbo.fext_SignatureValue");
            DropForeignKey("dbo.fext_Signature", "KeyInfo_Id", "dbo.fext_KeyInfo");
            DropForeignKey("dbo.fext_FatturaElettronica", "FatturaElettronicaHeader_FatturaElettronicaHeaderId", "dbo.fext_FatturaElettronicaHeader");
            DropForeignKey("dbo.fext_FatturaElettronicaHeader", "TerzoIntermediarioOSoggettoEmittente_Id", "dbo.fext_TerzoIntermediarioSoggettoEmittente");
            DropForeignKey("dbo.fext_TerzoIntermediarioSoggettoEmittente", "DatiAnagrafici_Id", "dbo.fext_DatiAnagraficiTerzoIntermediario");
            DropForeignKey("dbo.fext_FatturaElettronicaHeader", "RappresentanteFiscale_Id", "dbo.fext_RappresentanteFiscale");
            DropForeignKey("dbo.fext_RappresentanteFiscale", "DatiAnagrafici_Id", "dbo.fext_DatiAnagraficiRappresentante");
            DropForeignKey("dbo.fext_FatturaElettronicaHeader", "DatiTrasmissione_Id", "dbo.fext_DatiTrasmissione");
            DropForeignKey("dbo.fext_FatturaElettronicaHeader", "CessionarioCommittente_Id", "dbo.fext_CessionarioCommittente");
            DropForeignKey("dbo.fext_CessionarioCommittente", "RappresentanteFiscale_Id", "dbo.fext_RappresentanteFiscaleCessionario");
            DropForeignKey("dbo.fext_CessionarioCommittente", "DatiAnagrafici_Id", "dbo.fext_DatiAnagraficiCessionario");
            DropForeignKey("dbo.fext_FatturaElettronicaHeader", "CedentePrestatore_CedentePrestatoreId", "dbo.fext_CedentePrestatore");
            DropForeignKey("dbo.fext_CedentePrestatore", "DatiAnagrafici_Id", "dbo.fext_DatiAnagraficiCedente");
            // The body-side links follow: the payment, general data, goods and services, and
            // attachment tables each lose their link to their parent. For example,
            // fext_DettaglioPagamento loses its link to fext_DatiPagamento, which in turn loses
            // its own link to fext_FatturaElettronicaBody.
            DropForeignKey("dbo.fext_DatiPagamento", "FatturaElettronicaBodyType_Id", "dbo.fext_FatturaElettronicaBody");
            DropForeignKey("dbo.fext_DettaglioPagamento", "DatiPagamentoType_Id", "dbo.fext_DatiPagamento");
            DropForeignKey("dbo.fext_FatturaElettronicaBody", "DatiGenerali_Id", "dbo.fext_DatiGenerali");
            DropForeignKey("dbo.fext_DatiGenerali", "DatiTrasporto_Id", "dbo.fext_DatiTrasporto");
            DropForeignKey("dbo.fext_DatiTrasporto", "DatiAnagraficiVettore_Id", "dbo.fext_DatiAnagraficiVettore");
            DropForeignKey("dbo.fext_DatiGenerali", "DatiGeneraliDocumento_Id", "dbo.fext_DatiGeneraliDocumento");
            DropForeignKey("dbo.fext_DatiRitenuta", "DatiGeneraliDocumentoType_Id", "dbo.fext_DatiGeneraliDocumento");
            DropForeignKey("dbo.fext_DatiCassaPrevidenziale", "DatiGeneraliDocumentoType_Id", "dbo.fext_DatiGeneraliDocumento");
            DropForeignKey("dbo.fext_FatturaElettronicaBody", "DatiBeniServizi_Id", "dbo.fext_DatiBeniServizi");
            DropForeignKey("dbo.fext_DettaglioLinee", "DatiBeniServiziType_Id", "dbo.fext_DatiBeniServizi");
            DropForeignKey("dbo.fext_DatiRiepilogo", "DatiBeniServiziType_Id", "dbo.fext_DatiBeniServizi");
            DropForeignKey("dbo.fext_Allegati", "FatturaElettronicaBodyType_Id", "dbo.fext_FatturaElettronicaBody");
            // Indexes on the same foreign-key columns come next, and each call pairs a table with
            // the one-column array that names its index. For example, fext_Signature's columns
            // SignedInfo_Id, SignatureValue_Id and KeyInfo_Id lost their constraints above and
            // lose their indexes here.
            DropIndex("dbo.fext_Signature", new[] { "SignedInfo_Id" });
            DropIndex("dbo.fext_Signature", new[] { "SignatureValue_Id" });
            DropIndex("dbo.fext_Signature", new[] { "KeyInfo_Id" });
            DropIndex("dbo.fext_TerzoIntermediarioSoggettoEmittente", new[] { "DatiAnagrafici_Id" });
            DropIndex("dbo.fext_RappresentanteFiscale", new[] { "DatiAnagrafici_Id" });
            DropIndex("dbo.fext_CessionarioCommittente", new[] { "RappresentanteFiscale_Id" });
            DropIndex("dbo.fext_CessionarioCommittente", new[] { "DatiAnagrafici_Id" });
            DropIndex("dbo.fext_CedentePrestatore", new[] { "DatiAnagrafici_Id" });
            DropIndex("dbo.fext_FatturaElettronicaHeader", new[] { "TerzoIntermediarioOSoggettoEmittente_Id" });
            DropIndex("dbo.fext_FatturaElettronicaHeader", new[] { "RappresentanteFiscale_Id" });
            DropIndex("dbo.fext_FatturaElettronicaHeader", new[] { "DatiTrasmissione_Id" });
            DropIndex("dbo.fext_FatturaElettronicaHeader", new[] { "CessionarioCommittente_Id" });
            DropIndex("dbo.fext_FatturaElettronicaHeader", new[] { "CedentePrestatore_CedentePrestatoreId" });
            DropIndex("dbo.fext_FatturaElettronica", new[] { "Signature_Id" });
            DropIndex("dbo.fext_FatturaElettronica", new[] { "FatturaElettronicaHeader_FatturaElettronicaHeaderId" });
            DropIndex("dbo.fext_DettaglioPagamento", new[] { "DatiPagamentoType_Id" });
            DropIndex("dbo.fext_DatiPagamento", new[] { "FatturaElettronicaBodyType_Id" });
            DropIndex("dbo.fext_DatiTrasporto", new[] { "DatiAnagraficiVettore_Id" });
            DropIndex("dbo.fext_DatiRitenuta", new[] { "DatiGeneraliDocumentoType_Id" });
            DropIndex("dbo.fext_DatiCassaPrevidenziale", new[] { "DatiGeneraliDocumentoType_Id" });
            DropIndex("dbo.fext_DatiGenerali", new[] { "DatiTrasporto_Id" });
            DropIndex("dbo.fext_DatiGenerali", new[] { "DatiGeneraliDocumento_Id" });
            DropIndex("dbo.fext_DettaglioLinee", new[] { "DatiBeniServiziType_Id" });
            DropIndex("dbo.fext_DatiRiepilogo", new[] { "DatiBeniServiziType_Id" });
            DropIndex("dbo.fext_Allegati", new[] { "FatturaElettronicaBodyType_Id" });
            DropIndex("dbo.fext_FatturaElettronicaBody", new[] { "FatturaElettronica_Id" });
            DropIndex("dbo.fext_FatturaElettronicaBody", new[] { "DatiGenerali_Id" });
            DropIndex("dbo.fext_FatturaElettronicaBody", new[] { "DatiBeniServizi_Id" });
            // With the listed constraints gone, these keys no longer force the drop order. For
            // example, fext_SignedInfo, fext_SignatureValue and fext_KeyInfo go before
            // fext_Signature, which used to reference all three.
            DropTable("dbo.fext_SignedInfo");
            DropTable("dbo.fext_SignatureValue");
            DropTable("dbo.fext_KeyInfo");
            DropTable("dbo.fext_Signature");
            DropTable("dbo.fext_DatiAnagraficiTerzoIntermediario");
            DropTable("dbo.fext_TerzoIntermediarioSoggettoEmittente");
            DropTable("dbo.fext_DatiAnagraficiRappresentante");
            DropTable("dbo.fext_RappresentanteFiscale");
            DropTable("dbo.fext_DatiTrasmissione");
            DropTable("dbo.fext_RappresentanteFiscaleCessionario");
            DropTable("dbo.fext_DatiAnagraficiCessionario");
            DropTable("dbo.fext_CessionarioCommittente");
            DropTable("dbo.fext_DatiAnagraficiCedente");
            DropTable("dbo.fext_CedentePrestatore");
            // The header table goes after the party and transmission tables it pointed to, and
            // before fext_FatturaElettronica, which pointed to it.
            DropTable("dbo.fext_FatturaElettronicaHeader");
            DropTable("dbo.fext_FatturaElettronica");
            DropTable("dbo.fext_DettaglioPagamento");
            DropTable("dbo.fext_DatiPagamento");
            DropTable("dbo.fext_DatiAnagraficiVettore");
            DropTable("dbo.fext_DatiTrasporto");
            DropTable("dbo.fext_DatiRitenuta");
            DropTable("dbo.fext_DatiCassaPrevidenziale");
            DropTable("dbo.fext_DatiGeneraliDocumento");
            DropTable("dbo.fext_DatiGenerali");
            DropTable("dbo.fext_DettaglioLinee");
            DropTable("dbo.fext_DatiRiepilogo");
            DropTable("dbo.fext_DatiBeniServizi");
            DropTable("dbo.fext_Allegati");
            // The body table is dropped last. By now fext_DatiPagamento, fext_Allegati and
            // fext_FatturaElettronica, which it was linked to, are gone, and so are
            // fext_DatiGenerali and fext_DatiBeniServizi, which it referenced.
            DropTable("dbo.fext_FatturaElettronicaBody");
        }
    }
}
