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
/// The administration screens, opened as MainForm opens them, on ProgramTests' sample (keywords
/// tisk, disk, sit; records A and B), then read back from the store after a restart.
/// </summary>
public class AdminTests
{
  /// <summary>
  /// Types into a text box as a user does: focus first, so leaving it validates its bindings.
  /// </summary>
  static void Type(Form f, string box, string text)
  {
    TextBox t = Ui.Get<TextBox>(f, box);
    t.Focus();
    t.Text = text;
  }

  static string Shown<T>(Form f, Func<T, string> name) => string.Join(" ", Ui.Get<BindingSource>(f, "bindingSource").Cast<T>().Select(name));

  static Udalost Find(string title) => SpravceAplikace.SprUdalosti.SeznamUdalosti.Single(u => u.ZkracenyPopis == title);

  static string Keywords(Udalost u) => string.Join(" ", u.KlicoveSlova.Select(k => k.KSlovo.Nazev).OrderBy(n => n));

  [Fact]
  public void KeywordAdministrationAddsEditsFiltersAndDeletes()
  {
    ProgramTests.Sample();
    List<string> seen = new List<string>(), asked = null;
    Ui.OnDialog<fmKlicoveSlovo>(f =>
    {
      string Names() => Shown<KlicoveSlovo>(f, k => k.Nazev);
      // What is typed for a new keyword must not go into the selected one (the last saved).
      foreach (var (nazev, bylo) in new[] { ("pero", "tisk disk sit"), ("papír", "tisk disk sit pero") })
      {
        Ui.Click(f, "btnNovy");
        Type(f, "txtNazev", nazev);
        Type(f, "txtPopis", "A4");
        Assert.Equal(bylo, Names());
        Ui.Click(f, "btnUlozit");
      }
      Ui.Get<BindingSource>(f, "bindingSource").Position = 1;
      Ui.Click(f, "btnEdit");
      Type(f, "txtNazev", "disky");
      Type(f, "txtPopis", "úložiště");
      Ui.Click(f, "btnUlozit");
      seen.Add(Names());
      // tisk belongs to records: its delete is refused and it stays in the list.
      Ui.Get<BindingSource>(f, "bindingSource").Position = 0;
      Ui.OnMessageBox(DialogResult.Yes);
      Assert.Throws<KlicoveSlovoException>(() => Ui.Click(f, "btnOdstranit"));
      Assert.Equal(seen.Last(), Names());
      Ui.Get<TextBox>(f, "txtFilter").Text = "S";
      seen.Add(Names());
      Ui.Get<CheckBox>(f, "chkStarts").Checked = true;
      seen.Add(Names());
      Ui.Get<TextBox>(f, "txtFilter").Text = "p";
      seen.Add(Names());
      asked = Ui.OnMessageBox(DialogResult.Yes);
      Ui.Click(f, "btnOdstranit");
      seen.Add(Names());
      Ui.Click(f, "btnZavrit");
    });
    fmKlicoveSlovo.ZobrazKlicoveSlovo();
    Assert.Equal(new[] { "tisk disky sit pero papír", "tisk disky sit", "sit", "pero papír", "papír" }, seen);
    Assert.Single(asked);

    TestStore.Restart();
    Assert.Equal(new[] { "tisk", "disky", "sit", "papír" }, SpravceAplikace.SprKlicovychSlov.SeznamKlicovychSlov.Select(k => k.Nazev));
    Assert.Equal("úložiště A4", string.Join(" ", SpravceAplikace.SprKlicovychSlov.SeznamKlicovychSlov.Select(k => k.Popis).Where(p => p != "")));
  }

  [Fact]
  public void UserAdministrationAddsEditsResetsPasswordAndDeletes()
  {
    ProgramTests.Sample();
    List<string> asked = null;
    Ui.OnDialog<fmUzivatele>(f =>
    {
      BindingSource bs = Ui.Get<BindingSource>(f, "bindingSource");
      Ui.Click(f, "btnNovy");
      Type(f, "txtPrihlJm", "novak");
      Type(f, "txtPrijmeni", "Novák");
      Assert.Equal("Admin", Shown<Uzivatel>(f, u => u.PrihlJmeno));
      Ui.Click(f, "btnUlozit");
      Ui.Click(f, "btnNovy");
      Type(f, "txtPrihlJm", "dvorak");
      Type(f, "txtPrijmeni", "Dvořák");
      Type(f, "txtTitul", "Bc.");
      Assert.Equal("Admin novak", Shown<Uzivatel>(f, u => u.PrihlJmeno));
      Ui.Click(f, "btnUlozit");
      Assert.Equal("Bc.", SpravceAplikace.SprUzivatelu.VyhledatUzivatele("dvorak").Titul);
      bs.Position = 1;
      Ui.Click(f, "btnEdit");
      Type(f, "txtTitul", "Ing.");
      Type(f, "txtJmeno", "Jana");
      Type(f, "txtPrijmeni", "Nováková");
      Ui.Get<CheckBox>(f, "chckSpravce").Checked = true;
      Ui.Click(f, "btnUlozit");
      // Admin's empty password is reset to "Admin"; then the last row, dvorak, is deleted.
      asked = Ui.OnMessageBox(DialogResult.Yes, DialogResult.OK, DialogResult.Yes);
      bs.Position = 0;
      Ui.Call(f, "miResetovat_Click", null, EventArgs.Empty);
      bs.Position = 2;
      Ui.Click(f, "btnOdstranit");
      Assert.Equal("Admin novak", Shown<Uzivatel>(f, u => u.PrihlJmeno));
      Ui.Click(f, "btnZavrit");
    });
    fmUzivatele.ZobrazUzivatele();
    Assert.Equal(3, asked.Count);

    TestStore.Restart();
    SpravceUzivatelu spr = SpravceAplikace.SprUzivatelu;
    Assert.Equal(new[] { "Admin", "novak" }, spr.SeznamUzivatelu.Select(u => u.PrihlJmeno));
    Uzivatel u = spr.VyhledatUzivatele("novak");
    Assert.Equal("Ing. Jana Nováková True", $"{u.Titul} {u.Jmeno} {u.Prijmeni} {u.Spravce}");
    Assert.True(spr.TestPristupu("Admin", "Admin", out u));
    Assert.True(spr.TestPristupu("novak", "novak", out u));
  }

