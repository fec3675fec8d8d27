/*
 * Defines the initial database schema as a LightSpeed migration. Up creates a key table and eight
 * tables, each with an Int32 Id and, except AssetTag, CreatedOn and UpdatedOn timestamps. The
 * lookup and contact tables are added before Asset, which points at them, and Asset is added
 * before AssetTag and Attachment, which point at it. Down undoes this by dropping the foreign key
 * columns first and then the tables in reverse dependency order. The version string of this
 * migration sorts before those of the later updates, so this schema exists when they change Asset
 * and Contact.
 */
using System;

using Mindscape.LightSpeed.Migrations;
using Mindscape.LightSpeed.Validation;
namespace OR.CollectionMigration
{
    /// <summary>
    /// Migrations are ordered by this version string, so "20140106013452" runs before Update001's
    /// "20140107011115".
    /// </summary>
    [Migration("20140106013452")]
    public class CollectionMigration : Migration
    {
        /// <summary>
        /// Every table named by a ForeignKeyField is created earlier in this method, so each
        /// reference has a target when it is added.
        /// </summary>
        public override void Up()
        {            
            // The key table is created first, and Down drops it last.
            this.AddKeyTable("KeyTable");
            // Tag, Mint and Grade share one shape: a required Description capped at 255 characters
            // plus the two timestamps, with false as the third argument making each column
            // non-nullable.
            this.AddTable("Tag", 
                new Field("Id", ModelDataType.Int32, false),
                new Field("Description", ModelDataType.String, false).WithSize(255),
                new Field("CreatedOn", ModelDataType.DateTime, false),
                new Field("UpdatedOn", ModelDataType.DateTime, false)
            );
            this.AddTable("Mint",
                new Field("Id", ModelDataType.Int32, false),
                new Field("Description", ModelDataType.String, false).WithSize(255),   
                new Field("CreatedOn", ModelDataType.DateTime, false),
                new Field("UpdatedOn", ModelDataType.DateTime, false)
            );
            this.AddTable("Grade",
                new Field("Id", ModelDataType.Int32, false),
                new Field("Description", ModelDataType.String, false).WithSize(255),
                new Field("CreatedOn", ModelDataType.DateTime, false),
                new Field("UpdatedOn", ModelDataType.DateTime, false)
            );
            // Name is required, while the notes and the six address parts are optional; each
            // address part is capped at 50 characters.
            this.AddTable("Contact",
                new Field("Id", ModelDataType.Int32, false),
                new Field("Name", ModelDataType.String, false).WithSize(255),
                new Field("Notes", ModelDataType.String, true),
                new Field("AddressStreet1", ModelDataType.String, true).WithSize(50),
                new Field("AddressStreet2", ModelDataType.String, true).WithSize(50),
                new Field("AddressCity", ModelDataType.String, true).WithSize(50),
                new Field("AddressStateProv", ModelDataType.String, true).WithSize(50),
                new Field("AddressPostCode", ModelDataType.String, true).WithSize(50),
                new Field("AddressCountry", ModelDataType.String, true).WithSize(50),
                new Field("CreatedOn", ModelDataType.DateTime, false),
                new Field("UpdatedOn", ModelDataType.DateTime, false)
            );
            this.AddTable("AppSettings",
                new Field("Id", ModelDataType.Int32, false),
                new Field("LocalBackupPath", ModelDataType.String, false).WithSize(255),
                new Field("CreatedOn", ModelDataType.DateTime, false),
                new Field("UpdatedOn", ModelDataType.DateTime, false)
            );
            // Asset follows Mint, Grade and Contact because its foreign keys name those tables.
            // All four keys are nullable, so an asset can exist with no mint, grade, vendor or
            // grader. VendorId and GraderId both point at Contact.
            this.AddTable("Asset",
                new Field("Id", ModelDataType.Int32, false),
                new Field("Year", ModelDataType.String, true),
                new Field("Description", ModelDataType.String, false).WithSize(255),
                new Field("AcquiredOn", ModelDataType.DateTime, true),
                new Field("Cost", ModelDataType.Decimal, true),
                new Field("GradedOn", ModelDataType.DateTime, true),
                new Field("SerialNumber", ModelDataType.String, true).WithSize(255),
                new Field("Value", ModelDataType.Decimal, true),
                new Field("CollectionAssetId", ModelDataType.String, true),
                new Field("ThumbnailId", ModelDataType.Int32, true),
                new Field("Thumbnail", ModelDataType.Blob, true),
                new Field("Notes", ModelDataType.String, true),
                new Field("CreatedOn", ModelDataType.DateTime, false),
                new Field("UpdatedOn", ModelDataType.DateTime, false),
                new ForeignKeyField("MintId", ModelDataType.Int32, true, "Mint"),
                new ForeignKeyField("GradeId", ModelDataType.Int32, true, "Grade"),
                new ForeignKeyField("VendorId", ModelDataType.Int32, true, "Contact"),
                new ForeignKeyField("GraderId", ModelDataType.Int32, true, "Contact")
            );
            // AssetTag links assets to tags; both keys are required, so a row cannot exist without
            // both ends, and it has no timestamp columns.
            this.AddTable("AssetTag",
                new Field("Id", ModelDataType.Int32, false),
                new ForeignKeyField("AssetId", ModelDataType.Int32, false, "Asset"),
                new ForeignKeyField("TagId", ModelDataType.Int32, false, "Tag")
            );
            // AssetId is nullable here, so an attachment row does not need an asset. Item is a
            // blob column that sits alongside the file's original name.
            this.AddTable("Attachment",
                new Field("Id", ModelDataType.Int32, false),
                new Field("Description", ModelDataType.String, true).WithSize(255),
                new Field("OriginalFileName", ModelDataType.String, true),
                new Field("Date", ModelDataType.DateTime, true),
                new Field("Notes", ModelDataType.String, true),
                new Field("Item", ModelDataType.Blob, true),
                new Field("CreatedOn", ModelDataType.DateTime, false),
                new Field("UpdatedOn", ModelDataType.DateTime, false),
                new ForeignKeyField("AssetId", ModelDataType.Int32, true, "Asset")
            );
       }
        
        /// <summary>
        /// Down runs in reverse dependency order. Foreign key columns are dropped first, then the
        /// child tables, then the parents they referenced, then the key table.
        /// </summary>
        public override void Down()
        {
            // The foreign key columns go first so that none still refers to Asset, Tag, Mint,
            // Grade or Contact when those tables are dropped. DenominationId on Asset is not
            // listed because Update001's Down removes it, and it runs before this one on rollback.
            this.DropColumn("Attachment", null, "AssetId", true);
            this.DropColumn("AssetTag", null, "AssetId", true);
            this.DropColumn("AssetTag", null, "TagId", true);
            this.DropColumn("Asset", null, "MintId", true);
            this.DropColumn("Asset", null, "GradeId", true);
            this.DropColumn("Asset", null, "VendorId", true);
            this.DropColumn("Asset", null, "GraderId", true);
            this.DropTable("Attachment");
            this.DropTable("AssetTag");
            this.DropTable("Asset");
            this.DropTable("AppSettings");
            this.DropTable("Contact");
            this.DropTable("Grade");
            this.DropTable("Mint");
            this.DropTable("Tag");
            this.DropTable("KeyTable");
        }
    }
}
