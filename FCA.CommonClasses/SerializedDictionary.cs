/*
 * Lets XmlSerializer round-trip an int-to-string dictionary: WriteXml writes one item element per
 * entry with key and value children, and ReadXml reads them back in that order and adds each pair.
 */
using System.Collections.Generic;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace FCA.CommonClasses
{
  /// <summary>
  /// Int-to-string dictionary that XmlSerializer can write and read, as item/key/value elements.
  /// </summary>
  public class SerializedDictionary : Dictionary<int, string>, IXmlSerializable
  {
    public XmlSchema GetSchema()
    {
      return null;
    }

    public void ReadXml(XmlReader reader)
    {
      bool empty = reader.IsEmptyElement;
      reader.ReadStartElement();
      // An empty element such as <x/> has no end tag, so calling ReadEndElement here would fail.
      if (empty) return;
      reader.MoveToContent();
      while (reader.NodeType != XmlNodeType.EndElement)
      {
        reader.ReadStartElement("item");
        int key = reader.ReadElementContentAsInt("key", string.Empty);
        string value = reader.ReadElementContentAsString("value", string.Empty);
        // A key that appears twice makes Add throw.
        Add(key, value);
        reader.ReadEndElement();
        // This skips whitespace so the loop test sees the next item or the closing tag.
        reader.MoveToContent();
      }
      reader.ReadEndElement();
    }

    public void WriteXml(XmlWriter writer)
    {
      foreach (KeyValuePair<int, string> item in this)
      {
        writer.WriteStartElement("item");
        writer.WriteElementString("key", XmlConvert.ToString(item.Key));
        writer.WriteElementString("value", item.Value);
        writer.WriteEndElement();
      }
    }
  }
}
