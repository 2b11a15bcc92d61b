/*
 * Exercises the program's managers through SpravceAplikace against a fresh copy of the store. Each
 * test calls TestStore.Start, changes users, keywords, truth degrees or records, and then calls
 * TestStore.Restart, so the asserts read what reached the file rather than objects still in
 * memory. The static helpers look up Admin, a keyword by name and a degree by value, and build
 * records dated today that carry keyword links. The managers and the store are process-wide, so
 * every test relies on Start resetting them first.
 */
using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.IO;
using System.Linq;
using SpravceZnalosti.BaseObjects;
using SpravceZnalosti.SpravciBazeObjektu;
using Xunit;

public class ManagerTests
{
  /// <summary>
  /// A property rather than a field, so each use asks whatever user manager SpravceAplikace holds
  /// at that moment, including after a Restart.
  /// </summary>
  static Uzivatel Admin => SpravceAplikace.SprUzivatelu.VyhledatUzivatele("Admin");

  /// <summary>
  /// Single throws when no keyword has this name or more than one does, so a misspelt name fails at
  /// the lookup rather than later in an assert.
  /// </summary>
  static KlicoveSlovo Ks(string nazev) => SpravceAplikace.SprKlicovychSlov.SeznamKlicovychSlov.Single(k => k.Nazev == nazev);

  /// <summary>
  /// Compares within 1e-6 because the degrees are computed doubles. With 5 degrees, 0.25 matches
  /// the second of 0, 0.25, 0.5, 0.75, 1; under the default 3 degrees (0, 0.5, 1), 0.25 matches
  /// none and Single throws.
  /// </summary>
  static Pravdivost Degree(double v) => SpravceAplikace.SprPHodnot.SeznamPravdivosti.Single(p => Math.Abs(p.PravdivostniHodnota - v) < 1e-6);

  /// <summary>
  /// Builds an unsaved keyword link; PridatUdalost or AddKlicoveSlovo attaches it to a record.
  /// </summary>
  static KlicoveSlovoUdalosti Link(string ks, double v) => new KlicoveSlovoUdalosti { KSlovo = Ks(ks), HodnotaPravdivosti = Degree(v) };

  /// <summary>
  /// Adds a record with empty texts, state Zadáno and a null attachment list; the title sits in the
  /// position read back as ZkracenyPopis, which Find searches.
  /// </summary>
  static Udalost Record(string title, Uzivatel who, params KlicoveSlovoUdalosti[] slova) =>
    SpravceAplikace.SprUdalosti.PridatUdalost(DateTime.Today, who, "", "", title, "", UdalostStav.Zadáno, slova.ToList(), null);

  /// <summary>
  /// Returns null when no record has the title, but throws if two records have it.
  /// </summary>
  static Udalost Find(string title) => SpravceAplikace.SprUdalosti.SeznamUdalosti.SingleOrDefault(u => u.ZkracenyPopis == title);

  static void Keywords(params string[] names)
  {
    // Each keyword is added as non-standard with an empty description and Admin as author; a name
    // already present throws KlicoveSlovoException.
    foreach (string n in names) SpravceAplikace.SprKlicovychSlov.PridatKlicoveSlovo(n, "", false, Admin);
  }

  [Fact]
  public void EmptyStoreLogsInAsAdminWithEmptyPassword()
  {
    TestStore.Start();
    Uzivatel u;
    // A fresh store lets Admin in with an empty password; a wrong password throws rather than
    // returning false.
    Assert.True(SpravceAplikace.SprUzivatelu.TestPristupu("Admin", "", out u));
    Assert.True(u.Spravce);
    Assert.Throws<UzivatelException>(() => SpravceAplikace.SprUzivatelu.TestPristupu("Admin", "x", out u));
    TestStore.Restart();
    // After the restart there is still exactly one user, so logging in created no extra record.
    Assert.Single(SpravceAplikace.SprUzivatelu.SeznamUzivatelu);
  }

