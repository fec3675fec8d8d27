// Stand-in for the Infragistics control suite: the editor data filter (value conversion between owner, editor and display).
namespace Infragistics.Win
{
  public interface IEditorDataFilter
  {
    object Convert(EditorDataFilterConvertArgs conversionArgs);
  }

  public class EditorDataFilterConvertArgs
  {
    public EditorDataFilterConvertArgs(object value, ConversionDirection direction)
    {
      Value = value;
      Direction = direction;
    }

    public ConversionDirection Direction { get; private set; }
    public object Value { get; private set; }
    public bool Handled { get; set; }
    public bool IsValid { get; set; }
  }
}
