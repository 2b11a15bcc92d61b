/*
 * Describes one attribute of a context. Its id, name and description are serialized as XML, while
 * AtributeType is excluded from serialization and is set only in memory, as CreateFromXML does.
 */
using System;
using System.Xml.Serialization;

namespace FCA.ContextClasses
{
  [Serializable]
  public class ContextAtribut
  {
    public ContextAtribut()
    {}

    private long m_AID;
    [XmlAttribute(AttributeName="AtributeID")]
    public long AID
    {
      get { return m_AID; }
      set { m_AID = value; }
    }

    private string m_AtributeName;
    [XmlAttribute(AttributeName="AtributeName")]
    public string AtributeName
    {
      get { return m_AtributeName; }
      set { m_AtributeName = value; }
    }

    [XmlIgnore]
    private string m_AtributeType;
    [XmlIgnore]
    public string AtributeType
    {
      get { return m_AtributeType; }
      set { m_AtributeType = value; }
    }

    private string m_Description;
    [XmlElement(ElementName="Description")]
    public string Description
    {
      get { return m_Description; }
      set { m_Description = value; }
    }

    /// <summary>
    /// Falls back from name to description to a label built from the AID, testing each against the
    /// empty string.
    /// </summary>
    public override string ToString()
    {
        string retVal;

        if (m_AtributeName != "")
            retVal = m_AtributeName;
        else
            if (m_Description != "")
                retVal = m_Description;
            else
                retVal = "Attribute: OID (" + m_AID.ToString() + ")";
        return retVal;
    }
  }
}
