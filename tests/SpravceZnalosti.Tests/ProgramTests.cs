/*
 * Drives the program's windows through the reflection helpers in Ui: the login dialog, the main
 * window's keyword list with filtering, sorting, navigation and new records, and its print
 * handlers and about box. Each test starts from a fresh store with nobody logged in. Sample,
 * SampleKeywords and SampleRecords make Admin the current user, add three keywords and records A
 * and B, and build the navigation data. Dialog callbacks are registered before the call that opens
 * the dialog, since that call blocks until the dialog closes.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using SpravceZnalosti;
using SpravceZnalosti.BaseObjects;
using SpravceZnalosti.SpravciBazeObjektu;
using Xunit;

public class ProgramTests
{
  static void Start()
  {
    TestStore.Start();
    // Nobody is logged in, matching the program's start; tests that need a user set
    // AktualniUzivatel themselves.
    SpravceAplikace.AktualniUzivatel = null;
  }

  [Fact]
  public void LoginDialogLetsAdminInWithEmptyPassword()
  {
    Start();
    // Registered before TryToLogin, which blocks while the dialog is open; OK is clicked without
    // anything being typed.
    Ui.OnDialog<fmPrihlaseni>(f => Ui.Get<Button>(f, "btnOK").PerformClick());
    Assert.True(fmPrihlaseni.TryToLogin());
    Assert.Equal("Admin", SpravceAplikace.AktualniUzivatel.PrihlJmeno);
  }

  /// <summary>
  /// Item texts are returned in display order, so the asserts see both sorting and filtering.
  /// </summary>
  static string[] Names(ListView lv) => lv.Items.Cast<ListViewItem>().Select(i => i.Text).ToArray();

  /// <summary>
  /// Admin logged in; keywords tisk, disk, sit; records A (tisk 1, sit 0.5) and B (tisk 0.5, disk 1).
  /// </summary>
  internal static void Sample(string popisA = "")
  {
    SampleKeywords();
    SampleRecords(popisA);
  }

  static void SampleKeywords()
  {
    Start();
    // PridatKlicoveSlovo is given the current user, so Admin is set first.
    SpravceAplikace.AktualniUzivatel = SpravceAplikace.SprUzivatelu.VyhledatUzivatele("Admin");
    foreach (string n in new[] { "tisk", "disk", "sit" })
      SpravceAplikace.SprKlicovychSlov.PridatKlicoveSlovo(n, "", false, SpravceAplikace.AktualniUzivatel);
  }

  static void SampleRecords(string popisA = "")
  {
    List<Pravdivost> ph = SpravceAplikace.SprPHodnot.SeznamPravdivosti;
    // Degrees are picked by index. With the default 3 degrees, index 1 is 0.5 and index 2 is 1, so
    // A has tisk 1 and sit 0.5.
    KlicoveSlovoUdalosti Link(string n, int p) => new KlicoveSlovoUdalosti { KSlovo = SpravceAplikace.SprKlicovychSlov.SeznamKlicovychSlov.Single(k => k.Nazev == n), HodnotaPravdivosti = ph[p] };
    SpravceAplikace.SprUdalosti.PridatUdalost(System.DateTime.Today, SpravceAplikace.AktualniUzivatel, "", popisA, "A", "", UdalostStav.Zadáno, new List<KlicoveSlovoUdalosti> { Link("tisk", 2), Link("sit", 1) }, null);
    SpravceAplikace.SprUdalosti.PridatUdalost(System.DateTime.Today, SpravceAplikace.AktualniUzivatel, "", "", "B", "", UdalostStav.Zadáno, new List<KlicoveSlovoUdalosti> { Link("tisk", 1), Link("disk", 2) }, null);
    // Built after both records exist, so navigation in the main window sees A and B.
    Assert.True(SpravceAplikace.FCASpravce.InitFCACOM());
  }

  /// <summary>
  /// Chooses the keyword nazev with degree v as a user does: the degree dialog, then the list.
  /// </summary>
  internal static void Choose(MainForm main, string nazev, double v)
  {
    Ui.Get<ListView>(main, "lvKlicovaSlova").Items.Cast<ListViewItem>().Single(i => i.Text == nazev).Selected = true;
    // The degree answer is set up before PridatKlicoveSlovo, since that call blocks while its
    // degree dialog is open.
    DialogTests.Degree(v);
    Ui.Call(main, "PridatKlicoveSlovo");
  }

  [Fact]
  public void MainWindowFiltersNavigatesAndShowsNewRecords()
  {
    // The window opens on a store without records; A and B come in behind it.
    SampleKeywords();
    using (MainForm main = new MainForm())
    {
      main.Show();
      // Lets the shown window finish its pending loading before its controls are read.
      Application.DoEvents();
      ListView lv = Ui.Get<ListView>(main, "lvKlicovaSlova");
      Assert.Equal(new[] { "tisk", "disk", "sit" }, Names(lv));

      ToolStripTextBox filtr = Ui.Get<ToolStripTextBox>(main, "edFiltrKlicSlovo");
      Assert.Equal(150, filtr.TextBox.Width);
      // In the first filter mode, "IS" matches tisk and disk but not sit, so case is ignored and
      // the text may sit inside the name. In mode 1, "s" matches only sit, the one name starting
      // with it.
      filtr.Text = "IS";
      Assert.Equal(new[] { "tisk", "disk" }, Names(lv));
      Ui.Get<ToolStripComboBox>(main, "cmbFiltrKlicSlovo").SelectedIndex = 1;
      filtr.Text = "s";
      Assert.Equal(new[] { "sit" }, Names(lv));
      filtr.Text = "";

      // The first click on column 0 sorts ascending and the second reverses to descending.
      Ui.Call(main, "lvKlicovaSlova_ColumnClick", lv, new ColumnClickEventArgs(0));
      Assert.Equal(new[] { "disk", "sit", "tisk" }, Names(lv));
      Ui.Call(main, "lvKlicovaSlova_ColumnClick", lv, new ColumnClickEventArgs(0));
      Assert.Equal(new[] { "tisk", "sit", "disk" }, Names(lv));

      // The records come in after the window has opened, as the comment above says.
      SampleRecords();
      // tisk with "Obsahuje" (0.5) narrows to disk and sit; a new record C made with it shows
      // with A and B, and all keywords are offered again.
      Choose(main, "tisk", 0.5);
      Assert.Equal(new[] { "sit", "disk" }, Names(lv));
      // Ui.Click focuses the button first, so the title field is left and validated before saving.
      Ui.OnDialog<FormNovaUd>(f => { Ui.Get<TextBox>(f, "txtZkracenyNazev").Text = "C"; Ui.Click(f, "btnUlozit"); });
      Ui.Call(main, "VytvoritNovouUdalost");
      DataGridView grid = Ui.Get<DataGridView>(main, "grdVysledekHledaniU");
      Assert.Equal(new[] { "A", "B", "C" }, grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["ZkrNazev"].FormattedValue));
      Assert.Equal(3, Names(lv).Length);
      // The chosen keywords list is emptied after C is created.
      Assert.Empty(Names(Ui.Get<ListView>(main, "lvVybrane")));

      // tisk with "Obsahuje více" (1) from the last row: only A, and sit is the keyword left.
      grid.CurrentCell = grid.Rows[2].Cells[0];
      Choose(main, "tisk", 1);
      BindingSource vysledek = Ui.Get<BindingSource>(main, "bindingSourceMain");
      Assert.Equal(new[] { "A" }, vysledek.Cast<Udalost>().Select(u => u.ZkracenyPopis));
      Assert.Same(vysledek[0], vysledek.Current);
      Assert.Equal(new[] { "sit" }, Names(lv));
      Assert.Equal(new[] { "tisk" }, Names(Ui.Get<ListView>(main, "lvVybrane")));
    }
  }

  [Fact]
  public void PrintPagesTheSelectedRecordAndAboutBoxShows()
  {
    // Eighty description lines make A's printout longer than one page.
    Sample(string.Join("\n", Enumerable.Range(1, 80).Select(i => "řádek " + i)));
    using (MainForm main = new MainForm())
    {
      main.Show();
      Application.DoEvents();
      Ui.Call(main, "printDocument_BeginPrint", null, new System.Drawing.Printing.PrintEventArgs());
      string[] lines = Ui.Get<string[]>(main, "lines");
      // TrimEnd('\r') makes the check independent of whether the text was split on \r\n or \n.
      Assert.Equal(new[] { "Událost:", "A", "Zapsal:", "Administrátor", "Datum:" }, lines.Take(5).Select(l => l.TrimEnd('\r')));
      System.Drawing.Rectangle page = new System.Drawing.Rectangle(0, 0, 850, 1100);
      // The pages' graphics and bitmaps are disposed here, graphics first; left to the finalizer, libgdiplus would
      // free them on its thread in any order.
      List<System.IDisposable> drawn = new List<System.IDisposable>();
      System.Drawing.Printing.PrintPageEventArgs Page()
      {
        System.Drawing.Bitmap bitmap = new System.Drawing.Bitmap(850, 1100);
        System.Drawing.Graphics graphics = System.Drawing.Graphics.FromImage(bitmap);
        drawn.Add(graphics);
        drawn.Add(bitmap);
        // The full sheet is 850 by 1100, and the printable area starts 100 in from each edge.
        return new System.Drawing.Printing.PrintPageEventArgs(graphics, new System.Drawing.Rectangle(100, 100, 650, 900), page, new System.Drawing.Printing.PageSettings());
      }
      var first = Page();
      Ui.Call(main, "printDocument_PrintPage", null, first);
      var second = Page();
      Ui.Call(main, "printDocument_PrintPage", null, second);
      // The same handler prints both pages in turn; the first reports more to come and the second
      // ends the job.
      Assert.True(first.HasMorePages);
      Assert.False(second.HasMorePages);
      // Printing after the preview starts again at the first line.
      Ui.Call(main, "printDocument_BeginPrint", null, new System.Drawing.Printing.PrintEventArgs());
      var again = Page();
      Ui.Call(main, "printDocument_PrintPage", null, again);
      // The first page again reports more pages, so BeginPrint reset the position.
      Assert.True(again.HasMorePages);
      drawn.ForEach(d => d.Dispose());

      string about = null;
      // The callback gathers every control's text and closes the box, so the menu handler returns.
      Ui.OnDialog<FormOAplikaci>(f => { about = string.Join(" ", f.Controls.Cast<Control>().Select(c => c.Text)); f.Close(); });
      Ui.Call(main, "oProgramuToolStripMenuItem_Click", null, System.EventArgs.Empty);
      Assert.Contains("Správce znalostí", about);
      Assert.Contains("Verze", about);
    }
  }
}
