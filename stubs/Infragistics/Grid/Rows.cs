// Stand-in for the Infragistics control suite: grid rows, their cells, the selection and the cell UI element.
using System.Collections.Generic;
using System.Drawing;

namespace Infragistics.Win.UltraWinGrid
{
  // A data row: the bound list's item at Index.
  public class UltraGridRow
  {
    private readonly UltraGrid _grid;

    internal UltraGridRow(UltraGrid grid, int index)
    {
      _grid = grid;
      Index = index;
      ListObject = grid.List[index];
      Cells = new CellsCollection(this);
    }

    public int Index { get; private set; }
    public CellsCollection Cells { get; private set; }
    public bool IsGroupByRow { get { return false; } }

    internal object ListObject { get; private set; }
    internal UltraGrid Grid { get { return _grid; } }
  }

  public class CellsCollection
  {
    private readonly UltraGridRow _row;

    internal CellsCollection(UltraGridRow row)
    {
      _row = row;
    }

    public UltraGridCell this[string key]
    {
      get { return new UltraGridCell(_row, _row.Grid.DisplayLayout.Bands[0].Columns[key]); }
    }
  }

  public class UltraGridCell
  {
    private readonly UltraGridRow _row;

    internal UltraGridCell(UltraGridRow row, UltraGridColumn column)
    {
      _row = row;
      Column = column;
    }

    public UltraGridColumn Column { get; private set; }
    internal UltraGridRow Row { get { return _row; } }

    // The bound item's property value.
    public object Value
    {
      get { return Column.Property.GetValue(_row.ListObject); }
    }
  }

  public class GridSelection
  {
    private readonly UltraGrid _grid;

    internal GridSelection(UltraGrid grid)
    {
      _grid = grid;
    }

    // The rows the user has selected, in list order.
    public SelectedRowsCollection Rows
    {
      get { return new SelectedRowsCollection(_grid.SelectedRows()); }
    }
  }

  public class SelectedRowsCollection
  {
    private readonly List<UltraGridRow> _rows;

    internal SelectedRowsCollection(List<UltraGridRow> rows)
    {
      _rows = rows;
    }

    public int Count { get { return _rows.Count; } }
    public UltraGridRow this[int index] { get { return _rows[index]; } }
  }

  // A cell under the mouse; Rect is in the grid's client coordinates.
  public class CellUIElement : UIElement
  {
    internal CellUIElement(UltraGridCell cell, Rectangle rect)
    {
      Cell = cell;
      Rect = rect;
    }

    public UltraGridCell Cell { get; private set; }
    public UltraGridRow Row { get { return Cell.Row; } }
    public Rectangle Rect { get; private set; }
  }
}
