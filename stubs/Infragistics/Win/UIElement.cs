// Stand-in for the Infragistics control suite: UI elements (the parts of a control under the mouse), their events and the draw-filter interface.
using System;

namespace Infragistics.Win
{
  // Base of the parts a control reports in MouseEnterElement / MouseLeaveElement.
  public class UIElement
  {
  }

  public class UIElementEventArgs : EventArgs
  {
    public UIElementEventArgs(UIElement element)
    {
      Element = element;
    }

    public UIElement Element { get; private set; }
  }

  public delegate void UIElementEventHandler(object sender, UIElementEventArgs e);

  // Draw filters are only stored by the controls, not called.
  public interface IUIElementDrawFilter
  {
  }
}