  [Fact]
  public void UsersAreAddedEditedAndDeleted()
  {
    TestStore.Start();
    SpravceUzivatelu spr = SpravceAplikace.SprUzivatelu;
    Uzivatel novak = spr.PridatUzivatele("novak", "Jan", "Novák", false, "heslo");
    Uzivatel dvorak = spr.PridatUzivatele("dvorak", "Petr", "Dvořák", false, "heslo");
    // A duplicate login name is refused by exception.
    Assert.Throws<UzivatelException>(() => spr.PridatUzivatele("novak", "Jan", "Novák", false, "heslo"));
    // ThrowsAny accepts any exception type, so the test does not depend on which one the setter
    // raises.
    Assert.ThrowsAny<Exception>(() => novak.PrihlJmeno = "");
    // The login name comes first, then the value read back as Prijmeni and the flag read back as
    // Spravce; the user object being edited comes last.
    spr.OpravitUzivatele("novak", "Nováková", "Jana", "Ing.", true, novak);
    spr.OpravitUzivatele("dvorak2", "Dvořák", "Petr", "", false, dvorak);
    spr.ZmenitHeslo(novak, "řeka");
    Keywords("tisk");
    // Gives novak a record. Deleting novak below is expected to throw, while dvorak2, who has
    // none, can be deleted.
    Record("Netiskne", novak, Link("tisk", 1));

    TestStore.Restart();
    spr = SpravceAplikace.SprUzivatelu;
    // The user is fetched again because the restart reloaded everything from the file.
    novak = spr.VyhledatUzivatele("novak");
    Assert.Equal("Nováková", novak.Prijmeni);
    Assert.True(novak.Spravce);
    Uzivatel u;
    // The changed password works and a password differing in one letter fails.
    Assert.True(spr.TestPristupu("novak", "řeka", out u));
    Assert.Throws<UzivatelException>(() => spr.TestPristupu("novak", "žeka", out u));
    // A new login name gets the initial password, the login name, as a new user does.
    Assert.True(spr.TestPristupu("dvorak2", "dvorak2", out u));
    Assert.Throws<UzivatelException>(() => spr.SmazatUzivatele(novak));
    // The logged-in user cannot delete itself; another user can delete it.
    SpravceAplikace.AktualniUzivatel = spr.VyhledatUzivatele("dvorak2");
    Assert.Throws<UzivatelException>(() => spr.SmazatUzivatele(spr.VyhledatUzivatele("dvorak2")));
    // AktualniUzivatel is process-wide, so it is set back to Admin, letting another user do the
    // deletion.
    SpravceAplikace.AktualniUzivatel = Admin;
    Assert.True(spr.SmazatUzivatele(spr.VyhledatUzivatele("dvorak2")));

    TestStore.Restart();
    // OrderBy makes the check independent of the order in which the store returns users.
    Assert.Equal(new[] { "Admin", "novak" }, SpravceAplikace.SprUzivatelu.SeznamUzivatelu.Select(x => x.PrihlJmeno).OrderBy(x => x));
  }

  [Fact]
  public void KeywordsAreAddedEditedAndDeleted()
  {
    TestStore.Start();
    SpravceKlicovychSlov spr = SpravceAplikace.SprKlicovychSlov;
    Keywords("tisk", "sit", "disk");
    Assert.Throws<KlicoveSlovoException>(() => spr.PridatKlicoveSlovo("tisk", "", false, Admin));
    // Ks("tisk") is evaluated before the call runs; after the rename no keyword has that name any
    // more.
    spr.OpravitKlicoveSlovo("tiskárna", "popis", true, Admin, Ks("tisk"));
    // Renaming disk to the existing name sit throws, so names stay unique on edit as well as on
    // add.
    Assert.Throws<KlicoveSlovoException>(() => spr.OpravitKlicoveSlovo("sit", "", false, Admin, Ks("disk")));
    // The link makes tiskárna the keyword whose deletion is expected to throw below, while unused
    // sit can be deleted.
    Record("Netiskne", Admin, Link("tiskárna", 0.5));

    TestStore.Restart();
    spr = SpravceAplikace.SprKlicovychSlov;
    Assert.True(Ks("tiskárna").Standardni);
    Assert.Equal("popis", Ks("tiskárna").Popis);
    Assert.Throws<KlicoveSlovoException>(() => spr.SmazatKlicoveSlovo(Ks("tiskárna")));
    Assert.True(spr.SmazatKlicoveSlovo(Ks("sit")));

    TestStore.Restart();
    Assert.Equal(new[] { "disk", "tiskárna" }, SpravceAplikace.SprKlicovychSlov.SeznamKlicovychSlov.Select(k => k.Nazev).OrderBy(x => x));
  }

