// Stand-in for the Infragistics control suite: grid summaries (Count, Sum, Custom) shown under the grid.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace Infragistics.Win.UltraWinGrid
{
  // Works out a Custom summary from the band's rows.
  public interface ICustomSummaryCalculator
  {
    /// <summary>
    /// This stub asks for the whole result in one call, unlike the library's interface, which has
    /// separate begin, per-row aggregate and end calls.
    /// </summary>
    object Calculate(UltraGridColumn column, IEnumerable<UltraGridRow> rows);
  }

  public class SummarySettings
  {
    internal SummarySettings(SummaryType type, UltraGridColumn column)
    {
      SummaryType = type;
      Column = column;
      Appearance = new Appearance();
      DisplayFormat = "{0}";
    }

    public Appearance Appearance { get; private set; }
    public ICustomSummaryCalculator CustomSummaryCalculator { get; set; }
    public string DisplayFormat { get; set; }
    public SummaryDisplayAreas SummaryDisplayArea { get; set; }
    public SummaryPosition SummaryPosition { get; set; }
    public SummaryType SummaryType { get; set; }

    internal UltraGridColumn Column { get; private set; }

    // The summary text for the rows.
    internal string Text(List<UltraGridRow> rows)
    {
      object result;
      if (SummaryType == SummaryType.Count)
        result = rows.Count;
      else if (SummaryType == SummaryType.Sum)
        result = rows.Select(r => r.Cells[Column.Key].Value).Where(v => v != null && !(v is DBNull)).Sum(v => Convert.ToDecimal(v));
      else
        result = CustomSummaryCalculator.Calculate(Column, rows);
      return string.Format(DisplayFormat, result);
    }
  }

  public class SummariesCollection : IEnumerable<SummarySettings>
  {
    private readonly List<SummarySettings> _summaries = new List<SummarySettings>();

    public SummarySettings Add(SummaryType type, UltraGridColumn column)
    {
      var summary = new SummarySettings(type, column);
      _summaries.Add(summary);
      return summary;
    }

    public void Clear()
    {
      _summaries.Clear();
    }

    public IEnumerator<SummarySettings> GetEnumerator() { return _summaries.GetEnumerator(); }
    IEnumerator IEnumerable.GetEnumerator() { return _summaries.GetEnumerator(); }
  }
}
