// Stand-in for the Infragistics control suite: UltraListView, a list of keyed items (text, image, check box) shown by a plain ListView.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinListView
{
  public class UltraListView : Control, ISupportInitialize
  {
    internal readonly ListView List = new ListView();
    private readonly ColumnHeader _column = new ColumnHeader();
    private UltraListViewStyle _view;
    private UIElementBorderStyle _borderStyle;
    // The images in the list's image list, in order, and the selection last reported.
    private List<Image> _images = new List<Image>();
    private List<UltraListViewItem> _reported = new List<UltraListViewItem>();

    public UltraListView()
    {
      Items = new UltraListViewItemsCollection(this);
      SelectedItems = new UltraListViewSelectedItemsCollection(List);
      ItemSettings = new UltraListViewItemSettings(this);
      ViewSettingsList = new UltraListViewListSettings(this);
      ViewSettingsTiles = new UltraListViewTilesSettings(this);
      MainColumn = new UltraListViewMainColumn(List);
      Appearance = new Appearance();

      List.Dock = DockStyle.Fill;
      List.HeaderStyle = ColumnHeaderStyle.None;
      List.Columns.Add(_column);
      List.ItemChecked += (s, e) =>
        ((UltraListViewItem)e.Item.Tag).CheckState = e.Item.Checked ? CheckState.Checked : CheckState.Unchecked;
      List.SelectedIndexChanged += List_SelectedIndexChanged;
      List.DoubleClick += List_DoubleClick;
      List.Resize += (s, e) => FitColumn();
      Controls.Add(List);
      ApplyView();
    }

    public UltraListViewItemsCollection Items { get; private set; }
    public UltraListViewSelectedItemsCollection SelectedItems { get; private set; }
    public UltraListViewItemSettings ItemSettings { get; private set; }
    public UltraListViewListSettings ViewSettingsList { get; private set; }
    public UltraListViewTilesSettings ViewSettingsTiles { get; private set; }
    public UltraListViewMainColumn MainColumn { get; private set; }
    // Stored only.
    public Appearance Appearance { get; set; }
    public IUIElementDrawFilter DrawFilter { get; set; }
    /// <summary>
    /// ShowGroups is only stored, so items are never grouped here, unlike Infragistics, which shows
    /// the items under their groups.
    /// </summary>
    public bool ShowGroups { get; set; }

    public UltraListViewStyle View
    {
      get { return _view; }
      set { _view = value; ApplyView(); }
    }

    public UIElementBorderStyle BorderStyle
    {
      get { return _borderStyle; }
      set
      {
        _borderStyle = value;
        List.BorderStyle = value == UIElementBorderStyle.None ? System.Windows.Forms.BorderStyle.None : System.Windows.Forms.BorderStyle.FixedSingle;
      }
    }

    public event ItemSelectionChangedEventHandler ItemSelectionChanged;
    public event ItemCheckStateChangedEventHandler ItemCheckStateChanged;
    public event ItemDoubleClickEventHandler ItemDoubleClick;

    public void BeginInit() { }
    public void EndInit() { }

    // List: one column of items (several columns when MultiColumn), Details: one column, Tiles: tiles.
    // Check boxes show in the list views only.
    internal void ApplyView()
    {
      bool checkBoxes = _view != UltraListViewStyle.Tiles && ViewSettingsList.CheckBoxStyle == CheckBoxStyle.CheckBox;
      if (!checkBoxes) List.CheckBoxes = false;
      List.View = _view == UltraListViewStyle.Tiles ? System.Windows.Forms.View.Tile
        : _view == UltraListViewStyle.List && ViewSettingsList.MultiColumn ? System.Windows.Forms.View.List
        : System.Windows.Forms.View.Details;
      List.CheckBoxes = checkBoxes;
      PerformLayout();
    }

    internal void OnItemCheckStateChanged()
    {
      if (ItemCheckStateChanged != null) ItemCheckStateChanged(this, new ItemCheckStateChangedEventArgs());
    }

    protected override void OnLayout(LayoutEventArgs levent)
    {
      base.OnLayout(levent);
      FitColumn();
      RefreshImages();
    }

    protected override void OnGotFocus(EventArgs e)
    {
      base.OnGotFocus(e);
      List.Focus();
    }

    private void FitColumn()
    {
      _column.Width = List.ClientSize.Width;
    }

    // Each item shows its own Appearance.Image, or else ItemSettings.Appearance.Image, at the
    // view's image size.
    private void RefreshImages()
    {
      bool tiles = _view == UltraListViewStyle.Tiles;
      Size size = tiles ? ViewSettingsTiles.ImageSize : ViewSettingsList.ImageSize;
      var itemImages = Items.Select(i => i.Appearance.Image as Image ?? ItemSettings.Appearance.Image as Image).ToList();
      var images = itemImages.Where(i => i != null).Distinct().ToList();
      ImageList current = tiles ? List.LargeImageList : List.SmallImageList;
      if (current == null || current.ImageSize != size || !images.SequenceEqual(_images))
      {
        var imageList = new ImageList { ImageSize = size, ColorDepth = ColorDepth.Depth32Bit };
        foreach (Image image in images) imageList.Images.Add(image);
        if (tiles) List.LargeImageList = imageList; else List.SmallImageList = imageList;
        if (current != null) current.Dispose();
        _images = images;
      }
      for (int i = 0; i < List.Items.Count; i++)
      {
        int index = itemImages[i] == null ? -1 : images.IndexOf(itemImages[i]);
        if (List.Items[i].ImageIndex != index) List.Items[i].ImageIndex = index;
      }
    }

    // A change that empties the selection is reported once the list has settled, so moving the
    // selection from one item to another gives one event with the new item.
    private void List_SelectedIndexChanged(object sender, EventArgs e)
    {
      if (List.SelectedItems.Count == 0 && IsHandleCreated)
        BeginInvoke(new MethodInvoker(RaiseSelectionChanged));
      else
        RaiseSelectionChanged();
    }

    private void RaiseSelectionChanged()
    {
      var selected = SelectedItems.ToList();
      if (selected.SequenceEqual(_reported)) return;
      _reported = selected;
      if (ItemSelectionChanged != null) ItemSelectionChanged(this, new ItemSelectionChangedEventArgs(SelectedItems));
    }

    private void List_DoubleClick(object sender, EventArgs e)
    {
      ListViewItem item = List.GetItemAt(List.PointToClient(MousePosition).X, List.PointToClient(MousePosition).Y);
      if (item != null && ItemDoubleClick != null) ItemDoubleClick(this, new ItemDoubleClickEventArgs((UltraListViewItem)item.Tag));
    }
  }

  public class UltraListViewItemSettings
  {
    private readonly UltraListView _owner;
    private SelectionType _selectionType;

    internal UltraListViewItemSettings(UltraListView owner)
    {
      _owner = owner;
      Appearance = new Appearance();
    }

    // Stored only.
    public DefaultableBoolean AllowEdit { get; set; }
    public bool HotTracking { get; set; }
    public Appearance Appearance { get; private set; }

    public bool HideSelection
    {
      get { return _owner.List.HideSelection; }
      set { _owner.List.HideSelection = value; }
    }

    public SelectionType SelectionType
    {
      get { return _selectionType; }
      set { _selectionType = value; _owner.List.MultiSelect = value != SelectionType.Single; }
    }
  }

  public class UltraListViewListSettings
  {
    private readonly UltraListView _owner;
    private CheckBoxStyle _checkBoxStyle;
    private bool _multiColumn = true;
    private Size _imageSize = new Size(16, 16);

    internal UltraListViewListSettings(UltraListView owner)
    {
      _owner = owner;
    }

    // Stored only: the single column fills the list's width.
    public int ColumnWidth { get; set; }

    public CheckBoxStyle CheckBoxStyle
    {
      get { return _checkBoxStyle; }
      set { _checkBoxStyle = value; _owner.ApplyView(); }
    }

    public bool MultiColumn
    {
      get { return _multiColumn; }
      set { _multiColumn = value; _owner.ApplyView(); }
    }

    public Size ImageSize
    {
      get { return _imageSize; }
      set { _imageSize = value; _owner.PerformLayout(); }
    }
  }

  public class UltraListViewTilesSettings
  {
    private readonly UltraListView _owner;
    private Size _imageSize = new Size(32, 32);

    internal UltraListViewTilesSettings(UltraListView owner)
    {
      _owner = owner;
    }

    public Size ImageSize
    {
      get { return _imageSize; }
      set { _imageSize = value; _owner.PerformLayout(); }
    }
  }

  public class UltraListViewMainColumn
  {
    private readonly ListView _list;
    private Sorting _sorting;

    internal UltraListViewMainColumn(ListView list)
    {
      _list = list;
    }

    // Ascending keeps the items sorted by text, also as they are added; None leaves the order as it is.
    public Sorting Sorting
    {
      get { return _sorting; }
      set { _sorting = value; _list.Sorting = value == Sorting.Ascending ? SortOrder.Ascending : SortOrder.None; }
    }
  }
}
