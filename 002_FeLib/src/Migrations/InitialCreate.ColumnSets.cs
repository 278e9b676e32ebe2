/*
 * Supplies fixed lists of Entity Framework 6 column definitions for the InitialCreate migration.
 * Each method of the nested class ap takes a ColumnBuilder and, in a single expression, returns a
 * new generic container that holds one ColumnModel per column in a set order. The five sets have
 * 17, 24, 5, 17 and 16 columns, and every set opens with a non-nullable int identity column, whose
 * value the database assigns on insert. The methods share no state and can be called in any order,
 * because building a ColumnModel only describes a column and does not touch the database. Every
 * generic argument is ColumnModel, so a column is tied to its slot only by its position.
 */
namespace FeLib.Migrations
{
    using System.Data.Entity.Migrations;

    public sealed partial class InitialCreate : DbMigration, System.Data.Entity.Migrations.Infrastructure.IMigrationMetadata
    {
        private sealed partial class ap
        {
            /// <summary>
            /// Builds 17 column models, passed in argument order. Slot 1 is the int identity
            /// column. The five decimals use precision 18 and scale 2, so each holds 16 digits
            /// before the point and 2 after, up to 9999999999999999.99. The two c.String() calls
            /// give no maxLength, so the provider picks its unbounded string type, which is
            /// nvarchar(max) on SQL Server. The strings and the final c.Int() pass no nullable
            /// argument, so those columns may hold null. Every other int, decimal and boolean here
            /// is explicitly non-nullable.
            /// </summary>
            internal h<System.Data.Entity.Migrations.Model.ColumnModel, System.Data.Entity.Migrations.Model.ColumnModel, System.Data.Entity.Migrations.Model.ColumnModel, System.Data.Entity.Migrations.Model.ColumnModel, System.Data.Entity.Migrations.Model.ColumnModel, System.Data.Entity.Migrations.Model.ColumnModel, System.Data.Entity.Migrations.Model.ColumnModel, System.Data.Entity.Migrations.Model.ColumnModel, System.Data.Entity.Migrations.Model.ColumnModel, System.Data.Entity.Migrations.Model.ColumnModel, System.Data.Entity.Migrations.Model.ColumnModel, System.Data.Entity.Migrations.Model.ColumnModel, System.Data.Entity.Migrations.Model.ColumnModel, System.Data.Entity.Migrations.Model.ColumnModel, System.Data.Entity.Migrations.Model.ColumnModel, System.Data.Entity.Migrations.Model.ColumnModel, System.Data.Entity.Migrations.Model.ColumnModel> ph(System.Data.Entity.Migrations.Builders.ColumnBuilder c)=>new h<System.Data.Entity.Migrations.Model.ColumnModel, System.Data.Entity.Migrations.Model.ColumnModel, System.Data.Entity.Migrations.Model.ColumnModel, System.Data.Entity.Migrations.Model.ColumnModel, System.Data.Entity.Migrations.Model.ColumnModel, System.Data.Entity.Migrations.Model.ColumnModel, System.Data.Entity.Migrations.Model.ColumnModel, System.Data.Entity.Migrations.Model.ColumnModel, System.Data.Entity.Migrations.Model.ColumnModel, System.Data.Entity.Migrations.Model.ColumnModel, System.Data.Entity.Migrations.Model.ColumnModel, System.Data.Entity.Migrations.Model.ColumnModel, System.Data.Entity.Migrations.Model.ColumnModel, System.Data.Entity.Migrations.Model.ColumnModel, System.Data.Entity.Migrations.Model.ColumnModel, System.Data.Entity.Migrations.Model.ColumnModel, System.Data.Entity.Migrations.Model.ColumnModel>
                            (
                                c.Int(nullable: false, identity: true),
                                c.Decimal(nullable: false, precision: 18, scale: 2),
                                c.Int(nullable: false),
                                c.Boolean(nullable: false),
                                c.Decimal(nullable: false, precision: 18, scale: 2),
                                c.Boolean(nullable: false),
                                c.Decimal(nullable: false, precision: 18, scale: 2),
                                c.Boolean(nullable: false),
                                c.Decimal(nullable: false, precision: 18, scale: 2),
                                c.Decimal(nullable: false, precision: 18, scale: 2),
                                c.Int(nullable: false),
                                c.Boolean(nullable: false),
                                c.String(),
                                c.Int(nullable: false),
                                c.String(),
                                c.Int(nullable: false),
                                c.Int()
                            );

