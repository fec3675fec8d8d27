// Stand-in for the Infragistics control suite: the ribbon on screen — a bar with the application menu and the tabs, and the selected tab's groups of tools below it.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinToolbars
{
  /// <summary>
  /// Shows the ribbon with plain WinForms strips: a top ToolStrip with the application menu as a
  /// drop-down and one button per tab, checked when that tab is selected, and below it one
  /// ToolStrip for each group of the selected tab, with the group's caption underneath. Sync copies
  /// captions, images, tool tips and enabled states from each root tool at construction and on
  /// every Application.Idle, so a change made to a tool shows only once the message loop goes idle.
  /// </summary>
  internal sealed class RibbonView : Control
  {
    // Height of a group's tools: a large image with its caption below.
    private const int GroupHeight = 60;

    // Mono measures a hosted text box as 0 wide; this keeps the width it is given.
    private sealed class TextBoxItem : ToolStripTextBox
    {
      public override Size GetPreferredSize(Size constrainingSize)
      {
        return new Size(Width, base.GetPreferredSize(constrainingSize).Height);
      }
    }

    private sealed class Group
    {
      public RibbonTab Tab;
      public ToolStrip Strip;
      public Label Caption;
    }

    private readonly UltraToolbarsManager manager;
    private readonly ToolStrip bar = new ToolStrip();
    /// <summary>
    /// The application menu appears as a drop-down titled File, not as Infragistics' application
    /// menu with its tool areas side by side.
    /// </summary>
    private readonly ToolStripDropDownButton menuButton = new ToolStripDropDownButton("File");
    private readonly Dictionary<ToolStripButton, RibbonTab> tabButtons = new Dictionary<ToolStripButton, RibbonTab>();
    private readonly List<Group> groups = new List<Group>();
    // Every shown tool item and the root tool whose caption, image, tool tip and state it shows.
    private readonly Dictionary<ToolStripItem, ToolBase> items = new Dictionary<ToolStripItem, ToolBase>();
    private readonly List<int> separators = new List<int>();
    private RibbonTab selected;

    public RibbonView(UltraToolbarsManager manager)
    {
      this.manager = manager;
      Ribbon ribbon = manager.Ribbon;
      bar.GripStyle = ToolStripGripStyle.Hidden;
      bar.Dock = DockStyle.Top;
      menuButton.AutoToolTip = false;
      bar.Items.Add(menuButton);
      menuButton.DropDown.ShowItemToolTips = true;
      if (!manager.ImageSizeSmall.IsEmpty)
        menuButton.DropDown.ImageScalingSize = manager.ImageSizeSmall;
      if (ribbon.FileMenuStyle == FileMenuStyle.ApplicationMenu2010)
        AddMenuItems(ribbon.ApplicationMenu2010.NavigationMenu.NonInheritedTools);
      else
      {
        AddMenuItems(ribbon.ApplicationMenu.ToolAreaLeft.NonInheritedTools);
        menuButton.DropDownItems.Add(new ToolStripSeparator());
        AddMenuItems(ribbon.ApplicationMenu.FooterToolbar.NonInheritedTools);
      }
      foreach (RibbonTab tab in ribbon.Tabs)
      {
        ToolStripButton button = new ToolStripButton();
        button.Click += delegate { ShowTab(tab); };
        tabButtons.Add(button, tab);
        bar.Items.Add(button);
        foreach (RibbonGroup group in tab.Groups)
          groups.Add(CreateGroup(tab, group));
      }
      Controls.Add(bar);
      if (ribbon.Tabs.Count > 0)
        ShowTab(ribbon.Tabs[0]);
      Sync();
      Application.Idle += OnIdle;
    }

    private void AddMenuItems(ToolsCollection tools)
    {
      foreach (ToolBase tool in tools)
        menuButton.DropDownItems.Add(ShowTool(new ToolStripMenuItem(), tool));
    }

    private ToolStripItem ShowTool(ToolStripItem item, ToolBase tool)
    {
      ToolBase root = manager.Root(tool);
      items.Add(item, root);
      item.Click += delegate { manager.OnToolClick(root); };
      return item;
    }

    private Group CreateGroup(RibbonTab tab, RibbonGroup ribbonGroup)
    {
      Group group = new Group { Tab = tab, Strip = new ToolStrip(), Caption = new Label() };
      group.Strip.GripStyle = ToolStripGripStyle.Hidden;
      group.Strip.Dock = DockStyle.None;
      group.Strip.AutoSize = false;
      group.Strip.CanOverflow = false;
      group.Strip.ImageScalingSize = new Size(32, 32);
      foreach (ToolBase tool in ribbonGroup.Tools)
      {
        TextBoxTool textBoxTool = manager.Root(tool) as TextBoxTool;
        if (textBoxTool == null)
        {
          ToolStripButton button = new ToolStripButton();
          button.TextImageRelation = TextImageRelation.ImageAboveText;
          group.Strip.Items.Add(ShowTool(button, tool));
          continue;
        }
        // A text box tool: its caption, then the box; Enter raises ToolClick for the tool.
        ToolStripLabel label = new ToolStripLabel();
        items.Add(label, textBoxTool);
        ToolStripTextBox box = new TextBoxItem();
        box.AutoSize = false;
        box.Width = tool.InstanceProps.Width > 0 ? tool.InstanceProps.Width : 100;
        box.Margin = new Padding(1, (GroupHeight - box.Height) / 2, 1, (GroupHeight - box.Height) / 2);
        box.Text = textBoxTool.Text;
        textBoxTool.Box = box;
        box.KeyDown += delegate(object sender, KeyEventArgs e)
        {
          if (e.KeyCode != Keys.Enter) return;
          e.SuppressKeyPress = true;
          manager.OnToolClick(textBoxTool);
        };
        items.Add(box, textBoxTool);
        group.Strip.Items.Add(label);
        group.Strip.Items.Add(box);
      }
      group.Caption.AutoSize = false;
      group.Caption.Text = ribbonGroup.Caption ?? ribbonGroup.Key;
      group.Caption.TextAlign = ContentAlignment.MiddleCenter;
      group.Caption.ForeColor = SystemColors.GrayText;
      Controls.Add(group.Strip);
      Controls.Add(group.Caption);
      return group;
    }

    private void ShowTab(RibbonTab tab)
    {
      manager.ClosePopup();
      selected = tab;
      foreach (KeyValuePair<ToolStripButton, RibbonTab> pair in tabButtons)
        pair.Key.Checked = pair.Value == tab;
      PerformLayout();
    }

    private void OnIdle(object sender, EventArgs e)
    {
      Sync();
    }

    // Brings the shown items up to date with their tools, tabs and the ribbon, which the
    // program may change at any time after the ribbon is built.
    private void Sync()
    {
      bool changed = false;
      foreach (KeyValuePair<ToolStripItem, ToolBase> pair in items)
      {
        ToolStripItem item = pair.Key;
        SharedProps props = pair.Value.SharedProps;
        string tip = props.ToolTipTitle == null ? props.ToolTipText
          : props.ToolTipTitle + Environment.NewLine + props.ToolTipText;
        if (tip == null && item is ToolStripMenuItem)
          tip = props.DescriptionOnMenu;
        if (item.ToolTipText != tip)
          item.ToolTipText = tip;
        if (item.Enabled != props.Enabled)
          item.Enabled = props.Enabled;
        if (item is ToolStripTextBox)
          continue;
        string text = props.Caption ?? pair.Value.Key;
        Image image = item is ToolStripButton ? props.AppearancesLarge.Appearance.Image as Image : null;
        image = image ?? props.AppearancesSmall.Appearance.Image as Image;
        changed |= SetTextAndImage(item, text, image);
      }
      foreach (KeyValuePair<ToolStripButton, RibbonTab> pair in tabButtons)
        changed |= SetTextAndImage(pair.Key, pair.Value.Caption ?? pair.Value.Key, pair.Value.Settings.Appearance.Image as Image);
      changed |= SetTextAndImage(menuButton, menuButton.Text, manager.Ribbon.ApplicationMenuButtonImage as Image);
      if (changed)
        PerformLayout();
    }

    private static bool SetTextAndImage(ToolStripItem item, string text, Image image)
    {
      if (item.Text == text && item.Image == image)
        return false;
      item.Text = text;
      item.Image = image;
      return true;
    }

    // The bar on top, then the selected tab's groups side by side, each with its caption below;
    // the dock area takes the height this needs.
    protected override void OnLayout(LayoutEventArgs levent)
    {
      base.OnLayout(levent);
      int x = 2;
      int bottom = bar.Bottom;
      separators.Clear();
      foreach (Group group in groups)
      {
        bool shown = group.Tab == selected;
        group.Strip.Visible = shown;
        group.Caption.Visible = shown;
        if (!shown)
          continue;
        group.Strip.SetBounds(x, bar.Bottom + 2, group.Strip.GetPreferredSize(Size.Empty).Width, GroupHeight);
        int width = Math.Max(group.Strip.Width, group.Caption.PreferredWidth);
        group.Caption.SetBounds(x, group.Strip.Bottom, width, group.Caption.PreferredHeight);
        x += width + 6;
        separators.Add(x - 3);
        bottom = Math.Max(bottom, group.Caption.Bottom + 2);
      }
      if (Parent != null && Parent.Height != bottom)
        Parent.Height = bottom;
      Invalidate();
    }

    protected override void OnPaint(PaintEventArgs e)
    {
      base.OnPaint(e);
      foreach (int x in separators)
        e.Graphics.DrawLine(SystemPens.ControlDark, x, bar.Bottom + 4, x, Height - 4);
    }

    protected override void Dispose(bool disposing)
    {
      Application.Idle -= OnIdle;
      base.Dispose(disposing);
    }
  }
}
