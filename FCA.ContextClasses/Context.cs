/*
 * Models a formal context of objects, attributes and the relations between them, with optional
 * truth values shared through a TruthValuesGroup, plus a small keyed group of category attributes
 * that writes itself as XML. CreateFromXML parses an FCA/Context document, adding objects, merging
 * same-named attributes and creating relations through NewContextRelation and AddContextRelation.
 * It then calls InitAfterDeserialize to link each relation to its attribute, object and truth
 * value by id. GetXmlPresentation writes the same element layout back out, and the GetTable and
 * GetMap methods expose the lists as DataTables with matching column maps. Relations refer to
 * objects and attributes by id, so those ids must agree across the three lists.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Xml;
using FCA.CommonClasses;
using FCA.TruthValues;
using System.Xml.Schema;
using System.Xml.Serialization;
using System.Data;
using FCA.ResidualLatticeNS;

namespace FCA.ContextClasses
{
  /// <summary>
  /// Named, numbered group whose Attributes dictionary pairs integer keys with string values; the
  /// constructor creates the dictionary, so a new instance starts with an empty one rather than
  /// null.
  /// </summary>
  [Serializable]
  public class CategoryAttributeGroup
  {
    private int m_GroupID;

    public int GroupID
    {
      get { return m_GroupID; }
      set { m_GroupID = value; }
    }

    private string m_GroupName;

    public string GroupName
    {
      get { return m_GroupName; }
      set { m_GroupName = value; }
    }
    public CategoryAttributeGroup()
    {
      m_Attributes = new SerializedDictionary();
    }

    private SerializedDictionary m_Attributes;
    public SerializedDictionary Attributes
    {
      get { return m_Attributes; }
      set { m_Attributes = value; }
    }

    /// <summary>
    /// Builds a new group with the same name and id and its own dictionary holding the same
    /// key/value pairs, so adding or removing entries in the copy leaves this group's dictionary
    /// unchanged.
    /// </summary>
    public CategoryAttributeGroup Clone()
    {
      CategoryAttributeGroup catGroup = new CategoryAttributeGroup();
      catGroup.m_GroupName = this.m_GroupName;
      catGroup.m_GroupID = this.m_GroupID;
      foreach (int attID in this.m_Attributes.Keys)
      {
        catGroup.m_Attributes.Add(attID, this.m_Attributes[attID]);
      }
      return catGroup;
    }

    public System.Xml.Schema.XmlSchema GetSchema()
    {
      return null;
    }

    /// <summary>
    /// Reads a CatAttributes element of item children, each holding a key and a value, and adds
    /// each pair to the existing Attributes rather than replacing them. The first Read moves the
    /// reader off its current node before the CatAttributes start tag is required.
    /// </summary>
    public void ReadXml(System.Xml.XmlReader reader)
    {
      reader.Read();
      // Position: CatAttributes
      reader.ReadStartElement("CatAttributes");
      // Position item
      while (reader.NodeType != XmlNodeType.EndElement)
      {
        // Each pass consumes one whole item, key before value; the key text must parse as an int.
        reader.ReadStartElement("item");
        reader.ReadStartElement("key");
        int k = reader.ReadContentAsInt();
        reader.ReadEndElement();
        reader.ReadStartElement("value");
        string v = reader.ReadContentAsString();
        reader.ReadEndElement();
        this.m_Attributes.Add(k, v);
        reader.ReadEndElement();
        // Skips whitespace and similar nodes, so the loop test sees either the next item or the
        // CatAttributes end tag.
        reader.MoveToContent();
      }
      // skip end
      reader.ReadEndElement();
    }

    /// <summary>
    /// Writes GroupName, GroupID and then a CatAttributes element with one item per dictionary
    /// entry, each with a key and a value child; no enclosing element is written here.
    /// </summary>
    public void WriteXml(System.Xml.XmlWriter writer)
    {      
      //START: GroupName
      writer.WriteStartElement("GroupName");
      writer.WriteValue(this.m_GroupName);
      writer.WriteEndElement();
      //END:   GroupName
      //START: GroupID
      writer.WriteStartElement("GroupID");
      writer.WriteValue(this.m_GroupID);
      writer.WriteEndElement();
      //END:   GroupID
      //START: CatAttributes
      writer.WriteStartElement("CatAttributes");      
      foreach (int id in this.m_Attributes.Keys)
      {
        writer.WriteStartElement("item");
        // key
        writer.WriteStartElement("key");
        writer.WriteValue(id);
        writer.WriteEndElement();
        // value
        writer.WriteStartElement("value");
        string val = this.m_Attributes[id];
        writer.WriteValue(val);
        writer.WriteEndElement();
        writer.WriteEndElement();
      }
      writer.WriteEndElement();
      //END: CatAttributes      
    }
  }

  [Serializable]
  [XmlInclude(typeof(ContextRelation))]
  [XmlInclude(typeof(ContextAtribut))]
  [XmlInclude(typeof(TruthValuesGroup))]
  [XmlInclude(typeof(ContextObject))]
  public class Context : IXmlDeserializable
  {
    private TruthValuesGroup m_TruthValuesGroup;
    [XmlElement(ElementName = "TruthValuesGroup")]
    public TruthValuesGroup TruthValuesGroup
    {
      get { return m_TruthValuesGroup; }
      set { m_TruthValuesGroup = value; }
    }


    private List<ContextAtribut> m_CAtributes;
    [XmlElement(ElementName = "Atributes")]
    public List<ContextAtribut> CAtributes
    {
      get { return m_CAtributes; }
      set { m_CAtributes = value; }
    }

    private List<ContextObject> m_CObjects;
    [XmlElement(ElementName = "Objects")]
    public List<ContextObject> CObjects
    {
      get { return m_CObjects; }
      set { m_CObjects = value; }
    }

    private List<ContextRelation> m_CRelations;
    [XmlElement(ElementName = "Relation")]
    public List<ContextRelation> CRelations
    {
      get { return m_CRelations; }
      set { m_CRelations = value; }
    }
    /// <summary>
    /// Next RID handed out by NewContextRelation; InitAfterDeserialize raises it past every loaded
    /// RID.
    /// </summary>
    private long m_RelationID = 1;
    /// <summary>
    /// Read only by NewContextAtribut, as the AID for the first attribute of an empty list.
    /// </summary>
    private long m_AtributeID = 1;

    /// <summary>
    /// Rebuilds each relation's object, attribute and truth-value references from its stored ids
    /// once the lists have been filled. Returns early if any list is null. Lookups go through
    /// dictionaries keyed by id, where a later item with a repeated id replaces the earlier one.
    /// </summary>
    public void InitAfterDeserialize()
    {
      if (this.m_CRelations == null) return;
      if (this.m_CObjects == null) return;
      if (this.m_CAtributes == null) return;      
      // attributes
      Dictionary<long, ContextAtribut> catr = new Dictionary<long, ContextAtribut>();
      Dictionary<long, TruthValue> dataTV = null;
      Dictionary<long, ContextObject> cobj = new Dictionary<long, ContextObject>();

      foreach (ContextAtribut item in this.m_CAtributes)
      {
        if (item != null)
          catr[item.AID] = item;
      }
      // truthvalues
      if (this.TruthValuesGroup != null)
      {
        dataTV = new Dictionary<long, TruthValue>();
        foreach (TruthValue item in this.m_TruthValuesGroup.TruthValues)
        {
          if (item != null)
            dataTV[item.TruthValueOID] = item;
        }
      }

      // objects
      foreach (ContextObject item in this.m_CObjects)
      {
        if (item != null)
          cobj[item.OID] = item;
      }
      
      // Linking runs only with at least one attribute and one object; a relation whose id matches
      // nothing keeps its id and a null reference.
      if (catr.Count > 0 && cobj.Count > 0)
      {
        ContextAtribut cat;
        ContextObject co;
        TruthValue tv;
        // Example: loaded RIDs 3, 7 and 5 leave m_RelationID at 8, so the next NewContextRelation
        // returns RID 8.
        foreach (ContextRelation item in this.m_CRelations)
        {
          // The relation counter moves past every loaded id, so new relations get fresh ids.
          if (item.RID >= m_RelationID) m_RelationID = item.RID + 1;
          if (catr.TryGetValue(item.AtributeID, out cat))
            item.Atribut = cat;
          if (cobj.TryGetValue(item.ObjectID, out co))
            item.CObject = co;
          // A TruthValueID of -1 marks a relation without a truth value and is never looked up.
          if (dataTV != null)
            if (item.TruthValueID != -1 && dataTV.TryGetValue(item.TruthValueID, out tv))
              item.TruthValue = tv;
        }
      }
    }

    /// <summary>
    /// Returns a new attribute that is not yet part of the context. Its AID is one more than the
    /// largest AID present, e.g. AIDs 2 and 5 give 6; an empty list gives m_AtributeID, which is 1.
    /// </summary>
    public ContextAtribut NewContextAtribut()
    {
      ContextAtribut retVal = new ContextAtribut();
      if (m_CAtributes.Count == 0)
        retVal.AID = m_AtributeID;
      else
      {
        long maxAID = -1;
        foreach (ContextAtribut item in m_CAtributes)
        {
          if (item.AID > maxAID)
            maxAID = item.AID;
        }
        retVal.AID = maxAID + 1;
      }
      return retVal;
    }

    /// <summary>
    /// Hands out the next RID and advances the counter; the relation only joins the context once it
    /// is passed to AddContextRelation.
    /// </summary>
    public ContextRelation  NewContextRelation()
    {
      ContextRelation retVal = new ContextRelation();
      retVal.RID = m_RelationID++;
      return retVal;
    }

    /// <summary>
    /// Null is ignored; objects are appended without checking for an existing OID.
    /// </summary>
    public void AddContextObject(ContextObject co)
    {
      if (co != null)
        m_CObjects.Add(co);
    }

    /// <summary>
    /// Attribute names act as a unique key. If an attribute with the same name (ordinal,
    /// case-sensitive comparison) is already present, the caller's variable is redirected to that
    /// existing instance and nothing is added, so callers should read the AID back from catr
    /// afterwards.
    /// </summary>
    public void AddContextAtribut(ref ContextAtribut catr)
    {
      if (catr != null)
      {
        foreach (ContextAtribut item in m_CAtributes)
        {
          if (item.AtributeName == catr.AtributeName)
          {
            catr = item;
            return;
          }
        }
        m_CAtributes.Add(catr);
      }
    }

    /// <summary>
    /// Sets the truth-value id to -1 when the context has no group or an empty one, so such
    /// relations carry the no-value marker. Object and attribute ids are not checked.
    /// </summary>
    public void AddContextRelation(ContextRelation cr)
    {
      if (TruthValuesGroup == null || (TruthValuesGroup != null && TruthValuesGroup.ValuesCount == 0))
      {
        cr.TruthValueID = -1;
      }
      m_CRelations.Add(cr);
    }
    #region constructors / destructors
    public Context()
    {
      m_CAtributes = new List<ContextAtribut>();
      m_CObjects = new List<ContextObject>();
      m_CRelations = new List<ContextRelation>();
    }
    #endregion

    /// <summary>
    /// Returns null, not an empty table, when there are no objects; otherwise one typed row of OID
    /// and Name per object, in list order.
    /// </summary>
    public DataTable GetTableObjects()
    {
      if (m_CObjects.Count == 0)
        return null;
      DataTable retData = new DataTable();
      retData.Columns.Add("ID", typeof(Int64));
      retData.Columns.Add("Name", typeof(string));
      foreach (ContextObject item in m_CObjects)
      {
        retData.Rows.Add(new object[] { item.OID, item.Name });
      }
      return retData;
    }

    /// <summary>
    /// Maps each column name of GetTableObjects to the same name; the other GetMap methods follow
    /// the same identity pattern for their tables.
    /// </summary>
    public  Hashtable GetMapObjects()
    {
      return new Hashtable
      {        
        {"ID","ID"},
        {"Name", "Name"}
      };
    }

    /// <summary>
    /// Null when there are no attributes; otherwise one typed row of AID and name per attribute, in
    /// list order.
    /// </summary>
    public DataTable GetTableAtributes()
    {
      if (m_CAtributes.Count == 0)
        return null;
      DataTable retData = new DataTable();
      retData.Columns.Add("ID", typeof(Int64));
      retData.Columns.Add("Name", typeof(string));
      foreach (ContextAtribut item in m_CAtributes)
      {
        retData.Rows.Add(new object[] { item.AID, item.AtributeName });
      }
      return retData;
    }

    public Hashtable GetMapAtributes()
    {
      return new Hashtable
      {
        {"ID","ID"},
        {"Name", "Name"}
      };
    }

    /// <summary>
    /// Null when there are no relations; otherwise one row per relation, where TruthValueID is -1
    /// for a relation without a truth value.
    /// </summary>
    public DataTable GetTableRelations()
    {
      if (m_CRelations.Count == 0)
        return null;
      DataTable retData = new DataTable();
      retData.Columns.Add("ID", typeof(Int64));
      retData.Columns.Add("AttributeID", typeof(Int64));
      retData.Columns.Add("ObjectID", typeof(Int64));
      retData.Columns.Add("TruthValueID", typeof(Int64));
      foreach (ContextRelation item in m_CRelations)
      {
        retData.Rows.Add(new object[] { item.RID, item.AtributeID, item.ObjectID, item.TruthValueID });
      }
      return retData;
    }

    public Hashtable GetMapRelations()
    {
      return new Hashtable
      {
        {"ID","ID"},
        {"AttributeID", "AttributeID"},
        {"ObjectID","ObjectID"},
        {"TruthValueID","TruthValueID"}
      };
    }
    
    public DataTable GetTableTruthValues()
    {
      if (m_TruthValuesGroup != null)
        return m_TruthValuesGroup.GetTableTruthValues();
      return null;
    }

    /// <summary>
    /// Returns null when there is no truth-value group, in step with GetTableTruthValues.
    /// </summary>
    public Hashtable GetMapTruthValues()
    {
      if (m_TruthValuesGroup == null)
        return null;
      return new Hashtable
      {
        {"ID","ID"},
        {"Value", "Value"}
      };
    }

    /// <summary>
    /// Builds one row per object with one column per attribute. The relations are taken grouped by
    /// object, in the order of each object's first relation, so they need not be grouped in the
    /// list (e.g. a file in attribute order) and each object gets one row.
    /// </summary>
    public DataTable GetTableContext()
    {
      // Null when there are no relations, even if objects or attributes exist.
      if (m_CRelations.Count == 0)
        return null;
      // hashtable atributID/column
      Hashtable at = new Hashtable();

      // Columns are untyped, so they hold strings: object id at index 0, name at 1, then one
      // column per attribute in list order, e.g. AIDs 10 and 20 map to columns 2 and 3. Attribute
      // names and AIDs must both be distinct, or adding the column or the map entry throws.
      DataTable table = new DataTable();
      table.Columns.Add("ObjectID");
      table.Columns.Add("ObjectName");
      int index;
      foreach (ContextAtribut item in m_CAtributes)
      {
        table.Columns.Add(item.AtributeName);
        index = table.Columns.IndexOf(item.AtributeName);
        at.Add(item.AID, index); // vyparuj si index 
      }
      DataRow row = null;
      // Serves as the marker for no object seen yet, so the first relation starts a row.
      long objID = long.MinValue;
      foreach (ContextRelation item in m_CRelations.GroupBy(r => r.ObjectID).SelectMany(g => g))
      {
        // A row is added to the table only when the next object starts or after the loop, so each
        // row is complete before it is added.
        if (objID != item.ObjectID) // change obj
        {
          if (row != null)
            table.Rows.Add(row);
          row = table.NewRow();          
          row[0] = item.ObjectID;
          row[1] = item.CObject != null ? item.CObject.Name : string.Empty;
        }
        // Every relation's attribute id must be a key of at; attribute cells with no relation for
        // that object stay DBNull.
        index = (int)at[item.AtributeID];        
          // With a truth-value group the cell gets the result of FindItemByIDObj for the
          // relation's truth-value id; without one it gets 1, marking only that the relation
          // exists.
          row[index] = m_TruthValuesGroup != null ? m_TruthValuesGroup.FindItemByIDObj((int)item.TruthValueID) : 1;
        objID = item.ObjectID;
      }
      if (row != null)
        table.Rows.Add(row);
      return table;
    }

    /// <summary>
    /// Writes the context in the FCA/Context layout that CreateFromXML reads: objects and
    /// attributes with id attributes and Label children, and one Rel per relation. defDegree and
    /// degreeId appear only when the group has at least one value, matching the -1 that
    /// AddContextRelation stores otherwise.
    /// </summary>
    public StringBuilder GetXmlPresentation()
    {
      StringBuilder sb = new StringBuilder();
      XmlWriterSettings settings = new XmlWriterSettings();
      settings.Indent = true;
      settings.Encoding = Encoding.UTF8;
      // Writing to a StringBuilder ignores the Encoding setting and would declare utf-16, so the
      // automatic declaration is omitted and a utf-8 one is written raw after WriteStartDocument.
      settings.OmitXmlDeclaration = true;
      using (XmlWriter writer = XmlWriter.Create(sb, settings))
      {
        bool hasTruthValues = this.m_TruthValuesGroup != null && this.m_TruthValuesGroup.ValuesCount > 0;

        // write doc content
        writer.WriteStartDocument();
        writer.WriteRaw("<?xml version=\"1.0\" encoding=\"utf-8\"?> ");
        writer.WriteStartElement("FCA");
        writer.WriteAttributeString("version", "1.0");
        // Context element
        writer.WriteStartElement("Context");
        writer.WriteAttributeString("name", "Context_LN_3.x");
        writer.WriteAttributeString("tdName", "");
        // The counts are list sizes, not the highest ids.
        writer.WriteAttributeString("objects", XmlConvert.ToString(this.m_CObjects.Count));
        writer.WriteAttributeString("attribs", XmlConvert.ToString(this.m_CAtributes.Count));
        if (hasTruthValues)
          writer.WriteAttributeString("defDegree", XmlConvert.ToString(this.m_TruthValuesGroup.ValuesCount));
        writer.WriteElementString("Comment", "");
        
        // Objects tag
        writer.WriteStartElement("Objects");
        foreach (ContextObject item in this.CObjects)
        {
          writer.WriteStartElement("Object");
          writer.WriteAttributeString("id", XmlConvert.ToString(item.OID));
          writer.WriteElementString("Label", item.Name);
          writer.WriteEndElement(); // Object
        }
        writer.WriteEndElement(); // Objects

        // Attribs tag
        writer.WriteStartElement("Attribs");
        foreach (ContextAtribut item in this.CAtributes)
        {
          writer.WriteStartElement("Attrib");
          writer.WriteAttributeString("id", XmlConvert.ToString(item.AID));
          writer.WriteElementString("Label", item.AtributeName);
          writer.WriteEndElement(); // Attrib
        }
        writer.WriteEndElement(); // Attribs

        // Rels tag
        writer.WriteStartElement("Rels");
        foreach (ContextRelation item in this.CRelations)
        {
          writer.WriteStartElement("Rel");
          writer.WriteAttributeString("objectId", XmlConvert.ToString(item.ObjectID));
          writer.WriteAttributeString("attribId", item.AtributeID.ToString());
          if (hasTruthValues)
            writer.WriteAttributeString("degreeId", XmlConvert.ToString(item.TruthValueID));
          writer.WriteEndElement(); // Rel
        }
        writer.WriteEndElement(); // Rels

        writer.WriteEndElement(); // Context
        writer.WriteEndElement(); // FCA
        writer.WriteEndDocument();
        writer.Flush();
      }
      return sb;
    }
    #region creators
    /// <summary>
    /// Parses an FCA/Context document into a new context whose truth-value group is the lattice's
    /// AssignedTruthValues, or none when rLattice is null. Throws ArgumentException when
    /// FCA/Context is missing; malformed XML, a missing id attribute or an id outside the 32-bit
    /// integer range also make loading fail.
    /// </summary>
    public static Context CreateFromXML(string AXml, ResidualLattice rLattice)
    {
        TruthValuesGroup tvg = null;

        // ziskat referenciu
        if (rLattice == null)
            tvg = null;
        else
        {


            tvg = rLattice.AssignedTruthValues;
        }
        

      Context retval = null;
      XmlDocument XDoc = new XmlDocument();
      // No external DTDs or entities are fetched while the text is loaded.
      XDoc.XmlResolver = null;
      XDoc.LoadXml(AXml);
      XmlNode node = XDoc.SelectSingleNode("FCA/Context");
      if (node == null)
        throw new ArgumentException("The structure of document is not recognized");   
      // parse context, objects
      retval = new Context();
      retval.TruthValuesGroup = tvg;
      XmlNode nodes = null;
      XmlNode child;
      nodes = node.SelectSingleNode("Objects");      
      ContextObject co = null;
      string name = string.Empty;
      if (nodes != null)
      {
        foreach (object item in nodes.ChildNodes)
        {
          child = (XmlNode)item;
          co = new ContextObject();
          co.OID = Int32.Parse(child.Attributes["id"].Value);
          // The name is the text of the node's first child, the Label that GetXmlPresentation
          // writes, or Object_ followed by the id when the node has no children.
          if (child.FirstChild != null)
            name = child.FirstChild.InnerText;
          else
            name = string.Format("Object_{0}",Int32.Parse(child.Attributes["id"].Value));          
          co.Name = name;
          retval.AddContextObject(co);
        }
      }
      // atributes
      nodes = node.SelectSingleNode("Attribs");
      ContextAtribut catr = null;
      // file id -> id of the attribute kept under that label
      Dictionary<long, long> atrIds = new Dictionary<long, long>();
      name = string.Empty;
      if (nodes != null)
      {
        foreach (object item in nodes.ChildNodes)
        {
          child = (XmlNode)item;
          catr = new ContextAtribut();
          catr.AID = Int32.Parse(child.Attributes["id"].Value);
          catr.AtributeType = "String";
          if (child.FirstChild != null)
            name = child.FirstChild.InnerText;
          else
            name = string.Format("Attribute_{0}",Int32.Parse(child.Attributes["id"].Value));
          catr.AtributeName = name;
          // Same-named attributes collapse into the first one; its id is noted for the relations
          // that name the dropped one.
          retval.AddContextAtribut(ref catr);
          // Example: Attrib ids 1 and 4 both labelled red keep only the first attribute, and
          // atrIds maps both 1 and 4 to 1.
          atrIds[Int32.Parse(child.Attributes["id"].Value)] = catr.AID;
        }
      }
      // relations
      nodes = node.SelectSingleNode("Rels");
      ContextRelation relation = null;
      name = string.Empty;
      if (nodes != null)
      {
        foreach (object item in nodes.ChildNodes)
        {
          child = (XmlNode)item;
          // RIDs come from the counter in document order, 1, 2, 3 for a fresh context, not from
          // the file.
          relation = retval.NewContextRelation();
          relation.AtributeID = Int32.Parse(child.Attributes["attribId"].Value);
          long keptId;
          // attribId values not listed under Attribs are kept unchanged.
          if (atrIds.TryGetValue(relation.AtributeID, out keptId)) relation.AtributeID = keptId;
          relation.ObjectID = Int32.Parse(child.Attributes["objectId"].Value);
          // Without a truth-value group every relation gets -1; with one, a Rel lacking degreeId
          // also gets -1.
          if (retval.TruthValuesGroup != null)
            if (child.Attributes["degreeId"] != null)
                relation.TruthValueID =  Int32.Parse(child.Attributes["degreeId"].Value);
        else
                relation.TruthValueID = -1;
          else
            relation.TruthValueID = -1;
          retval.AddContextRelation(relation);
        }
      }
      // Links each relation to the object, attribute and truth value its ids name.
      retval.InitAfterDeserialize();
      return retval;
    }
    #endregion
   
    /// <summary>
    /// Returns System.Data.DataTable object with informations about 
    /// relations between attributes and objects
    /// </summary>
    public DataTable GetContextDataTable()
    {
        // hashtable atributID/column
        Hashtable at = new Hashtable();

        // Same layout and fill as GetTableContext, except the first two columns are called Object
        // ID and Object Name, the table is built even when there are no relations, and column 0
        // becomes the primary key.
        DataTable table = new DataTable();
        table.Columns.Add("Object ID");
        table.Columns.Add("Object Name");
        int index;
        // at - attribID/DataTble.Columns.Index
        foreach (ContextAtribut item in CAtributes)
        {
            // ak nesedi poradie indexov
            table.Columns.Add(item.AtributeName);
            index = table.Columns.IndexOf(item.AtributeName);
            at.Add(item.AID, index); // vyparuj si index 
        }

        DataRow row = null;
        long objID = Int64.MinValue;

        bool hasTruthValues = m_TruthValuesGroup != null ;
        // Grouped by object as in GetTableContext, so each object gets one row and the key holds.
        foreach (ContextRelation item in CRelations.GroupBy(r => r.ObjectID).SelectMany(g => g))
        {
            if (objID != item.ObjectID) // change obj
            {
                if (row != null)
                    table.Rows.Add(row);
                row = table.NewRow();
                row[0] = item.ObjectID;
                row[1] = item.CObject != null ? item.CObject.Name : string.Empty;
            }
            index = (int)at[item.AtributeID];
            // Untyped columns store the FindItemByIDObj result or the 1 as text.
            row[index] = hasTruthValues ? m_TruthValuesGroup.FindItemByIDObj((int)item.TruthValueID) : 1;
            objID = item.ObjectID;
        }
        // Adds the last object's row, which the loop leaves pending.
        if (row != null)
            table.Rows.Add(row);
        // napevno primary key (aby sa dalo zoradovat v gridoch)
        table.PrimaryKey = new DataColumn[] { table.Columns[0] }; // objectID
        return table;
    }
  }
}
