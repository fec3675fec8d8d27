/*
 * Serves embedded resources from the assembly that ResourcesContext returns, which the static
 * constructor loads once before any member runs. It lists resource names cut down to their last
 * name segment, opens Infragistics style files by name, and fetches typed resources through the
 * generated resource manager.
 */
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using OR.Resources;
using OR.Resources.Properties;

namespace OR.Core {
  public static class OrResourceManager {
    private static readonly Assembly _resourcesAssembly;

    #region Loading base assemblies
    static OrResourceManager() {
      _resourcesAssembly = ResourcesContext.GetAssembly();
    }
    #endregion Loading base assemblies

    // if -extension- is like .png then filters accordingly, otherwise full assembly
    public static List<string> GetResourceNames(string resourceExtension = null) {
      var fullResourceNames = new List<string>(_resourcesAssembly.GetManifestResourceNames());
      var filterResourceNames = new List<string>(fullResourceNames.Count);
      if (!string.IsNullOrEmpty(resourceExtension)) {
        if (!resourceExtension.StartsWith(".")) {
          // Adding a leading dot makes "png" and ".png" filter the same way, and stops a name that
          // only ends in those letters from matching.
          resourceExtension = "." + resourceExtension;
        }
        foreach (string resourceName in fullResourceNames) {
          if (resourceName.EndsWith(resourceExtension, System.StringComparison.InvariantCultureIgnoreCase)) {
            filterResourceNames.Add(resourceName);
          }
        }
        fullResourceNames = filterResourceNames;
      }
      // remove folders and extensions
      filterResourceNames = new List<string>(fullResourceNames.Count);
      foreach (string resourceName in fullResourceNames) {
        if (string.IsNullOrEmpty(resourceExtension) || resourceName.EndsWith(resourceExtension, System.StringComparison.InvariantCultureIgnoreCase)) {
          // Cuts off the extension, then everything up to the last remaining dot, so
          // "A.B.Save.png" gives "Save".
          string key = resourceName.Substring(0, resourceName.LastIndexOf('.'));
          key = key.Substring(1 + key.LastIndexOf('.'));
          filterResourceNames.Add(key);
        }
      }
      return filterResourceNames;
    }

    public static Stream GetInfragisticsStyleStream(string styleName) {
      // Builds the manifest name from the assembly name, ".ISL.", the style name and ".isl"; an
      // unknown style gives a null stream.
      return _resourcesAssembly.GetManifestResourceStream(_resourcesAssembly.GetName().Name + ".ISL." + styleName + ".isl");
    }

    public static object GetResource(string resourceName) {
      return OR.Resources.Properties.Resources.ResourceManager.GetObject(resourceName);
    }
  }
}