            /// <summary>
            /// Builds the largest set, 24 column models. The c.DateTime() calls at slots 9 and 11
            /// pass no nullable argument, so those columns accept null, unlike the non-nullable
            /// booleans beside them. The strings at slots 2, 5, 8 and 20 are unbounded and nullable
            /// for the same reason as in ph. The generic type has exactly 24 ColumnModel
            /// parameters. Adding or removing a line therefore means changing the type arguments on
            /// both sides of =&gt;. Swapping two lines still compiles and silently moves a
            /// definition to another slot.
            /// </summary>
            internal i<System.Data.Entity.Migrations.Model.ColumnModel, System.Data.Entity.Migrations.Model.ColumnModel, System.Data.Entity.Migrations.Model.ColumnModel, System.Data.Entity.Migrations.Model.ColumnModel, System.Data.Entity.Migrations.Model.ColumnModel, System.Data.Entity.Migrations.Model.ColumnModel, System.Data.Entity.Migrations.Model.ColumnModel, System.Data.Entity.Migrations.Model.ColumnModel, System.Data.Entity.Migrations.Model.ColumnModel, System.Data.Entity.Migrations.Model.ColumnModel, System.Data.Entity.Migrations.Model.ColumnModel, System.Data.Entity.Migrations.Model.ColumnModel, System.Data.Entity.Migrations.Model.ColumnModel, System.Data.Entity.Migrations.Model.ColumnModel, System.Data.Entity.Migrations.Model.ColumnModel, System.Data.Entity.Migrations.Model.ColumnModel, System.Data.Entity.Migrations.Model.ColumnModel, System.Data.Entity.Migrations.Model.ColumnModel, System.Data.Entity.Migrations.Model.ColumnModel, System.Data.Entity.Migrations.Model.ColumnModel, System.Data.Entity.Migrations.Model.ColumnModel, System.Data.Entity.Migrations.Model.ColumnModel, System.Data.Entity.Migrations.Model.ColumnModel, System.Data.Entity.Migrations.Model.ColumnModel> pi(System.Data.Entity.Migrations.Builders.ColumnBuilder c)=>new i<System.Data.Entity.Migrations.Model.ColumnModel, System.Data.Entity.Migrations.Model.ColumnModel, System.Data.Entity.Migrations.Model.ColumnModel, System.Data.Entity.Migrations.Model.ColumnModel, System.Data.Entity.Migrations.Model.ColumnModel, System.Data.Entity.Migrations.Model.ColumnModel, System.Data.Entity.Migrations.Model.ColumnModel, System.Data.Entity.Migrations.Model.ColumnModel, System.Data.Entity.Migrations.Model.ColumnModel, System.Data.Entity.Migrations.Model.ColumnModel, System.Data.Entity.Migrations.Model.ColumnModel, System.Data.Entity.Migrations.Model.ColumnModel, System.Data.Entity.Migrations.Model.ColumnModel, System.Data.Entity.Migrations.Model.ColumnModel, System.Data.Entity.Migrations.Model.ColumnModel, System.Data.Entity.Migrations.Model.ColumnModel, System.Data.Entity.Migrations.Model.ColumnModel, System.Data.Entity.Migrations.Model.ColumnModel, System.Data.Entity.Migrations.Model.ColumnModel, System.Data.Entity.Migrations.Model.ColumnModel, System.Data.Entity.Migrations.Model.ColumnModel, System.Data.Entity.Migrations.Model.ColumnModel, System.Data.Entity.Migrations.Model.ColumnModel, System.Data.Entity.Migrations.Model.ColumnModel>
                            (
                                c.Int(nullable: false, identity: true),
                                c.String(),
                                c.Int(nullable: false),
                                c.Boolean(nullable: false),
                                c.String(),
                                c.Decimal(nullable: false, precision: 18, scale: 2),
                                c.Boolean(nullable: false),
                                c.String(),
                                c.DateTime(),
                                c.Boolean(nullable: false),
                                c.DateTime(),
                                c.Boolean(nullable: false),
                                c.Decimal(nullable: false, precision: 18, scale: 2),
                                c.Decimal(nullable: false, precision: 18, scale: 2),
                                c.Decimal(nullable: false, precision: 18, scale: 2),
                                c.Int(nullable: false),
                                c.Boolean(nullable: false),
                                c.Int(nullable: false),
                                c.Boolean(nullable: false),
                                c.String(),
                                c.Int(nullable: false),
                                c.Int(nullable: false),
                                c.Int(nullable: false),
                                c.Int()
                            );

