// Stand-in for the Infragistics control suite: UltraCheckEditor, a check box.
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinEditors
{
  // CheckBox gives Checked, CheckedChanged and CheckAlign.
  public class UltraCheckEditor : CheckBox, ISupportInitialize
  {
    // Only stored.
    public Color BackColorInternal { get; set; }

    public void BeginInit()
    {
    }

    public void EndInit()
    {
    }
  }
}
