/*
 * Checks the FCA storage layer against the SQLite file exchange.sdf in a temp folder that belongs
 * to this test instance. FillStore turns the sample rows in Rel into keywords, degrees and events,
 * builds an FCA context from them and writes it through DataManagerFCA. Rows then reads tables
 * back over a separate SQLite connection. Other tests call DataManager directly or go through
 * CFCAforInflexFacade, which is configured from the connection string FillStore returns.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using FCA.DataStorage;
using FCACOM;
using SpravceZnalosti.BaseObjects;
using SpravceZnalosti.FCA;
using SpravceZnalosti.FCA.DataStorage;
using Xunit;

public class FCABackEndTests : IDisposable
{
  /// <summary>
  /// xUnit creates a new class instance for every test, so each test gets its own GUID-named
  /// folder, and Dispose deletes it with all its contents.
  /// </summary>
  readonly string m_Folder = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString())).FullName;

  public void Dispose() => Directory.Delete(m_Folder, true);

  // Degree IDs 1..4 (0, 0.3, 0.6, 1); keywords 10, 20, 30; rows event, keyword, degree (4 and 30 unused).
  static readonly int[][] Rel = { new[] { 3, 10, 3 }, new[] { 3, 20, 2 }, new[] { 7, 10, 2 }, new[] { 9, 20, 3 } };

  /// <summary>
  /// The ID is the index plus one, so a degree column in Rel maps to pr[r[2] - 1]. For example, 3
  /// picks pr[2], which is 0.6.
  /// </summary>
  static List<Pravdivost> Degrees() => new[] { 0, 0.3, 0.6, 1 }.Select((v, i) => new Pravdivost { ID = i + 1, PravdivostniHodnota = v }).ToList();

  /// <summary>
  /// Grouping Rel by event gives event 3 (keyword 10 at 0.6, keyword 20 at 0.3), event 7 (10 at
  /// 0.3) and event 9 (20 at 0.6). Keyword 30 belongs to no event but is still passed in.
  /// </summary>
  string FillStore()
  {
    List<Pravdivost> pr = Degrees();
    List<KlicoveSlovo> ks = new[] { 10, 20, 30 }.Select(i => new KlicoveSlovo { ID = i }).ToList();
    List<Udalost> udl = Rel.GroupBy(r => r[0]).Select(g =>
    {
      Udalost u = new Udalost { ID = g.Key };
      foreach (int[] r in g) u.AddKlicoveSlovo(new KlicoveSlovoUdalosti { KSlovo = ks.Find(k => k.ID == r[1]), HodnotaPravdivosti = pr[r[2] - 1] });
      return u;
    }).ToList();
    DataManagerFCA dm = new DataManagerFCA(m_Folder);
    Assert.True(dm.CreateTables("Objekty", "ID", "Atributy", "ID", "Relace", "ObjID", "AtrID", "PravdID"));
    Assert.True(dm.NaplnitZKontextu(FCAKontext.GenerujKontext(ks, udl, new ReziduovanySvaz(pr)), "Objekty", "Atributy", "Relace"));
    // The manager is disposed before Rows opens the same file. The connection string is read after
    // that and becomes the DBConfig's ConnectionString in the extent test.
    dm.Dispose();
    return dm.OleDBConnection;
  }

  List<string> Rows(string sql)
  {
    // A new connection for each query, closed by the using blocks.
    using (SQLiteConnection c = new SQLiteConnection("Data Source=" + Path.Combine(m_Folder, "exchange.sdf")))
    {
      c.Open();
      using (SQLiteDataReader r = new SQLiteCommand(sql, c).ExecuteReader())
      {
        List<string> rows = new List<string>();
        while (r.Read()) rows.Add(string.Join(",", Enumerable.Range(0, r.FieldCount).Select(i => Convert.ToString(r.GetValue(i), CultureInfo.InvariantCulture))));
        return rows;
      }
    }
  }

  [Fact]
  public void DataManagerFCAWritesTheContextTwice()
  {
    // Writing the same context a second time must leave one copy: the expected rows below occur
    // once each, not twice.
    FillStore();
    FillStore();
    Assert.Equal(new[] { "3", "7", "9" }, Rows("SELECT ID FROM Objekty"));
    // Keyword 30 appears as an attribute even though no relation uses it.
    Assert.Equal(new[] { "10", "20", "30" }, Rows("SELECT ID FROM Atributy"));
    Assert.Equal(Rel.Select(r => string.Join(",", r)), Rows("SELECT ObjID, AtrID, PravdID FROM Relace"));
  }

  [Fact]
  public void CreateTablesAfterInsertsThatLeftTheConnectionOpen()
  {
    // The same eight names are passed to every CreateTables call, so each call rebuilds the same
    // tables.
    string[] names = { "A", "AID", "O", "OID", "R", "RO", "RA", "RT" };
    DataManager dm = new DataManager(m_Folder);
    Assert.True(dm.CreateTables(names));
    dm.InsertRow("A", "AID", 5);
    // CreateTables has to succeed right after InsertRow and again after an
    // InitInsertRow/InsertSimpleValue pair. Once disposed, both A and O are empty, so each
    // recreation drops the rows inserted before it.
    Assert.True(dm.CreateTables(names));
    dm.InitInsertRow("O", "OID");
    dm.InsertSimpleValue(7);
    Assert.True(dm.CreateTables(names));
    dm.Dispose();
    Assert.Empty(Rows("SELECT * FROM A"));
    Assert.Empty(Rows("SELECT * FROM O"));
  }

  [Fact]
  public void LatticeLabelsKeepADecimalPointUnderACzechCulture()
  {
    CultureInfo culture = System.Threading.Thread.CurrentThread.CurrentCulture;
    // Czech formatting uses a decimal comma. The labels must still come out as "0.3" and "0.6".
    System.Threading.Thread.CurrentThread.CurrentCulture = new CultureInfo("cs-CZ");
    string xml;
    try { xml = new ReziduovanySvaz(Degrees()).GetXmlPresentation().ToString(); }
    finally { System.Threading.Thread.CurrentThread.CurrentCulture = culture; }
    Assert.Equal(new[] { "0", "0.3", "0.6", "1" }, XDocument.Parse(xml).Descendants("Label").Select(l => l.Value));
  }

  static string Extent(CFCAforInflexFacade com, string atr, string deg)
  {
    // Attribute IDs and degree IDs are passed as comma lists ended by -1, with the degrees in the
    // same order as the attributes. Only the return code and lq are used here.
    com.GetConceptAextFuzzy(atr, deg, out int v, out string a, out string l, out string lq, out string at, out string amt,
      out string k, out string aq, out string nq, out string m, out string c, out string s, out string lf, out string ret);
    // Returns the extent list when the call reports "OK" and the error text otherwise, so a single
    // string comparison covers both cases.
    return ret == "OK" ? lq : ret;
  }

  [Fact]
  public void EngineStandInFindsTheExtentOfFuzzyAttributes()
  {
    string config = "<?xml version=\"1.0\" encoding=\"utf-8\"?> " + new XElement("DBConfig",
      new XElement("ConnectionString", FillStore()),
      new XElement("Objects", new XElement("TableName", "Objekty"), new XElement("FieldName", "ID")),
      new XElement("Attributes", new XElement("TableName", "Atributy"), new XElement("FieldName", "ID")),
      new XElement("Associations", new XElement("TableName", "Relace"), new XElement("ObjectFieldName", "ObjID"),
        new XElement("AttributeFieldName", "AtrID"), new XElement("TruthValueFieldName", "PravdID")));
    CFCAforInflexFacade com = new CFCAforInflexFacadeClass();
    // An empty lattice is refused. The lattice built from Degrees() is accepted.
    com.SetResiduatedLatticeXML(string.Empty, out string err);
    Assert.NotEqual("OK", err);
    com.SetResiduatedLatticeXML(new ReziduovanySvaz(Degrees()).GetXmlPresentation().ToString(), out err);
    Assert.Equal("OK", err);
    // Before SetDbSource the call reports an error instead of an extent.
    Assert.Equal("No data source set", Extent(com, "10,-1", "2,-1"));
    com.SetDbSource(config, ref err);
    Assert.Equal("OK", err);
    // Keyword 10 at degree 0.3 or higher: event 3 has it at 0.6 and event 7 at 0.3, so both
    // qualify. At 0.6 (the next line) only event 3 remains.
    Assert.Equal("3,7,-1", Extent(com, "10,-1", "2,-1"));
    Assert.Equal("3,-1", Extent(com, "10,-1", "3,-1"));
    // Both 10 and 20 at 0.3: event 3 has 0.6 and 0.3 and qualifies. Event 7 lacks 20 and event 9
    // lacks 10.
    Assert.Equal("3,-1", Extent(com, "10,20,-1", "2,2,-1"));
    // Degree 0 is met by every event, even for keyword 30, which no relation uses. Degree 1 (the
    // last line) is met by none, leaving only the -1 end marker.
    Assert.Equal("3,7,9,-1", Extent(com, "30,-1", "1,-1"));
    Assert.Equal("-1", Extent(com, "10,-1", "4,-1"));
  }

  [Fact]
  public void CreateTableFromDataTableCopiesTheRows()
  {
    DataTable t = new DataTable();
    t.Columns.Add("FCA_PK_RID", typeof(int));
    t.Columns.Add("Nazev", typeof(string));
    t.Columns.Add("Hodnota", typeof(double));
    t.Rows.Add(1, "a", 0.5);
    t.Rows.Add(2, null, 1.0);
    DataManager dm = new DataManager(m_Folder);
    // The second call is checked through the name it returns. That table holds the two rows once,
    // with the null as an empty field and 1.0 printed as "1".
    Assert.True(dm.CreateTableFromDataTable(t, out string name));
    Assert.True(dm.CreateTableFromDataTable(t, out name));
    dm.Dispose();
    Assert.Equal(new[] { "1,a,0.5", "2,,1" }, Rows("SELECT * FROM " + name));
  }
}
