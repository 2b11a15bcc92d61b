/*
 * Exercises the FCA library in memory: truth-value groups, residuated lattices with their order
 * and operations, fuzzy contexts and the tables built from them, and categorized contexts. Lattice
 * builds a five-degree lattice on 0 to 1. It sets the degrees, then builds their order, then
 * generates the operations from them, and the tests follow the same order when they build a
 * lattice by hand. Id turns a degree value into its OID, RoundTrip copies an object through
 * XmlSerializer, and FuzzyContext builds a three-object, two-attribute fuzzy context. Several
 * checks send an object through its XML form and compare the copy with the original.
 */
using System.Data;
using System.IO;
using System.Linq;
using System.Xml.Serialization;
using FCA.CommonClasses;
using FCA.ContextClasses;
using FCA.ResidualLatticeNS;
using FCA.TruthValues;
using Xunit;

public class FCATests
{
  static ResidualLattice Lattice(ResidualOperationTypeEnum typ)
  {
    // Name and Comment are set before anything else, including the empty comment.
    ResidualLattice rl = new ResidualLattice();
    rl.Name = "RL";
    rl.Comment = "";
    rl.OperationType = typ;
    // Five values evenly spread from 0 to 1, that is 0, 0.25, 0.5, 0.75 and 1, as the scale test
    // asserts.
    rl.AssignedTruthValues = TruthValuesGroup.CreateTruthValueGroup<double>("TV", TypeTruthValueEnum.Double, 5, 0.0, 1.0, 2);
    rl.CreateOrderForTV();
    rl.GenerateOperations();
    return rl;
  }

  static int Id(ResidualLattice rl, double v)
  {
    // Exact double comparison is used, which works for these quarter steps. First throws when no
    // degree has the value.
    return rl.AssignedTruthValues.TruthValues.First(t => (double)t.Value == v).TruthValueOID;
  }

  static T RoundTrip<T>(T o)
  {
    // The object is written to a string and read back, which gives a separate object graph.
    // Callers run InitAfterDeserialize on the copy themselves where they need it.
    XmlSerializer xs = new XmlSerializer(typeof(T));
    StringWriter sw = new StringWriter();
    xs.Serialize(sw, o);
    return (T)xs.Deserialize(new StringReader(sw.ToString()));
  }

  [Fact]
  public void TruthValueScale()
  {
    TruthValuesGroup tvg = TruthValuesGroup.CreateTruthValueGroup<double>("TV", TypeTruthValueEnum.Double, 5, 0.0, 1.0, 2);
    Assert.Equal(new[] { 0.0, 0.25, 0.5, 0.75, 1.0 }, tvg.TruthValues.Select(t => (double)t.Value));
    Assert.Equal(1.0, tvg.GetMaxTruthValue().Value);
    Assert.Equal(0.0, tvg.GetMinTruthValue().Value);

    TruthValuesController tvc = new TruthValuesController();
    tvc.AddGroup(tvg);
    TruthValuesController back = RoundTrip(tvc);
    ((IXmlDeserializable)back).InitAfterDeserialize();
    Assert.Equal(TypeTruthValueEnum.Double, back.TruthValuesGroup[0].Typ);
    Assert.Equal(tvg.TruthValues.Select(t => t.TruthValueOID), back.TruthValuesGroup[0].TruthValues.Select(t => t.TruthValueOID));
  }

