// Stand-in for the Infragistics control suite: UltraToolTipManager and UltraToolTipInfo, hover tool tips for controls (shown through a WinForms ToolTip).
using System.ComponentModel;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinToolTip
{
  public class UltraToolTipManager : Component
  {
    private readonly ToolTip _toolTip = new ToolTip();

    public UltraToolTipManager(IContainer container)
    {
      container.Add(this);
    }

    // Only stored.
    public ContainerControl ContainingControl { get; set; }

    // Shows info's text while the mouse rests on the control.
    public void SetUltraToolTip(Control control, UltraToolTipInfo info)
    {
      _toolTip.SetToolTip(control, info == null ? null : info.ToolTipText);
    }

    protected override void Dispose(bool disposing)
    {
      if (disposing)
        _toolTip.Dispose();
      base.Dispose(disposing);
    }
  }

  public class UltraToolTipInfo
  {
    public UltraToolTipInfo(string toolTipText, ToolTipImage toolTipImage, string toolTipTitle, DefaultableBoolean enabled)
    {
      // Image, title and enabled state are not shown.
      ToolTipText = toolTipText;
    }

    public string ToolTipText { get; set; }
  }
}
