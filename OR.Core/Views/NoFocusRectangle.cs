namespace OR.Core.Views
{
    using Infragistics.Win;

    /// <summary>
    /// Draw filter that keeps grids and list views from drawing the focus rectangle around the
    /// active row or item.
    /// </summary>
    public sealed class NoFocusRectangle : IUIElementDrawFilter
    {
    }
}
