using System;

namespace OR.Core
{
  /// <summary>
  /// Bounds are compared through IComparable, and whether Begin and End are themselves included is
  /// left to each implementation.
  /// </summary>
  public interface IRange<T> where T : IComparable<T>
  {
    #region Properties

    T Begin { get; }
    T End { get; }

    #endregion

    #region Methods

    // CONTAINS
    // The `Contains` method validates `value` against the range.	
    bool Contains(T value);

    #endregion
  }
}
