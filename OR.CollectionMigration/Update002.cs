/*
 * Adds two optional columns to Contact, Phone capped at 50 characters and Url at 255, so existing
 * contact rows need no values; Down drops them again.
 */
using System;

using Mindscape.LightSpeed.Migrations;
using Mindscape.LightSpeed.Validation;
namespace OR.CollectionMigration
{
    [Migration("20140829233611")]
    public class Update002 : Migration
    {
        public override void Up()
        {
            AddColumn("Contact", "Phone", ModelDataType.String, true, 50);
            AddColumn("Contact", "Url", ModelDataType.String, true, 255);
        }

        public override void Down()
        {
            this.DropColumn("Contact", "Phone");
            this.DropColumn("Contact", "Url");
        }
    }
}
