/*
 * Entity Framework context for the FeEntities connection string, holding electronic invoices and
 * their bodies as two entity sets and migrating the database to the latest migration when first
 * used. CheckFileFatturaElettronica changes an invoice object graph in place. It fills chosen
 * optional header and body members with empty instances when they are null and clears the
 * signature, so those nested objects are present afterwards. It changes the objects only and saves
 * nothing.
 */
using System.Xml.Serialization;
using System.ComponentModel.DataAnnotations;
using System.Security.Cryptography.X509Certificates;
using System.Data.Entity.Validation;
using System.Data.Entity;
using FeLib.Migrations;
using FeLib.xml_v_1_2_1;

namespace FeLib
{
    public class FeEntities : DbContext
    {
        public FeEntities()
            : base("name=FeEntities")
        {
            // The initializer is registered on every constructor call. EF applies pending
            // migrations from the named Configuration class on the first database use in the
            // process, using the same connection string name.
            Database.SetInitializer(new MigrateDatabaseToLatestVersion<FeEntities, FeLib.Migrations.Configuration>("FeEntities"));
        }

        /// <summary>
        /// Left empty, so the model comes only from EF conventions and any annotations on the
        /// entity classes, with no fluent mapping.
        /// </summary>
        protected override void OnModelCreating(DbModelBuilder modelBuilder)
        {
        }

        #region Entities
        public DbSet<FatturaElettronicaType> FattureElettroniche { get; set; }
        public DbSet<FatturaElettronicaBodyType> Documenti { get; set; }
        #endregion

        /// <summary>
        /// The header, its DatiTrasmissione, CessionarioCommittente with DatiAnagrafici,
        /// CedentePrestatore, the body collection and each body's DatiGenerali and
        /// DatiGeneraliDocumento must already be non-null, or a NullReferenceException is thrown.
        /// Members that are already non-null are left untouched.
        /// </summary>
        public void CheckFileFatturaElettronica(FatturaElettronicaType fattura)
        {
            //Handle le tabelle mancanti
            //----------------------------
            if (fattura.IFatturaElettronicaHeader.IDatiTrasmissione.IContattiTrasmittente == null)
            {
                fattura.IFatturaElettronicaHeader.IDatiTrasmissione.IContattiTrasmittente = new ContattiTrasmittenteType();
            }

            if(fattura.IFatturaElettronicaHeader.ICessionarioCommittente.IStabileOrganizzazione == null)
            {
                fattura.IFatturaElettronicaHeader.ICessionarioCommittente.IStabileOrganizzazione = new IndirizzoType();
            }
            if(fattura.IFatturaElettronicaHeader.ICessionarioCommittente.IDatiAnagrafici.IIdFiscaleIVA == null)
            {
                fattura.IFatturaElettronicaHeader.ICessionarioCommittente.IDatiAnagrafici.IIdFiscaleIVA = new IdFiscaleType();
            }
            if(fattura.IFatturaElettronicaHeader.ICedentePrestatore.IStabileOrganizzazione == null)
            {
                fattura.IFatturaElettronicaHeader.ICedentePrestatore.IStabileOrganizzazione = new IndirizzoType();
            }
            if(fattura.IFatturaElettronicaHeader.ICedentePrestatore.IContatti == null)
            {
                fattura.IFatturaElettronicaHeader.ICedentePrestatore.IContatti = new ContattiType();
            }
            if(fattura.IFatturaElettronicaHeader.ICedentePrestatore.IIscrizioneREA == null)
            {
                fattura.IFatturaElettronicaHeader.ICedentePrestatore.IIscrizioneREA = new IscrizioneREAType();
            }
            foreach(var body in fattura.IFatturaElettronicaBody)
            {
                if(body.DatiVeicoli == null)
                {
                    body.DatiVeicoli = new DatiVeicoliType();
                }
                if(body.DatiGenerali.FatturaPrincipale == null)
                {
                    body.DatiGenerali.FatturaPrincipale = new FatturaPrincipaleType();
                }
                if(body.DatiGenerali.DatiGeneraliDocumento.DatiBollo == null)
                {
                    body.DatiGenerali.DatiGeneraliDocumento.DatiBollo = new DatiBolloType();
                }
                if(body.DatiGenerali.DatiGeneraliDocumento.DatiBollo == null)
                {
                    body.DatiGenerali.DatiGeneraliDocumento.DatiBollo = new DatiBolloType();
                }
                // DatiTrasporto itself is never created here: only an existing transport block
                // gets an empty IIndirizzoResa.
                if(body.DatiGenerali.DatiTrasporto != null && body.DatiGenerali.DatiTrasporto.IIndirizzoResa == null)
                {
                    body.DatiGenerali.DatiTrasporto.IIndirizzoResa = new IndirizzoType();
                }
            }
            // After the call Signature is always null, whatever it held before.
            if(fattura.Signature != null)
            {
                fattura.Signature = null;
            }
        }
    }
}
