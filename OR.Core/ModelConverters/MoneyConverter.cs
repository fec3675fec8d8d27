using System;
using Mindscape.LightSpeed;

namespace OR.Core.ModelConverters
{
  // The `MoneyConverter` class defines a converter from storage to object.
  public class MoneyConverter : IFieldConverter
  {
    #region Methods

    // CONVERT FROM DATABASE
    // The `ConvertFromDatabase` method converts the read `databaseValue` to an object. If 
    // Money is `null` in the database, the value of the container is `null`. Otherwise, the 
    // value is assigned to a new `Money` instance.
    public object ConvertFromDatabase(object databaseValue)
    {
      // DBNull.Value is a singleton, so reference comparison is enough; a plain null is not caught
      // here and would reach the decimal cast.
      if (databaseValue == DBNull.Value)
      {
        return null;
      }

      return new Money((decimal)databaseValue);
    }

    // CONVERT TO DATABASE
    // The `ConvertToDatabase` method converts the object's `value` to the storage. If the 
    // value is `null`, the container is assigned to `DBNull`. Otherwise, the `Money` value 
    // is assigned to the container.
    public object ConvertToDatabase(object value)
    {
      if (value == null)
      {
        return DBNull.Value;
      }

      // The cast throws InvalidCastException for anything that is not a Money, so callers must
      // store only Money or null in this field.
      return ((Money)value).Amount;
    }

    #endregion
  }
}