  [Fact]
  public void TruthValuesAreMadeOnceAndReadBack()
  {
    TestStore.Start(5);
    List<Pravdivost> first = SpravceAplikace.SprPHodnot.SeznamPravdivosti;
    // Five degrees come out evenly spaced from 0 to 1, a step of 1/(5−1) = 0.25.
    Assert.Equal(new[] { 0, 0.25, 0.5, 0.75, 1 }, first.Select(p => p.PravdivostniHodnota));
    TestStore.Restart();
    List<Pravdivost> again = SpravceAplikace.SprPHodnot.SeznamPravdivosti;
    // The IDs are unchanged after the restart, which shows the degrees were read back rather than
    // made again.
    Assert.Equal(first.Select(p => p.ID), again.Select(p => p.ID));
    Assert.Equal(first.Select(p => p.PravdivostniHodnota), again.Select(p => p.PravdivostniHodnota));
    // Another number of degrees replaces the stored ones, and the next start reads them back.
    SpravceAplikace.PocetPravdivostnichHodnot = 3;
    // The first restart after the change makes the three new degrees; their IDs are kept and
    // compared after a second restart.
    TestStore.Restart();
    first = SpravceAplikace.SprPHodnot.SeznamPravdivosti;
    TestStore.Restart();
    Assert.Equal(new[] { 0, 0.5, 1 }, SpravceAplikace.SprPHodnot.SeznamPravdivosti.Select(p => p.PravdivostniHodnota));
    Assert.Equal(first.Select(p => p.ID), SpravceAplikace.SprPHodnot.SeznamPravdivosti.Select(p => p.ID));
  }

  [Fact]
  public void RecordsAreAddedEditedAndDeleted()
  {
    TestStore.Start();
    Keywords("tisk", "sit");
    SpravceUdalosti spr = SpravceAplikace.SprUdalosti;
    // Unlike Record, this passes an attachment list; its .log entry is read back after the
    // restart.
    Udalost u = spr.PridatUdalost(new DateTime(2021, 5, 6), Admin, "kom", "popis", "Netiskne", "", UdalostStav.Zadáno,
      new List<KlicoveSlovoUdalosti> { Link("tisk", 1) }, new List<PrilohaUdalosti> { new PrilohaUdalosti { Priloha = "/tmp/a.log", Pripona = ".log" } });
    // A second record with the same title throws, even with a different keyword.
    Assert.Throws<UdalostException>(() => Record("Netiskne", Admin, Link("sit", 1)));

    // Resolving as Admin makes Admin the KdoResil read back later; passing u.Datum keeps the date
    // 2021-05-06.
    spr.OpravitUdalost(u, u.Datum, Admin, "kom2", "popis2", "Netiskne vůbec", "restart", UdalostStav.Vyřešeno);
    // An edit by another user that leaves the state keeps the resolver.
    Uzivatel novak = SpravceAplikace.SprUzivatelu.PridatUzivatele("novak", "Jan", "Novák", false, "heslo");
    spr.OpravitUdalost(u, u.Datum, novak, "kom2", "popis2", "Netiskne vůbec", "restart", UdalostStav.Vyřešeno);
    // The keyword list is replaced only in memory and is written when AktualizaceKSlov runs; after
    // the restart only sit at 0.5 remains.
    u.KlicoveSlova.Clear();
    u.AddKlicoveSlovo(Link("sit", 0.5));
    spr.AktualizaceKSlov(u);
    // The added attachment is written by AktualizaceDokumentu and the first one stays, so both
    // .log and .txt come back.
    u.Prilohy.Add(new PrilohaUdalosti { Priloha = "/tmp/b.txt", Pripona = ".txt" });
    spr.AktualizaceDokumentu(u);

    TestStore.Restart();
    u = Find("Netiskne vůbec");
    Assert.Equal(UdalostStav.Vyřešeno, u.Stav);
    Assert.Equal("Admin", u.KdoResil.PrihlJmeno);
    Assert.Equal("restart", u.Reseni);
    Assert.Equal(new DateTime(2021, 5, 6), u.Datum);
    Assert.Equal("sit", u.KlicoveSlova.Single().KSlovo.Nazev);
    Assert.Equal(0.5, u.KlicoveSlova.Single().HodnotaPravdivosti.PravdivostniHodnota);
    Assert.Equal(new[] { ".log", ".txt" }, u.Prilohy.Select(p => p.Pripona).OrderBy(x => x));
    Assert.True(SpravceAplikace.SprUdalosti.SmazatUdalost(u));

    TestStore.Restart();
    // The deletion reached the file, so no record is left after the restart.
    Assert.Empty(SpravceAplikace.SprUdalosti.SeznamUdalosti);
  }

