// Stand-in for the Infragistics control suite: the grid layout (bands, columns, value lists, add-new box, overrides) and its Save/Load.
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinGrid
{
  public class UltraGridLayout
  {
    private readonly UltraGrid _grid;

    internal UltraGridLayout(UltraGrid grid)
    {
      _grid = grid;
      AddNewBox = new AddNewBox();
      Bands = new BandsCollection();
      GroupByBox = new GroupByBox();
      Override = new UltraGridOverride();
      ValueLists = new ValueListsCollection();
    }

    public AddNewBox AddNewBox { get; private set; }
    public AutoFitStyle AutoFitStyle { get; set; }
    public BandsCollection Bands { get; private set; }
    public BandsCollection BandsSerializer { get { return Bands; } }
    public DefaultableBoolean CaptionVisible { get; set; }
    public GroupByBox GroupByBox { get; private set; }
    public int MaxBandDepth { get; set; }
    public UltraGridOverride Override { get; private set; }
    public ScrollStyle ScrollStyle { get; set; }
    public TabNavigation TabNavigation { get; set; }
    public ViewStyle ViewStyle { get; set; }
    public ViewStyleBand ViewStyleBand { get; set; }
    public ValueListsCollection ValueLists { get; private set; }

    // Sizes the columns to the rows on screen and their headers.
    public void PerformAutoResizeColumns(bool sizeHiddenColumns, PerformAutoSizeType type, AutoResizeColumnWidthOptions options)
    {
      _grid.View.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.DisplayedCells);
      // The layout widens an extended last column again.
      _grid.View.PerformLayout();
    }

    // Writes one line per column, in display order: key, width, 1 when hidden.
    public void Save(Stream stream, PropertyCategories categories)
    {
      using (var writer = new StreamWriter(stream, new UTF8Encoding(false), 1024, true))
        foreach (DataGridViewColumn column in _grid.View.Columns.Cast<DataGridViewColumn>().OrderBy(c => c.DisplayIndex))
          writer.WriteLine("{0}\t{1}\t{2}", column.Name, column.Width, column.Visible ? 0 : 1);
    }

    // Puts back the order, widths and hidden columns written by Save.
    public void Load(Stream stream, PropertyCategories categories)
    {
      using (var reader = new StreamReader(stream, Encoding.UTF8, false, 1024, true))
      {
        int position = 0;
        string line;
        while ((line = reader.ReadLine()) != null)
        {
          string[] parts = line.Split('\t');
          DataGridViewColumn column = _grid.View.Columns[parts[0]];
          if (column == null)
            continue;
          column.DisplayIndex = position++;
          column.Width = int.Parse(parts[1]);
          ((UltraGridColumn)column.Tag).Hidden = parts[2] == "1";
          column.Visible = parts[2] == "0";
        }
      }
      _grid.ExtendLastColumn();
    }
  }

  public class AddNewBox
  {
    public AddNewBox()
    {
      Hidden = true;
    }

    public bool Hidden { get; set; }
  }

  public class GroupByBox
  {
    public string Prompt { get; set; }
    public Appearance Appearance { get; set; }
    public Appearance BandLabelAppearance { get; set; }
    public UIElementBorderStyle BorderStyle { get; set; }
    public Appearance PromptAppearance { get; set; }
  }

  public class UltraGridOverride
  {
    public AllowAddNew AllowAddNew { get; set; }
    public DefaultableBoolean AllowDelete { get; set; }
    public DefaultableBoolean AllowUpdate { get; set; }
    public CellClickAction CellClickAction { get; set; }
    public int DefaultRowHeight { get; set; }
    public DefaultableBoolean SummaryFooterCaptionVisible { get; set; }
  }

  public class BandsCollection : IEnumerable<UltraGridBand>
  {
    private readonly List<UltraGridBand> _bands = new List<UltraGridBand>();

    // A band asked for before any was added (or bound) is created then.
    public UltraGridBand this[int index]
    {
      get
      {
        while (_bands.Count <= index)
          _bands.Add(new UltraGridBand("", -1));
        return _bands[index];
      }
    }

    public void Add(UltraGridBand band)
    {
      _bands.Add(band);
    }

    public IEnumerator<UltraGridBand> GetEnumerator() { return _bands.GetEnumerator(); }
    IEnumerator IEnumerable.GetEnumerator() { return _bands.GetEnumerator(); }
  }

  public class ValueListsCollection
  {
    private readonly Dictionary<string, ValueList> _lists = new Dictionary<string, ValueList>();

    // The list with that key, or null.
    public ValueList this[string key]
    {
      get
      {
        ValueList list;
        _lists.TryGetValue(key, out list);
        return list;
      }
    }

    // Adds an empty list under the key, replacing any list of the same key.
    public ValueList Add(string key)
    {
      return _lists[key] = new ValueList(key);
    }
  }

  public class UltraGridBand
  {
    public UltraGridBand(string key, int parentIndex)
    {
      ColHeadersVisible = true;
      Columns = new ColumnsCollection();
      Summaries = new SummariesCollection();
    }

    public bool ColHeadersVisible { get; set; }
    public string AddButtonCaption { get; set; }
    public ColumnsCollection Columns { get; private set; }
    public SummariesCollection Summaries { get; private set; }
  }

  // One column per public property of the bound item type, keyed by property name.
  public class ColumnsCollection : IEnumerable<UltraGridColumn>
  {
    private List<UltraGridColumn> _columns = new List<UltraGridColumn>();

    public UltraGridColumn this[string key]
    {
      get { return _columns.FirstOrDefault(c => c.Key == key); }
    }

    // Rebuilds the columns for the properties of a newly bound list, keeping columns of the same key.
    internal void Bind(PropertyDescriptorCollection properties)
    {
      var columns = new List<UltraGridColumn>();
      foreach (PropertyDescriptor property in properties)
      {
        UltraGridColumn column = this[property.Name] ?? new UltraGridColumn(property.Name);
        column.Property = property;
        columns.Add(column);
      }
      _columns = columns;
    }

    public IEnumerator<UltraGridColumn> GetEnumerator() { return _columns.GetEnumerator(); }
    IEnumerator IEnumerable.GetEnumerator() { return _columns.GetEnumerator(); }
  }

  public class UltraGridColumn
  {
    internal UltraGridColumn(string key)
    {
      Key = key;
      CellAppearance = new Appearance();
      Header = new ColumnHeader { Caption = key };
    }

    public string Key { get; private set; }
    public bool Hidden { get; set; }
    public Appearance CellAppearance { get; private set; }
    public ColumnHeader Header { get; private set; }
    public ColumnStyle Style { get; set; }
    // Turns the cell's value into the list's text for that value.
    public ValueList ValueList { get; set; }
    public DefaultableBoolean AllowGroupBy { get; set; }

    // The bound property this column shows.
    internal PropertyDescriptor Property { get; set; }

    internal bool ShowsImage
    {
      get
      {
        return Style == ColumnStyle.Image || Style == ColumnStyle.DisplayImage ||
          typeof(System.Drawing.Image).IsAssignableFrom(Property.PropertyType);
      }
    }
  }

  public class ColumnHeader
  {
    public ColumnHeader()
    {
      Appearance = new Appearance();
    }

    public string Caption { get; set; }
    public Appearance Appearance { get; private set; }
  }
}
