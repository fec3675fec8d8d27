// Stand-in for the Infragistics control suite: UltraDateTimeEditor, a date picker whose Value is a DateTime or null (check box cleared).
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinEditors
{
  public class UltraDateTimeEditor : DateTimePicker, ISupportInitialize
  {
    public UltraDateTimeEditor()
    {
      Format = DateTimePickerFormat.Short;
      ShowCheckBox = true;
      NullValueBindings.Apply(this);
    }

    // The picked date (without the time of day), or null while the check box is cleared;
    // DBNull, which Mono's Binding hands over for a null source value, clears it.
    public new object Value
    {
      get { return Checked ? (object)base.Value.Date : null; }
      set
      {
        if (value == null || value is DBNull)
        {
          Checked = false;
        }
        else
        {
          base.Value = (DateTime)value;
          Checked = true;
        }
        OnValueChanged(EventArgs.Empty);
      }
    }

    // Only stored.
    public char PromptChar { get; set; }

    public void BeginInit()
    {
    }

    public void EndInit()
    {
    }
  }
}
