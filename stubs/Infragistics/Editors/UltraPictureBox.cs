// Stand-in for the Infragistics control suite: UltraPictureBox, shows its Image (or DefaultImage when it has none), shrunk to fit.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinEditors
{
  public class UltraPictureBox : Control
  {
    private Image _image;
    private Image _defaultImage;

    public UltraPictureBox()
    {
      SetStyle(ControlStyles.SupportsTransparentBackColor | ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint | ControlStyles.UserPaint, true);
      SetStyle(ControlStyles.Selectable, false);
      Appearance = new Appearance();
    }

    public Image Image
    {
      get { return _image; }
      set { _image = value; Invalidate(); }
    }

    // Shown while Image is null.
    public Image DefaultImage
    {
      get { return _defaultImage; }
      set { _defaultImage = value; Invalidate(); }
    }

    // Only stored.
    public Appearance Appearance { get; set; }
    public Color BorderShadowColor { get; set; }
    public Color ImageTransparentColor { get; set; }

    protected override void OnPaint(PaintEventArgs e)
    {
      base.OnPaint(e);
      Image image = _image ?? _defaultImage;
      if (image == null || image.Width == 0 || image.Height == 0)
        return;
      // Centred; larger images are scaled down keeping their proportions.
      double scale = Math.Min(1.0, Math.Min((double)ClientSize.Width / image.Width, (double)ClientSize.Height / image.Height));
      int width = (int)(image.Width * scale);
      int height = (int)(image.Height * scale);
      e.Graphics.DrawImage(image, new Rectangle((ClientSize.Width - width) / 2, (ClientSize.Height - height) / 2, width, height));
    }
  }
}
