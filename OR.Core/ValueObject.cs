/*
 * Gives subclasses value equality. Equals and GetHashCode both use reflection to read every
 * instance field, public or private, of the runtime type and its base types. Objects whose fields
 * are equal are therefore equal and hash alike.
 */
using System;
using System.Collections.Generic;
using System.Reflection;

namespace OR.Core {
  public abstract class ValueObject<T> : IEquatable<T> where T : ValueObject<T> {
    public override int GetHashCode() {
      IEnumerable<FieldInfo> fields = GetFields();

      int startValue = 17;
      int multiplier = 59;

      int hashCode = startValue;

      foreach (FieldInfo field in fields) {
        object value = field.GetValue(this);

        // Null fields are skipped, so with field hashes 1 and 2 the result is (17*59+1)*59+2 =
        // 59238.
        if (value != null)
          hashCode = hashCode * multiplier + value.GetHashCode();
      }

      return hashCode;
    }

    public override bool Equals(object obj) {
      if (obj == null) {
        return false;
      }
      var other = obj as T;

      return Equals(other);
    }

    public virtual bool Equals(T other) {
      if ((object)other == null) {
        return false;
      }
      Type t = GetType();
      Type otherType = other.GetType();
      // Objects of different runtime types are never equal, even when their fields match.
      if (t != otherType) {
        return false;
      }
      // The fields of the runtime type and of its base types, as GetHashCode takes them.
      IEnumerable<FieldInfo> fields = GetFields();
      foreach (FieldInfo field in fields) {
        object value1 = field.GetValue(other);
        object value2 = field.GetValue(this);
        if (value1 == null) {
          if (value2 != null) {
            return false;
          }
        } else if (!value1.Equals(value2)) {
          return false;
        }
      }
      return true;
    }

    public static bool operator ==(ValueObject<T> x, ValueObject<T> y) {
      // Two nulls are equal; a null and a non-null are not.
      if ((object)x == null) {
        return (object)y == null;
      }
      return x.Equals(y);
    }

    public static bool operator !=(ValueObject<T> x, ValueObject<T> y) {
      return !(x == y);
    }

    private IEnumerable<FieldInfo> GetFields() {
      Type t = GetType();

      var fields = new List<FieldInfo>();

      // Walks up the type chain, stopping before object, and collects the instance fields declared
      // at each level.
      while (t != typeof(object)) {
        fields.AddRange(t.GetFields(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance));
        t = t.BaseType;
      }
      return fields;
    }
  }
}
