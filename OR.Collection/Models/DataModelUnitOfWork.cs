/*
 * Gives typed queries over the collection tables on top of LightSpeed's UnitOfWork, which tracks
 * the loaded entities and saves changes to them.
 */
using Mindscape.LightSpeed;
using System.Linq;

namespace OR.Collection.Models
{
    /// <summary>
    /// The unit of work of the collection database, with one query property per table the
    /// program lists.
    /// </summary>
    public class DataModelUnitOfWork : UnitOfWork
    {
        /// <summary>
        /// Each read starts a new query, and nothing runs until it is enumerated, for example by
        /// ToList.
        /// </summary>
        public IQueryable<Asset> Assets
        {
            get { return Query<Asset>(); }
        }

        public IQueryable<Tag> Tags
        {
            get { return Query<Tag>(); }
        }

        public IQueryable<Mint> Mints
        {
            get { return Query<Mint>(); }
        }

        public IQueryable<Denomination> Denominations
        {
            get { return Query<Denomination>(); }
        }

        public IQueryable<Contact> Contacts
        {
            get { return Query<Contact>(); }
        }

        public IQueryable<Grade> Grades
        {
            get { return Query<Grade>(); }
        }

        public IQueryable<AppSettings> AppSettings
        {
            get { return Query<AppSettings>(); }
        }
    }
}