  [Fact]
  public void ResidualLatticeOperationsAndXml()
  {
    ResidualLattice rl = Lattice(ResidualOperationTypeEnum.Łukasiewicz);
    // A chain of five degrees has four adjacent pairs, and the products cover every ordered pair:
    // 5 × 5 = 25.
    Assert.Equal(4, rl.Orders.Count);
    Assert.Equal(25, rl.Multiplications.Count);
    // Łukasiewicz product max(0, a + b − 1): 0.75 + 0.5 − 1 = 0.25.
    Assert.Equal(Id(rl, 0.25), rl.Multiplications.Single(m => m.FirstDegreeId == Id(rl, 0.75) && m.SecondDegreeId == Id(rl, 0.5)).ResultDegreeId);
    // Łukasiewicz residuum min(1, 1 − a + b): 1 − 0.75 + 0.25 = 0.5.
    Assert.Equal(Id(rl, 0.5), rl.Ress.Single(r => r.FirstDegreeId == Id(rl, 0.75) && r.SecondDegreeId == Id(rl, 0.25)).ResultDegreeId);

    // The XML round trip has to keep the operation type, the degree OIDs, every product result and
    // the top degree.
    ResidualLattice back = ResidualLattice.CreateFromXML(rl.GetXmlPresentation().ToString());
    Assert.Equal(ResidualOperationTypeEnum.Łukasiewicz, back.OperationType);
    Assert.Equal(rl.AssignedTruthValues.TruthValues.Select(t => t.TruthValueOID), back.AssignedTruthValues.TruthValues.Select(t => t.TruthValueOID));
    Assert.Equal(rl.Multiplications.Select(m => m.ResultDegreeId), back.Multiplications.Select(m => m.ResultDegreeId));
    Assert.Equal(rl.GetMaxTruthValue().TruthValueOID, back.GetMaxTruthValue().TruthValueOID);
  }

  [Fact]
  public void GodelLatticeAndIntegerDegreesSurviveXml()
  {
    ResidualLattice rl = new ResidualLattice();
    rl.Name = "G";
    rl.Comment = "";
    rl.OperationType = ResidualOperationTypeEnum.Gödel;
    // Three integer degrees on 0..10 give the values 0, 5 and 10, as the read-back check below
    // shows.
    rl.AssignedTruthValues = TruthValuesGroup.CreateTruthValueGroup<int>("TV", TypeTruthValueEnum.Integer, 3, 0, 10, 0);
    rl.CreateOrderForTV();
    rl.GenerateOperations();
    int[] ids = rl.AssignedTruthValues.TruthValues.Select(t => t.TruthValueOID).ToArray();
    // The Gödel product is the minimum: min(10, 5) = 5, that is ids[1].
    Assert.Equal(ids[1], rl.Multiplications.Single(m => m.FirstDegreeId == ids[2] && m.SecondDegreeId == ids[1]).ResultDegreeId);
    // The Gödel residuum a → b is the top degree when a ≤ b: 5 ≤ 10 gives 10, that is ids[2].
    Assert.Equal(ids[2], rl.Ress.Single(r => r.FirstDegreeId == ids[1] && r.SecondDegreeId == ids[2]).ResultDegreeId);

    ResidualLattice back = ResidualLattice.CreateFromXML(rl.GetXmlPresentation().ToString());
    Assert.Equal(ResidualOperationTypeEnum.Gödel, back.OperationType);
    // The integer type and the boxed int values have to survive XML as ints, not as doubles.
    Assert.Equal(TypeTruthValueEnum.Integer, back.AssignedTruthValues.Typ);
    Assert.Equal(new object[] { 0, 5, 10 }, back.AssignedTruthValues.TruthValues.Select(t => t.Value));
  }

