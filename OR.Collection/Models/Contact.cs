/*
 * Stores a contact as a LightSpeed entity with a required name of up to 255 characters and
 * optional phone, URL and notes. The postal address lives in six separate columns, each limited to
 * 50 characters. The Address property converts between those columns and an Address value.
 */
using Mindscape.LightSpeed;
using Mindscape.LightSpeed.Validation;
using System;

namespace OR.Collection.Models
{
    /// <summary>
    /// A person or firm; coins refer to contacts as vendor and as grader.
    /// </summary>
    public class Contact : Entity
    {
        [ValidatePresence, ValidateLength(255)]
        private string _name;
        private string _notes;
        [ValidateLength(50)]
        private string _phone;
        [ValidateLength(255)]
        private string _url;
        /// <summary>
        /// The length checks sit on these columns, so an Address with a longer part fails
        /// validation only once it is assigned to a contact.
        /// </summary>
        [ValidateLength(50)]
        private string _addressStreet1;
        [ValidateLength(50)]
        private string _addressStreet2;
        [ValidateLength(50)]
        private string _addressCity;
        [ValidateLength(50)]
        private string _addressStateProv;
        [ValidateLength(50)]
        private string _addressPostCode;
        [ValidateLength(50)]
        private string _addressCountry;
        private DateTime _createdOn;
        private DateTime _updatedOn;

        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }

        public string Notes
        {
            get { return _notes; }
            set { _notes = value; }
        }

        public string Phone
        {
            get { return _phone; }
            set { _phone = value; }
        }

        public string Url
        {
            get { return _url; }
            set { _url = value; }
        }

        /// <summary>
        /// Setting null clears all six address columns.
        /// </summary>
        public Address Address
        {
            // Builds a new Address on every read and never returns null; with no address stored,
            // each part is null. Because the parts have private setters, changing the address
            // means assigning a whole new Address.
            get { return new Address(_addressStreet1, _addressStreet2, _addressCity, _addressStateProv, _addressPostCode, _addressCountry); }
            set
            {
                _addressStreet1 = value?.Street1;
                _addressStreet2 = value?.Street2;
                _addressCity = value?.City;
                _addressStateProv = value?.StateProv;
                _addressPostCode = value?.PostCode;
                _addressCountry = value?.Country;
            }
        }
    }
}
