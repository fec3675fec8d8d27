// Stand-in for the Infragistics control suite: UltraTextEditor, a text box with a bindable Value and a NullText shown while empty.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinEditors
{
  public class UltraTextEditor : TextBox, ISupportInitialize
  {
    private readonly Label _nullTextLabel;
    private object _value;
    private bool _settingValue;

    public UltraTextEditor()
    {
      // The designers give read-only editors a transparent background.
      SetStyle(ControlStyles.SupportsTransparentBackColor, true);
      NullTextAppearance = new Appearance();
      Appearance = new Appearance();
      _nullTextLabel = new Label { AutoSize = false, Dock = DockStyle.Fill, Visible = false, UseMnemonic = false, BackColor = Color.Transparent };
      _nullTextLabel.Click += (sender, e) => Focus();
      Controls.Add(_nullTextLabel);
      NullValueBindings.Apply(this);
    }

    public event EventHandler ValueChanged;

    // The edited value: what was assigned (any object, shown as text), or the typed text;
    // null while the box is empty. DBNull, which Mono's Binding hands over for a null source
    // value, is taken as empty.
    public object Value
    {
      get { return _value; }
      set
      {
        if (value is DBNull)
          value = null;
        _settingValue = true;
        try
        {
          _value = value;
          Text = value == null ? string.Empty : value.ToString();
        }
        finally
        {
          _settingValue = false;
        }
        OnValueChanged(EventArgs.Empty);
      }
    }

    // Shown while the box is empty and not being edited.
    public string NullText
    {
      get { return _nullTextLabel.Text; }
      set { _nullTextLabel.Text = value; ShowNullText(); }
    }

    public Appearance NullTextAppearance { get; private set; }

    // Only stored.
    public Appearance Appearance { get; set; }
    public bool AlwaysInEditMode { get; set; }

    public ScrollBars Scrollbars
    {
      get { return ScrollBars; }
      set { ScrollBars = value; }
    }

    public void BeginInit()
    {
    }

    public void EndInit()
    {
    }

    protected virtual void OnValueChanged(EventArgs e)
    {
      if (ValueChanged != null)
        ValueChanged(this, e);
    }

    protected override void OnTextChanged(EventArgs e)
    {
      base.OnTextChanged(e);
      ShowNullText();
      if (_settingValue)
        return;
      _value = Text.Length == 0 ? null : Text;
      OnValueChanged(EventArgs.Empty);
    }

    protected override void OnGotFocus(EventArgs e)
    {
      base.OnGotFocus(e);
      ShowNullText();
    }

    protected override void OnLostFocus(EventArgs e)
    {
      base.OnLostFocus(e);
      ShowNullText();
    }

    private void ShowNullText()
    {
      _nullTextLabel.ForeColor = NullTextAppearance.ForeColor.IsEmpty ? SystemColors.GrayText : NullTextAppearance.ForeColor;
      _nullTextLabel.Visible = Text.Length == 0 && !Focused && !string.IsNullOrEmpty(_nullTextLabel.Text);
    }
  }
}
