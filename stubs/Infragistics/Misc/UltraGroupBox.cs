// Stand-in for the Infragistics control suite: UltraGroupBox, a framed group with a caption, header image and inner padding.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.Misc
{
  public class UltraGroupBox : GroupBox, ISupportInitialize
  {
    private const int HeaderIndent = 8;

    public UltraGroupBox()
    {
      ContentPadding = new GroupBoxPadding(this);
      HeaderAppearance = new Appearance();
      SetStyle(ControlStyles.ResizeRedraw | ControlStyles.UserPaint, true);
    }

    // Space between the frame and the children; changes re-layout the box.
    public GroupBoxPadding ContentPadding { get; private set; }

    // Its Image is drawn before the caption.
    public Appearance HeaderAppearance { get; private set; }

    public override Rectangle DisplayRectangle
    {
      get
      {
        int header = HeaderHeight;
        return new Rectangle(
          2 + ContentPadding.Left,
          header + ContentPadding.Top,
          Math.Max(0, Width - 4 - ContentPadding.Left - ContentPadding.Right),
          Math.Max(0, Height - header - 2 - ContentPadding.Top - ContentPadding.Bottom));
      }
    }

    private int HeaderHeight
    {
      get
      {
        Image image = HeaderAppearance.ImageAsImage;
        return Math.Max(Font.Height, image == null ? 0 : image.Height);
      }
    }

    public void BeginInit()
    {
    }

    public void EndInit()
    {
    }

    internal void PaddingChanged()
    {
      PerformLayout();
      Invalidate();
    }

    protected override void OnPaint(PaintEventArgs e)
    {
      Image image = HeaderAppearance.ImageAsImage;
      int header = HeaderHeight;
      int x = HeaderIndent;
      if (image != null)
      {
        e.Graphics.DrawImage(image, new Rectangle(x, 0, image.Width, image.Height));
        x += image.Width + 2;
      }
      Size textSize = TextRenderer.MeasureText(e.Graphics, Text, Font);
      if (!string.IsNullOrEmpty(Text))
      {
        TextRenderer.DrawText(e.Graphics, Text, Font, new Point(x, (header - textSize.Height) / 2), Enabled ? ForeColor : SystemColors.GrayText);
        x += textSize.Width;
      }

      // The frame starts half way down the header and leaves a gap for it.
      int top = header / 2;
      using (var pen = new Pen(SystemColors.ControlDark))
      {
        e.Graphics.DrawLine(pen, 0, top, HeaderIndent - 2, top);
        e.Graphics.DrawLine(pen, x + 2, top, Width - 1, top);
        e.Graphics.DrawLine(pen, 0, top, 0, Height - 1);
        e.Graphics.DrawLine(pen, Width - 1, top, Width - 1, Height - 1);
        e.Graphics.DrawLine(pen, 0, Height - 1, Width - 1, Height - 1);
      }
    }
  }

  // Inner padding of an UltraGroupBox; set side by side through the box's getter.
  public class GroupBoxPadding
  {
    private readonly UltraGroupBox _owner;
    private int _left, _top, _right, _bottom;

    internal GroupBoxPadding(UltraGroupBox owner)
    {
      _owner = owner;
    }

    public int Left { get { return _left; } set { _left = value; _owner.PaddingChanged(); } }
    public int Top { get { return _top; } set { _top = value; _owner.PaddingChanged(); } }
    public int Right { get { return _right; } set { _right = value; _owner.PaddingChanged(); } }
    public int Bottom { get { return _bottom; } set { _bottom = value; _owner.PaddingChanged(); } }
  }
}