  [Fact]
  public void LatticeOrderFaults()
  {
    // Degrees 1..5: the chain 1 < 2 and the separate cycle 3 < 4 < 5 < 3 (four pairs, no side twice).
    ResidualLattice rl = Lattice(ResidualOperationTypeEnum.Łukasiewicz);
    int[] ids = rl.AssignedTruthValues.TruthValues.Select(t => t.TruthValueOID).ToArray();
    // Orders[0] stays as the pair 1 < 2. Orders 1 to 3 are rewritten into the cycle.
    rl.Orders[1].LessDegreeID = ids[2];
    rl.Orders[1].GreaterDegreeID = ids[3];
    rl.Orders[2].LessDegreeID = ids[3];
    rl.Orders[2].GreaterDegreeID = ids[4];
    rl.Orders[3].LessDegreeID = ids[4];
    rl.Orders[3].GreaterDegreeID = ids[2];
    // The sort runs on a task, so a sort that keeps running cannot hang the test runner.
    System.Threading.Tasks.Task sort = System.Threading.Tasks.Task.Run(() => rl.SortTruthValues());
    // WaitAny returns 0 only if the sort finished within ten seconds. The next assertion expects
    // it to have ended with an exception.
    Assert.True(System.Threading.Tasks.Task.WaitAny(new[] { sort }, 10000) == 0, "SortTruthValues does not end");
    Assert.NotNull(sort.Exception);

    // Not a full order, then no order at all: the messages come back.
    rl = Lattice(ResidualOperationTypeEnum.Łukasiewicz);
    // A stresser is added, and Orders[1] is given the same lower degree as Orders[0]. Two pairs
    // now start from one degree, so the degrees no longer form a single chain.
    rl.Stressers.Add(rl.GetNewStresser());
    rl.Orders[1].LessDegreeID = rl.Orders[0].LessDegreeID;
    Assert.Contains("The order of truth values is not full order", rl.CheckStresserMappings());
    rl.Orders.Clear();
    // With the order list empty, the report must not claim there is no problem.
    Assert.DoesNotContain(" --- No problem ---", rl.CheckStresserMappings());

    // The bottom degree has the largest id.
    rl = Lattice(ResidualOperationTypeEnum.Łukasiewicz);
    TruthValue bottom = rl.AssignedTruthValues.TruthValues[0];
    // Only the OID is changed, and the order is rebuilt from the new IDs.
    bottom.TruthValueOID = 9;
    rl.CreateOrderForTV();
    TruthValue[] pole = rl.GetTVPole();
    // GetTVPole indexes degrees by OID, so the array reaches index 9 and holds the same object at
    // that slot. The top degree likewise sits at its own OID.
    Assert.Same(bottom, pole[9]);
    Assert.Same(rl.GetMaxTruthValue(), pole[rl.GetMaxTruthValue().TruthValueOID]);
  }

  static Context FuzzyContext(ResidualLattice rl)
  {
    Context c = new Context();
    c.TruthValuesGroup = rl.AssignedTruthValues;
    // Objects are given OIDs 1 to 3, which the relation rows below refer to.
    for (int o = 1; o <= 3; o++) c.AddContextObject(new ContextObject { OID = o, Name = "O" + o });
    foreach (string n in new[] { "A", "B" })
    {
      ContextAtribut a = c.NewContextAtribut();
      a.AtributeName = n;
      // Attributes are created by the context and passed by ref to AddContextAtribut. Their IDs 1
      // and 2 are the ones the relation rows use.
      c.AddContextAtribut(ref a);
    }
    // Each row is object, attribute and 1-based degree index. For example, {1, 1, 4} gives object
    // 1 attribute A at 0.75, and {3, 2, 5} gives object 3 attribute B at 1. Object 2 has no B.
    int[,] rels = { { 1, 1, 4 }, { 1, 2, 2 }, { 2, 1, 3 }, { 3, 2, 5 } };
    for (int i = 0; i < rels.GetLength(0); i++)
    {
      ContextRelation r = c.NewContextRelation();
      r.ObjectID = rels[i, 0];
      r.AtributeID = rels[i, 1];
      // The index is turned into the degree's OID, because relations store OIDs, not values.
      r.TruthValueID = rl.AssignedTruthValues.TruthValues[rels[i, 2] - 1].TruthValueOID;
      c.AddContextRelation(r);
    }
    // Called on a context that was built by hand. After it, relations point at their attribute
    // objects, as the read-back test checks.
    c.InitAfterDeserialize();
    return c;
  }

