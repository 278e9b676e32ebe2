/*
 * Sets up Entity Framework migrations for FeEntities, with automatic migrations on and no seed
 * data.
 */
namespace FeLib.Migrations
{
    using System.Data.Entity.Migrations;

    internal sealed class Configuration : DbMigrationsConfiguration<FeLib.FeEntities>
    {
        public Configuration()
        {
            AutomaticMigrationsEnabled = true;
            // Tags this context's rows in the migrations history table.
            ContextKey = "FeLib.FeEntities";
        }

        protected override void Seed(FeLib.FeEntities context)
        {
        }
    }
}
