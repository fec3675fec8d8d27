// Stand-in for the Infragistics control suite: UltraListView items and the item and selection collections.
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinListView
{
  public class UltraListViewItem
  {
    // The row that shows this item; it moves with the item from one list to another.
    internal readonly ListViewItem ListItem = new ListViewItem();
    internal UltraListView Owner;
    private object _value;
    private CheckState _checkState;

    public UltraListViewItem()
    {
      ListItem.Tag = this;
      Appearance = new Appearance();
    }

    public string Key { get; set; }
    public object Tag { get; set; }
    public Appearance Appearance { get; private set; }

    // The text shown.
    public object Value
    {
      get { return _value; }
      set { _value = value; ListItem.Text = value == null ? "" : value.ToString(); }
    }

    // A change, from code or from the user's click, raises the list's ItemCheckStateChanged.
    public CheckState CheckState
    {
      get { return _checkState; }
      set
      {
        if (_checkState == value) return;
        _checkState = value;
        ListItem.Checked = value == CheckState.Checked;
        if (Owner != null) Owner.OnItemCheckStateChanged();
      }
    }
  }

  public class UltraListViewItemsCollection : IEnumerable<UltraListViewItem>
  {
    private readonly UltraListView _owner;
    // Keys are compared case-sensitively.
    private readonly Dictionary<string, UltraListViewItem> _byKey = new Dictionary<string, UltraListViewItem>();

    internal UltraListViewItemsCollection(UltraListView owner)
    {
      _owner = owner;
    }

    public int Count { get { return _owner.List.Items.Count; } }
    public UltraListViewItem this[string key] { get { return _byKey[key]; } }

    public bool Exists(string key)
    {
      return _byKey.ContainsKey(key);
    }

    public UltraListViewItem Add(string key, string text)
    {
      var item = new UltraListViewItem { Key = key, Value = text };
      Add(item);
      return item;
    }

    public void Add(UltraListViewItem item)
    {
      if (item.Key != null) _byKey.Add(item.Key, item);
      item.Owner = _owner;
      _owner.List.Items.Add(item.ListItem);
      _owner.PerformLayout();
    }

    // The item leaves the selection with the list.
    public void Remove(UltraListViewItem item)
    {
      item.ListItem.Selected = false;
      if (item.Key != null) _byKey.Remove(item.Key);
      item.Owner = null;
      _owner.List.Items.Remove(item.ListItem);
      _owner.PerformLayout();
    }

    public void Clear()
    {
      foreach (UltraListViewItem item in this) item.Owner = null;
      _byKey.Clear();
      _owner.List.Items.Clear();
      _owner.PerformLayout();
    }

    // Sorts the items by text again when MainColumn.Sorting is on.
    public void RefreshSort(bool refresh)
    {
      if (_owner.List.Sorting != SortOrder.None) _owner.List.Sort();
    }

    // Enumerates a copy in display order, so the list may change during the loop.
    public IEnumerator<UltraListViewItem> GetEnumerator()
    {
      return _owner.List.Items.Cast<ListViewItem>().Select(i => (UltraListViewItem)i.Tag).ToList().GetEnumerator();
    }

    IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
  }

  // The items the user (or the code) has selected, in display order.
  public class UltraListViewSelectedItemsCollection : IEnumerable<UltraListViewItem>
  {
    private readonly ListView _list;

    internal UltraListViewSelectedItemsCollection(ListView list)
    {
      _list = list;
    }

    public int Count { get { return _list.SelectedItems.Count; } }
    public UltraListViewItem this[int index] { get { return (UltraListViewItem)_list.SelectedItems[index].Tag; } }

    public void Add(UltraListViewItem item)
    {
      item.ListItem.Selected = true;
    }

    // clearExisting: the item becomes the only selected one.
    public void Add(UltraListViewItem item, bool clearExisting)
    {
      if (clearExisting) Clear();
      Add(item);
    }

    public void Clear()
    {
      _list.SelectedItems.Clear();
    }

    public IEnumerator<UltraListViewItem> GetEnumerator()
    {
      return _list.SelectedItems.Cast<ListViewItem>().Select(i => (UltraListViewItem)i.Tag).ToList().GetEnumerator();
    }

    IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
  }
}
