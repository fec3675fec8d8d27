// Stand-in for the Infragistics control suite: UltraButton, a push button showing its Appearance image before its text.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.Misc
{
  // Button gives IButtonControl: DialogResult, PerformClick, Accept/Cancel button behaviour.
  public class UltraButton : Button
  {
    private Appearance _appearance = new Appearance();
    private Size _imageSize;
    private object _shownImage;
    private Size _shownSize;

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

    // Click handlers run before the form takes the button's DialogResult (under Mono, setting a
    // modal form's DialogResult closes it at once).
    protected override void OnClick(EventArgs e)
    {
      DialogResult result = DialogResult;
      DialogResult = DialogResult.None;
      try
      {
        base.OnClick(e);
      }
      finally
      {
        DialogResult = result;
      }
      Form form = FindForm();
      if (form != null && result != DialogResult.None)
        form.DialogResult = result;
    }

    protected override void OnPaint(PaintEventArgs pevent)
    {
      // The appearance is a plain object, so its image is picked up when painting.
      if (_shownImage != _appearance.Image || _shownSize != _imageSize)
      {
        _shownImage = _appearance.Image;
        _shownSize = _imageSize;
        Image source = _appearance.ImageAsImage;
        Image old = Image;
        Image = source == null ? null : new Bitmap(source, _imageSize.IsEmpty ? source.Size : _imageSize);
        if (old != null)
          old.Dispose();
        ImageAlign = ContentAlignment.MiddleLeft;
        TextImageRelation = TextImageRelation.ImageBeforeText;
      }
      base.OnPaint(pevent);
    }
  }
}
