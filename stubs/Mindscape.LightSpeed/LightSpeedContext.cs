// Stand-in for the Mindscape LightSpeed ORM: the data context, its options and field converters.
using System;

namespace Mindscape.LightSpeed
{
    /// <summary>
    /// Hands out units of work on one SQLite database.
    /// </summary>
    public class LightSpeedContext<TUnitOfWork> where TUnitOfWork : UnitOfWork, new()
    {
        /// <summary>
        /// The name picks the provider; SQLite is the only one, so it is not kept.
        /// </summary>
        public LightSpeedContext(string configurationName)
        {
        }

        public string ConnectionString { get; set; }

        /// <summary>
        /// Only kept: every query here reads whole tables, so there is no paging to tune.
        /// </summary>
        public LightSpeedCompatibilityOptions CompatibilityOptions { get; set; }

        public TUnitOfWork CreateUnitOfWork()
        {
            return new TUnitOfWork { ConnectionString = ConnectionString };
        }
    }

    [Flags]
    public enum LightSpeedCompatibilityOptions
    {
        FastPaging = 1
    }

    /// <summary>
    /// Attach inserts an entity without an id and tracks one with an id as stored.
    /// </summary>
    public enum AttachMode
    {
        Default
    }

    /// <summary>
    /// Turns a column value into a field value and back. Reading hands over DBNull for NULL, a
    /// boxed long for integers, a decimal for Decimal columns and byte[] for blobs; null or DBNull
    /// returned from ConvertToDatabase is stored as NULL.
    /// </summary>
    public interface IFieldConverter
    {
        object ConvertFromDatabase(object databaseValue);

        object ConvertToDatabase(object value);
    }

    /// <summary>
    /// Puts an IFieldConverter between a model field and its column.
    /// </summary>
    [AttributeUsage(AttributeTargets.Field)]
    public sealed class FieldConverterAttribute : Attribute
    {
        public FieldConverterAttribute(Type converterType)
        {
            ConverterType = converterType;
        }

        public Type ConverterType { get; private set; }
    }
}
