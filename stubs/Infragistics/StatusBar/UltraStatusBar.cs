// Stand-in for the Infragistics control suite: UltraStatusBar, a status bar docked at the bottom of the form.
using System.ComponentModel;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinStatusBar
{
  // The designers declare no panels, so the bar shows none.
  public class UltraStatusBar : StatusStrip, ISupportInitialize
  {
    public UltraStatusBar()
    {
      // Keeps the designer's height; Mono sizes a strip without items to nothing.
      AutoSize = false;
    }

    public void BeginInit()
    {
    }

    public void EndInit()
    {
    }
  }
}
