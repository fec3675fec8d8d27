// Stand-in for the Infragistics control suite: ValueList, a list of data values with the text shown for each.
using System.Collections;
using System.Collections.Generic;

namespace Infragistics.Win
{
  public class ValueList
  {
    public ValueList(string key)
    {
      Key = key;
      ValueListItems = new ValueListItemsCollection();
    }

    public string Key { get; private set; }
    public ValueListItemsCollection ValueListItems { get; private set; }

    // The display text of the first item holding dataValue, or null when there is none.
    public string GetText(object dataValue)
    {
      foreach (ValueListItem item in ValueListItems)
        if (Equals(item.DataValue, dataValue))
          return item.DisplayText;
      return null;
    }
  }

  public class ValueListItem
  {
    public ValueListItem(object dataValue, string displayText)
    {
      DataValue = dataValue;
      DisplayText = displayText;
    }

    public object DataValue { get; private set; }
    public string DisplayText { get; private set; }
  }

  public class ValueListItemsCollection : IEnumerable<ValueListItem>
  {
    private readonly List<ValueListItem> _items = new List<ValueListItem>();

    public ValueListItem Add(object dataValue, string displayText)
    {
      var item = new ValueListItem(dataValue, displayText);
      _items.Add(item);
      return item;
    }

    public IEnumerator<ValueListItem> GetEnumerator() { return _items.GetEnumerator(); }
    IEnumerator IEnumerable.GetEnumerator() { return _items.GetEnumerator(); }
  }
}
