// Stand-in for the Infragistics control suite: StyleManager, which loads an application style library (kept as text, not rendered).
using System.IO;

namespace Infragistics.Win.AppStyling
{
  public static class StyleManager
  {
    // The text of the last loaded style library.
    internal static string StyleText { get; private set; }

    public static void Load(Stream stream)
    {
      using (var reader = new StreamReader(stream, System.Text.Encoding.UTF8, true, 1024, true))
        StyleText = reader.ReadToEnd();
    }
  }
}
