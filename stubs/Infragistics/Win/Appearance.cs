// Stand-in for the Infragistics control suite: Appearance, the stored look (colours, image, alignment) of a control part.
using System.Drawing;

namespace Infragistics.Win
{
  public class Appearance
  {
    public Color BackColor { get; set; }
    public Color BackColor2 { get; set; }
    public GradientStyle BackGradientStyle { get; set; }
    public Color BorderColor { get; set; }
    public Color ForeColor { get; set; }
    // object: the program hands over images typed as object as well as Image and null.
    public object Image { get; set; }
    public HAlign ImageHAlign { get; set; }
    public VAlign ImageVAlign { get; set; }
    public HAlign TextHAlign { get; set; }
    public VAlign TextVAlign { get; set; }

    public string TextHAlignAsString
    {
      get { return TextHAlign.ToString(); }
      set { TextHAlign = (HAlign)System.Enum.Parse(typeof(HAlign), value, true); }
    }

    public string TextVAlignAsString
    {
      get { return TextVAlign.ToString(); }
      set { TextVAlign = (VAlign)System.Enum.Parse(typeof(VAlign), value, true); }
    }

    // The image as a drawable Image, or null when none (or not an image) was given.
    internal Image ImageAsImage
    {
      get { return Image as Image; }
    }
  }
}
