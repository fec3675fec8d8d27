/*
 * Extension helpers for strings, dates, lists, dictionaries and enums. The string helpers pull the
 * digits out of free text or zero-pad numeric codes. The date helpers return midnight at month and
 * year boundaries, and the list helpers join items into comma-separated text.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Text;
using System.Text.RegularExpressions;

namespace OR.Core {
  public static class Extensions {
    public static long? ParseToInt64(this string s) {
      string data = s;
      if (string.IsNullOrWhiteSpace(data)) {
        return null;
      }
      // Every non-digit is removed, so "ab12-34" gives 1234, "-12" gives 12 and "1.5" gives 15; a
      // digit run above long.MaxValue makes long.Parse throw OverflowException.
      data = Regex.Replace(data, @"\D+", string.Empty);
      if (string.IsNullOrWhiteSpace(data)) {
        return null;
      }
      return long.Parse(data);    
    }

    public static string GetAlphaOrZeroFill(this string str, int length) {
      if (string.IsNullOrWhiteSpace(str)) {
        throw new ArgumentException("Null or missing string in ToAlphaOrZeroFill", "str");
      }
      if (length <= 0) {
        throw new ArgumentException("Invalid length '" + length + "' in ToAlphaOrZeroFill", "length");
      }
      long lng;
      // NumberStyles.None accepts only digits, so "007" with length 5 gives "00007", while "12A"
      // or " 7" come back unchanged; numbers with more digits than length are not cut.
      return long.TryParse(str, NumberStyles.None, null, out lng) ? lng.ToString(new string('0', length)) : str;
    }

    #region DateTime

    /// <summary>
    /// The time of day is dropped, so every result in this region is at midnight.
    /// </summary>
    public static DateTime FirstDayOfMonth(this DateTime dateTime) {
       return new DateTime(dateTime.Year, dateTime.Month, 1); 
    }
    public static DateTime FirstDayOfPreviousMonth(this DateTime dateTime) { 
      return dateTime.FirstDayOfMonth().AddMonths(-1); 
    }
    public static DateTime LastDayOfPreviousMonth(this DateTime dateTime) { 
      return dateTime.FirstDayOfPreviousMonth().LastDayOfMonth(); 
    }
    public static DateTime LastDayOfMonth(this DateTime dateTime) {
      // Steps to the first of the next month and back one day, which covers every month length and
      // leap years: any day of a leap-year February gives the 29th.
      return dateTime.FirstDayOfMonth().AddMonths(1).AddDays(-1); 
    }

    public static DateTime FirstDayOfYear(this DateTime dateTime) { 
      return new DateTime(dateTime.Year, 1, 1); 
    }
    public static DateTime LastDayOfYear(this DateTime dateTime) {
      return dateTime.FirstDayOfYear().AddYears(1).AddDays(-1); 
    }

    public static DateTime FirstDayOfPreviousYear(this DateTime dateTime) { 
      return dateTime.FirstDayOfYear().AddYears(-1); 
    }
    public static DateTime LastDayOfPreviousYear(this DateTime dateTime) { 
      // The day before the first of this year is 31 December of the previous year.
      return dateTime.FirstDayOfYear().AddDays(-1); 

    }

    public static string GetYYYYMMDD(this DateTime dateTime) {
      return dateTime.ToString("yyyyMMdd");
    }

    public static string ToShortDateTimeString(this DateTime dateTime) {
      return dateTime.ToShortDateString() + " " + dateTime.ToShortTimeString();
    }

    public static string ToLongDateTimeString(this DateTime dateTime) {
      return dateTime.ToLongDateString() + " " + dateTime.ToLongTimeString();
    }
    #endregion DateTime

    public static bool IsNullOrEmpty<T>(this IList<T> list) {
      if (list == null) {
        return true;
      }
      return list.Count <= 0;
    }

    public static string GetCSV<T>(this IList<T> list) {
      return list.GetCSV(null);
    }

    /// <summary>
    /// stringFormat is passed to AppendFormat, so it must contain {0}: "'{0}'" over a and b gives
    /// 'a','b'. Items are not quoted or escaped, so commas inside values are written as they are.
    /// </summary>
    public static string GetCSV<T>(this IList<T> list, string stringFormat) {
      if (list.IsNullOrEmpty()) {
        return string.Empty;
      }
      var result = new StringBuilder();
      for (int i = 0; i < list.Count; i++) {
        if (i > 0) {
          result.Append(',');
        }
        if (!string.IsNullOrEmpty(stringFormat)) {
          result.AppendFormat(stringFormat, list[i]);
        } else {
          result.Append(list[i]);
        }
      }
      return result.ToString();
    }

    public static IList<TKey> FindKeysByValue<TKey, TValue>(this IDictionary<TKey, TValue> dictionary, TValue value) {
      if (dictionary != null) {
        // Scans every pair and returns all keys whose value equals the given one, in enumeration
        // order; a null dictionary gives an empty list.
        return dictionary.Where(pair => pair.Value.Equals(value)).Select(pair => pair.Key).ToList();
      } else {
        return new List<TKey>();
      }
    }

    #region enum find back
    public static string GetEnumDescription(this Enum enumValue) {
      // For a value that is not a defined member, or a flags combination, the field lookup gives
      // null, and the name is returned.
      FieldInfo fi = enumValue.GetType().GetField(enumValue.ToString());
      var attributes = (DescriptionAttribute[])fi?.GetCustomAttributes(typeof(DescriptionAttribute), false);
      if (attributes != null && attributes.Length > 0) {
        // Only the first Description attribute is used; without one, the enum name is returned.
        return attributes[0].Description;
      } else {
        return enumValue.ToString();
      }
    }
    #endregion enum find back
  }
}