  [Fact]
  public void FuzzyContextXmlAndTables()
  {
    ResidualLattice rl = Lattice(ResidualOperationTypeEnum.Łukasiewicz);
    Context c = FuzzyContext(rl);

    // The lattice is passed in, so degree OIDs in the XML resolve against the same degree group.
    Context back = Context.CreateFromXML(c.GetXmlPresentation().ToString(), rl);
    Assert.Equal(3, back.CObjects.Count);
    Assert.Equal(new[] { "A", "B" }, back.CAtributes.Select(a => a.AtributeName));
    Assert.Equal(c.CRelations.Select(r => r.TruthValueID), back.CRelations.Select(r => r.TruthValueID));
    // Relation 1 (object 1, B) has to point at the very attribute object in CAtributes[1], not at
    // an equal copy.
    Assert.Same(back.CAtributes[1], back.CRelations[1].Atribut);

    // One row per object with a column per attribute. Object 1 shows 0.75 for A and 0.25 for B,
    // and the missing pair (object 2, B) is DBNull.
    DataTable ctx = back.GetTableContext();
    Assert.Equal(3, ctx.Rows.Count);
    Assert.Equal(0.75, System.Convert.ToDouble(ctx.Rows[0]["A"]));
    Assert.Equal(0.25, System.Convert.ToDouble(ctx.Rows[0]["B"]));
    Assert.Equal(System.DBNull.Value, ctx.Rows[1]["B"]);

    Assert.Equal(4, back.GetTableRelations().Rows.Count);
    // Every key of each map has to name a column in the matching table.
    foreach (var pair in new[] {
      (back.GetTableObjects(), back.GetMapObjects()),
      (back.GetTableAtributes(), back.GetMapAtributes()),
      (back.GetTableRelations(), back.GetMapRelations()),
      (back.GetTableTruthValues(), back.GetMapTruthValues()) })
      foreach (string col in pair.Item2.Keys)
        Assert.True(pair.Item1.Columns.Contains(col), col);
  }

  [Fact]
  public void ContextTablesFromLoadedFiles()
  {
    // Relations in attribute order: one row per object.
    ResidualLattice rl = Lattice(ResidualOperationTypeEnum.Łukasiewicz);
    Context c = FuzzyContext(rl);
    // Relations sorted by attribute are no longer grouped by object.
    c.CRelations = c.CRelations.OrderBy(r => r.AtributeID).ToList();
    Context back = Context.CreateFromXML(c.GetXmlPresentation().ToString(), rl);
    // Even so, the first column holds the object IDs once each, in order.
    Assert.Equal(new[] { "1", "2", "3" }, back.GetContextDataTable().Rows.Cast<DataRow>().Select(r => (string)r[0]));
    DataTable ctx = back.GetTableContext();
    Assert.Equal(3, ctx.Rows.Count);
    Assert.Equal(0.25, System.Convert.ToDouble(ctx.Rows[0]["B"]));

    // Two attributes labelled A: the relation to the second one lands in the kept one.
    string xml = "<FCA><Context><Objects><Object id=\"1\"><Label>O1</Label></Object></Objects><Attribs>"
      + "<Attrib id=\"1\"><Label>A</Label></Attrib><Attrib id=\"2\"><Label>A</Label></Attrib><Attrib id=\"3\"><Label>B</Label></Attrib>"
      + "</Attribs><Rels><Rel objectId=\"1\" attribId=\"2\" /><Rel objectId=\"1\" attribId=\"3\" /></Rels></Context></FCA>";
    // With no lattice the context is crisp, and a relation shows as the string "1".
    back = Context.CreateFromXML(xml, null);
    // The duplicate label is kept once, so only A and B remain.
    Assert.Equal(new[] { "A", "B" }, back.CAtributes.Select(a => a.AtributeName));
    DataRow row = back.GetTableContext().Rows.Cast<DataRow>().Single();
    Assert.Equal("1", row["A"]);
    Assert.Equal("1", row["B"]);
    // The first relation, written against attribute 2, points at the kept A.
    Assert.Same(back.CAtributes[0], back.CRelations[0].Atribut);
  }

  [Fact]
  public void ContextReadBackBySerializerHandsOutNewRelationIds()
  {
    Context c = FuzzyContext(Lattice(ResidualOperationTypeEnum.Łukasiewicz));
    Context back = RoundTrip(c);
    back.InitAfterDeserialize();
    Assert.Equal(4, back.CRelations.Count);
    // The serializer copy still hands out relation IDs: a new relation's RID must differ from all
    // four existing ones.
    long rid = back.NewContextRelation().RID;
    Assert.DoesNotContain(back.CRelations, r => r.RID == rid);
  }

