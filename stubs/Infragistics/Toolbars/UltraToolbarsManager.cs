// Stand-in for the Infragistics control suite: UltraToolbarsManager, which owns the tools and the ribbon and raises ToolClick.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinToolbars
{
  public class UltraToolbarsManager : Component, ISupportInitialize
  {
    private readonly ToolsCollection tools = new ToolsCollection();
    private readonly Ribbon ribbon = new Ribbon();
    internal readonly List<UltraToolbarsDockArea> DockAreas = new List<UltraToolbarsDockArea>();
    private Control openControl;

    public UltraToolbarsManager(IContainer container)
    {
      container.Add(this);
    }

    public ToolsCollection Tools { get { return tools; } }
    public Ribbon Ribbon { get { return ribbon; } }
    public ToolBase ActiveTool { get; private set; }
    public event ToolClickEventHandler ToolClick;

    public int DesignerFlags { get; set; }
    public Control DockWithinContainer { get; set; }
    public Type DockWithinContainerBaseType { get; set; }
    public Size ImageSizeSmall { get; set; }
    public bool Office2007UICompatibility { get; set; }
    public int ShowFullMenusDelay { get; set; }
    public ToolbarStyle Style { get; set; }

    public void BeginInit()
    {
    }

    // The designer code has declared everything by now: the top dock area shows the ribbon.
    public void EndInit()
    {
      foreach (UltraToolbarsDockArea area in DockAreas)
      {
        if (area.DockedPosition == DockedPosition.Top && ribbon.Visible && area.Controls.Count == 0)
          area.Controls.Add(new RibbonView(this) { Dock = DockStyle.Fill });
      }
    }

    // The root tool of the key, or the tool itself when no root tool has that key.
    internal ToolBase Root(ToolBase tool)
    {
      return tools[tool.Key] ?? tool;
    }

    // A click on a shown tool: a popup tool opens (or closes) its control; any other tool
    // closes an open control and raises ToolClick while it is the active tool.
    internal void OnToolClick(ToolBase tool)
    {
      Control wasOpen = openControl;
      ClosePopup();
      PopupControlContainerTool popup = tool as PopupControlContainerTool;
      if (popup != null)
      {
        if (popup.Control != null && popup.Control != wasOpen)
        {
          popup.Control.Visible = true;
          popup.Control.BringToFront();
          openControl = popup.Control;
        }
        return;
      }
      ActiveTool = tool;
      if (ToolClick != null)
        ToolClick(this, new ToolClickEventArgs(tool));
    }

    internal void ClosePopup()
    {
      if (openControl != null)
        openControl.Visible = false;
      openControl = null;
    }
  }
}
