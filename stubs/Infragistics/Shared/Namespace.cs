// Stand-in for the Infragistics control suite: the Infragistics.Shared namespace, which the program imports but takes no type from.
namespace Infragistics.Shared
{
  // Declares the namespace so `using Infragistics.Shared;` compiles.
  internal static class NamespaceMarker
  {
  }
}
