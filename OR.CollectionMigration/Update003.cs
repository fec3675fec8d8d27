/*
 * Adds an optional Variety column of up to 50 characters to Asset, and Down drops it; its version
 * string sorts after those of the other migrations.
 */
using System;

using Mindscape.LightSpeed.Migrations;
using Mindscape.LightSpeed.Validation;
namespace OR.CollectionMigration
{
    [Migration("20150109011006")]
    public class Update003 : Migration
    {
        public override void Up()
        {
            AddColumn("Asset", "Variety", ModelDataType.String, true, 50);
        }

        public override void Down()
        {
            this.DropColumn("Asset", "Variety");
        }
    }
}
