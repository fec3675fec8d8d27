// Stand-in for the Infragistics control suite: the UltraListView events, their arguments and enums.
using System;

namespace Infragistics.Win.UltraWinListView
{
  public class ItemSelectionChangedEventArgs : EventArgs
  {
    public ItemSelectionChangedEventArgs(UltraListViewSelectedItemsCollection selectedItems)
    {
      SelectedItems = selectedItems;
    }

    public UltraListViewSelectedItemsCollection SelectedItems { get; private set; }
  }

  public delegate void ItemSelectionChangedEventHandler(object sender, ItemSelectionChangedEventArgs e);

  /// <summary>
  /// This stub carries no item, unlike Infragistics, whose arguments name the changed item.
  /// </summary>
  public class ItemCheckStateChangedEventArgs : EventArgs
  {
  }

  public delegate void ItemCheckStateChangedEventHandler(object sender, ItemCheckStateChangedEventArgs e);

  public class ItemDoubleClickEventArgs : EventArgs
  {
    public ItemDoubleClickEventArgs(UltraListViewItem item)
    {
      Item = item;
    }

    public UltraListViewItem Item { get; private set; }
  }

  public delegate void ItemDoubleClickEventHandler(object sender, ItemDoubleClickEventArgs e);

  public enum UltraListViewStyle { List, Details, Tiles }

  public enum CheckBoxStyle { None, CheckBox }

  // Default allows several selected items.
  public enum SelectionType { Default, Single }

  public enum Sorting { None, Ascending }
}