  [Fact]
  public void CategorizedContextFromDataTable()
  {
    ResidualLattice rl = Lattice(ResidualOperationTypeEnum.Łukasiewicz);
    Context src = new Context();
    // A crisp source context with four objects and two attributes, with no degree on its
    // relations.
    for (int o = 1; o <= 4; o++) src.AddContextObject(new ContextObject { OID = o, Name = "O" + o });
    foreach (string n in new[] { "Barva", "Velikost" })
    {
      ContextAtribut a = src.NewContextAtribut();
      a.AtributeName = n;
      src.AddContextAtribut(ref a);
    }
    // Barva: objects 1, 2; Velikost: objects 1, 3, 4
    foreach (var (o, a) in new[] { (1, 1), (1, 2), (2, 1), (3, 2), (4, 2) })
    {
      ContextRelation r = src.NewContextRelation();
      r.ObjectID = o;
      r.AtributeID = a;
      src.AddContextRelation(r);
    }
    src.InitAfterDeserialize();

    CategorizedContextDefs defs = new CategorizedContextDefs(rl, "Kat");
    // Only Barva is assigned to the category definition. Barva and Velikost are also grouped under
    // G.
    defs.AddAttribute(src.CAtributes[0]);
    defs.Selected = true;
    CategoryAttributeGroup grp = new CategoryAttributeGroup { GroupName = "G", GroupID = 1 };
    grp.Attributes.Add(1, "Barva");
    grp.Attributes.Add(2, "Velikost");
    defs.AttributeGroups.Add(grp);
    CategorizedContextManager mgr = new CategorizedContextManager { SourceContext = src, Lattice = rl };
    mgr.Kategorie.Add(defs);

    DataTable mapping = new DataTable();
    mapping.Columns.Add("Category", typeof(int));
    mapping.Columns.Add("ObjectID", typeof(string));
    // The mapping table passed in is filled with a Category/ObjectID row for each object, four in
    // all.
    DataTable cat = mgr.GetActiveCategorizedContextDataTable(mapping);

    // Two categories: without Barva (objects 3, 4) and with it (objects 1, 2).
    Assert.Equal(2, cat.Rows.Count);
    Assert.Equal(4, mapping.Rows.Count);
    Assert.Equal(4, mgr.AllObjectsCount("Kat"));
    DataRow with = cat.Rows.Cast<DataRow>().Single(r => r["Barva"] != System.DBNull.Value);
    // Among objects 1 and 2 (with Barva) every one has Barva, giving 1.0, but only object 1 has
    // Velikost, giving 1 of 2 = 0.5.
    Assert.Equal(1.0, System.Convert.ToDouble(with["Barva"]));
    Assert.Equal(0.5, System.Convert.ToDouble(with["Velikost"]));
    DataRow without = cat.Rows.Cast<DataRow>().Single(r => r["Barva"] == System.DBNull.Value);
    // Objects 3 and 4 (without Barva) both have Velikost, giving 2 of 2 = 1.0.
    Assert.Equal(1.0, System.Convert.ToDouble(without["Velikost"]));

    // The manager goes through XmlSerializer. The copy has to keep the category name, its assigned
    // attribute and the group with both entries of its dictionary.
    CategorizedContextManager back = RoundTrip(mgr);
    CategorizedContextDefs d = back.Kategorie.Single();
    Assert.Equal("Kat", d.CategoryName);
    Assert.Equal("Barva", d.AssignedAttributes.Single().AtributeName);
    Assert.Equal("G", d.AttributeGroups.Single().GroupName);
    Assert.Equal("Velikost", d.AttributeGroups.Single().Attributes[2]);
    Assert.True(d.AttributeGroups.Single().Attributes.ContainsValue("Barva"));
  }
}
