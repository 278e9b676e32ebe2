/*
 * Gives Entity Framework access to the vehicle tables as typed sets, built from a model described
 * outside code rather than by Code First conventions.
 */
namespace VehiclesDatabaseModel
{
    using System.Data.Entity;
    using System.Data.Entity.Infrastructure;
    
    public class VehiclesDatabaseEntities : DbContext
    {
        /// <summary>
        /// Looks up the connection string named VehiclesDatabaseEntities in the application
        /// configuration.
        /// </summary>
        public VehiclesDatabaseEntities()
            : base("name=VehiclesDatabaseEntities")
        {
        }
    
        protected override void OnModelCreating(DbModelBuilder modelBuilder)
        {
            // Reached only when Entity Framework builds the model by Code First, for example with
            // a plain connection string passed to the second constructor, and then it always
            // fails.
            throw new UnintentionalCodeFirstException();
        }
    
        public DbSet<Marca> marche { get; set; }
        public DbSet<Modello> modelli { get; set; }
        public DbSet<Parte> parti { get; set; }
        public DbSet<PartiXVersioni> parti_x_versioni { get; set; }
        public DbSet<Versione> versioni { get; set; }
        public DbSet<Wus> wus { get; set; }
        public DbSet<Aggiornamento> Aggiornamenti { get; set; }
        public DbSet<GenereVeicolo> GeneriVeicoli { get; set; }
        public DbSet<TipoAlimentazione> TipiAlimentazione { get; set; }
        public DbSet<Vin> vins { get; set; }
        public DbSet<TipoVeicolo> TipiVeicoli { get; set; }

        public VehiclesDatabaseEntities(string s) : base(s) { }
    }
}
