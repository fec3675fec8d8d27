using Mindscape.LightSpeed;
using Mindscape.LightSpeed.Validation;
using System;
using System.Drawing;
using System.IO;

namespace OR.Collection.Models
{
    /// <summary>
    /// A file kept in the database, belonging to a coin or, without AssetId, to the whole
    /// collection.
    /// </summary>
    public class Attachment : Entity
    {
        [ValidateLength(255)]
        private string _description;
        private string _originalFileName;
        private DateTime? _date;
        private string _notes;
        private byte[] _item;
        private DateTime _createdOn;
        private DateTime _updatedOn;
        private int? _assetId;

        public string Description
        {
            get { return _description; }
            set { _description = value; }
        }

        /// <summary>
        /// The path the file was read from.
        /// </summary>
        public string OriginalFileName
        {
            get { return _originalFileName; }
            set { _originalFileName = value; }
        }

        public DateTime? Date
        {
            get { return _date; }
            set { _date = value; }
        }

        public string Notes
        {
            get { return _notes; }
            set { _notes = value; }
        }

        /// <summary>
        /// The file's bytes.
        /// </summary>
        public byte[] Item
        {
            get { return _item; }
        }

        /// <summary>
        /// The tile text: the description, or the file name when there is none.
        /// </summary>
        public string Text
        {
            get { return string.IsNullOrEmpty(_description) ? Path.GetFileName(_originalFileName) : _description; }
        }

        /// <summary>
        /// The file as an image; null when it is not one.
        /// </summary>
        public Image GetBitmap()
        {
            if (_item == null)
            {
                return null;
            }
            try
            {
                return Image.FromStream(new MemoryStream(_item));
            }
            catch (ArgumentException)
            {
                return null;
            }
        }

        /// <summary>
        /// Reads the file into a new attachment described by its file name and dated now.
        /// </summary>
        public static Attachment CreateAttachment(string path)
        {
            return new Attachment
            {
                _item = File.ReadAllBytes(path),
                _originalFileName = path,
                _description = Path.GetFileName(path),
                _date = DateTime.Now
            };
        }
    }
}
