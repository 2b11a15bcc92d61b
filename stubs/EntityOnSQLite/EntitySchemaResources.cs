// Stand-in: Mono's System.Data.Entity.dll lacks its embedded schema files (System.Data.Resources.*),
// so the first ObjectContext fails to read the model. EntityFramework.dll (NuGet EntityFramework
// 6.4.4) holds the same files under the same names; Mono asks AppDomain.ResourceResolve for a
// resource it cannot find, and this handler answers with that assembly.
using System;
using System.Reflection;

namespace EntityOnSQLite
{
  public static class EntitySchemaResources
  {
    private static bool m_Installed;

    /// <summary>
    /// Call once before the first ObjectContext is made.
    /// </summary>
    public static void Install()
    {
      if (m_Installed) return;
      m_Installed = true;
      AppDomain.CurrentDomain.ResourceResolve += (sender, e) =>
        e.Name.StartsWith("System.Data.Resources.") ? Assembly.Load("EntityFramework") : null;
    }
  }
}
