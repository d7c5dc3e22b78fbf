// Replacement of the maker's SDPlugInHelpers library: a Hashtable whose values are of one type and
// that XmlSerializer can write and read (IXmlSerializable).
using System;
using System.Collections;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace SDPlugInHelpers
{
    public class HashtableSerializable : Hashtable, IXmlSerializable
    {
        public HashtableSerializable() : this(typeof(object)) { }

        public HashtableSerializable(Type valueType) { ValueType = valueType; }

        public Type ValueType { get; private set; }

        public XmlSchema GetSchema() { return null; }

        /// <summary>Writes the value type, then one entry element per key holding the serialized value.</summary>
        public void WriteXml(XmlWriter writer)
        {
            writer.WriteAttributeString("valueType", ValueType.AssemblyQualifiedName);
            XmlSerializer serializer = new XmlSerializer(ValueType);
            foreach (DictionaryEntry entry in this)
            {
                writer.WriteStartElement("entry");
                writer.WriteAttributeString("key", entry.Key.ToString());
                serializer.Serialize(writer, entry.Value);
                writer.WriteEndElement();
            }
        }

        public void ReadXml(XmlReader reader)
        {
            Clear();
            string typeName = reader.GetAttribute("valueType");
            if (typeName != null) ValueType = Type.GetType(typeName, true);
            XmlSerializer serializer = new XmlSerializer(ValueType);
            bool empty = reader.IsEmptyElement;
            reader.ReadStartElement();
            if (empty) return;
            reader.MoveToContent();
            while (reader.NodeType == XmlNodeType.Element)
            {
                string key = reader.GetAttribute("key");
                reader.ReadStartElement("entry");
                reader.MoveToContent();
                this[key] = serializer.Deserialize(reader);
                reader.ReadEndElement();
                reader.MoveToContent();
            }
            reader.ReadEndElement();
        }
    }
}
