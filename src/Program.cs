/*
 * Starts the Windows Forms application and defines the data types behind worker assignments. The
 * main form runs only if it is not already disposed once built. Each WorkerElement ties a person's
 * uid to a task, with a man-day charge. It looks up that person's name, position and cost in the
 * People table of the shared static DataSet on Singleton. Worker holds a list of these elements
 * and writes or reads them as XML Element records with attributes. sortedmanday spreads a cost
 * over a date span.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Xml.Serialization;
using System.Data;
using System.Windows.Forms;

namespace ProjectManagementStudio
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            ProjectForm form = new ProjectForm();
            // If the form is already disposed after construction, Run is skipped and Main returns
            // without showing a window.
            if (!form.IsDisposed)
            {
                Application.Run(form);
            }
        }
    }

    /// <summary>
    /// Holds a date range with its cost and the share of that cost that falls on each day.
    /// </summary>
    public class sortedmanday
    {
        public DateTime datestart;
        public DateTime dateend;
        public int cost;
        public int nbday;
        public double perday;

        public sortedmanday(DateTime datestart,DateTime dateend, double charge, int cost, TimeSpan t)
        {
            this.datestart = datestart;
            this.dateend = dateend;
            this.cost = cost;
            // The day count is truncated to whole days, and a span under one day is raised to 1 so
            // the division cannot be by zero. For example, charge 2.5, cost 400 and a 10-day span
            // give perday 100, while a 12-hour span gives 1000.
            nbday = (int)t.TotalDays;
            if (nbday == 0)
            {
                nbday = 1;
            }
            // charge is a double, so the product and the division are done in floating point, not
            // integer division.
            perday = charge*cost / nbday;
        }
    }
   
    /// <summary>
    /// One person's assignment to a task; uid is the key into the People table.
    /// </summary>
    class WorkerElement
    {
        public int workday;
        private String who;
        private double chargeInManDay;
        private String comment;
        private double occupied_Time;
        private int taskId;
        public string uid;
        public String Who
        {
            get 
            {
                // Quotes in uid are doubled to escape them for the DataTable.Select filter, and a
                // null uid matches as an empty string. A match must have string Position and Name
                // columns.
                DataRow[] r = Singleton.myDataSet.Tables["People"].Select("uid = '" + (uid ?? string.Empty).Replace("'", "''") + "'");
                if (r.Length > 0)
                {
                    return (string)r[0]["Position"] + " - " + (string)r[0]["Name"];
                }
                else
                    
                    return "Worker not found!";
            }
        }

        public int cost()
        {
            // Singleton.myDataSet must already hold a People table with an int Cost column, or this
            // throws; an unknown uid costs 0.
            DataRow[] r = Singleton.myDataSet.Tables["People"].Select("uid = '" + (uid ?? string.Empty).Replace("'", "''") + "'");
            if (r.Length > 0)
            {
                return (int)r[0]["Cost"];
            }
            else
                return 0;
        }

        public String WhoSurname
        {
            get
            {
                DataRow[] r = Singleton.myDataSet.Tables["People"].Select("uid = '" + (uid ?? string.Empty).Replace("'", "''") + "'");
                if (r.Length > 0)
                {
                    return (string)r[0]["Name"];
                }
                else
                    return "Worker not found!";
            }
        }

        /// <summary>
        /// True only when the uid strings are equal by ordinal comparison.
        /// </summary>
        public bool FindPeople(PeopleList p)
        {
            if (p.uid == uid)
            {
                return true;
            }
            return false;
        }

        public double ChargeInManDay
        {
            get { return chargeInManDay; }
            set { chargeInManDay = value; }
        }

        public String Comment
        {
            get { return comment; }
            set { comment = value; }
        }

        public double Occupied_Time
        {
            // Charge as a percentage of workday, rounded with Math.Round's default to-even rule.
            // For example, charge 3 over workday 6 gives 50. With workday 0 or below, the value is
            // 100 times the charge, left unrounded.
            get 
            {
                if (workday > 0)
                {
                    return Math.Round((100 * this.ChargeInManDay) / workday);
                }
                else
                    return (100 * this.ChargeInManDay);
            }
            
        }

        public int TaskId
        {
            get { return taskId; }
            set { taskId = value; }
        }

        public WorkerElement(int id)
        {
            this.TaskId = id;
        }

        public WorkerElement()
        {
        }
    }

    /// <summary>
    /// Serializes its list of WorkerElement objects by hand instead of relying on XmlSerializer's
    /// default member mapping.
    /// </summary>
    class Worker : IXmlSerializable
    {
        public List<WorkerElement> wl;

        public Worker()
        {
            wl = new List<WorkerElement>();
        }

        #region IXmlSerializable Members

        public System.Xml.Schema.XmlSchema GetSchema()
        {
            return null;
        }

        public void ReadXml(System.Xml.XmlReader reader)
        {
            // The starting depth is kept so the end tags read afterwards can be matched to how far
            // the reader went in.
            int depth = reader.Depth;
            reader.Read();
            wl.Clear();
            if (reader.MoveToContent() == XmlNodeType.Element)
                reader.Read(); // Read root node and move to next node

            // Reads the Element siblings, skipping white space between them; any attribute that
            // fails to parse is left as 0.
            while (reader.MoveToContent() == XmlNodeType.Element && reader.LocalName == "Element")
            {
                WorkerElement element = new WorkerElement();
                double charge;
                // Parsing uses the current culture, the same one WriteXml's ToString calls use.
                // Writing and reading under different cultures can therefore misread decimals.
                double.TryParse(reader["ChargeInWorkDay"], out charge);
                element.ChargeInManDay = charge;
                element.Comment = reader["Comment"];
                element.uid = reader["Uid"];
                int i;
                int.TryParse(reader["Workday"], out i);
                element.workday = i;
                int.TryParse(reader["TaskId"], out i);
                element.TaskId = i;
                wl.Add(element);
                reader.Read();
            }
            // Ends past the root element's end tag and the wrapper's, so that what follows is read.
            if (reader.Depth > depth)
            {
                reader.ReadEndElement();
            }
            reader.ReadEndElement();
        }

        public void WriteXml(System.Xml.XmlWriter writer)
        {
            // The inner root is named after the full type name. ReadXml does not check that name.
            writer.WriteStartElement(this.GetType().ToString());
            for (int i = 0; i < this.wl.Count; i++)
            {
                writer.WriteStartElement("Element");
                writer.WriteAttributeString("ChargeInWorkDay", this.wl[i].ChargeInManDay.ToString());
                writer.WriteAttributeString("Comment", this.wl[i].Comment);
                writer.WriteAttributeString("Uid", this.wl[i].uid);
                writer.WriteAttributeString("Workday", this.wl[i].workday.ToString());
                writer.WriteAttributeString("TaskId", this.wl[i].TaskId.ToString());
                writer.WriteEndElement();

            }
            writer.WriteEndElement();

        }

        #endregion
    }

    public class Singleton
    {
        private static Singleton _instance;
        private static readonly object instanceLock = new object();
        public static DataSet myDataSet;

        private Singleton()
        {}

        public static Singleton getInstance()
        {
            // The lock makes concurrent first calls create just one instance. myDataSet is static
            // and separate from that instance, so it must be set before any WorkerElement lookup.
            lock (instanceLock)
            {
                if (_instance == null)
                {
                    _instance = new Singleton();
                }
                return _instance;
            }
        }
    }
}
