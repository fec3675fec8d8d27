/*
 * Carries the six parts of a postal address as one value. The parts can only be set through the
 * constructor, and the empty constructor leaves every part null.
 */
namespace OR.Collection.Models
{
    /// <summary>
    /// A contact's postal address, stored in the contact's Address* columns.
    /// </summary>
    public class Address
    {
        public Address()
        {
        }

        /// <summary>
        /// Stores the parts unchecked and in column order; their lengths are validated only on
        /// Contact.
        /// </summary>
        public Address(string street1, string street2, string city, string stateProv, string postCode, string country)
        {
            Street1 = street1;
            Street2 = street2;
            City = city;
            StateProv = stateProv;
            PostCode = postCode;
            Country = country;
        }

        public string Street1 { get; private set; }

        public string Street2 { get; private set; }

        public string City { get; private set; }

        public string StateProv { get; private set; }

        public string PostCode { get; private set; }

        public string Country { get; private set; }
    }
}
