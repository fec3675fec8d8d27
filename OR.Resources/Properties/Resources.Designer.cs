using System.Resources;

namespace OR.Resources.Properties
{
  /// <summary>
  /// The image table (Resources.resx), public so that other assemblies can look images up by key.
  /// </summary>
  public static class Resources
  {
    private static ResourceManager _resourceManager;

    public static ResourceManager ResourceManager
    {
      get
      {
        if (_resourceManager == null)
        {
          _resourceManager = new ResourceManager("OR.Resources.Properties.Resources", typeof(Resources).Assembly);
        }
        return _resourceManager;
      }
    }
  }
}
