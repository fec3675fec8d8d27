// Stand-in for the Infragistics control suite: UltraMaskedEdit, a text editor whose bindable Value passes through its DataFilter in all four directions.
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinMaskedEdit
{
  public class UltraMaskedEdit : TextBox
  {
    // The value as the editor holds it (after OwnerToEditor / DisplayToEditor).
    private object _editorValue;

    public UltraMaskedEdit()
    {
      NullValueBindings.Apply(this);
    }

    public event EventHandler ValueChanged;

    // Converts between the owner's value, the editor's value and the shown text.
    public IEditorDataFilter DataFilter { get; set; }

    // Only stored.
    public EditAsType EditAs { get; set; }
    public int NonAutoSizeHeight { get; set; }
    public char PromptChar { get; set; }

    // Owner side: set runs OwnerToEditor then EditorToDisplay; get runs EditorToOwner.
    // DBNull, which Mono's Binding hands over for a null source value, is taken as empty.
    public object Value
    {
      get { return Filter(_editorValue, ConversionDirection.EditorToOwner); }
      set
      {
        _editorValue = value is DBNull ? null : Filter(value, ConversionDirection.OwnerToEditor);
        ShowEditorValue();
        OnValueChanged(EventArgs.Empty);
      }
    }

    protected virtual void OnValueChanged(EventArgs e)
    {
      if (ValueChanged != null)
        ValueChanged(this, e);
    }

    // The typed text is committed (DisplayToEditor) before the value bindings read Value.
    protected override void OnValidating(CancelEventArgs e)
    {
      _editorValue = Text.Length == 0 ? null : Filter(Text, ConversionDirection.DisplayToEditor);
      OnValueChanged(EventArgs.Empty);
      base.OnValidating(e);
      if (!e.Cancel)
        ShowEditorValue();
    }

    private void ShowEditorValue()
    {
      object shown = _editorValue == null ? null : Filter(_editorValue, ConversionDirection.EditorToDisplay);
      Text = shown == null ? string.Empty : shown.ToString();
    }

    private object Filter(object value, ConversionDirection direction)
    {
      if (DataFilter == null)
        return value;
      return DataFilter.Convert(new EditorDataFilterConvertArgs(value, direction));
    }
  }

  public enum EditAsType { Default, Currency }
}
