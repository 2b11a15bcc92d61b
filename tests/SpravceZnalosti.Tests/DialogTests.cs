/*
 * Opens the record dialogs through their static entry points, the way the program does, and
 * answers them from handlers queued with Ui.OnDialog and Ui.OnMessageBox. A handler has to be
 * queued before the call that raises its dialog, and nested pickers such as FormPravdivost are
 * queued inside the outer handler, just before the click that opens them. Start prepares the store
 * and its keywords, Degree and SelectKeyword answer the pickers, and Rows flattens a grid so it
 * can be compared as text. Each test checks both the dialog's DialogResult and what reached the
 * caller's list or, after TestStore.Restart, the stored data.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using SpravceZnalosti;
using SpravceZnalosti.BaseObjects;
using SpravceZnalosti.SpravciBazeObjektu;
using Xunit;

/// <summary>
/// The record dialogs, opened modally as the program opens them and answered through Ui.OnDialog.
/// </summary>
public class DialogTests
{
  /// <summary>
  /// An expression-bodied property, so every read looks the user up again in whatever store is open
  /// at that moment.
  /// </summary>
  static Uzivatel Admin => SpravceAplikace.SprUzivatelu.VyhledatUzivatele("Admin");

  /// <summary>
  /// The store is started before Admin is read, because Admin is looked up in that store. Admin
  /// then becomes the current user, and each name is added as a keyword owned by Admin, in argument
  /// order.
  /// </summary>
  static KlicoveSlovo[] Start(params string[] keywords)
  {
    TestStore.Start();
    SpravceAplikace.AktualniUzivatel = Admin;
    // ToArray runs the lazy Select immediately, so the keywords are added even when the caller
    // ignores the returned array, as both tests that call Start do.
    return keywords.Select(n => SpravceAplikace.SprKlicovychSlov.PridatKlicoveSlovo(n, "", false, Admin)).ToArray();
  }

  /// <summary>
  /// Answers the next FormPravdivost with the degree v.
  /// </summary>
  internal static void Degree(double v) => Ui.OnDialog<FormPravdivost>(f =>
  {
    // The match uses exact double equality, so v has to equal a listed degree exactly. Single
    // throws on no match and on more than one.
    ComboBox cmb = Ui.Get<ComboBox>(f, "cmbPravdivost");
    // Setting SelectedItem is how the handler picks a degree; clicking btnOK then returns it to
    // the dialog that asked.
    cmb.SelectedItem = cmb.Items.Cast<Pravdivost>().Single(p => p.PravdivostniHodnota == v);
    Ui.Click(f, "btnOK");
  });

  static void SelectKeyword(Form f, string nazev)
  {
    // Keywords are matched by name with Single, so the name has to occur exactly once among the
    // combo's items.
    ComboBox cmb = Ui.Get<ComboBox>(f, "cmbKlicoveSlovo");
    cmb.SelectedItem = cmb.Items.Cast<KlicoveSlovo>().Single(k => k.Nazev == nazev);
  }

  /// <summary>
  /// Each row becomes its first two cells' formatted text joined by a space, for example "tisk
  /// Obsahuje více". This depends on the grid's column order.
  /// </summary>
  static IEnumerable<string> Rows(Form f, string grid) =>
    Ui.Get<DataGridView>(f, grid).Rows.Cast<DataGridViewRow>().Select(r => r.Cells[0].FormattedValue + " " + r.Cells[1].FormattedValue);

  [Fact]
  public void KeywordsOfARecordAreAddedChangedAndRemovedOnOK()
  {
    Start("tisk", "síť", "disk");
    // The first two keywords in store order (tisk and síť), each at the last listed degree. The
    // assertions below show that degree reads "Obsahuje".
    List<KlicoveSlovoUdalosti> slova = SpravceAplikace.SprKlicovychSlov.SeznamKlicovychSlov.Take(2)
      .Select(k => new KlicoveSlovoUdalosti { KSlovo = k, HodnotaPravdivosti = SpravceAplikace.SprPHodnot.SeznamPravdivosti.Last() }).ToList();
    // A reference to the caller's original entry is kept, so the end of the test can check that
    // this object itself was left unchanged.
    KlicoveSlovoUdalosti tisk = slova[0];

    // Adding disk and then cancelling must leave the caller's list untouched: changes reach the
    // list only on OK.
    Ui.OnDialog<FormPriradKSlova>(f => { SelectKeyword(f, "disk"); Degree(1); Ui.Click(f, "btnPridat"); Ui.Click(f, "btnCancel"); });
    Assert.Equal(DialogResult.Cancel, FormPriradKSlova.PriradKlicovaSlova(null, null, slova));
    Assert.Equal(2, slova.Count);

    // The sequence is: add disk, try tisk again (refused), set tisk to 0.5, then remove síť (row
    // 1). That leaves tisk and disk.
    Ui.OnDialog<FormPriradKSlova>(f =>
    {
      SelectKeyword(f, "disk");
      Degree(1);
      Ui.Click(f, "btnPridat");
      // A keyword already in the record is refused without asking for a degree.
      SelectKeyword(f, "tisk");
      // No FormPravdivost handler is queued before this click, so the refusal has to come without
      // a degree being asked for. The returned list collects the message box texts shown.
      List<string> refused = Ui.OnMessageBox(DialogResult.OK);
      Ui.Click(f, "btnPridat");
      Assert.Single(refused);
      BindingSource vyber = Ui.Get<BindingSource>(f, "bindingSourceK");
      vyber.Position = 0;
      // The degree answer is queued before btnZmenit because changing an entry opens
      // FormPravdivost for the selected row.
      Degree(0.5);
      Ui.Click(f, "btnZmenit");
      vyber.Position = 1;
      Ui.Click(f, "btnOdebrat");
      Assert.Equal(new[] { "tisk Obsahuje více", "disk Obsahuje" }, Rows(f, "grKSlova"));
      Ui.Click(f, "btnOK");
    });
    Assert.Equal(DialogResult.OK, FormPriradKSlova.PriradKlicovaSlova(null, null, slova));
    Assert.Equal(new[] { "tisk Obsahuje více", "disk Obsahuje" }, slova.Select(s => s.KSlovo.Nazev + " " + s.HodnotaPravdivosti.Hodnota));
    // The caller's entry was replaced, not changed, while the dialog was open.
    Assert.Equal("Obsahuje", tisk.HodnotaPravdivosti.Hodnota);
  }

  [Fact]
  public void AttachmentsAreAddedFromAFileAndRemovedOnOK()
  {
    // Only the temp file really exists. ChangeExtension only computes a path, so b names a .pdf
    // file that is never created, yet it is still added.
    string a = Path.GetTempFileName(), b = Path.ChangeExtension(a, ".pdf");
    // The caller's list starts with one older attachment. After the two additions it sits at
    // position 0, which is the row removed next.
    var prilohy = new List<PrilohaUdalosti> { new PrilohaUdalosti { ID = 7, Priloha = "/data/stary.doc", Pripona = ".doc" } };
    // The file picked in the OpenFileDialog goes to PridatPrilohu.
    Ui.OnDialog<FormUdalostPrilohy>(f =>
    {
      Ui.Call(f, "PridatPrilohu", a);
      Ui.Call(f, "PridatPrilohu", b);
      Ui.Get<BindingSource>(f, "bindingSource").Position = 0;
      Ui.Click(f, "btnOdebrat");
      // The extension shown comes from each path: GetTempFileName yields ".tmp".
      Assert.Equal(new[] { a + " .tmp", b + " .pdf" }, Rows(f, "grPrilohy"));
      Ui.Click(f, "btnOK");
    });
    Assert.Equal(DialogResult.OK, FormUdalostPrilohy.ShowPrilohyUdalosti(null, true, prilohy));
    Assert.Equal(new[] { a + " .tmp", b + " .pdf" }, prilohy.Select(p => p.Priloha + " " + p.Pripona));
    var ud = new Udalost();
    // Each attachment the dialog hands back is accepted by a fresh Udalost's AddPriloha.
    Assert.All(prilohy, p => Assert.True(ud.AddPriloha(p)));

    // Attachments stored without a type sort before the others.
    prilohy.AddRange(Enumerable.Range(1, 17).Select(i => new PrilohaUdalosti { ID = i, Priloha = "/data/soubor" + i }));
    Ui.OnDialog<FormUdalostPrilohy>(f =>
    {
      // Opened with the second argument false, both add and remove are disabled. Clicking btnOK
      // then leaves the list's 19 entries as they were.
      Assert.False(Ui.Get<Button>(f, "btnPridat").Enabled || Ui.Get<Button>(f, "btnOdebrat").Enabled);
      DataGridView gr = Ui.Get<DataGridView>(f, "grPrilohy");
      // Sorting ascending on the type column puts the 17 untyped rows first. Skip(17) therefore
      // leaves ".pdf" before ".tmp".
      gr.Sort(gr.Columns[1], System.ComponentModel.ListSortDirection.Ascending);
      Assert.Equal(new[] { b + " .pdf", a + " .tmp" }, Rows(f, "grPrilohy").Skip(17));
      Ui.Click(f, "btnOK");
    });
    FormUdalostPrilohy.ShowPrilohyUdalosti(null, false, prilohy);
    Assert.Equal(19, prilohy.Count);
  }

  [Fact]
  public void PasswordChangeNeedsTwoEqualEntries()
  {
    var u = new Uzivatel { PrihlJmeno = "novak" };
    // Fills the first box with "nove" and the second with h2, then clicks OK. Whether OK is
    // accepted depends only on the two entries being equal.
    Action<Form, string> zadat = (f, h2) =>
    {
      Ui.Get<TextBox>(f, "txtHeslo").Text = "nove";
      Ui.Get<TextBox>(f, "txtHeslo2").Text = h2;
      Ui.Click(f, "btnOK");
    };
    string heslo;
    // Equal entries close the dialog with OK and hand the new password back through the out
    // parameter.
    Ui.OnDialog<fmZmenaHesla>(f => zadat(f, "nove"));
    Assert.Equal(DialogResult.OK, fmZmenaHesla.ZmenitHeslo(null, u, out heslo));
    Assert.Equal("nove", heslo);

    Ui.OnDialog<fmZmenaHesla>(f =>
    {
      // The dialog shows the login of the user passed in, and this box is set without the handler
      // typing into it.
      Assert.Equal("novak", Ui.Get<TextBox>(f, "txtUzivatel").Text);
      List<string> refused = Ui.OnMessageBox(DialogResult.OK);
      // Unequal entries give exactly one message, and the dialog stays open, so a Cancel is still
      // needed to end it.
      zadat(f, "jine");
      Assert.Single(refused);
      Assert.True(f.Visible);
      Ui.Click(f, "btnCancel");
    });
    Assert.Equal(DialogResult.Cancel, fmZmenaHesla.ZmenitHeslo(null, u, out heslo));
    // On Cancel the out parameter is null, not the text that was typed.
    Assert.Null(heslo);
  }

  [Fact]
  public void NewRecordGetsAKeywordAndAnAttachmentAndIsStored()
  {
    Start("tisk");
    string soubor = Path.GetTempFileName();
    // The new record starts with an empty keyword list. Its keyword and attachment come only from
    // the nested dialogs, each queued just before the button that opens it.
    Ui.OnDialog<FormNovaUd>(f =>
    {
      Ui.Get<TextBox>(f, "txtZkracenyNazev").Text = "Netiskne";
      Ui.OnDialog<FormPriradKSlova>(k => { SelectKeyword(k, "tisk"); Degree(0.5); Ui.Click(k, "btnPridat"); Ui.Click(k, "btnOK"); });
      Ui.Click(f, "btnKlicovaSlova");
      Ui.OnDialog<FormUdalostPrilohy>(p => { Ui.Call(p, "PridatPrilohu", soubor); Ui.Click(p, "btnOK"); });
      Ui.Click(f, "btnShowPrilohy");
      // btnUlozit has to close the dialog with OK; the entry call's result below asserts that.
      Ui.Click(f, "btnUlozit");
    });
    Assert.Equal(DialogResult.OK, FormNovaUd.VytvoritNovouUdalosti(null, new List<KlicoveSlovoUdalosti>()));

    // Reading back after a restart shows the record, its keyword degree and its attachment were
    // written to the store, not only kept in memory.
    TestStore.Restart();
    Udalost u = SpravceAplikace.SprUdalosti.SeznamUdalosti.Single();
    Assert.Equal("Netiskne", u.ZkracenyPopis);
    Assert.Equal("tisk Obsahuje více", u.KlicoveSlova.Single().KSlovo.Nazev + " " + u.KlicoveSlova.Single().HodnotaPravdivosti.Hodnota);
    Assert.Equal(soubor + " .tmp", u.Prilohy.Single().Priloha + " " + u.Prilohy.Single().Pripona);
  }
}
