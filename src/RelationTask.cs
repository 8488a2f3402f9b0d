using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using DevExpress.XtraCharts;

namespace ProjectManagementStudio
{
    /// <summary>
    /// A task this task depends on, and how.
    /// </summary>
    public struct RelationTaskStruct
    {
        public string name;
        public int id;
        public TaskLinkType relation;

        public override string ToString()
        {
            return "#" + id + " " + name + " - " + relation;
        }
    }

    public class RelationTask : IXmlSerializable
    {
        public RelationTaskStruct[] Relation;

        public RelationTask()
        {
            // One empty slot (id 0), which EditWBS skips, until ReadXml replaces the array.
            Relation = new RelationTaskStruct[1];
        }

        #region IXmlSerializable Members

        public System.Xml.Schema.XmlSchema GetSchema()
        {
            return null;
        }

        public void ReadXml(System.Xml.XmlReader reader)
        {
            List<RelationTaskStruct> NewRelation = new List<RelationTaskStruct>();
            int depth = reader.Depth;
            // Steps past the outer element, then past the type-named wrapper that WriteXml emits.
            reader.Read();
            if (reader.MoveToContent() == System.Xml.XmlNodeType.Element)
            {
                reader.Read();
            }
            while (reader.MoveToContent() == System.Xml.XmlNodeType.Element && reader.LocalName == "Element")
            {
                RelationTaskStruct RelationValue = new RelationTaskStruct();
                RelationValue.name = reader["name"];
                int.TryParse(reader["id"], out RelationValue.id);
                Enum.TryParse(reader["relation"], out RelationValue.relation);
                NewRelation.Add(RelationValue);
                reader.Read();
            }
            // Ends past the wrapper's end tag and the outer element's, so that what follows is read.
            if (reader.Depth > depth)
            {
                reader.ReadEndElement();
            }
            reader.ReadEndElement();
            Relation = NewRelation.ToArray();
        }

        public void WriteXml(System.Xml.XmlWriter writer)
        {
            writer.WriteStartElement(this.GetType().ToString());
            for (int i = 0; i < Relation.Length; i++)
            {
                writer.WriteStartElement("Element");
                writer.WriteAttributeString("name", Relation[i].name);
                writer.WriteAttributeString("id", Relation[i].id.ToString());
                writer.WriteAttributeString("relation", Relation[i].relation.ToString());
                writer.WriteEndElement();
            }
            writer.WriteEndElement();
        }

        #endregion
    }
}
