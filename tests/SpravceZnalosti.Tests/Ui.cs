using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Windows.Forms;

/// <summary>
/// Reaches the program's forms as a user would: their controls and handlers, and the modal
/// dialogs they open.
/// </summary>
static class Ui
{
  // An error the program would show as "Chyba aplikace" (Program.Application_ThreadException)
  // leaves the modal loop and fails the test; unhandled, Mono would call Application.Exit.
  static Ui() => Application.ThreadException += (s, e) => ExceptionDispatchInfo.Capture(e.Exception).Throw();

  const BindingFlags Any = BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic;

  public static T Get<T>(object form, string name) => (T)form.GetType().GetField(name, Any).GetValue(form);

  /// <summary>
  /// Clicks a button of the form as a user does: focus first, so leaving a field validates it.
  /// </summary>
  public static void Click(Form form, string button)
  {
    Button b = Get<Button>(form, button);
    b.Focus();
    b.PerformClick();
  }

  public static object Call(object form, string name, params object[] args) => form.GetType().GetMethod(name, Any).Invoke(form, args);

  /// <summary>
  /// Runs act on the next dialog of type T as soon as it is shown (modal dialogs block the caller).
  /// </summary>
  public static void OnDialog<T>(Action<T> act) where T : Form => OnForm(f => f is T, f => act((T)f));

  static void OnForm(Func<Form, bool> match, Action<Form> act)
  {
    Timer timer = new Timer { Interval = 50 };
    timer.Tick += (s, e) =>
    {
      Form form = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Visible && match(f));
      if (form == null) return;
      timer.Stop();
      timer.Dispose();
      act(form);
    };
    timer.Start();
  }

  /// <summary>
  /// Answers the next message boxes in turn; the list receives their texts.
  /// </summary>
  public static List<string> OnMessageBox(params DialogResult[] answers)
  {
    List<string> texts = new List<string>();
    Form last = null;
    Action next = null;
    next = () => OnForm(f => f != last && f.GetType().DeclaringType == typeof(MessageBox), box =>
    {
      last = box;
      texts.Add(Get<string>(box, "msgbox_text"));
      box.DialogResult = answers[texts.Count - 1];
      if (texts.Count < answers.Length) next();
    });
    next();
    return texts;
  }

  /// <summary>
  /// Types the file name into the next file dialog d (under Mono a form of its own) and accepts it.
  /// </summary>
  public static void OnFileDialog(FileDialog d, string file) => OnForm(f => f.GetType().DeclaringType == typeof(CommonDialog), f =>
  {
    ((ComboBox)typeof(FileDialog).GetField("fileNameComboBox", Any).GetValue(d)).Text = file;
    ((Button)typeof(FileDialog).GetField("openSaveButton", Any).GetValue(d)).PerformClick();
  });
}