  [Fact]
  public void RecordListEditsAndDeletesRecords()
  {
    // With no records the attachments button has nothing to show.
    TestStore.Start();
    Ui.OnDialog<fmUdalostDetail>(f => { Ui.Click(f, "btnShowPrilohy"); Ui.Click(f, "btnZavrit"); });
    fmUdalostDetail.ZobrazUdalosti();

    ProgramTests.Sample();
    string listed = null;
    List<string> asked = null, refused = null;
    using (MainForm main = new MainForm())
    {
    main.Show();
    Ui.OnDialog<fmUdalostDetail>(f =>
    {
      listed = Shown<Udalost>(f, u => u.ZkracenyPopis);
      Ui.Get<BindingSource>(f, "bindingSource").Position = 0;
      Ui.Click(f, "btnEdit");
      Type(f, "txtZkracenyNazev", "A2");
      Type(f, "txtReseni", "restart");
      Ui.Get<ComboBox>(f, "cmbStav").SelectedIndex = 1;
      Ui.Click(f, "btnUlozit");
      Ui.Get<BindingSource>(f, "bindingSource").Position = 1;
      asked = Ui.OnMessageBox(DialogResult.Yes);
      Ui.Click(f, "btnOdstranit");
      // Keywords taken away in an edit that is refused and then left unsaved stay with the record.
      Ui.Click(f, "btnEdit");
      Type(f, "txtReseni", "jinak");
      Ui.OnDialog<FormPriradKSlova>(k => { Ui.Click(k, "btnOdebrat"); Ui.Click(k, "btnOdebrat"); Ui.Click(k, "btnOK"); });
      Ui.Click(f, "btnKlicovaSlova");
      refused = Ui.OnMessageBox(DialogResult.OK, DialogResult.Yes);
      Ui.Click(f, "btnUlozit");
      Ui.Click(f, "btnZavrit");
    });
    Ui.Call(main, "miUdalosti_Click", null, EventArgs.Empty);
    Assert.Equal("A B", listed);
    Assert.Single(asked);
    Assert.Equal(2, refused.Count);
    Assert.Equal("sit tisk", Keywords(Find("A2")));
    // Back in the main window, its grid no longer holds the deleted B.
    Assert.Equal(new[] { "A2" }, Ui.Get<BindingSource>(main, "bindingSourceMain").Cast<Udalost>().Select(u => u.ZkracenyPopis));
    }

    TestStore.Restart();
    Udalost a = SpravceAplikace.SprUdalosti.SeznamUdalosti.Single();
    Assert.Equal("A2 restart Vyřešeno", $"{a.ZkracenyPopis} {a.Reseni} {a.Stav}");
    Assert.Equal("sit tisk", Keywords(a));
  }

