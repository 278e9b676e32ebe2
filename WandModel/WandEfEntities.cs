using System;
using System.Linq;
using System.Data.Entity;

namespace WandModel
{
    public partial class WandEfEntities
    {
        /// <summary>
        /// Takes a connection name ("name=...") or a full EntityClient connection string whose
        /// metadata is res://*/WandEfModel.csdl|res://*/WandEfModel.ssdl|res://*/WandEfModel.msl.
        /// </summary>
        public WandEfEntities(string connectionString)
            : base(connectionString)
        {
        }

        /// <summary>
        /// The company using the program: the Carrozzeria row flagged AziendaThis, read from the
        /// database; null when there is none.
        /// </summary>
        public Carrozzeria ThisAzienda
        {
            get
            {
                return Carrozzerie.Where(c => c.AziendaThis == true).FirstOrDefault();
            }
        }

        /// <summary>
        /// Stamps the last-change date on the job and on every job of its super-job, that is the
        /// jobs sharing its job reference (pra_rif_pra). The changes stay in the context until
        /// SaveChanges. A document with no job (unbound) has nothing to stamp.
        /// </summary>
        public void SetDataUltimaModificaPraticheSuperpratica(Pratica pratica, DateTime dataUltimaModifica)
        {
            if (pratica == null)
                return;

            pratica.DataUltimaModifica = dataUltimaModifica;
            if (String.IsNullOrEmpty(pratica.RifPra))
                return;

            string rifPra = pratica.RifPra;
            foreach (Pratica praticaSuperpratica in Pratiche.Where(p => p.RifPra == rifPra).ToList())
                praticaSuperpratica.DataUltimaModifica = dataUltimaModifica;
        }
    
        /// <summary>
        /// Stamps the last-change date on every customer added or changed in this context.
        /// </summary>
        public void SetDataUltimaModificaClienti()
        {
            DateTime now = DateTime.Now;
            foreach (var entry in ChangeTracker.Entries<Cliente>().Where(e => e.State == EntityState.Added || e.State == EntityState.Modified))
                entry.Entity.DataUltimaModifica = now;
        }

        /// <summary>
        /// Stamps the last-change date on every job added or changed in this context.
        /// </summary>
        public void SetDataUltimaModificaPratiche()
        {
            DateTime now = DateTime.Now;
            foreach (var entry in ChangeTracker.Entries<Pratica>().Where(e => e.State == EntityState.Added || e.State == EntityState.Modified))
                entry.Entity.DataUltimaModifica = now;
        }
    }
}
