// Stand-in for the Infragistics control suite: lets the value editors' bindings hand an empty value to the data source as null.
using System.ComponentModel;
using System.Windows.Forms;

namespace Infragistics.Win
{
  internal static class NullValueBindings
  {
    // Bindings added to the control pass an empty (null) value on as null. Mono's Binding
    // otherwise passes DBNull, which a string or nullable property cannot take.
    public static void Apply(Control control)
    {
      control.DataBindings.CollectionChanged += (sender, e) =>
      {
        var binding = e.Element as Binding;
        if (e.Action == CollectionChangeAction.Add && binding != null)
          binding.DataSourceNullValue = null;
      };
    }
  }
}
