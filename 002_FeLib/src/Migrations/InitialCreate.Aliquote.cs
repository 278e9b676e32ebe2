/*
 * Defines the schema step that adds the aliquote table when this migration is applied through
 * Entity Framework.
 */
using System;
using System.Data.Entity.Migrations;
using System.Data.Entity.Migrations.Infrastructure;

namespace FeLib.Migrations {
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("EntityFramework.Migrations", "6.2.0-61023")]
    public sealed partial class InitialCreate : DbMigration, IMigrationMetadata {
        public override void Up() {
            // The key column aliquota is required and capped at 128 characters so it can serve as
            // the primary key. The other three columns are nullable strings with no length limit.
            CreateTable(
                "dbo.aliquote",
                c => new {
                    aliquota = c.String(nullable: false, maxLength: 128),
                    descri = c.String(),
                    indeduc = c.String(),
                    regfatt = c.String(),
                })
                .PrimaryKey(t => t.aliquota);
        }
    }
}