            /// <summary>
            /// Builds the smallest set, 5 column models: the int identity column, an unbounded
            /// string, a DateTime and two ints. Only the identity column passes nullable: false, so
            /// the other four columns all accept null. A caller that reads slots 4 and 5 cannot
            /// tell them apart by type or by nullability; only their position distinguishes them.
            /// </summary>
            internal j<System.Data.Entity.Migrations.Model.ColumnModel, System.Data.Entity.Migrations.Model.ColumnModel, System.Data.Entity.Migrations.Model.ColumnModel, System.Data.Entity.Migrations.Model.ColumnModel, System.Data.Entity.Migrations.Model.ColumnModel> pj(System.Data.Entity.Migrations.Builders.ColumnBuilder c)=>new j<System.Data.Entity.Migrations.Model.ColumnModel, System.Data.Entity.Migrations.Model.ColumnModel, System.Data.Entity.Migrations.Model.ColumnModel, System.Data.Entity.Migrations.Model.ColumnModel, System.Data.Entity.Migrations.Model.ColumnModel>
                            (
                                c.Int(nullable: false, identity: true),
                                c.String(),
                                c.DateTime(),
                                c.Int(),
                                c.Int()
                            );

            /// <summary>
            /// Builds 17 column models, the same count as ph but with a different order of types,
            /// and it returns the distinct type k. It is the only set whose last column is a
            /// non-nullable int, and every int in it passes nullable: false. The only columns that
            /// accept null are the string, DateTime and string at slots 3 to 5. The three decimals
            /// at slots 7, 10 and 12 share precision 18 and scale 2. Each of them sits next to a
            /// non-nullable boolean.
            /// </summary>
            internal k<System.Data.Entity.Migrations.Model.ColumnModel, System.Data.Entity.Migrations.Model.ColumnModel, System.Data.Entity.Migrations.Model.ColumnModel, System.Data.Entity.Migrations.Model.ColumnModel, System.Data.Entity.Migrations.Model.ColumnModel, System.Data.Entity.Migrations.Model.ColumnModel, System.Data.Entity.Migrations.Model.ColumnModel, System.Data.Entity.Migrations.Model.ColumnModel, System.Data.Entity.Migrations.Model.ColumnModel, System.Data.Entity.Migrations.Model.ColumnModel, System.Data.Entity.Migrations.Model.ColumnModel, System.Data.Entity.Migrations.Model.ColumnModel, System.Data.Entity.Migrations.Model.ColumnModel, System.Data.Entity.Migrations.Model.ColumnModel, System.Data.Entity.Migrations.Model.ColumnModel, System.Data.Entity.Migrations.Model.ColumnModel, System.Data.Entity.Migrations.Model.ColumnModel> pk(System.Data.Entity.Migrations.Builders.ColumnBuilder c)=>new k<System.Data.Entity.Migrations.Model.ColumnModel, System.Data.Entity.Migrations.Model.ColumnModel, System.Data.Entity.Migrations.Model.ColumnModel, System.Data.Entity.Migrations.Model.ColumnModel, System.Data.Entity.Migrations.Model.ColumnModel, System.Data.Entity.Migrations.Model.ColumnModel, System.Data.Entity.Migrations.Model.ColumnModel, System.Data.Entity.Migrations.Model.ColumnModel, System.Data.Entity.Migrations.Model.ColumnModel, System.Data.Entity.Migrations.Model.ColumnModel, System.Data.Entity.Migrations.Model.ColumnModel, System.Data.Entity.Migrations.Model.ColumnModel, System.Data.Entity.Migrations.Model.ColumnModel, System.Data.Entity.Migrations.Model.ColumnModel, System.Data.Entity.Migrations.Model.ColumnModel, System.Data.Entity.Migrations.Model.ColumnModel, System.Data.Entity.Migrations.Model.ColumnModel>
                            (
                                c.Int(nullable: false, identity: true),
                                c.Int(nullable: false),
                                c.String(),
                                c.DateTime(),
                                c.String(),
                                c.Int(nullable: false),
                                c.Decimal(nullable: false, precision: 18, scale: 2),
                                c.Boolean(nullable: false),
                                c.Int(nullable: false),
                                c.Decimal(nullable: false, precision: 18, scale: 2),
                                c.Boolean(nullable: false),
                                c.Decimal(nullable: false, precision: 18, scale: 2),
                                c.Boolean(nullable: false),
                                c.Int(nullable: false),
                                c.Boolean(nullable: false),
                                c.Int(nullable: false),
                                c.Int(nullable: false)
                            );

