using System;
using System.IO;
using System.Reflection;
using SpravceZnalosti.SpravciBazeObjektu;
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
    // The program's managers find their folder through the entry assembly, which the test host's
    // domain lacks; running this assembly's (empty) entry point makes it the entry assembly.
    if (Assembly.GetEntryAssembly() == null) AppDomain.CurrentDomain.ExecuteAssembly(typeof(TestStore).Assembly.Location);
    SpravceUloziste.Zavrit();
    return dir;
  }

  static void Main() { }

  /// <summary>
  /// A fresh store with n truth values, joined by the managers as the program's start does.
  /// </summary>
  public static void Start(int degrees = 3)
  {
    Fresh();
    SpravceAplikace.PocetPravdivostnichHodnot = degrees;
    SpravceAplikace.InitAplikace();
  }

  /// <summary>
  /// A new start on the same store.
  /// </summary>
  public static void Restart()
  {
    Reopen();
    SpravceAplikace.InitAplikace();
  }

  static readonly BindingFlags st = BindingFlags.Static | BindingFlags.NonPublic;

  /// <summary>
  /// Drops the shared store context, so the next use reads the file anew, as a new start does.
  /// </summary>
  public static void Reopen()
  {
    typeof(SpravceUloziste).GetField("m_Spravce", st).SetValue(null, null);
  }
}
