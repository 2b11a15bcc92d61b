/*
 * Links one object to one attribute, optionally with a truth value, kept both as serialized ids
 * and as in-memory references that are not serialized. The reference setters copy the referenced
 * item's id, keeping id and reference in step; -1 in an id means not set.
 */
using System;
using FCA.CommonClasses;
using FCA.TruthValues;
using System.Xml.Serialization;

namespace FCA.ContextClasses
{
  [Serializable]
  public class ContextRelation
  {
    private long m_RID;
    [XmlAttribute(AttributeName="RelationID")]
    public long RID
    {
      get { return m_RID; }
      set { m_RID = value; }
    }

    private long m_ObjectID = -1;
    [XmlAttribute(AttributeName="ObjectID")]
    public long ObjectID
    {
      get { return m_ObjectID; }
      set { m_ObjectID = value; }
    }

    private long m_AtributeID = -1;
    [XmlAttribute(AttributeName="AtributeID")]
    public long AtributeID
    {
      get { return m_AtributeID; }
      set { m_AtributeID = value; }
    }

    private ContextAtribut m_Atribut;
    [XmlIgnore]
    public ContextAtribut Atribut
    {
      get { return m_Atribut; }
      set 
      { 
        m_Atribut = value;
        // Setting a reference overwrites the stored id, but setting the id alone later does not
        // clear the reference.
        m_AtributeID = m_Atribut.AID;
      }
    }
    private ContextObject m_CObject;
    [XmlIgnore]
    public ContextObject CObject
    {
      get { return m_CObject; }
      set 
      { 
        m_CObject = value; 
        m_ObjectID = m_CObject.OID;
      }
    }

    private TruthValue m_TruthValue;
    [XmlIgnore]
    public TruthValue TruthValue
    {
      get { return m_TruthValue; }
      set 
      { 
        m_TruthValue = value;
        m_TruthValueID = m_TruthValue.TruthValueOID;
      }
    }

    /// <summary>
    /// -1 means no truth value; Context checks for it before any lookup and stores it when no
    /// values exist.
    /// </summary>
    private long m_TruthValueID = -1;
    [XmlAttribute(AttributeName="TruthValueID")]
    public long TruthValueID
    {
      get { return m_TruthValueID; }
      set { m_TruthValueID = value; }
    }

    public ContextRelation()
    {}
  }
}
