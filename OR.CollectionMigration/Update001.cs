/*
 * Adds a Denomination lookup table shaped like Tag, Mint and Grade, and links Asset to it through
 * a nullable DenominationId column, so existing asset rows stay valid without a denomination.
 */
using System;

using Mindscape.LightSpeed.Migrations;
using Mindscape.LightSpeed.Validation;
namespace OR.CollectionMigration
{
    [Migration("20140107011115")]
    public class Update001 : Migration
    {
        public override void Up()
        {
            this.AddTable("Denomination",
                new Field("Id", ModelDataType.Int32, false),
                new Field("Description", ModelDataType.String, false).WithSize(255),
                new Field("CreatedOn", ModelDataType.DateTime, false),
                new Field("UpdatedOn", ModelDataType.DateTime, false)
            );
            this.AddForeignKeyColumn("Asset", "DenominationId", ModelDataType.Int32, true, "Denomination");
        }

        public override void Down()
        {
            // The column is removed before its table so no foreign key still refers to
            // Denomination.
            this.DropColumn("Asset", null, "DenominationId", true);
            this.DropTable("Denomination");
        }
    }
}
