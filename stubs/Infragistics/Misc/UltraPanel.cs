// Stand-in for the Infragistics control suite: UltraPanel, a container whose children live in its ClientArea.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.Misc
{
  public class UltraPanel : Control
  {
    // True while the panel is being auto-scaled.
    private bool _scaling;

    public UltraPanel()
    {
      ClientArea = new UltraPanelClientArea { Dock = DockStyle.Fill };
      Controls.Add(ClientArea);
    }

    public UltraPanelClientArea ClientArea { get; private set; }

    public bool AutoScroll
    {
      get { return ClientArea.AutoScroll; }
      set { ClientArea.AutoScroll = value; }
    }

    // Only stored.
    public UIElementBorderStyle BorderStyle { get; set; }

    // The client area follows the panel's size at once, even while the panel's layout is
    // suspended, so that children anchored inside it keep their designed distances.
    protected override void OnSizeChanged(EventArgs e)
    {
      base.OnSizeChanged(e);
      if (!_scaling)
        ClientArea.Size = ClientSize;
    }

    // While auto-scaling, Mono scales the client area itself next, with its layout suspended
    // until its children are scaled; resizing it here would lay them out and scale them twice.
    protected override void ScaleControl(SizeF factor, BoundsSpecified specified)
    {
      _scaling = true;
      try
      {
        base.ScaleControl(factor, specified);
      }
      finally
      {
        _scaling = false;
      }
    }
  }

  // The inner area of an UltraPanel that holds the panel's children.
  public class UltraPanelClientArea : Panel
  {
  }
}
