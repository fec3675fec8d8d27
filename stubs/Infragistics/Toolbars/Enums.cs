// Stand-in for the Infragistics control suite: the enums of Infragistics.Win.UltraWinToolbars.
namespace Infragistics.Win.UltraWinToolbars
{
  public enum DockedPosition { Left, Right, Top, Bottom }

  public enum DropDownArrowStyle { Default, Segmented }

  public enum FileMenuStyle { ApplicationMenu, ApplicationMenu2010 }

  public enum ToolbarStyle { Default, Office2013 }

  public enum ToolDisplayStyle { Default, ImageAndText }
}
