using System;
using System.Linq;

namespace OR.Core
{
	/// <summary>
	/// Implements a range of values that begins with "Begin" value and has an "End" value
	/// </summary>
	/// <typeparam name="T"> must be comparable</typeparam>
	public class Range<T> : IRange<T> where T : IComparable<T>
	{
		/// <summary>
		/// Initializes a range class
		/// </summary>
		/// <param name="beginningValue">low end of range - not null</param>
		/// <param name="endingValue">high end of range - not null</param>
		public Range(T beginningValue, T endingValue)
		{
			// both values must be non-null
			if (null == beginningValue) throw new ArgumentNullException("beginningValue");
			// Null is tested before any CompareTo call, so the order check below never runs on a
			// null value.
			if (null == endingValue) throw new ArgumentNullException("endingValue");

			// begin must be less than or equal to end
			if (beginningValue.CompareTo(endingValue) > 0)
			{
				// Equal values are allowed, giving a one-value range.
				throw new ArgumentException("Range arguments out of order: Begin = " + beginningValue +
											", End = " + endingValue);
			}

			// Set the read-only range values.
			this.Begin = beginningValue;
			this.End = endingValue;
		}

		/// <summary>
		/// Begin and End are set only in the constructor, so Begin never exceeds End.
		/// </summary>
		public T Begin { get; private set; }

		public T End { get; private set; }

		/// <summary>
		/// Indicates that the range includes the specified value
		/// returns true if the specified value lies in the range
		/// from Begin ... End inclusive
		/// </summary>
		/// <param name="value">the value to check</param>
		/// <returns>true if the the range Begin .. End contains the specified value</returns>
		public bool Contains(T value)
		{ 
			// Both ends are inclusive: for a range 3 - 7, Contains(3) and Contains(7) are true,
			// Contains(8) is false.
			return (this.Begin.CompareTo(value) <= 0) && (this.End.CompareTo(value) >= 0); 
		}

		public override string ToString()
		{
			return string.Format("{0} - {1}", this.Begin, this.End);
		}
	}
}