  [Fact]
  public void KeywordsAreMerged()
  {
    TestStore.Start();
    Keywords("tisk", "tiskarna", "sit");
    Record("A", Admin, Link("tisk", 0.5), Link("tiskarna", 1));
    // A has two of the keywords being merged and B has one, so the merge must both collapse and
    // rename entries.
    Record("B", Admin, Link("tiskarna", 0.5), Link("sit", 1));
    List<KlicoveSlovo> stare = new List<KlicoveSlovo> { Ks("tisk"), Ks("tiskarna") };
    // B, which has only tiskarna, shows that one of the given keywords is enough for a record to
    // match.
    Assert.Equal(new[] { "A", "B" }, SpravceAplikace.SprUdalosti.GetUdalostiWithKS(stare).Select(u => u.ZkracenyPopis));
    SpravceAplikace.SprKlicovychSlov.PridatKlicoveSlovo("tiskárna", "", true, Admin);
    // A's two entries collapse into one tiskárna entry; after the restart its degree is 1, the
    // value A had for tiskarna.
    SpravceAplikace.SprUdalosti.ReplaceUdalostiWithKS(stare, Ks("tiskárna"));
    // Each record gets its own link object; one instance is not shared between A and B.
    Assert.NotSame(Find("A").KlicoveSlova.Single(), Find("B").KlicoveSlova.Single(k => k.KSlovo.Nazev == "tiskárna"));
    // A record that has the target keyword already keeps its entry, also when the target is
    // among the keywords merged.
    Record("C", Admin, Link("tiskárna", 0.5));
    // C keeps its 0.5, and B's sit entry goes into its tiskárna entry, so B ends with tiskárna
    // alone.
    SpravceAplikace.SprUdalosti.ReplaceUdalostiWithKS(new List<KlicoveSlovo> { Ks("sit"), Ks("tiskárna") }, Ks("tiskárna"));

    TestStore.Restart();
    Assert.Equal(new[] { "tiskárna" }, Find("A").KlicoveSlova.Select(k => k.KSlovo.Nazev));
    Assert.Equal(new[] { "tiskárna" }, Find("B").KlicoveSlova.Select(k => k.KSlovo.Nazev));
    Assert.Equal(1, Find("A").KlicoveSlova.Single().HodnotaPravdivosti.PravdivostniHodnota);
    Assert.Equal(0.5, Find("C").KlicoveSlova.Single().HodnotaPravdivosti.PravdivostniHodnota);
    // No record refers to tisk any more; whether the keyword itself remains is not checked.
    Assert.Empty(SpravceAplikace.SprUdalosti.GetUdalostiWithKS(new List<KlicoveSlovo> { Ks("tisk") }));
  }

