// Stand-in for the Mindscape LightSpeed ORM: the entity sets a unit of work offers for LINQ.
using System.Collections.Generic;
using System.Linq;

namespace Mindscape.LightSpeed.Linq
{
    /// <summary>
    /// LINQ to objects over a table's rows, read again each time the query runs. Rows already
    /// loaded come back as the same objects; rows removed but not yet saved are left out, and
    /// entities added but not yet saved are not in it.
    /// </summary>
    internal static class EntitySet
    {
        public static IQueryable<T> Of<T>(UnitOfWork unitOfWork) where T : Entity, new()
        {
            return Rows<T>(unitOfWork).AsQueryable();
        }

        private static IEnumerable<T> Rows<T>(UnitOfWork unitOfWork) where T : Entity, new()
        {
            foreach (var entity in unitOfWork.Load<T>(null))
            {
                yield return entity;
            }
        }
    }
}
