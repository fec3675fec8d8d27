/*
 * Enumerates two column visibility modes, ShowAllBut and HideAllBut.
 */
namespace OR.Core
{
  public enum ColumnVisibilityMode
  {
    ShowAllBut,
    HideAllBut
  }
}