            /// <summary>
            /// Builds 16 column models. The decimals at slots 3, 4, 5 and 7 use precision 18 and
            /// scale 2. The only string is at slot 12, and it is unbounded and nullable. Slots 13
            /// to 15 are three non-nullable ints in a row, so reordering them would pass unnoticed
            /// by both type and nullability. The closing c.Int() passes no nullable argument and is
            /// the only int here that accepts null, matching the trailing column of ph, pi and pj.
            /// </summary>
            internal l<System.Data.Entity.Migrations.Model.ColumnModel, System.Data.Entity.Migrations.Model.ColumnModel, System.Data.Entity.Migrations.Model.ColumnModel, System.Data.Entity.Migrations.Model.ColumnModel, System.Data.Entity.Migrations.Model.ColumnModel, System.Data.Entity.Migrations.Model.ColumnModel, System.Data.Entity.Migrations.Model.ColumnModel, System.Data.Entity.Migrations.Model.ColumnModel, System.Data.Entity.Migrations.Model.ColumnModel, System.Data.Entity.Migrations.Model.ColumnModel, System.Data.Entity.Migrations.Model.ColumnModel, System.Data.Entity.Migrations.Model.ColumnModel, System.Data.Entity.Migrations.Model.ColumnModel, System.Data.Entity.Migrations.Model.ColumnModel, System.Data.Entity.Migrations.Model.ColumnModel, System.Data.Entity.Migrations.Model.ColumnModel> pl(System.Data.Entity.Migrations.Builders.ColumnBuilder c)=>new l<System.Data.Entity.Migrations.Model.ColumnModel, System.Data.Entity.Migrations.Model.ColumnModel, System.Data.Entity.Migrations.Model.ColumnModel, System.Data.Entity.Migrations.Model.ColumnModel, System.Data.Entity.Migrations.Model.ColumnModel, System.Data.Entity.Migrations.Model.ColumnModel, System.Data.Entity.Migrations.Model.ColumnModel, System.Data.Entity.Migrations.Model.ColumnModel, System.Data.Entity.Migrations.Model.ColumnModel, System.Data.Entity.Migrations.Model.ColumnModel, System.Data.Entity.Migrations.Model.ColumnModel, System.Data.Entity.Migrations.Model.ColumnModel, System.Data.Entity.Migrations.Model.ColumnModel, System.Data.Entity.Migrations.Model.ColumnModel, System.Data.Entity.Migrations.Model.ColumnModel, System.Data.Entity.Migrations.Model.ColumnModel>
                            (
                                c.Int(nullable: false, identity: true),
                                c.Int(nullable: false),
                                c.Decimal(nullable: false, precision: 18, scale: 2),
                                c.Decimal(nullable: false, precision: 18, scale: 2),
                                c.Decimal(nullable: false, precision: 18, scale: 2),
                                c.Boolean(nullable: false),
                                c.Decimal(nullable: false, precision: 18, scale: 2),
                                c.Int(nullable: false),
                                c.Boolean(nullable: false),
                                c.Int(nullable: false),
                                c.Boolean(nullable: false),
                                c.String(),
                                c.Int(nullable: false),
                                c.Int(nullable: false),
                                c.Int(nullable: false),
                                c.Int()
                            );
        }
    }
}
