// Stand-in for the Infragistics control suite: the grid's event arguments and handlers.
using System;
using System.ComponentModel;

namespace Infragistics.Win.UltraWinGrid
{
  /// <summary>
  /// AfterSelectChangeEventArgs carries nothing in this stub, while the library's arguments also
  /// report the type of object whose selection changed.
  /// </summary>
  public class InitializeLayoutEventArgs : EventArgs
  {
    public InitializeLayoutEventArgs(UltraGridLayout layout)
    {
      Layout = layout;
    }

    public UltraGridLayout Layout { get; private set; }
  }

  public delegate void InitializeLayoutEventHandler(object sender, InitializeLayoutEventArgs e);

  public class DoubleClickRowEventArgs : EventArgs
  {
    public DoubleClickRowEventArgs(UltraGridRow row, RowArea rowArea)
    {
      Row = row;
      RowArea = rowArea;
    }

    public UltraGridRow Row { get; private set; }
    public RowArea RowArea { get; private set; }
  }

  public delegate void DoubleClickRowEventHandler(object sender, DoubleClickRowEventArgs e);

  public class AfterSelectChangeEventArgs : EventArgs
  {
  }

  public delegate void AfterSelectChangeEventHandler(object sender, AfterSelectChangeEventArgs e);

  public class BeforeRowInsertEventArgs : CancelEventArgs
  {
  }

  public delegate void BeforeRowInsertEventHandler(object sender, BeforeRowInsertEventArgs e);

  public class BeforeRowsDeletedEventArgs : CancelEventArgs
  {
    public BeforeRowsDeletedEventArgs(UltraGridRow[] rows)
    {
      Rows = rows;
      DisplayPromptMsg = true;
    }

    public UltraGridRow[] Rows { get; private set; }
    // When left true the grid asks the user before removing the rows.
    public bool DisplayPromptMsg { get; set; }
  }

  public delegate void BeforeRowsDeletedEventHandler(object sender, BeforeRowsDeletedEventArgs e);

  public class RowEventArgs : EventArgs
  {
    public RowEventArgs(UltraGridRow row)
    {
      Row = row;
    }

    public UltraGridRow Row { get; private set; }
  }

  public delegate void RowEventHandler(object sender, RowEventArgs e);
}
