// Stand-in for the Infragistics control suite: UltraTabControl, a row of tabs over the selected tab's page.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinTabControl
{
  /// <summary>
  /// Draws each tab header as a plain rectangle sized to its text, bold when selected, and shows
  /// only the selected tab's page below it; clicking a header selects that tab. The three
  /// appearance properties are only stored and never drawn, unlike Infragistics, which styles the
  /// tabs and the client area with them.
  /// </summary>
  public class UltraTabControl : Control, ISupportInitialize
  {
    private const int HeaderHeight = 24;
    private readonly TabsCollection tabs;
    private UltraTabSharedControlsPage sharedControlsPage;
    private UltraTab selectedTab;

    public UltraTabControl()
    {
      tabs = new TabsCollection(this);
      SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer, true);
    }

    public TabsCollection Tabs { get { return tabs; } }

    // The designers put no controls on the shared page, so it is kept out of sight.
    public UltraTabSharedControlsPage SharedControlsPage
    {
      get { return sharedControlsPage; }
      set
      {
        sharedControlsPage = value;
        sharedControlsPage.Visible = false;
      }
    }

    public Appearance ActiveTabAppearance { get; set; }
    public Appearance Appearance { get; set; }
    public Appearance ClientAreaAppearance { get; set; }

    public event SelectedTabChangingEventHandler SelectedTabChanging;

    public void BeginInit()
    {
    }

    public void EndInit()
    {
    }

    internal void OnTabsAdded()
    {
      if (selectedTab == null && tabs.List.Count > 0)
        SelectTab(tabs.List[0]);
    }

    private void SelectTab(UltraTab tab)
    {
      if (tab == selectedTab)
        return;
      if (SelectedTabChanging != null)
        SelectedTabChanging(this, new SelectedTabChangingEventArgs(tab));
      selectedTab = tab;
      PerformLayout();
      Invalidate();
    }

    // Each tab's header, left to right, sized to its text.
    private Rectangle TabBounds(int index)
    {
      int x = 2;
      for (int i = 0; ; i++)
      {
        int width = TextRenderer.MeasureText(tabs.List[i].Text ?? string.Empty, Font).Width + 16;
        if (i == index)
          return new Rectangle(x, 2, width, HeaderHeight - 2);
        x += width;
      }
    }

    protected override void OnLayout(LayoutEventArgs levent)
    {
      base.OnLayout(levent);
      foreach (UltraTab tab in tabs.List)
      {
        if (tab.TabPage == null)
          continue;
        tab.TabPage.SetBounds(2, HeaderHeight, Width - 4, Height - HeaderHeight - 2);
        tab.TabPage.Visible = tab == selectedTab;
      }
    }

    protected override void OnMouseDown(MouseEventArgs e)
    {
      base.OnMouseDown(e);
      for (int i = 0; i < tabs.List.Count; i++)
      {
        if (TabBounds(i).Contains(e.Location))
          SelectTab(tabs.List[i]);
      }
    }

    protected override void OnPaint(PaintEventArgs e)
    {
      base.OnPaint(e);
      e.Graphics.DrawRectangle(SystemPens.ControlDark, 0, HeaderHeight - 1, Width - 1, Height - HeaderHeight);
      using (Font bold = new Font(Font, FontStyle.Bold))
      {
        for (int i = 0; i < tabs.List.Count; i++)
        {
          Rectangle bounds = TabBounds(i);
          bool selected = tabs.List[i] == selectedTab;
          if (selected)
            e.Graphics.FillRectangle(SystemBrushes.Window, bounds);
          e.Graphics.DrawRectangle(SystemPens.ControlDark, bounds.X, bounds.Y, bounds.Width, bounds.Height);
          TextRenderer.DrawText(e.Graphics, tabs.List[i].Text, selected ? bold : Font, bounds, ForeColor,
            TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
        }
      }
    }
  }

  public class TabsCollection
  {
    private readonly UltraTabControl owner;
    internal readonly List<UltraTab> List = new List<UltraTab>();

    internal TabsCollection(UltraTabControl owner)
    {
      this.owner = owner;
    }

    public void AddRange(UltraTab[] tabs)
    {
      List.AddRange(tabs);
      owner.OnTabsAdded();
    }
  }

  public class UltraTab
  {
    private UltraTabPageControl tabPage;

    public UltraTab()
    {
    }

    // The designers pass true for the first tab; nothing depends on it.
    public UltraTab(bool first)
    {
    }

    public string Key { get; set; }
    public string Text { get; set; }

    public UltraTabPageControl TabPage
    {
      get { return tabPage; }
      set
      {
        tabPage = value;
        tabPage.Tab = this;
      }
    }
  }

  public class UltraTabPageControl : Panel
  {
    // The tab whose page this is.
    public UltraTab Tab { get; internal set; }
  }

  public class UltraTabSharedControlsPage : Panel
  {
  }

  public class SelectedTabChangingEventArgs : EventArgs
  {
    internal SelectedTabChangingEventArgs(UltraTab tab)
    {
      Tab = tab;
    }

    // The tab being selected.
    public UltraTab Tab { get; private set; }
  }

  public delegate void SelectedTabChangingEventHandler(object sender, SelectedTabChangingEventArgs e);
}