  /// <summary>
  /// Wraps NavigujPodleKS, which takes parallel keyword and degree lists in the same order. It
  /// returns the titles found and passes the keywords still offered out through dalsi; the text
  /// output is dropped.
  /// </summary>
  static List<string> Navigate(out List<KlicoveSlovo> dalsi, params (string ks, double v)[] query)
  {
    List<Udalost> udalosti;
    string vraceno;
    SpravceAplikace.FCASpravce.NavigujPodleKS(query.Select(q => Ks(q.ks)).ToList(), query.Select(q => Degree(q.v)).ToList(), out udalosti, out vraceno, out dalsi);
    return udalosti.Select(u => u.ZkracenyPopis).ToList();
  }

  [Fact]
  public void NavigationByKeywordsFindsRecordsAndFurtherKeywords()
  {
    TestStore.Start();
    Keywords("tisk", "sit", "disk");
    Record("A", Admin, Link("tisk", 1), Link("sit", 0.5));
    Record("B", Admin, Link("tisk", 0.5), Link("disk", 1));
    // Navigation data is built from the records present now; C, added later, needs ObnovSvaz.
    Assert.True(SpravceAplikace.FCASpravce.InitFCACOM());
    List<KlicoveSlovo> dalsi;

    // tisk at 0.5 finds A (1) and B (0.5) while tisk at 1 finds only A, so the query degree acts
    // as a minimum. The keywords offered are the others on the records found.
    Assert.Equal(new[] { "A", "B" }, Navigate(out dalsi, ("tisk", 0.5)));
    Assert.Equal(new[] { "disk", "sit" }, dalsi.Select(k => k.Nazev).OrderBy(x => x));
    Assert.Equal(new[] { "A" }, Navigate(out dalsi, ("tisk", 1)));
    Assert.Equal(new[] { "sit" }, dalsi.Select(k => k.Nazev));
    // Both pairs must hold: B has tisk 0.5 and disk 1, and A has no disk.
    Assert.Equal(new[] { "B" }, Navigate(out dalsi, ("tisk", 0.5), ("disk", 0.5)));
    // A has sit only at 0.5, below the query's 1.
    Assert.Empty(Navigate(out dalsi, ("sit", 1)));

    Record("C", Admin, Link("sit", 1));
    Assert.True(SpravceAplikace.FCASpravce.ObnovSvaz());
    Assert.Equal(new[] { "C" }, Navigate(out dalsi, ("sit", 1)));
  }

  [Fact]
  public void ExportWritesTheContextIntoAFolder()
  {
    // Fresh is called directly because its folder is the export target; the number of degrees is
    // not set here and keeps the process's last value.
    string dir = TestStore.Fresh();
    SpravceAplikace.InitAplikace();
    Keywords("tisk", "sit");
    Udalost a = Record("A", Admin, Link("tisk", 1), Link("sit", 0.5));
    Assert.True(SpravceAplikace.FCASpravce.ExportToFCADB(dir));
    using (SQLiteConnection c = new SQLiteConnection("Data Source=" + Path.Combine(dir, "exchange.sdf")))
    {
      c.Open();
      // Relace rows ordered by AtrID line up with A's links ordered by keyword ID; each row holds
      // the record, keyword and degree IDs of one link.
      SQLiteDataReader r = new SQLiteCommand("SELECT ObjID, AtrID, PravdID FROM Relace ORDER BY AtrID", c).ExecuteReader();
      foreach (KlicoveSlovoUdalosti k in a.KlicoveSlova.OrderBy(k => k.KSlovo.ID))
      {
        Assert.True(r.Read());
        Assert.Equal(new long[] { a.ID, k.KSlovo.ID, k.HodnotaPravdivosti.ID }, new[] { r.GetInt64(0), r.GetInt64(1), r.GetInt64(2) });
      }
      // No further rows, so the export holds exactly A's links.
      Assert.False(r.Read());
    }
  }
}
