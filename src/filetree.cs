/*
 * Creates, saves and loads a project kept in the shared DataSet Singleton.myDataSet, stored on
 * disk as a data file plus a schema file with ".schema" appended. newproject adds a root row to
 * the first table, builds seven empty typed tables and saves at once; loadxml first runs clear,
 * which drops every table after the first, then reads the schema and data back. xmlfilename is the
 * shared state: newproject, loadxml and a successful saveprojectas set it, clear resets it, and
 * saveproject and projectopen read it. A separate group of fields, filled through setparam and
 * flushed by adddt, adds five-value rows to the first table, with returntype turning a type
 * keyword into an int code.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Xml.XPath;
using System.Xml;
using System.Data;

using DevExpress.XtraCharts;

namespace ProjectManagementStudio
{
    /// <summary>
    /// Keeps only the file path, the project name and one pending record; all tables live in
    /// Singleton.myDataSet, so every instance works on the same data.
    /// </summary>
    class filetree
    {
        /// <summary>
        /// Null means no project is open. Any other value is the data file path, and the schema
        /// sits beside it under the same path plus ".schema".
        /// </summary>
        private string xmlfilename;
        /// <summary>
        /// Set from the argument in newproject, and in loadxml from the Files column of the first
        /// row of the first table.
        /// </summary>
        private string projectname;

        public string Projectname
        {
            get { return projectname; }
        }

        /// <summary>
        /// Fields of one pending record, filled by setparam and read by adddt; they keep their
        /// values between records until resetparm runs.
        /// </summary>
        private string name;
        private string reference;
        private string id;
        private string dsc;
        private string ftype;


        /// <summary>
        /// Call between records; otherwise adddt can combine a new record's values with ones left
        /// over from the previous record.
        /// </summary>
        private void resetparm()
        {
            name = null;
            reference = null;
            id = null;
            dsc = null;
            ftype = null;
        }

        /// <summary>
        /// Keys must match exactly, case included; "ref" fills reference, and any other key is
        /// ignored without error.
        /// </summary>
        private void setparam(string param, string value)
        {
            switch (param)
            {
                case "name":
                    name = value;
                    break;
                case "ref":
                    reference = value;
                    break;
                case "id":
                    id = value;
                    break;
                case "dsc":
                    dsc = value;
                    break;
                case "ftype":
                    ftype = value;
                    break;
            }
        }

        /// <summary>
        /// Adds a row only when the record is complete. A record with no name, id or ref is dropped
        /// silently, and the fields are not reset afterwards.
        /// </summary>
        private void adddt()
        {
            // The string comparison is by value, so a record whose ref and ftype are both "wbs" is
            // skipped, while ref "wbs" with ftype "gantt" is added.
            if ((name != null) && (id != null) && (reference != null) && (reference!=ftype))
            {
                // Fills the first five columns in the order id, dsc, ref, type code, name; any
                // further columns of the first table get their default values.
                Singleton.myDataSet.Tables[0].Rows.Add(new object[] { id,dsc, reference, returntype(ftype), name});
            }
        }


        public int returntype(string value)
        {
            switch (value)
            {
                case "rep":
                    return 0;
               
                case "wbs":
                    return 7;
                case "gantt":
                    return 2;
                case "lan":
                    return 3;

                case "quality":
                    return 8;

                // Gives the same code as "lan", so the two keywords cannot be told apart by code.
                case "decision":
                    return 3;

                case "risk":
                    return 9;
                case "cost":
                    return 10;
                case "todo":
                    return 11;

                case "external":
                    return 12;

                // Covers null and any unknown or differently cased keyword, e.g. "Risk" gives 4.
                default:
                    return 4;
            }
        }

        /// <summary>
        /// loadxml sets the path before reading, so this reports true even after a load that showed
        /// an error; only clear sets it back to false.
        /// </summary>
        public bool projectopen()
        {
            if (xmlfilename == null)
                return false;

            return true;
        }


        public void saveprojectas(string path)
        {
            try
            {
                // The data is written first, then the schema under the same name plus ".schema":
                // "plan.mms" gives "plan.mms.schema", the pair loadxml reads. A later saveproject
                // writes to this path.
                Singleton.myDataSet.WriteXml(path);
                Singleton.myDataSet.WriteXmlSchema(path + ".schema");
                xmlfilename = path;
            }
            catch (Exception)
            {
                // Any failure leaves xmlfilename unchanged, so a later saveproject still writes to
                // the previous path. If only the schema write fails, the data file at the new path
                // has already been written.
                MessageBox.Show("Could not create project files, please check your directory settings", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Overwrites both files at the current path. Errors are shown in a message box and not
        /// rethrown, so callers cannot tell whether the save succeeded.
        /// </summary>
        public void saveproject()
        {
            try
            {
                Singleton.myDataSet.WriteXml(xmlfilename);
                Singleton.myDataSet.WriteXmlSchema(xmlfilename + ".schema");
            }
            catch (Exception)
            {
                MessageBox.Show("Could not create project files, please check your directory settings", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Does not call clear itself. The first table must already exist with at least seven
        /// columns, and none of the seven tables created below may exist yet, since adding a table
        /// whose name is taken throws.
        /// </summary>
        public void newproject(string path, string name)
        {
            xmlfilename = path;

            // Seven values fill the root row, with the project name both second and fifth and
            // "project" sixth.
            Singleton.myDataSet.Tables[0].Rows.Add(new object[] {  1, name, 1, 0, name, "project", 1 });

            createCostTable();
            createQualityTable();
            createRiskTable();
            createToDoTable();
            createDecisionTable();
            createIterationsTable();
            createPeopleTable();
            projectname = name;
            // Writes the new project to disk straight away, so the data and schema file pair
            // exists as soon as the project is created.
            saveproject();
        }


        /// <summary>
        /// Opens a file picker limited to .mms files and loads the chosen file; on Cancel nothing
        /// is cleared and the open project stays loaded.
        /// </summary>
        public void loadproject()
        {

            OpenFileDialog openFileDialog1 = new OpenFileDialog();

            openFileDialog1.Filter = "Project Management Studio file (*.mms)|*.mms";
            openFileDialog1.FilterIndex = 2;
            // Puts the process's current directory back after the dialog closes, so later relative
            // paths do not resolve against the folder the user browsed to.
            openFileDialog1.RestoreDirectory = true;      
           
              if (openFileDialog1.ShowDialog() == DialogResult.OK)
              {
                    loadxml(openFileDialog1.FileName);
              }
        }

        /// <summary>
        /// Replaces the whole project with the file's contents. The schema is read from filename
        /// plus ".schema" and the data from filename itself.
        /// </summary>
        public void loadxml(string filename)
        {
            // Clearing first drops every table after the first, so the schema read below can add
            // its tables without clashing with names that already exist.
            this.clear();
            xmlfilename = filename;

            // After clear only the first table remains, so only it enters load mode here; tables
            // that the schema adds are not put into load mode.
            foreach (System.Data.DataTable table in Singleton.myDataSet.Tables)
            {
                table.BeginLoadData();
            }

            // A file carrying a DTD fails to load instead of being processed, and no external
            // resource is resolved while reading. White space is skipped.
            XmlReaderSettings readerSettings = new XmlReaderSettings { DtdProcessing = DtdProcessing.Prohibit, XmlResolver = null, IgnoreWhitespace = true };

            // A missing or unreadable schema shows a message, but the data read below still goes
            // ahead.
            try
            {
                using (XmlReader schemaReader = XmlReader.Create(xmlfilename + ".schema", readerSettings))
                {
                    Singleton.myDataSet.ReadXmlSchema(schemaReader);
                }
            }
            catch (Exception)
            {
                MessageBox.Show("Schema not found", "Error",MessageBoxButtons.OK,MessageBoxIcon.Error);
            }

           
            // Any exception from this block, such as malformed XML, a missing first row or a
            // missing Files column, skips the remaining steps and shows Corrupted File.
            try
            {
                using (XmlReader dataReader = XmlReader.Create(xmlfilename, readerSettings))
                {
                    Singleton.myDataSet.ReadXml(dataReader);
                }
                // Needs at least one row in the first table and a string Files column; a DBNull
                // there makes the cast throw.
                DataRow dr = Singleton.myDataSet.Tables[0].Rows[0];
                projectname=(string)dr["Files"];
                
                
                // Ends load mode only when the earlier steps succeeded; an exception before this
                // line leaves the first table in load mode.
                foreach (System.Data.DataTable table in Singleton.myDataSet.Tables)
                {
                    table.EndLoadData();
                }
                                
                // The file must supply a WBS.wbs table with a Comment column, or the lookup fails
                // and Corrupted File is shown. A task saved without a comment gets the fixed text;
                // saved comments are kept.
                for (int i = 0; i < Singleton.myDataSet.Tables["WBS.wbs"].Rows.Count; ++i)
                {
                    if (Singleton.myDataSet.Tables["WBS.wbs"].Rows[i]["Comment"] == DBNull.Value)
                    {
                        Singleton.myDataSet.Tables["WBS.wbs"].Rows[i]["Comment"] = "Your Comment";
                    }
                }
                

            }
            catch (Exception)
            {
                MessageBox.Show("Corrupted File", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        
        /// <summary>
        /// Needs at least one table in the DataSet. Afterwards only the first table is left, with
        /// no rows, and no project is open.
        /// </summary>
        public void clear()
        {
            xmlfilename = null;

            Singleton.myDataSet.Clear();

            // idx never changes: each pass removes the table at index 1 and the next one moves
            // into its place. With 8 tables the loop runs 7 times and stops at one.
            int idx = 1;
            while (idx < Singleton.myDataSet.Tables.Count)
            {
                Singleton.myDataSet.Tables[idx].Clear();
                Singleton.myDataSet.Tables.Remove(Singleton.myDataSet.Tables[idx]);
            }

            // Empties the first table again even though the DataSet-wide Clear above has already
            // removed its rows.
            Singleton.myDataSet.Tables[0].Rows.Clear();
        }

        /// <summary>
        /// Adds a table whose Relation column holds DevExpress chart TaskLinkType values.
        /// newproject does not call it, and it throws if a Relation table already exists.
        /// </summary>
        public void createRelationTable()
        {
            Singleton.myDataSet.Tables.Add("Relation");

            Singleton.myDataSet.Tables["Relation"].Columns.Add("Name",System.Type.GetType("System.String"));

            
            // TaskId and Id are both Int32, so each row pairs two numeric ids.
            Singleton.myDataSet.Tables["Relation"].Columns.Add("TaskId", System.Type.GetType("System.Int32"));
            Singleton.myDataSet.Tables["Relation"].Columns.Add("Id", System.Type.GetType("System.Int32"));
            Singleton.myDataSet.Tables["Relation"].Columns.Add("Relation", typeof(TaskLinkType));
        }

        /// <summary>
        /// The GetType("System.String") calls resolve to the same types as typeof(string),
        /// typeof(int) and so on; Cost and MaxOccupationTimePC hold whole numbers only.
        /// </summary>
        public void createPeopleTable()
        {
            Singleton.myDataSet.Tables.Add("People");

            Singleton.myDataSet.Tables["People"].Columns.Add("Name", System.Type.GetType("System.String"));
            Singleton.myDataSet.Tables["People"].Columns.Add("Position", System.Type.GetType("System.String"));
            Singleton.myDataSet.Tables["People"].Columns.Add("Cost", System.Type.GetType("System.Int32"));
            Singleton.myDataSet.Tables["People"].Columns.Add("Team", System.Type.GetType("System.String"));
            Singleton.myDataSet.Tables["People"].Columns.Add("MaxOccupationTimePC", System.Type.GetType("System.Int32"));
            Singleton.myDataSet.Tables["People"].Columns.Add("uid", System.Type.GetType("System.String"));
        }

        /// <summary>
        /// Each row has Start and End dates, a whole number in ManDays and a string uid.
        /// </summary>
        public void createIterationsTable()
        {
            Singleton.myDataSet.Tables.Add("Iterations");

            Singleton.myDataSet.Tables["Iterations"].Columns.Add("Name", System.Type.GetType("System.String"));
            Singleton.myDataSet.Tables["Iterations"].Columns.Add("Start", System.Type.GetType("System.DateTime"));
            Singleton.myDataSet.Tables["Iterations"].Columns.Add("End", System.Type.GetType("System.DateTime"));
            Singleton.myDataSet.Tables["Iterations"].Columns.Add("ManDays", System.Type.GetType("System.Int32"));
            Singleton.myDataSet.Tables["Iterations"].Columns.Add("uid", System.Type.GetType("System.String"));
        }

        /// <summary>
        /// Like the other create methods, this adds a new table without checking, so calling it
        /// twice without clear in between throws.
        /// </summary>
        public void createQualityTable()
        {
            Singleton.myDataSet.Tables.Add("Quality");

            Singleton.myDataSet.Tables["Quality"].Columns.Add("Tested", System.Type.GetType("System.Boolean"));
            Singleton.myDataSet.Tables["Quality"].Columns.Add("Pass", System.Type.GetType("System.Boolean"));
            Singleton.myDataSet.Tables["Quality"].Columns.Add("Fail", System.Type.GetType("System.Boolean"));
            Singleton.myDataSet.Tables["Quality"].Columns.Add("Test", System.Type.GetType("System.String"));
            Singleton.myDataSet.Tables["Quality"].Columns.Add("How", System.Type.GetType("System.String"));
            Singleton.myDataSet.Tables["Quality"].Columns.Add("When", System.Type.GetType("System.DateTime"));
            Singleton.myDataSet.Tables["Quality"].Columns.Add("TestDate", System.Type.GetType("System.DateTime"));
            Singleton.myDataSet.Tables["Quality"].Columns.Add("Who", System.Type.GetType("System.String"));
            Singleton.myDataSet.Tables["Quality"].Columns.Add("Comment", System.Type.GetType("System.String"));
            Singleton.myDataSet.Tables["Quality"].Columns.Add("TaskId", System.Type.GetType("System.Int32"));
        }

        /// <summary>
        /// The column named Risk sits in a table also named Risk. Probability, TotalImpact, Cost
        /// and CostToBudget are Int32, while Impact is a string.
        /// </summary>
        public void createRiskTable()
        {
            Singleton.myDataSet.Tables.Add("Risk");

            Singleton.myDataSet.Tables["Risk"].Columns.Add("Active", System.Type.GetType("System.Boolean"));
            Singleton.myDataSet.Tables["Risk"].Columns.Add("Domain", System.Type.GetType("System.String"));
            Singleton.myDataSet.Tables["Risk"].Columns.Add("Risk", System.Type.GetType("System.String"));
            Singleton.myDataSet.Tables["Risk"].Columns.Add("RevisionDate", System.Type.GetType("System.DateTime"));
            Singleton.myDataSet.Tables["Risk"].Columns.Add("Probability", System.Type.GetType("System.Int32"));
            Singleton.myDataSet.Tables["Risk"].Columns.Add("Impact", System.Type.GetType("System.String"));
            Singleton.myDataSet.Tables["Risk"].Columns.Add("TotalImpact", System.Type.GetType("System.Int32"));
            Singleton.myDataSet.Tables["Risk"].Columns.Add("PreventiveAction", System.Type.GetType("System.String"));
            Singleton.myDataSet.Tables["Risk"].Columns.Add("CorrectiveAction", System.Type.GetType("System.String"));
            Singleton.myDataSet.Tables["Risk"].Columns.Add("Cost", System.Type.GetType("System.Int32"));
            Singleton.myDataSet.Tables["Risk"].Columns.Add("CostToBudget", System.Type.GetType("System.Int32"));
            Singleton.myDataSet.Tables["Risk"].Columns.Add("Occurred", System.Type.GetType("System.Boolean"));
            Singleton.myDataSet.Tables["Risk"].Columns.Add("OccurredDate", System.Type.GetType("System.DateTime"));
            Singleton.myDataSet.Tables["Risk"].Columns.Add("Comment", System.Type.GetType("System.String"));
            Singleton.myDataSet.Tables["Risk"].Columns.Add("TaskId", System.Type.GetType("System.Int32"));
        }

        /// <summary>
        /// HowMuch is Int32, so cost amounts can hold whole numbers only.
        /// </summary>
        public void createCostTable()
        {
            Singleton.myDataSet.Tables.Add("Cost");

            Singleton.myDataSet.Tables["Cost"].Columns.Add("Active", System.Type.GetType("System.Boolean"));
            Singleton.myDataSet.Tables["Cost"].Columns.Add("Domain", System.Type.GetType("System.String"));
            Singleton.myDataSet.Tables["Cost"].Columns.Add("What", System.Type.GetType("System.String"));
            Singleton.myDataSet.Tables["Cost"].Columns.Add("HowMuch", System.Type.GetType("System.Int32"));
            Singleton.myDataSet.Tables["Cost"].Columns.Add("Origin", System.Type.GetType("System.String"));
            Singleton.myDataSet.Tables["Cost"].Columns.Add("PeopleToInform", System.Type.GetType("System.String"));
            Singleton.myDataSet.Tables["Cost"].Columns.Add("PlannedDate", System.Type.GetType("System.DateTime"));
            Singleton.myDataSet.Tables["Cost"].Columns.Add("RealDate", System.Type.GetType("System.DateTime"));
            Singleton.myDataSet.Tables["Cost"].Columns.Add("Comment", System.Type.GetType("System.String"));
            Singleton.myDataSet.Tables["Cost"].Columns.Add("TaskId", System.Type.GetType("System.Int32"));

        }

        /// <summary>
        /// The table is named Decisions, plural; code that looks it up by name must use that exact
        /// spelling.
        /// </summary>
        public void createDecisionTable()
        {
            Singleton.myDataSet.Tables.Add("Decisions");

            Singleton.myDataSet.Tables["Decisions"].Columns.Add("Active", System.Type.GetType("System.Boolean"));
            Singleton.myDataSet.Tables["Decisions"].Columns.Add("Domain", System.Type.GetType("System.String"));
            Singleton.myDataSet.Tables["Decisions"].Columns.Add("Decision", System.Type.GetType("System.String"));
            Singleton.myDataSet.Tables["Decisions"].Columns.Add("Origin", System.Type.GetType("System.String"));
            Singleton.myDataSet.Tables["Decisions"].Columns.Add("DecisionMaker", System.Type.GetType("System.String"));
            Singleton.myDataSet.Tables["Decisions"].Columns.Add("PeopleToInform", System.Type.GetType("System.String"));
            Singleton.myDataSet.Tables["Decisions"].Columns.Add("PlannedDate", System.Type.GetType("System.DateTime"));
            Singleton.myDataSet.Tables["Decisions"].Columns.Add("RealDate", System.Type.GetType("System.DateTime"));
            Singleton.myDataSet.Tables["Decisions"].Columns.Add("Action", System.Type.GetType("System.String"));
            Singleton.myDataSet.Tables["Decisions"].Columns.Add("Comment", System.Type.GetType("System.String"));
            Singleton.myDataSet.Tables["Decisions"].Columns.Add("TaskId", System.Type.GetType("System.Int32"));
        }

        /// <summary>
        /// Priority is an Int32. Like the Quality, Risk, Cost and Decisions tables, this table ends
        /// with an Int32 TaskId column.
        /// </summary>
        public void createToDoTable()
        {
            Singleton.myDataSet.Tables.Add("ToDo");
            Singleton.myDataSet.Tables["ToDo"].Columns.Add("Active", System.Type.GetType("System.Boolean"));
            Singleton.myDataSet.Tables["ToDo"].Columns.Add("Domain", System.Type.GetType("System.String"));
            Singleton.myDataSet.Tables["ToDo"].Columns.Add("Action", System.Type.GetType("System.String"));
            Singleton.myDataSet.Tables["ToDo"].Columns.Add("Priority", System.Type.GetType("System.Int32"));
            Singleton.myDataSet.Tables["ToDo"].Columns.Add("Origin", System.Type.GetType("System.String"));
            Singleton.myDataSet.Tables["ToDo"].Columns.Add("Who", System.Type.GetType("System.String"));
            Singleton.myDataSet.Tables["ToDo"].Columns.Add("PeopleToInform", System.Type.GetType("System.String"));
            Singleton.myDataSet.Tables["ToDo"].Columns.Add("PlannedDate", System.Type.GetType("System.DateTime"));
            Singleton.myDataSet.Tables["ToDo"].Columns.Add("RealDate", System.Type.GetType("System.DateTime"));
            Singleton.myDataSet.Tables["ToDo"].Columns.Add("Comment", System.Type.GetType("System.String"));
            Singleton.myDataSet.Tables["ToDo"].Columns.Add("TaskId", System.Type.GetType("System.Int32"));
        }
    }
}
