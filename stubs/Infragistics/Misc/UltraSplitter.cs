// Stand-in for the Infragistics control suite: UltraSplitter, a splitter that resizes the docked control next to it.
using System.Windows.Forms;

namespace Infragistics.Win.Misc
{
  public class UltraSplitter : Splitter
  {
    // Extent the neighbouring control is restored to; only stored.
    public int RestoreExtent { get; set; }
  }
}
