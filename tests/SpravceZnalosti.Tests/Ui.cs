using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

/// <summary>
/// Reaches the program's forms as a user would: their controls and handlers, and the modal
/// dialogs they open.
/// </summary>
static class Ui
{
  const BindingFlags Any = BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic;

  public static T Get<T>(object form, string name) => (T)form.GetType().GetField(name, Any).GetValue(form);

  public static object Call(object form, string name, params object[] args) => form.GetType().GetMethod(name, Any).Invoke(form, args);

  /// <summary>
  /// Runs act on the next dialog of type T as soon as it is shown (modal dialogs block the caller).
  /// </summary>
  public static void OnDialog<T>(Action<T> act) where T : Form
  {
    Timer timer = new Timer { Interval = 50 };
    timer.Tick += (s, e) =>
    {
      T form = Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible);
      if (form == null) return;
      timer.Stop();
      timer.Dispose();
      act(form);
    };
    timer.Start();
  }
}
