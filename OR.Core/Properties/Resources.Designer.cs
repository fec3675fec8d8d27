using System.Resources;

namespace OR.Core.Properties {
  /// <summary>
  /// The shared library's own strings (Resources.resx).
  /// </summary>
  internal static class Resources {
    private static ResourceManager _resourceManager;

    internal static ResourceManager ResourceManager {
      get {
        if (_resourceManager == null) {
          _resourceManager = new ResourceManager("OR.Core.Properties.Resources", typeof(Resources).Assembly);
        }
        return _resourceManager;
      }
    }

    /// <summary>
    /// Licence text; {0} description, {1} product, {2} copyright, {3} company.
    /// </summary>
    internal static string EULATemplate {
      get { return ResourceManager.GetString("EULATemplate"); }
    }
  }
}
