// Stand-in for the Infragistics control suite: Excel workbooks (worksheets, rows, cells, number formats, properties) handed on to ClosedXML.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using ClosedXML.Excel;

namespace Infragistics.Documents.Excel
{
  public class Workbook
  {
    private readonly XLWorkbook _workbook;

    public Workbook() : this(new XLWorkbook())
    {
    }

    private Workbook(XLWorkbook workbook)
    {
      _workbook = workbook;
      Worksheets = new WorksheetCollection(workbook);
      DocumentProperties = new DocumentProperties(workbook.Properties);
    }

    public WorksheetCollection Worksheets { get; private set; }
    public DocumentProperties DocumentProperties { get; private set; }

    // Reads an .xlsx file; throws when the file cannot be read as one.
    public static Workbook Load(string path)
    {
      return new Workbook(new XLWorkbook(path));
    }

    public void Save(string path)
    {
      _workbook.SaveAs(path);
    }
  }

  public class DocumentProperties
  {
    private readonly XLWorkbookProperties _properties;

    internal DocumentProperties(XLWorkbookProperties properties)
    {
      _properties = properties;
    }

    public string Author
    {
      get { return _properties.Author; }
      set { _properties.Author = value; }
    }
  }

  // Worksheets by 0-based position.
  public class WorksheetCollection : IEnumerable<Worksheet>
  {
    private readonly XLWorkbook _workbook;

    internal WorksheetCollection(XLWorkbook workbook)
    {
      _workbook = workbook;
    }

    public Worksheet this[int index] { get { return new Worksheet(_workbook.Worksheet(index + 1)); } }

    public Worksheet Add(string name)
    {
      return new Worksheet(_workbook.Worksheets.Add(name));
    }

    public IEnumerator<Worksheet> GetEnumerator()
    {
      return _workbook.Worksheets.Select(s => new Worksheet(s)).GetEnumerator();
    }

    IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
  }

  public class Worksheet
  {
    private readonly IXLWorksheet _sheet;

    internal Worksheet(IXLWorksheet sheet)
    {
      _sheet = sheet;
    }

    public string Name { get { return _sheet.Name; } }
    public WorksheetRowCollection Rows { get { return new WorksheetRowCollection(_sheet); } }
  }

  // Rows by 0-based index; a row past the last used one is empty.
  public class WorksheetRowCollection
  {
    private readonly IXLWorksheet _sheet;

    internal WorksheetRowCollection(IXLWorksheet sheet)
    {
      _sheet = sheet;
    }

    public WorksheetRow this[int index] { get { return new WorksheetRow(_sheet.Row(index + 1)); } }
  }

  public class WorksheetRow
  {
    private readonly IXLRow _row;

    internal WorksheetRow(IXLRow row)
    {
      _row = row;
    }

    public WorksheetCellCollection Cells { get { return new WorksheetCellCollection(_row); } }
  }

  // Cells by 0-based column index. Enumerating gives every cell from the first column to the
  // row's last cell with content, empty ones included.
  public class WorksheetCellCollection : IEnumerable<WorksheetCell>
  {
    private readonly IXLRow _row;

    internal WorksheetCellCollection(IXLRow row)
    {
      _row = row;
    }

    public WorksheetCell this[int index] { get { return new WorksheetCell(_row.Cell(index + 1)); } }

    public IEnumerator<WorksheetCell> GetEnumerator()
    {
      IXLCell last = _row.LastCellUsed(XLCellsUsedOptions.Contents);
      int count = last == null ? 0 : last.Address.ColumnNumber;
      for (int i = 0; i < count; i++) yield return this[i];
    }

    IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
  }

  public class WorksheetCell
  {
    private readonly IXLCell _cell;

    internal WorksheetCell(IXLCell cell)
    {
      _cell = cell;
    }

    public int ColumnIndex { get { return _cell.Address.ColumnNumber - 1; } }
    public WorksheetCellFormat CellFormat { get { return new WorksheetCellFormat(_cell); } }

    // null for an empty cell, string for text, double for numbers, and dates and times as
    // double OLE Automation dates; text is written as text, other values as they are.
    public object Value
    {
      get
      {
        if (_cell.IsEmpty()) return null;
        object value = _cell.Value;
        if (value is DateTime) return ((DateTime)value).ToOADate();
        if (value is TimeSpan) return ((TimeSpan)value).TotalDays;
        return value;
      }
      set
      {
        if (value == null) _cell.Clear(XLClearOptions.Contents);
        else if (value is string) _cell.SetValue((string)value);
        else _cell.Value = value;
      }
    }
  }

  public class WorksheetCellFormat
  {
    private readonly IXLCell _cell;

    internal WorksheetCellFormat(IXLCell cell)
    {
      _cell = cell;
    }

    // The number format, e.g. "#,##0.00".
    public string FormatString
    {
      get { return _cell.Style.NumberFormat.Format; }
      set { _cell.Style.NumberFormat.Format = value; }
    }
  }
}
