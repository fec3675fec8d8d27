/*
 * Converts booleans to 1 or 0 for the database and back.
 */
using Mindscape.LightSpeed;

namespace OR.Core.ModelConverters
{
    public class BooleanConverter : IFieldConverter
    {
        public object ConvertFromDatabase(object databaseValue)
        {
            // Only a stored long equal to 1 reads as true.
            return 1L == (long)databaseValue;
        }

        public object ConvertToDatabase(object value)
        {
            return (bool)value ? 1 : 0;
        }
    }
}
