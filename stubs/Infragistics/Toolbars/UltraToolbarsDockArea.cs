// Stand-in for the Infragistics control suite: UltraToolbarsDockArea, the strip along a form edge where the manager shows its bars (the ribbon on top).
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinToolbars
{
  public class UltraToolbarsDockArea : Control
  {
    private DockedPosition dockedPosition;
    private UltraToolbarsManager manager;

    public DockedPosition DockedPosition
    {
      get { return dockedPosition; }
      set
      {
        dockedPosition = value;
        Dock = value == DockedPosition.Left ? DockStyle.Left
          : value == DockedPosition.Right ? DockStyle.Right
          : value == DockedPosition.Top ? DockStyle.Top
          : DockStyle.Bottom;
      }
    }

    public int InitialResizeAreaExtent { get; set; }

    public UltraToolbarsManager ToolbarsManager
    {
      get { return manager; }
      set
      {
        manager = value;
        manager.DockAreas.Add(this);
      }
    }
  }
}
