/*
 * Defines XML round-tripping for two lists, a task's attached files and a team's members, plus
 * small value holders for scheduling. DescriptionFiles and Team share one layout. WriteXml writes
 * a wrapper element named after the type, holding one empty "Element" per entry with the values as
 * attributes. ReadXml steps into the wrapper and collects every "Element", then consumes the end
 * tags so the caller's reader resumes after the outer element. agenda picks actual dates over
 * planned ones and derives a working-day count.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace ProjectManagementStudio
{
    /// <summary>
    /// A file or address attached to a task: the name shown, its path or address, a description
    /// and the index of its icon.
    /// </summary>
    public struct DescriptionFilesStruct
    {
        public string name;
        public string url;
        public string description;
        public int icone;
    }

    public class DescriptionFiles : IXmlSerializable
    {
        /// <summary>
        /// Entries are kept in document order, and ReadXml replaces the whole array only after
        /// every entry is read.
        /// </summary>
        public DescriptionFilesStruct[] Files;
        public DescriptionFiles()
        {
            // A new instance holds one default entry with null strings and icon 0, and WriteXml
            // writes it as an Element.
            Files = new DescriptionFilesStruct[1];
        }

        #region IXmlSerializable Members

        public System.Xml.Schema.XmlSchema GetSchema()
        {
            return null;
        }

        public void ReadXml(System.Xml.XmlReader reader)
        {
            List<DescriptionFilesStruct> NewFiles = new List<DescriptionFilesStruct>();
            // The outer element's depth decides at the end whether the wrapper's end tag is still
            // pending.
            int depth = reader.Depth;
            // The first Read enters the outer element; if an element follows, it is taken as the
            // wrapper WriteXml writes and is entered too.
            reader.Read();
            if (reader.MoveToContent() == System.Xml.XmlNodeType.Element)
            {
                reader.Read();
            }
            // Reading stops at the first element whose local name isn't "Element", or at the end
            // tag; white space between entries is skipped.
            while (reader.MoveToContent() == System.Xml.XmlNodeType.Element && reader.LocalName == "Element")
            {
                DescriptionFilesStruct DescriptionFilesValue = new DescriptionFilesStruct();
                // A missing attribute leaves the field null.
                DescriptionFilesValue.name = reader["name"];
                DescriptionFilesValue.url = reader["url"];
                DescriptionFilesValue.description = reader["description"];
                // A missing or non-numeric icone leaves 0, since TryParse writes 0 on failure.
                int.TryParse(reader["icone"], out DescriptionFilesValue.icone);
                NewFiles.Add(DescriptionFilesValue);
                // Entries are expected to be empty elements, as WriteXml writes them, so one Read
                // moves to the next sibling.
                reader.Read();
            }
            // Ends past the wrapper's end tag and the outer element's, so that what follows is read.
            if (reader.Depth > depth)
            {
                reader.ReadEndElement();
            }
            reader.ReadEndElement();
            // With no entries read, Files becomes an empty array rather than keeping the default
            // single entry.
            Files = new DescriptionFilesStruct[NewFiles.Count];
            for (int i = 0; i < NewFiles.Count; i++)
            {
                Files[i] = NewFiles[i];
            }

        }

        public void WriteXml(System.Xml.XmlWriter writer)
        {
            // The wrapper name here is "ProjectManagementStudio.DescriptionFiles"; ReadXml never
            // checks it.
            writer.WriteStartElement(this.GetType().ToString());
            for (int i = 0; i < Files.Length; i++)
            {
                writer.WriteStartElement("Element");
                writer.WriteAttributeString("name", Files[i].name);
                writer.WriteAttributeString("url", Files[i].url);
                writer.WriteAttributeString("description", Files[i].description);
                writer.WriteAttributeString("icone", Files[i].icone.ToString());
                writer.WriteEndElement();
            }
            writer.WriteEndElement();
        }

        #endregion

    }



    public class agenda
    {
        public DateTime dstart, dend;
        public double charge;
        public int workday;
        public double appropriation;
        public agenda(DateTime dstart, DateTime dend,DateTime dstarted, DateTime dended,bool started, bool ended, double charge, double appropriation)
        {
            // An actual start date, when the task has started, replaces the planned one; the end
            // date follows the same rule.
            if (started)
            {
                this.dstart = dstarted;
            }
            else
            {
                this.dstart = dstart;
            }

            if (ended)
            {
                this.dend = dended;
            }
            else
            {
                this.dend = dend;
            }
            this.charge = charge;
            this.appropriation = appropriation;
            // WorkDays is truncated to int, so a result of 2.9 gives 2.
            workday = (int)EditWBS.WorkDays(this.dstart, this.dend);
            // A zero count, as from a span under one working day, becomes 1 so every agenda counts
            // at least one day.
            if (workday == 0)
            {
                workday = 1;
            }
        }
    }
    public class sortedelement
    {
        public DateTime date;
        public double charge;
        public sortedelement(DateTime date, double charge)
        {
            this.date = date;
            this.charge = charge;
        }
    }
    public class TeamList
    {
        public string name;
        /// <summary>
        /// The id is written with ToString and read back with double.TryParse; a failed parse gives
        /// 0.
        /// </summary>
        public double id;
        public TeamList()
        {
        }
    }
    public class Team : System.Xml.Serialization.IXmlSerializable
    {
        public List<TeamList> tl;
        public Team()
        {
            tl = new List<TeamList>();
        }

        #region IXmlSerializable Members

        public System.Xml.Schema.XmlSchema GetSchema()
        {
            return null;
        }

        public void ReadXml(System.Xml.XmlReader reader)
        {
            int depth = reader.Depth;
            reader.Read();
            // Clearing first makes a repeated read replace the list instead of appending to it.
            tl.Clear();
            if (reader.MoveToContent() == System.Xml.XmlNodeType.Element)
            {
                reader.Read();
            }
            while (reader.MoveToContent() == System.Xml.XmlNodeType.Element && reader.LocalName == "Element")
            {
                TeamList ti = new TeamList();
                ti.name = reader["name"];
                double.TryParse(reader["id"], out ti.id);
                tl.Add(ti);
                reader.Read();
            }
            if (reader.Depth > depth)
            {
                reader.ReadEndElement();
            }
            reader.ReadEndElement();
        }

        public void WriteXml(System.Xml.XmlWriter writer)
        {
            // Uses the same wrapper-and-Element layout as DescriptionFiles, so the same ReadXml
            // steps apply.
            writer.WriteStartElement(this.GetType().ToString());
            for (int i = 0; i < tl.Count; i++)
            {
                writer.WriteStartElement("Element");
                writer.WriteAttributeString("name", tl[i].name);
                writer.WriteAttributeString("id", tl[i].id.ToString());
                writer.WriteEndElement();
            }
            writer.WriteEndElement();
        }

        #endregion
    }
}
