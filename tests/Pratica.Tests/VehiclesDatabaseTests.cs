/*
 * Checks the VehiclesDatabaseEntities model in two ways. The first test loads its EF metadata and
 * checks how entities map to CLR classes and tables, reading query SQL through ToString without
 * running it. The second test checks the SQL that Parte.FindParte sends, which FakeDatabase
 * records in its Commands list.
 */
using System.Collections.Generic;
using System.Data.Entity.Core.Mapping;
using System.Data.Entity.Core.Metadata.Edm;
using System.Data.Entity.Infrastructure;
using System.Linq;
using Model.Tests;
using VehiclesDatabaseModel;
using Xunit;

namespace Pratica.Tests
{
    public class VehiclesDatabaseTests
    {
        [Fact]
        public void Metadata_loads_and_every_entity_of_the_context_is_mapped_to_its_table()
        {
            // No FakeDatabase is open here, so the test relies only on metadata and on building
            // SQL text, and never on executing a command.
            using (var ctx = new VehiclesDatabaseEntities())
            {
                MetadataWorkspace workspace = ((IObjectContextAdapter)ctx).ObjectContext.MetadataWorkspace;
                // Registers the model's CLR classes in the object space, so that
                // GetItemCollection(OSpace) and GetObjectSpaceType below can find them.
                workspace.LoadFromAssembly(typeof(VehiclesDatabaseEntities).Assembly);
                var objectItems = (ObjectItemCollection)workspace.GetItemCollection(DataSpace.OSpace);
                // Maps each conceptual entity name to its store table. Single() fails if the
                // container has more than one mapping or if an entity is split over several
                // fragments, and ToDictionary fails on a repeated entity name.
                Dictionary<string, string> tables = workspace.GetItems<EntityContainerMapping>(DataSpace.CSSpace).Single().EntitySetMappings
                    .SelectMany(m => m.EntityTypeMappings).ToDictionary(m => m.EntityType.Name, m => m.Fragments.Single().StoreEntitySet.Name);

                var entityTypes = workspace.GetItems<EntityType>(DataSpace.CSpace);
                // Eleven conceptual types must exist. Each one must match a class of the same name
                // in the VehiclesDatabaseModel namespace.
                Assert.Equal(11, entityTypes.Count);
                foreach (EntityType type in entityTypes)
                    Assert.Equal("VehiclesDatabaseModel." + type.Name, objectItems.GetClrType(workspace.GetObjectSpaceType(type)).FullName);
                // Each class name maps to a table name that differs from it, for example Versione
                // to versioni.
                Assert.Equal(new[] { "versioni", "wus", "vins", "parti" }, new[] { "Versione", "Wus", "Vin", "Parte" }.Select(t => tables[t]));

                // The join 014 reads a version's make and vehicle type through.
                string sql = ctx.versioni.Where(v => v.Codice == "V1").Select(v => new { v.Modello.MarCod, v.Modello.TipveiCod }).ToString();
                // The SQL must name both tables and both key columns of the join.
                foreach (string part in new[] { "[dbo].[versioni]", "[dbo].[modelli]", "[mod_cod]", "[ver_codice]" })
                    Assert.Contains(part, sql);
            }
        }

        [Fact]
        public void FindParte_runs_one_query_on_parti_by_manufacturer_code()
        {
            using (var db = new FakeDatabase().Row("parti", new { par_cod = 7, par_codice = "P07", par_codice_costruttore = "51117" }))
            using (var ctx = new VehiclesDatabaseEntities())
            {
                // An empty manufacturer code returns null without sending any command to the
                // database.
                Assert.Null(Parte.FindParte(ctx, ""));
                Assert.Empty(db.Commands);

                Parte parte = Parte.FindParte(ctx, "51117");
                Assert.Equal("P07", parte.Codice);
                // Single() requires exactly one recorded query for the lookup.
                string sql = db.Commands.Single();
                foreach (string part in new[] { "SELECT TOP (1)", "FROM [dbo].[parti]", "[par_codice_costruttore] = @p__linq__0", "p__linq__0=51117" })
                    Assert.Contains(part, sql);
            }
        }
    }
}
