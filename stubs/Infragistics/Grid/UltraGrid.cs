// Stand-in for the Infragistics control suite: UltraGrid, a grid over a bound list, drawn by a DataGridView.
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinGrid
{
  public class UltraGrid : Control, ISupportInitialize
  {
    private readonly DataGridView _view = new DataGridView();
    private readonly Panel _addNewBox = new Panel();
    private readonly Button _addButton = new Button();
    private readonly Label _footer = new Label();
    private object _dataSource;
    private CellUIElement _hoverElement;
    // True while rows leave the list, when the view's rows and the list disagree.
    private bool _deleting;
    // Shown for an image cell without an image.
    private static readonly Bitmap NoImage = new Bitmap(1, 1);

    public UltraGrid()
    {
      DisplayLayout = new UltraGridLayout(this);
      Selected = new GridSelection(this);

      _view.Dock = DockStyle.Fill;
      _view.AutoGenerateColumns = false;
      _view.AllowUserToAddRows = false;
      _view.AllowUserToDeleteRows = false;
      _view.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
      _view.BackgroundColor = SystemColors.Window;
      _view.CellFormatting += View_CellFormatting;
      _view.CellDoubleClick += View_CellDoubleClick;
      _view.CellMouseEnter += View_CellMouseEnter;
      _view.CellMouseLeave += View_CellMouseLeave;
      _view.SelectionChanged += (s, e) => { if (!_deleting) OnAfterSelectChange(); };
      _view.CellEndEdit += (s, e) => UpdateSummaries();
      _view.KeyDown += View_KeyDown;

      _addNewBox.Dock = DockStyle.Top;
      _addNewBox.Height = 32;
      _addNewBox.Visible = false;
      _addButton.Location = new Point(4, 4);
      _addButton.AutoSize = true;
      _addButton.Click += (s, e) => AddNewRow();
      _addNewBox.Controls.Add(_addButton);

      _footer.Dock = DockStyle.Bottom;
      _footer.Height = 22;
      _footer.TextAlign = ContentAlignment.MiddleRight;
      _footer.Visible = false;

      Controls.Add(_view);
      Controls.Add(_footer);
      Controls.Add(_addNewBox);
    }

    public event InitializeLayoutEventHandler InitializeLayout;
    public event DoubleClickRowEventHandler DoubleClickRow;
    public event AfterSelectChangeEventHandler AfterSelectChange;
    public event UIElementEventHandler MouseEnterElement;
    public event UIElementEventHandler MouseLeaveElement;
    public event BeforeRowInsertEventHandler BeforeRowInsert;
    public event RowEventHandler AfterRowInsert;
    public event BeforeRowsDeletedEventHandler BeforeRowsDeleted;

    public UltraGridLayout DisplayLayout { get; private set; }
    public GridSelection Selected { get; private set; }
    // Only stored; the grid draws itself.
    public IUIElementDrawFilter DrawFilter { get; set; }

    // Setting a list builds one column per item property, raises InitializeLayout and shows the rows.
    public object DataSource
    {
      get { return _dataSource; }
      set
      {
        var list = List as IBindingList;
        if (list != null)
          list.ListChanged -= List_ListChanged;
        _dataSource = value;
        _view.DataSource = null;
        list = List as IBindingList;
        if (list != null)
          list.ListChanged += List_ListChanged;
        DisplayLayout.Bands[0].Columns.Bind(ListBindingHelper.GetListItemProperties(value));
        if (InitializeLayout != null)
          InitializeLayout(this, new InitializeLayoutEventArgs(DisplayLayout));
        ApplyLayout();
        _view.DataSource = value;
        // A fresh list starts with no row selected or current, so the first click selects
        // rather than edits.
        _view.ClearSelection();
        _view.CurrentCell = null;
        UpdateSummaries();
      }
    }

    internal DataGridView View { get { return _view; } }
    internal IList List { get { return (IList)ListBindingHelper.GetList(_dataSource); } }

    public void BeginInit() { }
    public void EndInit() { }

    internal List<UltraGridRow> SelectedRows()
    {
      return _view.SelectedRows.Cast<DataGridViewRow>().Select(r => r.Index).OrderBy(i => i)
        .Select(i => new UltraGridRow(this, i)).ToList();
    }

    // Makes the view's columns from the band's columns, as InitializeLayout left them.
    private void ApplyLayout()
    {
      // Only the first band is shown here, while the library also shows child bands for lists
      // nested in the rows.
      UltraGridBand band = DisplayLayout.Bands[0];
      UltraGridOverride settings = DisplayLayout.Override;
      _view.Columns.Clear();
      _view.ColumnHeadersVisible = band.ColHeadersVisible;
      _view.ReadOnly = settings.AllowUpdate == DefaultableBoolean.False;
      if (settings.DefaultRowHeight > 0)
        _view.RowTemplate.Height = settings.DefaultRowHeight;
      _view.AutoSizeColumnsMode = DisplayLayout.AutoFitStyle == AutoFitStyle.ResizeAllColumns
        ? DataGridViewAutoSizeColumnsMode.Fill : DataGridViewAutoSizeColumnsMode.None;
      foreach (UltraGridColumn column in band.Columns)
      {
        DataGridViewColumn viewColumn;
        if (column.ShowsImage)
          viewColumn = new DataGridViewImageColumn { ImageLayout = DataGridViewImageCellLayout.Zoom };
        else
          viewColumn = new DataGridViewTextBoxColumn();
        viewColumn.Name = column.Key;
        viewColumn.DataPropertyName = column.Key;
        viewColumn.HeaderText = column.Header.Caption;
        viewColumn.Visible = !column.Hidden;
        viewColumn.Tag = column;
        _view.Columns.Add(viewColumn);
      }

      _addNewBox.Visible = !DisplayLayout.AddNewBox.Hidden && settings.AllowAddNew != AllowAddNew.No;
      _addButton.Text = band.AddButtonCaption;
      ExtendLastColumn();
    }

    // With ExtendLastColumn, the last visible column fills the rest of the grid's width.
    internal void ExtendLastColumn()
    {
      if (DisplayLayout.AutoFitStyle != AutoFitStyle.ExtendLastColumn)
        return;
      DataGridViewColumn last = _view.Columns.Cast<DataGridViewColumn>().Where(c => c.Visible).OrderBy(c => c.DisplayIndex).LastOrDefault();
      foreach (DataGridViewColumn column in _view.Columns)
        column.AutoSizeMode = column == last ? DataGridViewAutoSizeColumnMode.Fill : DataGridViewAutoSizeColumnMode.NotSet;
    }

    private void UpdateSummaries()
    {
      List<SummarySettings> summaries = DisplayLayout.Bands[0].Summaries.ToList();
      _footer.Visible = summaries.Count > 0;
      if (summaries.Count == 0 || _dataSource == null)
        return;
      List<UltraGridRow> rows = Enumerable.Range(0, List.Count).Select(i => new UltraGridRow(this, i)).ToList();
      // All summaries share one right-aligned footer line here, and SummaryPosition and
      // SummaryDisplayArea are ignored; the library places each summary under its own column or in
      // group-by rows.
      _footer.Text = string.Join("     ", summaries.Select(s => s.Text(rows)));
    }

    // The add-new box: BeforeRowInsert may cancel; otherwise the list makes the new item.
    private void AddNewRow()
    {
      var args = new BeforeRowInsertEventArgs();
      if (BeforeRowInsert != null)
        BeforeRowInsert(this, args);
      if (args.Cancel)
        return;

      var list = (IBindingList)List;
      int index = list.IndexOf(list.AddNew());
      var pending = list as ICancelAddNew;
      if (pending != null)
        pending.EndNew(index);
      if (AfterRowInsert != null)
        AfterRowInsert(this, new RowEventArgs(new UltraGridRow(this, index)));

      // The new row's first text cell opens for typing.
      DataGridViewColumn first = _view.Columns.Cast<DataGridViewColumn>().OrderBy(c => c.DisplayIndex)
        .FirstOrDefault(c => c.Visible && !c.ReadOnly && !(c is DataGridViewImageColumn) &&
          ((UltraGridColumn)c.Tag).ValueList == null);
      if (first != null && !_view.ReadOnly && index < _view.Rows.Count)
      {
        _view.Focus();
        _view.CurrentCell = _view.Rows[index].Cells[first.Index];
        _view.BeginEdit(true);
      }
    }

    // The Delete key removes the selected rows unless BeforeRowsDeleted cancels or the user declines.
    private void View_KeyDown(object sender, KeyEventArgs e)
    {
      if (e.KeyCode != Keys.Delete || _view.IsCurrentCellInEditMode ||
        DisplayLayout.Override.AllowDelete == DefaultableBoolean.False)
        return;
      e.Handled = true;
      List<UltraGridRow> rows = SelectedRows();
      if (rows.Count == 0)
        return;

      var args = new BeforeRowsDeletedEventArgs(rows.ToArray());
      if (BeforeRowsDeleted != null)
        BeforeRowsDeleted(this, args);
      if (args.Cancel)
        return;
      if (args.DisplayPromptMsg && MessageBox.Show(this,
        string.Format("Delete the {0} selected row(s)?", rows.Count), "Delete Rows",
        MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
        return;
      _deleting = true;
      foreach (UltraGridRow row in rows)
        List.Remove(row.ListObject);
      _deleting = false;
      OnAfterSelectChange();
    }

    private void OnAfterSelectChange()
    {
      if (AfterSelectChange != null)
        AfterSelectChange(this, new AfterSelectChangeEventArgs());
    }

    // Value-list columns show the list's text for the cell's value.
    private void View_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
    {
      if (e.Value == null && _view.Columns[e.ColumnIndex] is DataGridViewImageColumn)
      {
        e.Value = NoImage;
        e.FormattingApplied = true;
        return;
      }
      ValueList valueList = ((UltraGridColumn)_view.Columns[e.ColumnIndex].Tag).ValueList;
      string text = valueList == null ? null : valueList.GetText(e.Value);
      if (text != null)
      {
        e.Value = text;
        e.FormattingApplied = true;
      }
    }

    private void View_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
    {
      // Every double-click on a data row reports DataArea in this stub, while the library reports
      // the part of the row that was clicked.
      if (e.RowIndex >= 0 && DoubleClickRow != null)
        DoubleClickRow(this, new DoubleClickRowEventArgs(new UltraGridRow(this, e.RowIndex), RowArea.DataArea));
    }

    private void View_CellMouseEnter(object sender, DataGridViewCellEventArgs e)
    {
      // Only data cells raise MouseEnterElement here, unlike the library, which raises it for
      // every UI element the mouse enters, such as headers and rows.
      if (e.RowIndex < 0 || e.ColumnIndex < 0)
        return;
      Rectangle rect = _view.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false);
      rect.Offset(_view.Location);
      var row = new UltraGridRow(this, e.RowIndex);
      _hoverElement = new CellUIElement(row.Cells[_view.Columns[e.ColumnIndex].Name], rect);
      if (MouseEnterElement != null)
        MouseEnterElement(this, new UIElementEventArgs(_hoverElement));
    }

    private void View_CellMouseLeave(object sender, DataGridViewCellEventArgs e)
    {
      if (_hoverElement == null)
        return;
      CellUIElement element = _hoverElement;
      _hoverElement = null;
      if (MouseLeaveElement != null)
        MouseLeaveElement(this, new UIElementEventArgs(element));
    }

    private void List_ListChanged(object sender, ListChangedEventArgs e)
    {
      UpdateSummaries();
    }
  }
}