  [Fact]
  public void RecordDetailShowsEditsSavesAndDeletesARecord()
  {
    ProgramTests.Sample();
    using (MainForm main = new MainForm())
    {
      main.Show();
      Application.DoEvents();
      BindingSource vysledek = Ui.Get<BindingSource>(main, "bindingSourceMain");
      string Titles() => string.Join(" ", vysledek.Cast<Udalost>().Select(u => u.ZkracenyPopis));
      vysledek.Position = 0;
      Ui.OnDialog<FormDetailU>(f =>
      {
        Assert.Equal("A", Ui.Get<TextBox>(f, "txtZkracenyNazev").Text);
        Assert.True(Ui.Get<TextBox>(f, "txtPopis").ReadOnly);
        Ui.Click(f, "btnEdit");
        Type(f, "txtZkracenyNazev", "A2");
        Type(f, "txtPopis", "nový popis");
        Ui.Click(f, "btnUlozit");
        Ui.Click(f, "btnZavrit");
      });
      Ui.Call(main, "btnDetail_Click", null, EventArgs.Empty);
      Assert.Equal("A2 B", Titles());

      // While a navigation's result is shown, a record deleted in its detail leaves it.
      ProgramTests.Choose(main, "tisk", 0.5);
      vysledek.Position = 1;
      List<string> asked = Ui.OnMessageBox(DialogResult.Yes);
      Ui.OnDialog<FormDetailU>(f => Ui.Click(f, "btnOdstranit"));
      Ui.Call(main, "btnDetail_Click", null, EventArgs.Empty);
      Assert.Single(asked);
      Assert.Equal("A2", Titles());

      // A save refused for want of keywords stores nothing; left unsaved, the record is as it was.
      vysledek.Position = 0;
      Ui.OnDialog<FormDetailU>(f =>
      {
        Ui.Click(f, "btnEdit");
        Type(f, "txtPopis", "bez slov");
        Ui.OnDialog<FormPriradKSlova>(k => { Ui.Click(k, "btnOdebrat"); Ui.Click(k, "btnOdebrat"); Ui.Click(k, "btnOK"); });
        Ui.Click(f, "btnKlicovaSlova");
        asked = Ui.OnMessageBox(DialogResult.OK, DialogResult.Yes);
        Ui.Click(f, "btnUlozit");
        f.Close();
      });
      Ui.Call(main, "btnDetail_Click", null, EventArgs.Empty);
      Assert.Equal(2, asked.Count);
      Assert.Equal("sit tisk", Keywords(Find("A2")));

      // A saved edit counts also when the window's own close button ends the dialog: A2 without
      // tisk leaves the result.
      Ui.OnDialog<FormDetailU>(f =>
      {
        Ui.Click(f, "btnEdit");
        Ui.OnDialog<FormPriradKSlova>(k => { Ui.Click(k, "btnOdebrat"); Ui.Click(k, "btnOK"); });
        Ui.Click(f, "btnKlicovaSlova");
        Ui.Click(f, "btnUlozit");
        f.Close();
      });
      Ui.Call(main, "btnDetail_Click", null, EventArgs.Empty);
      Assert.Equal("", Titles());
    }

    TestStore.Restart();
    Udalost a = SpravceAplikace.SprUdalosti.SeznamUdalosti.Single();
    Assert.Equal("A2 nový popis", a.ZkracenyPopis + " " + a.PopisUdalosti);
    Assert.Equal("sit", Keywords(a));
  }

  [Fact]
  public void MergingKeywordsGivesTheRecordsTheTargetKeyword()
  {
    ProgramTests.Sample();
    SpravceAplikace.SprKlicovychSlov.PridatKlicoveSlovo("tiskárna", "", true, SpravceAplikace.AktualniUzivatel);
    string[] vyskyty = null;
    Ui.OnDialog<fmKlicoveSlovoSloucit>(f =>
    {
      DataGridView gr = Ui.Get<DataGridView>(f, "grKS");
      gr.ClearSelection();
      foreach (DataGridViewRow r in gr.Rows) r.Selected = new[] { "tisk", "sit" }.Contains(((KlicoveSlovo)r.DataBoundItem).Nazev);
      Ui.Click(f, "btnVyskyty");
      vyskyty = Ui.Get<DataGridView>(f, "grUdalosti").Rows.Cast<DataGridViewRow>().Select(r => ((Udalost)r.DataBoundItem).ZkracenyPopis).ToArray();
      ComboBox cmb = Ui.Get<ComboBox>(f, "cmbNewKS");
      cmb.SelectedItem = cmb.Items.Cast<KlicoveSlovo>().Single(k => k.Nazev == "tiskárna");
      Ui.OnMessageBox(DialogResult.OK);
      Ui.Click(f, "btnSloucit");
    });
    Assert.Equal(DialogResult.OK, fmKlicoveSlovoSloucit.SloucitSlova(null));
    Assert.Equal(new[] { "A", "B" }, vyskyty);

    TestStore.Restart();
    Assert.Equal("tiskárna", Keywords(Find("A")));
    Assert.Equal("disk tiskárna", Keywords(Find("B")));
  }

  /// <summary>
  /// The backup copies SpravceZnalosti.sdf from beside Application.ExecutablePath. Under Mono that
  /// is the folder of the process's first command-line argument, here the test host's, which
  /// holds no store (the tests keep theirs in a temp folder): the copy fails and says where it
  /// looked. Restore (CallObnova) would overwrite that file in the test host's folder, so it is
  /// not run here.
  /// </summary>
  [Fact]
  public void BackupTakesTheStoreFromBesideTheExecutable()
  {
    ProgramTests.Sample();
    string store = Path.Combine(Path.GetDirectoryName(Application.ExecutablePath), "SpravceZnalosti.sdf");
    string zaloha = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".bck");
    Assert.False(File.Exists(store));
    using (MainForm main = new MainForm())
    {
      Ui.OnFileDialog(Ui.Get<SaveFileDialog>(main, "saveFileDialog1"), zaloha);
      List<string> said = Ui.OnMessageBox(DialogResult.OK);
      Ui.Call(main, "CallBackup");
      Assert.Contains(store, said.Single());
      Assert.Equal(zaloha, Ui.Get<SaveFileDialog>(main, "saveFileDialog1").FileName);
    }
    Assert.False(File.Exists(zaloha));
  }
}
