using Mindscape.LightSpeed;
using Mindscape.LightSpeed.Validation;
using System;

namespace OR.Collection.Models
{
    /// <summary>
    /// The program's settings; the table holds exactly one row, seeded by Context.Migrate.
    /// </summary>
    public class AppSettings : Entity
    {
        [ValidatePresence, ValidateLength(255)]
        private string _localBackupPath;
        private DateTime _createdOn;
        private DateTime _updatedOn;

        public string LocalBackupPath
        {
            get { return _localBackupPath; }
            set { _localBackupPath = value; }
        }
    }
}
