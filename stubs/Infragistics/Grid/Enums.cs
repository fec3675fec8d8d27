// Stand-in for the Infragistics control suite: the enums of the grid (Infragistics.Win.UltraWinGrid).
using System;

namespace Infragistics.Win.UltraWinGrid
{
  public enum AllowAddNew { Default, No }

  public enum AutoFitStyle { None, ResizeAllColumns, ExtendLastColumn }

  public enum AutoResizeColumnWidthOptions { All }

  public enum CellClickAction { Default, RowSelect }

  // Image and DisplayImage show the value as a picture; the others show it as text.
  public enum ColumnStyle { Default, DisplayImage, Image, DropDownList, DropDownValidate }

  public enum PerformAutoSizeType { VisibleRows }

  // Only passed through: Save and Load always write and read the column layout.
  [Flags]
  public enum PropertyCategories { None = 0 }

  // A double-click on a data row reports DataArea, which is also named Row.
  public enum RowArea { DataArea, Row = DataArea, ColumnsList, BottomFixed }

  public enum ScrollStyle { Default, Immediate }

  [Flags]
  public enum SummaryDisplayAreas { None = 0, InGroupByRows = 1, BottomFixed = 2, GroupByRowsFooter = 4 }

  public enum SummaryPosition { UseSummaryPositionColumn, Left, Center, Right }

  public enum SummaryType { Count, Sum, Custom }

  public enum TabNavigation { NextCell, NextControl, NextControlOnLastCell }

  public enum ViewStyle { SingleBand }

  public enum ViewStyleBand { Vertical, OutlookGroupBy }
}
