// Stand-in for the Infragistics control suite: UltraComboEditor, a drop-down list over a bound list that raises ItemNotInList for typed text it does not know.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinEditors
{
  public class UltraComboEditor : ComboBox, ISupportInitialize
  {
    private object _dataSource;
    private string _valueMember;
    private string _displayMember;
    private ValueListSortStyle _sortStyle;
    private AutoCompleteMode _autoCompleteMode;

    public UltraComboEditor()
    {
      DropDownStyle = ComboBoxStyle.DropDown;
      NullValueBindings.Apply(this);
    }

    // Raised when the box is left with text that matches no item's display text.
    public event EventHandler<ValidationErrorEventArgs> ItemNotInList;

    public event EventHandler ValueChanged;

    // The list shown; a list that reports changes (such as BindingList) is followed.
    public new object DataSource
    {
      get { return _dataSource; }
      set
      {
        var oldList = _dataSource as IBindingList;
        if (oldList != null)
          oldList.ListChanged -= DataSource_ListChanged;
        _dataSource = value;
        var newList = _dataSource as IBindingList;
        if (newList != null)
          newList.ListChanged += DataSource_ListChanged;
        FillItems();
      }
    }

    public new string ValueMember
    {
      get { return _valueMember; }
      set { _valueMember = value; FillItems(); }
    }

    public new string DisplayMember
    {
      get { return _displayMember; }
      set { _displayMember = value; FillItems(); }
    }

    public ValueListSortStyle SortStyle
    {
      get { return _sortStyle; }
      set { _sortStyle = value; FillItems(); }
    }

    public new AutoCompleteMode AutoCompleteMode
    {
      get { return _autoCompleteMode; }
      set
      {
        _autoCompleteMode = value;
        base.AutoCompleteMode = value == AutoCompleteMode.SuggestAppend ? System.Windows.Forms.AutoCompleteMode.SuggestAppend
          : value == AutoCompleteMode.Suggest ? System.Windows.Forms.AutoCompleteMode.Suggest
          : value == AutoCompleteMode.Append ? System.Windows.Forms.AutoCompleteMode.Append
          : System.Windows.Forms.AutoCompleteMode.None;
        AutoCompleteSource = AutoCompleteSource.ListItems;
      }
    }

    // The ValueMember of the selected item, or null when none is selected.
    public object Value
    {
      get
      {
        var item = SelectedItem as ComboItem;
        return item == null ? null : item.Value;
      }
      set
      {
        ComboItem item = Items.Cast<ComboItem>().FirstOrDefault(i => Equals(i.Value, value));
        if (item == null)
        {
          SelectedIndex = -1;
          Text = string.Empty;
        }
        else
        {
          SelectedItem = item;
        }
      }
    }

    public void BeginInit()
    {
    }

    public void EndInit()
    {
    }

    protected virtual void OnValueChanged(EventArgs e)
    {
      if (ValueChanged != null)
        ValueChanged(this, e);
    }

    protected virtual void OnItemNotInList(ValidationErrorEventArgs e)
    {
      if (ItemNotInList != null)
        ItemNotInList(this, e);
    }

    protected override void OnSelectedIndexChanged(EventArgs e)
    {
      base.OnSelectedIndexChanged(e);
      OnValueChanged(EventArgs.Empty);
    }

    // The typed text is matched before the value bindings read Value.
    protected override void OnValidating(CancelEventArgs e)
    {
      string typed = Text;
      if (FindItem(typed) == null)
      {
        var args = new ValidationErrorEventArgs(typed);
        OnItemNotInList(args);
        // The handler may have added the typed entry to the list.
        ComboItem added = FindItem(typed);
        if (added != null)
        {
          SelectedItem = added;
        }
        else if (args.RetainFocus)
        {
          e.Cancel = true;
          return;
        }
        else if (typed.Length == 0)
        {
          SelectedIndex = -1;
          OnValueChanged(EventArgs.Empty);
        }
        else
        {
          // Unknown text that nobody took: back to the selected item's text.
          Text = SelectedItem == null ? string.Empty : SelectedItem.ToString();
        }
      }
      else if (SelectedItem != FindItem(typed))
      {
        SelectedItem = FindItem(typed);
      }
      base.OnValidating(e);
    }

    private ComboItem FindItem(string text)
    {
      return Items.Cast<ComboItem>().FirstOrDefault(i => string.Equals(i.ToString(), text, StringComparison.CurrentCultureIgnoreCase));
    }

    private void DataSource_ListChanged(object sender, ListChangedEventArgs e)
    {
      FillItems();
    }

    // Rebuilds the items from the list, keeping the selected value.
    private void FillItems()
    {
      object value = Value;
      var items = new List<ComboItem>();
      var list = _dataSource as IEnumerable;
      if (list != null)
        foreach (object row in list)
          items.Add(new ComboItem(Read(row, _valueMember), Convert.ToString(Read(row, _displayMember))));
      if (_sortStyle == ValueListSortStyle.Ascending)
        items = items.OrderBy(i => i.Text, StringComparer.CurrentCulture).ToList();
      else if (_sortStyle == ValueListSortStyle.Descending)
        items = items.OrderByDescending(i => i.Text, StringComparer.CurrentCulture).ToList();

      BeginUpdate();
      Items.Clear();
      Items.AddRange(items.ToArray());
      EndUpdate();
      if (value != null)
        Value = value;
    }

    private static object Read(object row, string member)
    {
      if (string.IsNullOrEmpty(member))
        return row;
      PropertyDescriptor property = TypeDescriptor.GetProperties(row).Find(member, true);
      return property == null ? null : property.GetValue(row);
    }

    private class ComboItem
    {
      public ComboItem(object value, string text)
      {
        Value = value;
        Text = text;
      }

      public object Value { get; private set; }
      public string Text { get; private set; }

      public override string ToString()
      {
        return Text;
      }
    }
  }

  public class ValidationErrorEventArgs : EventArgs
  {
    public ValidationErrorEventArgs(string invalidText)
    {
      InvalidText = invalidText;
    }

    // The text that matched no item.
    public string InvalidText { get; private set; }

    // Set to keep the focus in the editor.
    public bool RetainFocus { get; set; }
  }
}
