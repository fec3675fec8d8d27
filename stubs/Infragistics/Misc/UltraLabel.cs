// Stand-in for the Infragistics control suite: UltraLabel, a label showing its text and Appearance image.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.Misc
{
  public class UltraLabel : Control
  {
    private Appearance _appearance = new Appearance();
    private Size _imageSize;

    public UltraLabel()
    {
      SetStyle(ControlStyles.Selectable, false);
      SetStyle(ControlStyles.SupportsTransparentBackColor | ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint | ControlStyles.UserPaint, true);
      TabStop = false;
    }

    public Appearance Appearance
    {
      get { return _appearance; }
      set { _appearance = value ?? new Appearance(); Invalidate(); }
    }

    // Size the image is drawn at; empty means the image's own size.
    public Size ImageSize
    {
      get { return _imageSize; }
      set { _imageSize = value; Invalidate(); }
    }

    protected override Size DefaultSize
    {
      get { return new Size(100, 23); }
    }

    protected override void OnTextChanged(EventArgs e)
    {
      base.OnTextChanged(e);
      Invalidate();
    }

    protected override void OnPaint(PaintEventArgs e)
    {
      base.OnPaint(e);
      AppearancePainter.Draw(e.Graphics, ClientRectangle, _appearance, _imageSize, Text, Font, ForeColor, Enabled);
    }
  }
}
