/*
 * Stores one denomination that coins refer to by id, with a required description of up to 255
 * characters. The timestamp fields have no properties.
 */
using Mindscape.LightSpeed;
using Mindscape.LightSpeed.Validation;
using System;

namespace OR.Collection.Models
{
    public class Denomination : Entity
    {
        [ValidatePresence, ValidateLength(255)]
        private string _description;
        private DateTime _createdOn;
        private DateTime _updatedOn;

        public string Description
        {
            get { return _description; }
            set { _description = value; }
        }
    }
}
