/*
 * Represents one coin as a LightSpeed entity. Plain fields map to the Asset columns, while the
 * money fields and the thumbnail go through field converters. Each lookup is held as a nullable id
 * field, paired with a reference property that loads the row by that id. Tags and attachments are
 * child collections keyed on AssetId. Cost and Value expose the stored Money as decimals, and
 * ResolvedValue chooses between them.
 */
using Mindscape.LightSpeed;
using Mindscape.LightSpeed.Validation;
using OR.Core;
using OR.Core.ModelConverters;
using System;
using System.Drawing;

namespace OR.Collection.Models
{
    /// <summary>
    /// A coin of the collection (table Asset). Mint, grade, denomination, vendor and grader are
    /// held by id only, so editing one of those rows changes it for every coin using it.
    /// </summary>
    public class Asset : Entity
    {
        private string _year;
        [ValidatePresence, ValidateLength(255)]
        private string _description;
        [ValidateLength(50)]
        private string _variety;
        private DateTime? _acquiredOn;
        [FieldConverter(typeof(MoneyConverter))]
        private Money _cost;
        private DateTime? _gradedOn;
        [ValidateLength(255)]
        private string _serialNumber;
        [FieldConverter(typeof(MoneyConverter))]
        private Money _value;
        /// <summary>
        /// Has a getter only, so nothing in this class assigns it.
        /// </summary>
        private string _collectionAssetId;
        // The attachment the thumbnail was made from; a plain column, not a foreign key.
        private int? _thumbnailId;
        [FieldConverter(typeof(JpegConverter))]
        private Image _thumbnail;
        private string _notes;
        private DateTime _createdOn;
        private DateTime _updatedOn;
        /// <summary>
        /// Every lookup id is nullable, so a coin may lack any of them. VendorId and GraderId both
        /// point at Contact rows, so one contact can fill both roles.
        /// </summary>
        private int? _mintId;
        private int? _gradeId;
        private int? _vendorId;
        private int? _graderId;
        private int? _denominationId;
        private readonly EntityCollection<AssetTag> _assetTags;
        private readonly EntityCollection<Attachment> _attachments;

        public Asset()
        {
            // Built here because the fields are readonly. Each collection is tied to this coin
            // through the child's AssetId column.
            _assetTags = new EntityCollection<AssetTag>(this, "AssetId");
            _attachments = new EntityCollection<Attachment>(this, "AssetId");
        }

        public string Year
        {
            get { return _year; }
            set { _year = value; }
        }

        public string Description
        {
            get { return _description; }
            set { _description = value; }
        }

        public string Variety
        {
            get { return _variety; }
            set { _variety = value; }
        }

        public DateTime? AcquiredOn
        {
            get { return _acquiredOn; }
            set { _acquiredOn = value; }
        }

        /// <summary>
        /// A plain decimal, as the money editors bind it; a Money converts to it.
        /// </summary>
        public decimal? Cost
        {
            // A null Money reads as null; otherwise its amount is returned, e.g. a Money of 12.50
            // reads as 12.50.
            get { return _cost == null ? (decimal?)null : _cost.Amount; }
            // Each set wraps the decimal in a new Money, and null clears the field.
            set { _cost = value == null ? null : new Money(value.Value); }
        }

        public DateTime? GradedOn
        {
            get { return _gradedOn; }
            set { _gradedOn = value; }
        }

        public string SerialNumber
        {
            get { return _serialNumber; }
            set { _serialNumber = value; }
        }

        public decimal? Value
        {
            get { return _value == null ? (decimal?)null : _value.Amount; }
            set { _value = value == null ? null : new Money(value.Value); }
        }

        /// <summary>
        /// The value if known, else the cost, else null.
        /// </summary>
        public Money ResolvedValue
        {
            // Returns the stored Money itself. With Value null and Cost 40, the result is the
            // Money of 40; with both null it is null.
            get { return _value ?? _cost; }
        }

        public string CollectionAssetId
        {
            get { return _collectionAssetId; }
        }

        public string Notes
        {
            get { return _notes; }
            set { _notes = value; }
        }

        public int? ThumbnailId
        {
            get { return _thumbnailId; }
            set { _thumbnailId = value; }
        }

        public Image Thumbnail
        {
            get { return _thumbnail; }
            set { _thumbnail = value; }
        }

        public int? MintId
        {
            // The id is read through GetKey along with the field. Setting it clears the loaded
            // Mint, so the next read of Mint loads the row for the new id. Grade, Denomination,
            // Vendor and Grader follow the same pattern.
            get { return GetKey("MintId", _mintId); }
            set { _mintId = value; ClearReference("MintId"); }
        }

        public Mint Mint
        {
            // Loads the Mint row for the stored id. Assigning a Mint goes through SetReference
            // instead of writing _mintId directly.
            get { return GetReference<Mint>("MintId", _mintId); }
            set { SetReference("MintId", value); }
        }

        public int? GradeId
        {
            get { return GetKey("GradeId", _gradeId); }
            set { _gradeId = value; ClearReference("GradeId"); }
        }

        public Grade Grade
        {
            get { return GetReference<Grade>("GradeId", _gradeId); }
            set { SetReference("GradeId", value); }
        }

        public int? DenominationId
        {
            get { return GetKey("DenominationId", _denominationId); }
            set { _denominationId = value; ClearReference("DenominationId"); }
        }

        public Denomination Denomination
        {
            get { return GetReference<Denomination>("DenominationId", _denominationId); }
            set { SetReference("DenominationId", value); }
        }

        /// <summary>
        /// The contact the coin was acquired from.
        /// </summary>
        public int? VendorId
        {
            get { return GetKey("VendorId", _vendorId); }
            set { _vendorId = value; ClearReference("VendorId"); }
        }

        public Contact Vendor
        {
            get { return GetReference<Contact>("VendorId", _vendorId); }
            set { SetReference("VendorId", value); }
        }

        /// <summary>
        /// The contact who graded the coin.
        /// </summary>
        public int? GraderId
        {
            get { return GetKey("GraderId", _graderId); }
            set { _graderId = value; ClearReference("GraderId"); }
        }

        public Contact Grader
        {
            get { return GetReference<Contact>("GraderId", _graderId); }
            set { SetReference("GraderId", value); }
        }

        public EntityCollection<AssetTag> AssetTags
        {
            get { return _assetTags; }
        }

        public EntityCollection<Attachment> Attachments
        {
            get { return _attachments; }
        }
    }
}
