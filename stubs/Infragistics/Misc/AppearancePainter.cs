// Stand-in for the Infragistics control suite: draws an Appearance's image and text for the label-like controls.
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.Misc
{
  internal static class AppearancePainter
  {
    // Draws the image (scaled to imageSize when that is set) and the text inside bounds,
    // placed as the appearance's alignments say. With text, the image sits before it.
    public static void Draw(Graphics g, Rectangle bounds, Appearance appearance, Size imageSize, string text, Font font, Color foreColor, bool enabled)
    {
      Image image = appearance.ImageAsImage;
      if (image != null)
      {
        Size size = imageSize.IsEmpty ? image.Size : imageSize;
        int x;
        if (string.IsNullOrEmpty(text))
          x = Align(bounds.Left, bounds.Width, size.Width, appearance.ImageHAlign == HAlign.Center ? 1 : appearance.ImageHAlign == HAlign.Right ? 2 : 0);
        else
          x = bounds.Left;
        int y = Align(bounds.Top, bounds.Height, size.Height, appearance.ImageVAlign == VAlign.Top ? 0 : appearance.ImageVAlign == VAlign.Bottom ? 2 : 1);
        if (enabled)
          g.DrawImage(image, new Rectangle(x, y, size.Width, size.Height));
        else
          using (var scaled = new Bitmap(image, size))
            ControlPaint.DrawImageDisabled(g, scaled, x, y, Color.Transparent);
        if (!string.IsNullOrEmpty(text))
          bounds = new Rectangle(x + size.Width + 4, bounds.Top, bounds.Right - x - size.Width - 4, bounds.Height);
      }

      if (string.IsNullOrEmpty(text))
        return;
      Color color = !enabled ? SystemColors.GrayText : appearance.ForeColor.IsEmpty ? foreColor : appearance.ForeColor;
      TextRenderer.DrawText(g, text, font, bounds, color, Flags(appearance));
    }

    private static int Align(int start, int room, int size, int where)
    {
      return where == 0 ? start : where == 1 ? start + (room - size) / 2 : start + room - size;
    }

    private static TextFormatFlags Flags(Appearance appearance)
    {
      TextFormatFlags flags = TextFormatFlags.WordBreak | TextFormatFlags.NoPrefix;
      if (appearance.TextHAlign == HAlign.Center)
        flags |= TextFormatFlags.HorizontalCenter;
      else if (appearance.TextHAlign == HAlign.Right)
        flags |= TextFormatFlags.Right;
      if (appearance.TextVAlign == VAlign.Middle)
        flags |= TextFormatFlags.VerticalCenter;
      else if (appearance.TextVAlign == VAlign.Bottom)
        flags |= TextFormatFlags.Bottom;
      return flags;
    }
  }
}
