/*
 * Holds one object of a context, a numeric id and a display name, both serialized as XML
 * attributes; ToString shows the id when the name is empty.
 */
using System;
using System.Xml.Serialization;

namespace FCA.ContextClasses
{
  [Serializable]
  public class ContextObject
  {
    private long m_OID;
    [XmlAttribute(AttributeName="ObjectName")]
    public string Name
    {
      get { return m_Name; }
      set { m_Name = value; }
    }

    [XmlAttribute(AttributeName="ObjectID")]
    public long OID
    {
      get { return m_OID; }
      set { m_OID = value; }
    }
    private string m_Name;
    public ContextObject()
    {}

    public override string ToString()
    {
      return m_Name == string.Empty ? string.Format("ObjectID({0})", m_OID.ToString()) : m_Name;
    }
  }
}
