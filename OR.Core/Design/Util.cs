using System.Diagnostics;

namespace OR.Core.Design
{
	public static class Util
  {
    public static bool DesignMode
    {
      get
      {
        // Determine if we're in a design mode.
        return Process.GetCurrentProcess().ProcessName.Equals("devenv", System.StringComparison.InvariantCultureIgnoreCase);
      }
    }
  }
}
