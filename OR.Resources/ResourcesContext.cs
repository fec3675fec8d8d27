using System.Reflection;

namespace OR.Resources
{
  /// <summary>
  /// Gives the assembly that holds the embedded styles (ISL folder) and the image table.
  /// </summary>
  public static class ResourcesContext
  {
    public static Assembly GetAssembly()
    {
      return typeof(ResourcesContext).Assembly;
    }
  }
}
