/*
 * Reads Infragistics workbooks. It finds a worksheet by name and turns a cell's raw value into a
 * trimmed string, int, decimal or date, returning a caller-given default when the cell is empty.
 * The column constants give zero-based indexes for addressing cells, and the format strings are
 * Excel number formats.
 */
using System;
using System.Linq;
using Infragistics.Documents.Excel;

namespace OR.Core {
  public static class Excel {

    /// <summary>
    /// Loads the whole workbook from disk on each call; to read several sheets, load once and use
    /// the Workbook overload.
    /// </summary>
    public static Worksheet GetWorksheet(string workbookPath, string worksheetName) {
      return GetWorksheet(Workbook.Load(workbookPath), worksheetName);
    }

    public static Worksheet GetWorksheet(Workbook workbook, string worksheetName) {
      // The name match ignores case, and First throws InvalidOperationException when no sheet has
      // that name.
      return workbook.Worksheets.First(n => n.Name.Equals(worksheetName, StringComparison.InvariantCultureIgnoreCase));
    }

    public static string CellToString(WorksheetCell cell, string optionalNullValue = null) {
      if (cell.Value == null) {
        return optionalNullValue;
      }
      var val = cell.Value.ToString();
      // Text that is only whitespace counts as empty, so "  " gives the default while " x " gives
      // "x".
      return string.IsNullOrWhiteSpace(val) ? optionalNullValue : val.Trim();
    }

    public static int? CellToInt32(WorksheetCell cell, int? optionalNullValue = null) {
      // Convert.ToInt32 rounds a double to the nearest integer with ties going to even, so 2.5
      // gives 2 and 3.5 gives 4; non-numeric text throws FormatException.
      return cell.Value == null ? optionalNullValue : Convert.ToInt32(cell.Value);
    }

    public static decimal? CellToDecimal(WorksheetCell cell, int? optionalNullValue = null) {
      return cell.Value == null ? (decimal?)optionalNullValue : Convert.ToDecimal(cell.Value);
    }

    public static DateTime? CellToDate(WorksheetCell cell, DateTime? optionalNullValue = null) {
      if (cell.Value == null || String.Empty.Equals(cell.Value)) return optionalNullValue;

      // Text is parsed with the current culture; any other value is cast to double and read as an
      // OLE Automation date serial number, the form Excel stores dates in.
      return (cell.Value is string) ? DateTime.Parse((string)cell.Value) : DateTime.FromOADate((double)cell.Value);
    }

    #region column constants

    /// <summary>
    /// Zero-based column indexes: A is 0, Z is 25, and AA to AZ continue from 26 to 51.
    /// </summary>
    public static readonly int A = 0;
    public static readonly int B = 1;
    public static readonly int C = 2;
    public static readonly int D = 3;
    public static readonly int E = 4;
    public static readonly int F = 5;
    public static readonly int G = 6;
    public static readonly int H = 7;
    public static readonly int I = 8;
    public static readonly int J = 9;
    public static readonly int K = 10;
    public static readonly int L = 11;
    public static readonly int M = 12;
    public static readonly int N = 13;
    public static readonly int O = 14;
    public static readonly int P = 15;
    public static readonly int Q = 16;
    public static readonly int R = 17;
    public static readonly int S = 18;
    public static readonly int T = 19;
    public static readonly int U = 20;
    public static readonly int V = 21;
    public static readonly int W = 22;
    public static readonly int X = 23;
    public static readonly int Y = 24;
    public static readonly int Z = 25;
    public static readonly int AA = 26;
    public static readonly int AB = 27;
    public static readonly int AC = 28;
    public static readonly int AD = 29;
    public static readonly int AE = 30;
    public static readonly int AF = 31;
    public static readonly int AG = 32;
    public static readonly int AH = 33;
    public static readonly int AI = 34;
    public static readonly int AJ = 35;
    public static readonly int AK = 36;
    public static readonly int AL = 37;
    public static readonly int AM = 38;
    public static readonly int AN = 39;
    public static readonly int AO = 40;
    public static readonly int AP = 41;
    public static readonly int AQ = 42;
    public static readonly int AR = 43;
    public static readonly int AS = 44;
    public static readonly int AT = 45;
    public static readonly int AU = 46;
    public static readonly int AV = 47;
    public static readonly int AW = 48;
    public static readonly int AX = 49;
    public static readonly int AY = 50;
    public static readonly int AZ = 51;
    #endregion column constants

    #region format constants
    /// <summary>
    /// The section after the semicolon formats negatives, showing them in red with no minus sign,
    /// so -1234.5 displays as 1,234.50 in red.
    /// </summary>
    public static readonly string CurrencyFormat = "#,##0.00;[Red]#,##0.00";
    public static readonly string CountFormat = "#,##0;[Red]#,##0";
    #endregion format constants
  }
}
