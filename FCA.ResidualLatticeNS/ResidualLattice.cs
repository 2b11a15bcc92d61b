/*
 * Holds a finite residuated lattice over a group of truth degrees. It keeps a chain order stored
 * as less/greater id pairs, multiplication and residuum tables stored as id triples, and stressers
 * that map degrees to degrees. Tables for the Łukasiewicz and Gödel types are generated from each
 * degree's position in the list, so the list must first be in chain order: CreateOrderForTV
 * records that order and SortTruthValues rebuilds the list from the pairs. Removing a degree drops
 * every pair, triple and mapping that names its id. GetXmlPresentation writes the lattice to XML
 * and CreateFromXML rebuilds it, reading orders before stressers because G-type stressers are
 * rebuilt from the top and bottom degrees of the order.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using FCA.TruthValues;
using System.Xml;
using System.Data;
using FCA.ResidualLatticeNS.Operations;

namespace FCA.ResidualLatticeNS
{
  public class ResidualLattice : FCA.CommonClasses.IUserXMLPresentation
  {
    #region Data Members

    /// <summary>
    /// The degree group shared by all operations; several methods use it without a null check, so
    /// it must be set before generating tables, serializing, removing a degree or calling
    /// GetTVPole.
    /// </summary>
    private TruthValuesGroup m_AssignedTruthValues = null;
    private string m_Comment;
    /// <summary>
    /// Defaults to Łukasiewicz, so a new lattice generates Łukasiewicz tables unless the type is
    /// changed first.
    /// </summary>
    private ResidualOperationTypeEnum m_OperationType = ResidualOperationTypeEnum.Łukasiewicz;
    /// <summary>
    /// Each entry holds first, second and result degree ids; a generated table has one entry per
    /// ordered pair of degrees, so n degrees give n*n entries.
    /// </summary>
    private List<Multipl> m_Multiplications;
    /// <summary>
    /// Same layout as the multiplication table, holding the residuum (implication) results.
    /// </summary>
    private List<Res> m_Ress;
    private List<Stresser> m_Stressers;
    private string m_Name;
    /// <summary>
    /// Each pair names a degree and its immediate successor; a full chain of n degrees has n-1
    /// pairs.
    /// </summary>
    private List<Order> m_Orders;

    #endregion

    #region Properties

    public TruthValuesGroup AssignedTruthValues
    {
      get { return m_AssignedTruthValues; }
      set { m_AssignedTruthValues = value; }
    }

    public String Comment
    {
      get { return m_Comment; }
      set { m_Comment = value; }
    }

    public ResidualOperationTypeEnum OperationType
    {
      get { return m_OperationType; }
      set { m_OperationType = value; }
    }

    public List<Multipl> Multiplications
    {
      get { return m_Multiplications; }
      set { m_Multiplications = value; }
    }

    public List<Res> Ress
    {
      get { return m_Ress; }
      set { m_Ress = value; }
    }

    public List<Stresser> Stressers
    {
      get { return m_Stressers; }
      set { m_Stressers = value; }
    }

    public string Name
    {
      get { return m_Name; }
      set { m_Name = value; }
    }

    public List<Order> Orders
    {
      get { return m_Orders; }
      set { m_Orders = value; }
    }

    public List<Order> GetOrder()
    {

      return null;
    }

    #endregion

    #region Methods

    /// <summary>
    /// The four lists always start empty and non-null; the degree group, name and comment stay null
    /// until assigned.
    /// </summary>
    public ResidualLattice()
    {
      m_Multiplications = new List<Multipl>();
      m_Ress = new List<Res>();
      m_Stressers = new List<Stresser>();
      m_Orders = new List<Order>();
    }

    /// <summary>
    /// The new lattice gets new entry objects for multiplications, residua and orders, so editing
    /// the copy's entries or lists leaves this lattice's untouched; the degree group and stressers
    /// are copied through their own Clone methods.
    /// </summary>
    public ResidualLattice Clone()
    {
      ResidualLattice rl = new ResidualLattice();
      rl.m_OperationType = m_OperationType;
      rl.m_Comment = m_Comment;
      rl.m_Name = m_Name;

      // A lattice with no degree group yields a copy with none, rather than failing.
      rl.m_AssignedTruthValues = m_AssignedTruthValues != null ? m_AssignedTruthValues.Clone() : null;

      Multipl copyMultipl = null;
      foreach (Multipl item in m_Multiplications)
      {
        copyMultipl = new Multipl();
        copyMultipl.FirstDegreeId = item.FirstDegreeId;
        copyMultipl.SecondDegreeId = item.SecondDegreeId;
        copyMultipl.ResultDegreeId = item.ResultDegreeId;
        rl.m_Multiplications.Add(copyMultipl);
      }

      Res copyRes = null;
      foreach (Res item in m_Ress)
      {
        copyRes = new Res();
        copyRes.FirstDegreeId = item.FirstDegreeId;
        copyRes.SecondDegreeId = item.SecondDegreeId;
        copyRes.ResultDegreeId = item.ResultDegreeId;
        rl.m_Ress.Add(copyRes);
      }

      Order copyOrder = null;
      foreach (Order item in this.Orders)
      {
        copyOrder = new Order();
        copyOrder.LessDegreeID = item.LessDegreeID;
        copyOrder.GreaterDegreeID = item.GreaterDegreeID;
        rl.Orders.Add(copyOrder);
      }

      Stresser copyStresser = null;
      if (this.Stressers.Count > 0)
      {
        foreach (Stresser item in this.Stressers)
        {
          copyStresser = item.Clone();
          rl.Stressers.Add(copyStresser);
        }
      }

      return rl;
    }

    /// <summary>
    /// An unnamed lattice shows a fixed label, so lists that display it never show an empty entry.
    /// </summary>
    public override string ToString()
    {
      return m_Name ?? "Residual lattice";
    }

    /// <summary>
    /// User tables are hand-entered and must not be overwritten, and an empty group has nothing to
    /// map, so both cases leave the tables as they are.
    /// </summary>
    public void GenerateOperations()
    {
      if (OperationType == ResidualOperationTypeEnum.User) return;
      if (m_AssignedTruthValues.ValuesCount == 0) return;
      GenerujTVOperations();
    }

    /// <summary>
    /// Only user-entered tables are cleared here; generated Łukasiewicz or Gödel tables stay
    /// because GenerateOperations rebuilds them on demand.
    /// </summary>
    public void ClearOperationsUserT()
    {
      if (OperationType == ResidualOperationTypeEnum.User)
      {
        m_Multiplications.Clear();
        m_Ress.Clear();
      }
    }

    /// <summary>
    /// Gives each degree an evenly spaced number in [0, 1] by its position in the list, then
    /// computes every ordered pair's conjunction and implication and stores them as id triples,
    /// replacing both tables.
    /// </summary>
    private void GenerujTVOperations()
    {
      int poc = m_AssignedTruthValues.ValuesCount;

      // MapRow is a struct, so map[i++].IDValue writes into the array element itself and no
      // constructor call is needed.
      MapRow[] map = new MapRow[poc];

      int i = 0;
      foreach (TruthValue tv in m_AssignedTruthValues.TruthValues)
      {
        map[i++].IDValue = tv.TruthValueOID;
      }

      // Spacing between neighbouring degrees; with 5 degrees it is 0.25, giving the values 0,
      // 0.25, 0.5, 0.75 and 1.
      double diff = 1.0 / (poc - 1);
      // The ends are set exactly rather than computed, so the bottom and top degrees match 0 and 1
      // without rounding error.
      map[0].FValue = 0.0;
      map[poc - 1].FValue = 1.0;

      for (int k = 1; k < poc - 1; k++)
      {
        map[k].FValue = k * diff;
      }

      Res res = null;
      Multipl mul = null;
      int idImpl = -1;
      int idKonj = -1;

      // Both tables are cleared first so a regeneration after degrees change never leaves stale
      // triples behind.
      m_Ress.Clear();
      m_Multiplications.Clear();
      bool luka = OperationType == ResidualOperationTypeEnum.Łukasiewicz;

      for (int x = 0; x < poc; x++)
      {
        for (int y = 0; y < poc; y++)
        {
          res = new Res();
          res.FirstDegreeId = map[x].IDValue;
          res.SecondDegreeId = map[y].IDValue;

          mul = new Multipl();
          mul.FirstDegreeId = map[x].IDValue;
          mul.SecondDegreeId = map[y].IDValue;

          GetResultID(luka, map, x, y, out idImpl, out idKonj);

          res.ResultDegreeId = idImpl;
          mul.ResultDegreeId = idKonj;

          m_Ress.Add(res);
          m_Multiplications.Add(mul);
        }
      }
    }

    /// <summary>
    /// Looks up the ids of the results for one pair of positions; each result stays -1 when no
    /// degree carries a matching number.
    /// </summary>
    private void GetResultID(bool lukasiewitz, MapRow[] map, int firstIx, int secondIx,
      out int idImpl, out int idKonj)
    {
      double left = map[firstIx].FValue;
      double right = map[secondIx].FValue;
      idImpl = -1;
      idKonj = -1;

      if (lukasiewitz)
      {
        // Łukasiewicz conjunction max(0, a + b - 1): with 5 degrees, 0.75 and 0.5 give 0.25, which
        // is the degree at index 1.
        double resKon = Math.Max(0, left + right - 1);
        foreach (MapRow mr in map)
        {
          // Rounding both sides to 6 decimals lets sums such as 0.1 + 0.2 match the stored 0.3
          // despite floating-point error.
          if (Math.Round(mr.FValue, 6) == Math.Round(resKon, 6))
          {
            idKonj = mr.IDValue;
            break;
          }
        }

        // Łukasiewicz implication min(1, 1 - a + b): 0.75 and 0.5 give 0.75, the degree at index
        // 3; whenever a <= b the result is the top.
        double resImp = Math.Min(1, 1 + right - left);
        foreach (MapRow mr in map)
        {
          if (Math.Round(mr.FValue, 6) == Math.Round(resImp, 6))
          {
            idImpl = mr.IDValue;
            break;
          }
        }
        
      }
      else
      {
        // Gödel conjunction is the minimum, so the id comes straight from whichever position holds
        // the smaller number and no search is needed.
        if (Math.Min(left, right) == left) idKonj = map[firstIx].IDValue; else idKonj = map[secondIx].IDValue;
        // Gödel implication yields the right operand when left > right and otherwise the top
        // degree, the last entry of the map.
        if (left > right) idImpl = map[secondIx].IDValue; else idImpl = map[map.Length - 1].IDValue;
      }
    }

    /// <summary>
    /// Removes a degree and then every order pair, table triple and stresser mapping that uses its
    /// id, so no remaining entry points at a missing degree.
    /// </summary>
    public void RemoveTruthValue(TruthValue truthValue)
    {
      // A null degree throws ArgumentNullException before anything is changed.
      if (truthValue == null) throw new ArgumentNullException("Není předána pravdivostní hodnota pro odstranění");

      int id = truthValue.TruthValueOID;
      if (m_Ress != null)
        if (m_Ress.Count > 0)
        {
          // Matches are gathered first and removed afterwards, because removing from a List during
          // its foreach throws InvalidOperationException.
          List<Res> foundRes = new List<Res>();
          foreach (Res item in m_Ress)
          {
            if (item.FirstDegreeId == id
              | item.SecondDegreeId == id
              | item.ResultDegreeId == id) foundRes.Add(item);
          }

          foreach (Res item in foundRes) m_Ress.Remove(item);
        }

      if (m_Multiplications != null)
        if (m_Multiplications.Count > 0)
        {
          List<Multipl> foundMultipl = new List<Multipl>();
          foreach (Multipl item in m_Multiplications)
          {
            if (item.FirstDegreeId == id
              | item.SecondDegreeId == id
              | item.ResultDegreeId == id) foundMultipl.Add(item);
          }

          foreach (Multipl item in foundMultipl) m_Multiplications.Remove(item);
        }

      if (m_Stressers != null)
        if (m_Stressers.Count > 0)
        {
          List<Maping> foundMaps = null;
          foreach (Stresser item in m_Stressers)
          {
            foundMaps = new List<Maping>();
            foreach (Maping maping in item.Mappings)
            {
              // A mapping is dropped when either end is the removed degree, which leaves that
              // stresser with fewer mappings than degrees.
              if (maping.FromDegreeId == id | maping.ToDegreeId == id) foundMaps.Add(maping);
            }

            foreach (Maping maping in foundMaps) item.Mappings.Remove(maping);
          }
        }

      if (m_Orders != null)
        if (m_Orders.Count > 0)
        {
          List<Order> foundOrders = new List<Order>();
          foreach (Order item in m_Orders)
          {
            if (item.GreaterDegreeID == id | item.LessDegreeID == id) foundOrders.Add(item);
          }

          foreach (Order item in foundOrders) m_Orders.Remove(item);
        }

      m_AssignedTruthValues.TruthValues.Remove(truthValue);
    }

    /// <summary>
    /// Writes the whole lattice as indented XML into a new StringBuilder: the degrees, order pairs,
    /// both tables and stressers, all nested under FCA/TruthDegrees.
    /// </summary>
    public StringBuilder GetXmlPresentation()
    {
      StringBuilder xmlBuilder = new StringBuilder();
      XmlWriterSettings writerSettings = new XmlWriterSettings();
      writerSettings.Indent = true;
      writerSettings.Encoding = Encoding.UTF8;
      // The automatic declaration is turned off and written by hand so it always states utf-8; a
      // writer over a StringBuilder would otherwise declare its own encoding.
      writerSettings.OmitXmlDeclaration = true;
      using (XmlWriter xmlBuild = XmlWriter.Create(xmlBuilder, writerSettings))
      {
        xmlBuild.WriteStartDocument();
        xmlBuild.WriteRaw(@"<?xml version=""1.0"" encoding=""utf-8""?> ");
        xmlBuild.WriteStartElement("FCA");
        xmlBuild.WriteAttributeString("version", "1.0");
        xmlBuild.WriteStartElement("TruthDegrees");
        xmlBuild.WriteAttributeString("name", Name);

        // count is written from the group's value count; CreateFromXML reads the degree, order,
        // table and user-stresser lists only when this count is above zero.
        xmlBuild.WriteAttributeString("count", XmlConvert.ToString(m_AssignedTruthValues.ValuesCount));
        string opsType;
        // Operation types map to L, G and U; any other value writes an empty code, which
        // CreateFromXML reads back as User.
        if (m_OperationType == ResidualOperationTypeEnum.Łukasiewicz)
          opsType = "L";
        else if (m_OperationType == ResidualOperationTypeEnum.Gödel)
          opsType = "G";
        else if (m_OperationType == ResidualOperationTypeEnum.User)
          opsType = "U";
        else
          opsType = "";

        xmlBuild.WriteAttributeString("ops", opsType);
        xmlBuild.WriteElementString("Comment", m_Comment);
        xmlBuild.WriteElementString("TypeValues", m_AssignedTruthValues.Typ.ToString());
        xmlBuild.WriteStartElement("Degrees");
        foreach (TruthValue item in m_AssignedTruthValues.TruthValues)
        {
          xmlBuild.WriteStartElement("Degree");

          xmlBuild.WriteAttributeString("id", XmlConvert.ToString(item.TruthValueOID));

          xmlBuild.WriteElementString("Label", item.ValueString);

          xmlBuild.WriteEndElement();
        }
        xmlBuild.WriteEndElement();

        xmlBuild.WriteStartElement("Orders");
        foreach (Order item in m_Orders)
        {
          xmlBuild.WriteStartElement("Order");
          xmlBuild.WriteAttributeString("lessDegreeId", XmlConvert.ToString(item.LessDegreeID));
          xmlBuild.WriteAttributeString("greaterDegreeId", XmlConvert.ToString(item.GreaterDegreeID));
          xmlBuild.WriteEndElement();
        }
        xmlBuild.WriteEndElement();

        xmlBuild.WriteStartElement("Mults");
        foreach (Multipl item in m_Multiplications)
        {
          xmlBuild.WriteStartElement("Mult");
          xmlBuild.WriteAttributeString("firstDegreeId", XmlConvert.ToString(item.FirstDegreeId));
          xmlBuild.WriteAttributeString("secondDegreeId", XmlConvert.ToString(item.SecondDegreeId));
          xmlBuild.WriteAttributeString("resultDegreeId", XmlConvert.ToString(item.ResultDegreeId));
          xmlBuild.WriteEndElement();
        }
        xmlBuild.WriteEndElement();

        xmlBuild.WriteStartElement("Ress");
        foreach (Res item in m_Ress)
        {
          xmlBuild.WriteStartElement("Res");
          xmlBuild.WriteAttributeString("firstDegreeId", XmlConvert.ToString(item.FirstDegreeId));
          xmlBuild.WriteAttributeString("secondDegreeId", XmlConvert.ToString(item.SecondDegreeId));
          xmlBuild.WriteAttributeString("resultDegreeId", XmlConvert.ToString(item.ResultDegreeId));
          xmlBuild.WriteEndElement();
        }
        xmlBuild.WriteEndElement();

        // Stressers go straight under TruthDegrees, after Ress, where CreateFromXML looks for them
        // with SelectNodes("Stresser").
        if (Stressers.Count > 0)
        {
          foreach (Stresser item in Stressers)
          {
            xmlBuild.WriteStartElement("Stresser");
            xmlBuild.WriteAttributeString("name", item.Name);
            if (item.Which == StresserTypeEnum.Stresser_U)
            {
              foreach (Maping mapng in item.Mappings)
              {
                xmlBuild.WriteStartElement("Map");
                xmlBuild.WriteAttributeString("fromDegreeId", XmlConvert.ToString(mapng.FromDegreeId));
                xmlBuild.WriteAttributeString("toDegreeId", XmlConvert.ToString(mapng.ToDegreeId));
                xmlBuild.WriteEndElement();
              }
            }
            else
            {
              // Every non-user type other than G is written as I.
              string whichCode = item.Which == StresserTypeEnum.Stresser_G ? "G" : "I";
              xmlBuild.WriteAttributeString("which", whichCode);
            }
            xmlBuild.WriteEndElement();
          }
        }
        // Closes TruthDegrees and then FCA.
        xmlBuild.WriteEndElement();
        xmlBuild.WriteEndElement();
        xmlBuild.WriteEndDocument();
        xmlBuild.Flush();
      }
      return xmlBuilder;
    }

    /// <summary>
    /// Records the list's current order as the chain: for ids 7, 3, 9 the pairs become (7, 3) and
    /// (3, 9). A missing or empty group just clears the pairs.
    /// </summary>
    public void CreateOrderForTV()
    {
      if (m_AssignedTruthValues != null && m_AssignedTruthValues.ValuesCount > 0)
      {
        m_Orders.Clear();
        Order crtO = null;
        for (int i = 0; i < m_AssignedTruthValues.ValuesCount - 1; i++)
        {
          crtO = new Order();
          crtO.LessDegreeID = m_AssignedTruthValues.TruthValues[i].TruthValueOID;
          crtO.GreaterDegreeID = m_AssignedTruthValues.TruthValues[i + 1].TruthValueOID;
          m_Orders.Add(crtO);
        }
      }
      else
      {
        m_Orders.Clear();
      }
    }

    /// <summary>
    /// Parses XML written by GetXmlPresentation. It throws ArgumentException when FCA/TruthDegrees
    /// is absent, and parse errors or missing attributes surface as exceptions from the XML and int
    /// parsers.
    /// </summary>
    public static ResidualLattice CreateFromXML(string AXml)
    {
      ResidualLattice rl = null;

      XmlDocument xdoc = new XmlDocument();
      // With no resolver the document cannot pull external entities or DTDs.
      xdoc.XmlResolver = null;
      xdoc.LoadXml(AXml);
      XmlNode xn = xdoc.SelectSingleNode("FCA/TruthDegrees");
      if (xn == null) throw new ArgumentException("The structure of document is not recognized");

      rl = new ResidualLattice();
      rl.Name = xn.Attributes["name"].Value;

      string opsTyp = xn.Attributes["ops"].Value;
      // Any code other than L or G, including an empty one, becomes User, so the tables read below
      // are kept as written.
      if (opsTyp == "L")
        rl.OperationType = ResidualOperationTypeEnum.Łukasiewicz;
      else if (opsTyp == "G")
        rl.OperationType = ResidualOperationTypeEnum.Gödel;
      else
        rl.OperationType = ResidualOperationTypeEnum.User;

      int cnt = int.Parse(xn.Attributes["count"].Value ?? "0");
      rl.Comment = xn.SelectSingleNode("Comment").InnerText;
      TypeTruthValueEnum nwTyp = TypeTruthValueEnum.String;
      // Files without TypeValues are read as string degrees; an unknown type name also falls back
      // to String.
      string strType = xn.SelectSingleNode("TypeValues") == null ? TypeTruthValueEnum.String.ToString() :
        xn.SelectSingleNode("TypeValues").InnerText;
      if (strType == TypeTruthValueEnum.Integer.ToString())
        nwTyp = TypeTruthValueEnum.Integer;
      else if (strType == TypeTruthValueEnum.Double.ToString())
        nwTyp = TypeTruthValueEnum.Double;

      TruthValuesGroup tvg = new TruthValuesGroup();
      tvg.Typ = nwTyp;
      rl.AssignedTruthValues = tvg;
      XmlNode listNode = null;
      listNode = xn.SelectSingleNode("Degrees");
      TruthValue crtTv = null;
      // Each Degree child becomes a new degree; its first child is the Label element, parsed
      // according to the degree type.
      if (listNode != null & cnt > 0)
        foreach (XmlNode tvn in listNode.ChildNodes)
        {
          crtTv = tvg.CreateNewTruthValue();
          crtTv.TruthValueOID = int.Parse(tvn.Attributes["id"].Value);
          if (nwTyp == TypeTruthValueEnum.Integer)
            crtTv.Value = int.Parse(tvn.FirstChild.InnerText);
          else if (nwTyp == TypeTruthValueEnum.Double)
            crtTv.Value = double.Parse(tvn.FirstChild.InnerText);
          else
            crtTv.Value = tvn.FirstChild.InnerText;
          tvg.TruthValues.Add(crtTv);
        }

      Order crtO = null;
      listNode = xn.SelectSingleNode("Orders");
      if (listNode != null & cnt > 0)
        foreach (XmlNode on in listNode.ChildNodes)
        {
          crtO = new Order();
          crtO.LessDegreeID = int.Parse(on.Attributes["lessDegreeId"].Value);
          crtO.GreaterDegreeID = int.Parse(on.Attributes["greaterDegreeId"].Value);
          rl.m_Orders.Add(crtO);
        }

      Multipl crtM = null;
      listNode = xn.SelectSingleNode("Mults");
      if (listNode != null & cnt > 0)
        foreach (XmlNode mn in listNode.ChildNodes)
        {
          crtM = new Multipl();
          crtM.FirstDegreeId = int.Parse(mn.Attributes["firstDegreeId"].Value);
          crtM.SecondDegreeId = int.Parse(mn.Attributes["secondDegreeId"].Value);
          crtM.ResultDegreeId = int.Parse(mn.Attributes["resultDegreeId"].Value);
          rl.m_Multiplications.Add(crtM);
        }

      Res crtR = null;
      listNode = xn.SelectSingleNode("Ress");
      if (listNode != null & cnt > 0)
        foreach (XmlNode rn in listNode.ChildNodes)
        {
          crtR = new Res();
          crtR.FirstDegreeId = int.Parse(rn.Attributes["firstDegreeId"].Value);
          crtR.SecondDegreeId = int.Parse(rn.Attributes["secondDegreeId"].Value);
          crtR.ResultDegreeId = int.Parse(rn.Attributes["resultDegreeId"].Value);
          rl.m_Ress.Add(crtR);
        }
      // Puts the degrees into chain order from the pairs just read, so the position-based code
      // (generated tables, stresser checks) sees them as ordered.
      rl.SortTruthValues();

      XmlNodeList sList = xn.SelectNodes("Stresser");
      Stresser crtS = null;
      DataTable tTable = null;
      Maping crtMap = null;
      foreach (XmlNode item in sList)
      {
        XmlAttribute attr = null;
        // GetNewStresser only assigns the next free SID; the stresser is added to the list at the
        // end of each pass.
        crtS = rl.GetNewStresser();
        attr = item.Attributes["name"];
        if (attr != null) crtS.Name = attr.Value;
        else crtS.Name = string.Format("Stresser ({0})", crtS.SID);
        attr = item.Attributes["which"];
        if (attr != null)
        {
          string whichCode = attr.Value;
          if (whichCode == "G") crtS.Which = StresserTypeEnum.Stresser_G; else crtS.Which = StresserTypeEnum.Stresser_I;
          tTable = rl.GetDefaultStresser(whichCode != "G");
          foreach (DataRow itemR in tTable.Rows)
          {
            crtMap = new Maping();
            crtMap.FromDegreeId = Convert.ToInt32(itemR[0]);
            crtMap.ToDegreeId = Convert.ToInt32(itemR[1]);
            crtS.Mappings.Add(crtMap);
          }
        }
        else
        {
          // Without a which attribute the stresser is a user one and its Map children are read;
          // when count is zero it is added with no mappings and its type left unset.
          if (item != null & cnt > 0)
          {
            crtS.Which = StresserTypeEnum.Stresser_U;
            foreach (XmlNode iMaps in item.ChildNodes)
            {
              crtMap = new Maping();
              crtMap.FromDegreeId = int.Parse(iMaps.Attributes["fromDegreeId"].Value);
              crtMap.ToDegreeId = int.Parse(iMaps.Attributes["toDegreeId"].Value);
              crtS.Mappings.Add(crtMap);
            }
          }
        }
        rl.Stressers.Add(crtS);
      }
      return rl;
    }

    /// <summary>
    /// True when no id appears twice as a lesser side and none twice as a greater side, so each
    /// degree has at most one successor and one predecessor; (1,2),(2,3) passes and (1,2),(1,3)
    /// fails. An empty order also passes, and whether the pairs form one chain is checked only by
    /// SortTruthValues.
    /// </summary>
    public bool FullOrder
    {
      get
      {
        Dictionary<int, int> lessHash = new Dictionary<int, int>();
        Dictionary<int, int> greaterHash = new Dictionary<int, int>();

        bool ok = true;
        foreach (Order item in m_Orders)
        {
          if (!lessHash.ContainsKey(item.LessDegreeID)) lessHash.Add(item.LessDegreeID, 0);
          else
          {
            ok = false;
            break;
          }

          if (!greaterHash.ContainsKey(item.GreaterDegreeID)) greaterHash.Add(item.GreaterDegreeID, 0);
          else
          {
            ok = false;
            break;
          }
        }

        return ok;
      }
    }

    /// <summary>
    /// Rebuilds the degree list in chain order from the pairs. It is skipped unless there are
    /// degrees and exactly one pair fewer than degrees, and the order is full.
    /// </summary>
    public void SortTruthValues()
    {
      if (m_Orders == null || m_Orders.Count == 0) return;
      if (m_AssignedTruthValues == null || m_AssignedTruthValues.TruthValues.Count == 0) return;
      if (m_AssignedTruthValues.TruthValues.Count - 1 != m_Orders.Count) return;

      if (FullOrder)
      {
        List<TruthValue> sortedTVs = new List<TruthValue>();
        // Degrees are looked up by id while walking the chain; if an id repeats, only its first
        // degree is kept, and a pair naming an unknown id makes the lookup throw
        // KeyNotFoundException.
        Dictionary<long, TruthValue> tvHash = new Dictionary<long, TruthValue>();

        foreach (TruthValue item in m_AssignedTruthValues.TruthValues)
        {
          if (!tvHash.ContainsKey(item.TruthValueOID))
          {
            tvHash.Add(item.TruthValueOID, item);
          }
        }

        long less = -1;
        long great = -1;
        bool foundLess = false;
        bool foundGreater = false;

        // The minimum is the lesser side that is no pair's greater side; if every lesser side is
        // also a greater side, the pairs form a cycle and an exception is thrown.
        foreach (Order item in m_Orders)
        {
          less = item.LessDegreeID;
          foundLess = false;
          foreach (Order otherItem in m_Orders)
          {
            if (less == otherItem.GreaterDegreeID)
            {
              foundLess = true;
              break;
            }
          }
          if (!foundLess) break;
        }

        if (!foundLess)
        {
          sortedTVs.Add(tvHash[less]);
        }
        else
          throw new Exception("Nenalezen minimalni prvek v uplnem usporadani");

        // The maximum is found the same way from the greater sides; it is only checked for, since
        // the walk below stops by count.
        foreach (Order item in m_Orders)
        {
          great = item.GreaterDegreeID;
          foundGreater = false;
          foreach (Order otherItem in m_Orders)
          {
            if (great == otherItem.LessDegreeID)
            {
              foundGreater = true;
              break;
            }
          }

          if (!foundGreater) break;
        }

        if (foundGreater)
        {
          throw new Exception("Nenalezen maximalni prvek v uplnem usporadani");
        }
        else
        {

          long current = less;
          // Starting from the minimum, each pass follows the pair whose lesser side is the current
          // degree, until the sorted list holds every degree. A degree with no such pair before
          // then means the pairs do not form one chain (e.g. a chain and a separate cycle), and an
          // exception is thrown.
          do
          {
            bool foundNext = false;
            foreach (Order item in m_Orders)
            {
              if (current == item.LessDegreeID)
              {
                current = item.GreaterDegreeID;
                sortedTVs.Add(tvHash[current]);
                foundNext = true;
                break;
              }
            }
            if (!foundNext) throw new Exception("Usporadani netvori jeden retezec od minimalniho k maximalnimu prvku");
          } while (sortedTVs.Count < m_AssignedTruthValues.TruthValues.Count);

          // The existing list is cleared and refilled rather than replaced, so anyone holding the
          // same list object sees the new order.
          m_AssignedTruthValues.TruthValues.Clear();
          foreach (TruthValue item in sortedTVs)
          {
            m_AssignedTruthValues.TruthValues.Add(item);
          }
        }
      }
    }

    /// <summary>
    /// Builds a two-column table of from/to degree ids for a default stresser, read by column
    /// position; it returns null when no degree group is set.
    /// </summary>
    public DataTable GetDefaultStresser(bool identity)
    {
      if (m_AssignedTruthValues == null) return null;

      DataTable finalTable = new DataTable();
      finalTable.Columns.Add("Col01", typeof(int));
      finalTable.Columns.Add("Col02", typeof(int));

      DataRow crtRow = null;

      if (identity)
      {
        foreach (TruthValue item in m_AssignedTruthValues.TruthValues)
        {
          crtRow = finalTable.NewRow();
          crtRow[0] = item.TruthValueOID;
          crtRow[1] = item.TruthValueOID;
          finalTable.Rows.Add(crtRow);
        }
      }
      else
      {
        // With degrees 0, 1, 2, 3 in that chain the non-identity table is (0,0), (1,0), (2,0),
        // (3,3); if the top or bottom cannot be found, -1 takes its place.
        TruthValue maxTv = GetMaxTruthValue();
        int maxId = 0;
        if (maxTv != null)
          maxId = maxTv.TruthValueOID;
        else
          maxId = -1;

        TruthValue minTv = GetMinTruthValue();
        int minId = 0;
        if (minTv != null)
          minId = minTv.TruthValueOID;
        else
          minId = -1;

        int toId = 0;
        foreach (TruthValue item in m_AssignedTruthValues.TruthValues)
        {

          crtRow = finalTable.NewRow();
          crtRow[0] = item.TruthValueOID;
          if (item.TruthValueOID == maxId) toId = maxId; else toId = minId;
          crtRow[1] = toId;
          finalTable.Rows.Add(crtRow);
        }
      }

      return finalTable;
    }

    /// <summary>
    /// Returns null unless the order is full; otherwise it finds the first lesser side that is no
    /// greater side, as in SortTruthValues.
    /// </summary>
    public TruthValue GetMinTruthValue()
    {
      if (!FullOrder) return null;
      int less = -1;
      bool foundLess = false;

      foreach (Order item in m_Orders)
      {
        less = item.LessDegreeID;
        foundLess = false;
        foreach (Order otherItem in m_Orders)
        {
          if (less == otherItem.GreaterDegreeID)
          {
            foundLess = true;
            break;
          }
        }
        if (!foundLess) break;
      }

      // If every lesser side is also a greater side, the loop ends on the last pair and that
      // pair's lesser side is looked up; with no pairs the id looked up is -1.
      return m_AssignedTruthValues.FindTruthValueByID(less);
    }

    /// <summary>
    /// Mirrors GetMinTruthValue on the greater sides and looks up the first greater side that is no
    /// lesser side.
    /// </summary>
    public TruthValue GetMaxTruthValue()
    {
      if (!FullOrder) return null;

      int great = -1;
      bool foundGreater = false;

      foreach (Order item in m_Orders)
      {
        great = item.GreaterDegreeID;
        foundGreater = false;
        foreach (Order otherItem in m_Orders)
        {
          if (great == otherItem.LessDegreeID)
          {
            foundGreater = true;
            break;
          }
        }

        if (!foundGreater) break;
      }

      return m_AssignedTruthValues.FindTruthValueByID(great);
    }

    /// <summary>
    /// Returns readable messages rather than throwing: general problems first, then one block per
    /// stresser ending in " --- No problem ---" when that stresser passes.
    /// </summary>
    public List<string> CheckStresserMappings()
    {
      List<string> info = new List<string>();

      if (m_Stressers.Count == 0) info.Add("Not stressers defined inside residual lattice");
      if (m_AssignedTruthValues == null) info.Add("Not assigned truth values object");
      else if (m_AssignedTruthValues.ValuesCount == 0) info.Add("Truth values not assigned");

      if (!FullOrder) info.Add("The order of truth values is not full order");

      // With no degrees, an order that is not full or an empty order there is no top or bottom
      // degree to check against, so only the messages above are returned.
      TruthValue maxTv = m_AssignedTruthValues != null ? GetMaxTruthValue() : null;
      TruthValue minTv = m_AssignedTruthValues != null ? GetMinTruthValue() : null;
      if (maxTv == null || minTv == null) return info;
      int maxTvId = maxTv.TruthValueOID;
      int minTvId = minTv.TruthValueOID;
      // The list is sorted so that a degree's index gives its rank in the chain, which the a* <= a
      // rule below compares.
      SortTruthValues();
      int toIndex = 0;
      int fromIndex = 0;

      foreach (Stresser item in m_Stressers)
      {
        info.Add("Stresser " + item.Name + " :");

        bool hasProblem = false;
        // A complete stresser has exactly one mapping per degree.
        if (item.Mappings.Count != m_AssignedTruthValues.ValuesCount)
        {
          info.Add("Defined mappings inside stressers are not defined for all truth degrees");
          hasProblem = true;
        }

        foreach (Maping map in item.Mappings)
        {
          // The top degree must map to itself.
          if (map.FromDegreeId == maxTvId & map.FromDegreeId != map.ToDegreeId)
          {
            info.Add("Truth degrees of maximal element can't be changed (rule 1* = 1)");
            hasProblem = true;
          }

          if (map.FromDegreeId != map.ToDegreeId)
          {
            for (int i = 0; i < m_AssignedTruthValues.ValuesCount; i++)
            {
              TruthValue curTv = m_AssignedTruthValues.TruthValues[i];

              if (map.FromDegreeId == curTv.TruthValueOID) fromIndex = i;
              if (map.ToDegreeId == curTv.TruthValueOID) toIndex = i;
            }

            // A lower index means a lower degree, so a target ranked above its source breaks a* <=
            // a; mappings to themselves are skipped.
            if (fromIndex < toIndex)
            {
              info.Add("Truth degrees can be only the same or smaller than source (rule a* <= a)");
              hasProblem = true;
            }
          }
        }

        if (!hasProblem) info.Add(" --- No problem ---");
      }

      return info;
    }

    /// <summary>
    /// The new SID is one more than the largest existing SID, or 1 when there are none: SIDs 1 and
    /// 4 give 5. The stresser is not added to the list here.
    /// </summary>
    public Stresser GetNewStresser()
    {
      Stresser newStresser = null;
      long maxSID = 0;
      foreach (Stresser item in Stressers)
      {
        if (maxSID <= item.SID) maxSID = item.SID;
      }

      newStresser = new Stresser();
      newStresser.SID = ++maxSID;
      return newStresser;
    }

    /// <summary>
    /// Returns false when the stresser is not in the list, so removing the same stresser twice is
    /// harmless.
    /// </summary>
    public bool RemoveStresser(Stresser streser)
    {
      if (m_Stressers == null) return false;
      return Stressers.Remove(streser);
    }

    /// <summary>
    /// Returns the degrees in an array indexed by their ids, sized by the largest id plus one.
    /// Slots with no degree stay null. The list must be non-empty.
    /// </summary>
    public TruthValue[] GetTVPole()
    {
      // The degrees are put into chain order first, so the list has the same order as after
      // SortTruthValues.
      SortTruthValues();
      int jMin = m_AssignedTruthValues.TruthValues[0].TruthValueOID;
      // The top degree need not have the largest id, so the array is sized by the largest one.
      int jMax = m_AssignedTruthValues.TruthValues.Max(tv => tv.TruthValueOID);
      TruthValue[] tVs = new TruthValue[jMax + 1];
      foreach (TruthValue item in m_AssignedTruthValues.TruthValues)
      {
        // Ids must be non-negative; a negative id would make this index throw
        // IndexOutOfRangeException.
        tVs[item.TruthValueOID] = item;
      }
      return tVs;
    }

    #endregion

    #region Structures

    /// <summary>
    /// Pairs a degree id with the evenly spaced number that the generated Łukasiewicz and Gödel
    /// tables compute with.
    /// </summary>
    private struct MapRow
    {
      public int IDValue;
      public double FValue;
    }

    #endregion
  }
}
