// Stand-in for the Infragistics control suite: the shared enums of Infragistics.Win.
namespace Infragistics.Win
{
  public enum AutoCompleteMode { Default, None, Suggest, Append, SuggestAppend }

  public enum ConversionDirection { EditorToOwner, OwnerToEditor, EditorToDisplay, DisplayToEditor }

  public enum DefaultableBoolean { Default, True, False }

  public enum GradientStyle { Default, None, Vertical, Horizontal }

  public enum HAlign { Default, Left, Center, Right }

  public enum VAlign { Default, Top, Middle, Bottom }

  public enum ToolTipImage { Default, None, Info, Warning, Error }

  /// <summary>
  /// Four styles only; Infragistics defines more, such as Dashed and Inset.
  /// </summary>
  public enum UIElementBorderStyle { Default, None, Solid, Rounded4 }

  public enum ValueListSortStyle { None, Ascending, Descending }
}
