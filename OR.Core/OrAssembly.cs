using System;
using System.IO;
using System.Reflection;

namespace OR.Core {
  public static class OrAssembly {
    public static string AssemblyTitle {
      get {
        object[] attributes = Assembly.GetEntryAssembly().GetCustomAttributes(typeof(AssemblyTitleAttribute), false);
        if (attributes.Length > 0) {
          var titleAttribute = (AssemblyTitleAttribute)attributes[0];
          if (!String.IsNullOrEmpty(titleAttribute.Title)) {
            return titleAttribute.Title;
          }
        }
        // The fallback is the file name of the assembly that contains this class, taken from its
        // code base, not the name of the entry assembly.
        return Path.GetFileNameWithoutExtension(Assembly.GetExecutingAssembly().CodeBase);
      }
    }

    public static string AssemblyVersion {
      get { return Assembly.GetEntryAssembly().GetName().Version.ToString(); }
    }

    public static string AssemblyVersionMajorMinorBuild {
      get { return Assembly.GetEntryAssembly().GetName().Version.ToString(3); }
    }

    public static string AssemblyDescription {
      get {
        object[] attributes = Assembly.GetEntryAssembly().GetCustomAttributes(typeof(AssemblyDescriptionAttribute), false);
        if (attributes.Length == 0) {
          return String.Empty;
        }
        return ((AssemblyDescriptionAttribute)attributes[0]).Description;
      }
    }

    public static string AssemblyProduct {
      get {
        object[] attributes = Assembly.GetEntryAssembly().GetCustomAttributes(typeof(AssemblyProductAttribute), false);
        if (attributes.Length == 0) {
          return String.Empty;
        }
        return ((AssemblyProductAttribute)attributes[0]).Product;
      }
    }

    public static string AssemblyCopyright {
      get {
        object[] attributes = Assembly.GetEntryAssembly().GetCustomAttributes(typeof(AssemblyCopyrightAttribute), false);
        if (attributes.Length == 0) {
          return String.Empty;
        }
        return ((AssemblyCopyrightAttribute)attributes[0]).Copyright;
      }
    }

    public static string AssemblyCompany {
      get {
        object[] attributes = Assembly.GetEntryAssembly().GetCustomAttributes(typeof(AssemblyCompanyAttribute), false);
        if (attributes.Length == 0) {
          return String.Empty;
        }
        return ((AssemblyCompanyAttribute)attributes[0]).Company;
      }
    }

    public static string AssemblyEULA {
      get { return String.Format(OR.Core.Properties.Resources.EULATemplate, AssemblyDescription, AssemblyProduct, AssemblyCopyright, AssemblyCompany); }
    }
  }
}
