using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using SpravceZnalosti.Uloziste;
using Xunit;

// The store, its key counters and the managers are process-wide, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// A fresh copy of the empty store in a temp folder, with the process-wide state reset.
/// </summary>
static class TestStore
{
  public static string Fresh()
  {
    string dir = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "sz" + Guid.NewGuid().ToString("N"))).FullName;
    File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "SpravceZnalosti.sdf"), Path.Combine(dir, "SpravceZnalosti.sdf"));
    AppDomain.CurrentDomain.SetData("DataDirectory", dir);
    EntityOnSQLite.EntitySchemaResources.Install();
    BindingFlags st = BindingFlags.Static | BindingFlags.NonPublic;
    ((Dictionary<Type, int>)typeof(SpravceZnalostiDAO).GetField("_primaryKeysCache", st).GetValue(null)).Clear();
    typeof(SpravceUloziste).GetField("m_Spravce", st).SetValue(null, null);
    return dir;
  }
}
