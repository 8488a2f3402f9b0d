/*
 * Runs the main project window: the constructor checks a licence, then ribbon, tree and
 * context-menu handlers open, create, save and close a project through the filetree object f and
 * the shared DataSet Singleton.myDataSet. Table 0 of that DataSet, bound to the ListeDuProjet
 * tree, lists the project's documents, one row each, with caption (Files), ParentId, icon index,
 * Filename, Type and DefaultId. Filename names a second DataSet table that holds that document's
 * own data, so each create method adds a table and each load method reads one before building a
 * control in a new MDITabControl tab. WBS tables carry a static ColumnChanged handler that rolls
 * child dates and status flags up into parent rows. Before a project is loaded or created, the
 * handlers always clear f, then the DataSet rows, then the tabs.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraTab;
using DevExpress.XtraTab.ViewInfo;

namespace ProjectManagementStudio
{
    public partial class ProjectForm : Form
    {
        private DataTable dt = new DataTable();

        /// <summary>
        /// Project handle shared by every handler; each command that touches project data first
        /// asks f.projectopen(), and saveproject, loadproject, clear and newproject are called only
        /// through it.
        /// </summary>
        filetree f;

        /// <summary>
        /// InitializeComponent must run before anything else here, because it creates
        /// TableDeDonnees with its Fichiers table, which is then published for the rest of the
        /// program.
        /// </summary>
        public ProjectForm()
        {
            InitializeComponent();

            // Every method below reads project data through Singleton.myDataSet rather than
            // TableDeDonnees, so this assignment has to come before any command can run.
            Singleton.myDataSet = TableDeDonnees;
            f = new filetree();

            // check that user has access to product
            string email = "";
            // Both values stay empty when licence.lic is missing or unreadable, because the catch
            // below swallows the error; the check then decides.
            string code = "";
            string s;
            int i = 0;
            DateTime d;
            System.IO.StreamReader sr;
            try
            {
                sr = new System.IO.StreamReader("licence.lic");
                // Only the first two lines count: with i = 0 the line becomes the email, with i =
                // 1 the code, and at i = 2 the loop breaks without storing anything.
                while ((s = sr.ReadLine()) != null)
                {
                    if (i == 0) email = s;
                    if (i == 1) code = s;
                    if (i > 1) break;
                    i++;
                }
                sr.Close();
            }
            catch { }
            About a = new About();
            // The date returned through d is not used here. On a failed check the PopUp dialog
            // asks for a new email and code, and these get one more check.
            if (!a.checklicence(email, code, out d))
            {
                PopUp p = new PopUp();
                p.ShowDialog();
                email = p.semail;
                code = p.scode;
                if (!a.checklicence(email, code, out d))
                {
                    // A second failure ends the application; the return keeps the constructor from
                    // reaching the code that writes the licence file.
                    Application.Exit();
                    this.Dispose();
                    this.Close();
                    return;
                }
                // save the file for future access
                try
                {
                    // Only a pair that has just passed the check is written, one value per line in
                    // the same order the reader above expects; a write failure is ignored, so
                    // startup still goes on.
                    System.IO.StreamWriter myfile = new System.IO.StreamWriter("licence.lic");
                    myfile.WriteLine(email);
                    myfile.WriteLine(code);
                    myfile.Close();
                }
                catch { }
            }
        }

        /// <summary>
        /// With a project open, the user picks Yes (save, then replace), No (replace without
        /// saving) or Cancel; Cancel matches neither branch, so the open project stays as it is.
        /// With no project open, loadproject runs at once.
        /// </summary>
        private void Open_Project(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (f.projectopen())
            {
                DialogResult result = MessageBox.Show("Save changes?", "Question", MessageBoxButtons.YesNoCancel);
                if (result == DialogResult.Yes)
                {
                    // Order matters: save before clearing, then empty f, the DataSet rows and the
                    // tabs, so that loadproject fills a clean DataSet and no tab still shows a
                    // view of the old project.
                    f.saveproject();
                    f.clear();
                    // DataSet.Clear removes the rows of every table but keeps the tables and their
                    // columns.
                    Singleton.myDataSet.Clear();
                    MDITabControl.TabPages.Clear();
                    f.loadproject();
                }
                if (result == DialogResult.No)
                {
                    f.clear();
                    Singleton.myDataSet.Clear();
                    MDITabControl.TabPages.Clear();
                    f.loadproject();
                }
            }
            else
            {
                f.loadproject();
            }
        }

        /// <summary>
        /// Opens the focused document. The node Id is used as the row index into table 0, and node
        /// 0 is skipped, so double-clicking it does nothing. If a tab already shows the document,
        /// that tab is selected instead of a second one being opened.
        /// </summary>
        private void ListeDuProjet_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (ListeDuProjet.FocusedNode != null && ListeDuProjet.FocusedNode.Id != 0)
            {
                int found = 0;
                foreach (XtraTabPage val in MDITabControl.TabPages)
                {
                    // Tabs are matched by caption against the Files value, so captions act as
                    // document keys; NewDocument_ItemClick refuses a new sheet whose name is
                    // already taken.
                    if (val.Text == ((string)Singleton.myDataSet.Tables[0].Rows[ListeDuProjet.FocusedNode.Id]["Files"]))
                    {
                        found = 1;
                        MDITabControl.SelectedTabPage = val; 
                        break;
                    }
                }
                if (found == 0)
                {
                    XtraTabPage newtab;
                    // Type picks the loader. Most loaders get Filename, the name of the document's
                    // own table, but gantt gets the DefaultId stored on the row. A Type not tested
                    // here, such as a folder, opens nothing.
                    if ((string)Singleton.myDataSet.Tables[0].Rows[ListeDuProjet.FocusedNode.Id]["Type"] == "wbs")
                    {
                        newtab = NewTabControl((string)Singleton.myDataSet.Tables[0].Rows[ListeDuProjet.FocusedNode.Id]["Files"]);
                        loadWBS((string)Singleton.myDataSet.Tables[0].Rows[ListeDuProjet.FocusedNode.Id]["Filename"], newtab);
                    }
                    if ((string)Singleton.myDataSet.Tables[0].Rows[ListeDuProjet.FocusedNode.Id]["Type"] == "gantt")
                    {
                        newtab = NewTabControl((string)Singleton.myDataSet.Tables[0].Rows[ListeDuProjet.FocusedNode.Id]["Files"]);
                        loadGantt((int)Singleton.myDataSet.Tables[0].Rows[ListeDuProjet.FocusedNode.Id]["DefaultId"], newtab);
                    }
                    if ((string)Singleton.myDataSet.Tables[0].Rows[ListeDuProjet.FocusedNode.Id]["Type"] == "risk")
                    {
                        newtab = NewTabControl((string)Singleton.myDataSet.Tables[0].Rows[ListeDuProjet.FocusedNode.Id]["Files"]);
                        loadGrid((string)Singleton.myDataSet.Tables[0].Rows[ListeDuProjet.FocusedNode.Id]["Filename"], newtab);
                    }
                    if ((string)Singleton.myDataSet.Tables[0].Rows[ListeDuProjet.FocusedNode.Id]["Type"] == "decision")
                    {
                        newtab = NewTabControl((string)Singleton.myDataSet.Tables[0].Rows[ListeDuProjet.FocusedNode.Id]["Files"]);
                        loadGrid((string)Singleton.myDataSet.Tables[0].Rows[ListeDuProjet.FocusedNode.Id]["Filename"], newtab);
                    }
                    if ((string)Singleton.myDataSet.Tables[0].Rows[ListeDuProjet.FocusedNode.Id]["Type"] == "quality")
                    {
                        newtab = NewTabControl((string)Singleton.myDataSet.Tables[0].Rows[ListeDuProjet.FocusedNode.Id]["Files"]);
                        loadGrid((string)Singleton.myDataSet.Tables[0].Rows[ListeDuProjet.FocusedNode.Id]["Filename"], newtab);
                    }
                    if ((string)Singleton.myDataSet.Tables[0].Rows[ListeDuProjet.FocusedNode.Id]["Type"] == "cost")
                    {
                        newtab = NewTabControl((string)Singleton.myDataSet.Tables[0].Rows[ListeDuProjet.FocusedNode.Id]["Files"]);
                        loadGrid((string)Singleton.myDataSet.Tables[0].Rows[ListeDuProjet.FocusedNode.Id]["Filename"], newtab);
                    }
                    if ((string)Singleton.myDataSet.Tables[0].Rows[ListeDuProjet.FocusedNode.Id]["Type"] == "todo")
                    {
                        newtab = NewTabControl((string)Singleton.myDataSet.Tables[0].Rows[ListeDuProjet.FocusedNode.Id]["Files"]);
                        loadGrid((string)Singleton.myDataSet.Tables[0].Rows[ListeDuProjet.FocusedNode.Id]["Filename"], newtab);
                    }
                    if ((string)Singleton.myDataSet.Tables[0].Rows[ListeDuProjet.FocusedNode.Id]["Type"] == "costplus")
                    {
                        newtab = NewTabControl((string)Singleton.myDataSet.Tables[0].Rows[ListeDuProjet.FocusedNode.Id]["Files"]);
                        loadCostPlus((string)Singleton.myDataSet.Tables[0].Rows[ListeDuProjet.FocusedNode.Id]["Filename"], newtab);
                    }
                    if ((string)Singleton.myDataSet.Tables[0].Rows[ListeDuProjet.FocusedNode.Id]["Type"] == "ressource")
                    {
                        newtab = NewTabControl((string)Singleton.myDataSet.Tables[0].Rows[ListeDuProjet.FocusedNode.Id]["Files"]);
                        loadRessource((string)Singleton.myDataSet.Tables[0].Rows[ListeDuProjet.FocusedNode.Id]["Filename"], newtab);
                    }
                    // External documents get no tab; the stored path is handed to the operating
                    // system instead.
                    if ((string)Singleton.myDataSet.Tables[0].Rows[ListeDuProjet.FocusedNode.Id]["Type"] == "external")
                    {
                        loadExternal((string)Singleton.myDataSet.Tables[0].Rows[ListeDuProjet.FocusedNode.Id]["Filename"]);
                    }
                }
            }
        }

        /// <summary>
        /// Runs only while the tree is in its Regular state. Focus first goes to the first node and
        /// moves to the clicked node only when the click landed on a cell, so clicking empty space
        /// leaves the first node focused, and add and newFolderToolStripMenuItem_Click then put new
        /// items under it.
        /// </summary>
        private void ListeDuProjet_MouseUp(object sender, MouseEventArgs e)
        {
            if (ListeDuProjet.State == DevExpress.XtraTreeList.TreeListState.Regular)
            {
                ListeDuProjet.SetFocusedNode(ListeDuProjet.Nodes.FirstNode);
                DevExpress.XtraTreeList.TreeListHitInfo hi = ListeDuProjet.CalcHitInfo(new Point(e.X, e.Y));
                if (hi.HitInfoType == DevExpress.XtraTreeList.HitInfoType.Cell)
                {
                    ListeDuProjet.SetFocusedNode(hi.Node);
                }
            }
        }

        /// <summary>
        /// Uses the same Yes/No/Cancel prompt as Open_Project; Cancel leaves the current project
        /// open and never shows the new-project dialog. In every path a new project gets a WBS
        /// document as soon as the dialog returns OK, and the project is saved at once.
        /// </summary>
        private void NewProject_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            NewProject newprojectform = new NewProject();
            if (f.projectopen())
            {
                DialogResult result = MessageBox.Show("Save changes?", "Question", MessageBoxButtons.YesNoCancel);
                if (result == DialogResult.Yes)
                {
                    f.saveproject();
                    f.clear();
                    Singleton.myDataSet.Clear();
                    MDITabControl.TabPages.Clear();
                    DialogResult dialogResult = newprojectform.ShowDialog();
                    if (dialogResult == DialogResult.OK)
                    {
                        f.newproject(newprojectform.path, newprojectform.prjname);
                        // C# evaluates arguments from left to right: add first puts a WBS row
                        // under the focused node and returns its table name, then the tab is made,
                        // and createWBS builds the table seeded with the project name. For ext
                        // "wbs", add returns exactly "WBS.wbs", the fixed name that loadGantt, the
                        // report handlers and the task grid look up.
                        createWBS(add("WBS", "wbs", 0), NewTabControl("WBS"), f.Projectname);
                        f.saveproject();
                    }
                }
                if (result == DialogResult.No)
                {
                    f.clear();
                    Singleton.myDataSet.Clear();
                    MDITabControl.TabPages.Clear();
                    DialogResult dialogResult = newprojectform.ShowDialog();
                    if (dialogResult == DialogResult.OK)
                    {
                        f.newproject(newprojectform.path, newprojectform.prjname);
                        createWBS(add("WBS", "wbs", 0), NewTabControl("WBS"), f.Projectname);
                        f.saveproject();
                    }
                }
            }
            else
            {
                DialogResult dialogResult = newprojectform.ShowDialog();
                if (dialogResult == DialogResult.OK)
                {
                    f.newproject(newprojectform.path, newprojectform.prjname);
                    createWBS(add("WBS", "wbs", 0), NewTabControl("WBS"), f.Projectname);
                    f.saveproject();
                }
            }
        }

        /// <summary>
        /// Clears the project without asking to save, in the same order as the other handlers: f,
        /// then DataSet rows, then tabs.
        /// </summary>
        private void CloseProject_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            f.clear();
            Singleton.myDataSet.Clear();
            MDITabControl.TabPages.Clear();
        }

        /// <summary>
        /// Does nothing when no project is open.
        /// </summary>
        private void Save_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (f.projectopen())
            {
                f.saveproject();
            }
        }

        /// <summary>
        /// Creates a tab captioned with name, appends it to MDITabControl and returns it so a
        /// create or load method can dock its control inside; the new tab is not selected here.
        /// </summary>
        private XtraTabPage NewTabControl(string name)
        {
            XtraTabPage newtab = new XtraTabPage();
            newtab.Text = name;

            MDITabControl.TabPages.Add(newtab);
            return newtab;
        }

        /// <summary>
        /// Needs an open project. For each type box ticked in NewDocumentForm, a document named
        /// SheetName is created, unless the tree already has a node with that Files caption, in
        /// which case an error is shown for that type.
        /// </summary>
        private void NewDocument_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (f.projectopen())
            {
                // The form receives the shared DataSet by reference; its wbstable and wbsid values
                // are read back below for the Gantt case.
                NewDocumentForm docform = new NewDocumentForm(ref Singleton.myDataSet);
                DialogResult dialogResult = docform.ShowDialog();
                if (dialogResult == DialogResult.OK)
                {
                    if (docform.ganttcheck.Checked == true)
                    {
                        if (ListeDuProjet.FindNodeByFieldValue("Files", docform.SheetName.Text) == null)
                        {
                            // A Gantt row stores docform.wbsid as its DefaultId, which the
                            // double-click handler later passes to loadGantt. Every other document
                            // type below stores 0.
                            createGantt(add(docform.SheetName.Text, "gantt", docform.wbsid), NewTabControl(docform.SheetName.Text), docform.wbstable, docform.wbsid);
                            
                        }
                        else
                        {
                            MessageBox.Show("A sheet with the same name already exists", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                    }

                    if (docform.riskcheck.Checked == true)
                    {
                        if (ListeDuProjet.FindNodeByFieldValue("Files", docform.SheetName.Text) == null)
                        {
                            // The last argument is the grid kind ("Risk" here). createGrid saves
                            // it in the document's own table, so loadGrid can rebuild the same
                            // kind of grid later.
                            createGrid(add(docform.SheetName.Text, "risk", 0), NewTabControl(docform.SheetName.Text), "Risk");
                        }
                        else
                        {
                            MessageBox.Show("A sheet with the same name already exists", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                    }

                    if (docform.decisioncheck.Checked == true)
                    {
                        if (ListeDuProjet.FindNodeByFieldValue("Files", docform.SheetName.Text) == null)
                        {
                            createGrid(add(docform.SheetName.Text, "decision", 0), NewTabControl(docform.SheetName.Text), "Decisions");
                        }
                        else
                        {
                            MessageBox.Show("A sheet with the same name already exists", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                    }

                    if (docform.qualitycheck.Checked == true)
                    {
                        if (ListeDuProjet.FindNodeByFieldValue("Files", docform.SheetName.Text) == null)
                        {
                            createGrid(add(docform.SheetName.Text, "quality", 0), NewTabControl(docform.SheetName.Text), "Quality");
                        }
                        else
                        {
                            MessageBox.Show("A sheet with the same name already exists", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                    }

                    if (docform.todocheck.Checked == true)
                    {
                        if (ListeDuProjet.FindNodeByFieldValue("Files", docform.SheetName.Text) == null)
                        {
                            createGrid(add(docform.SheetName.Text, "todo", 0), NewTabControl(docform.SheetName.Text), "Todo");
                        }
                        else
                        {
                            MessageBox.Show("A sheet with the same name already exists", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                    }

                    if (docform.costcheck.Checked == true)
                    {
                        if (ListeDuProjet.FindNodeByFieldValue("Files", docform.SheetName.Text) == null)
                        {
                            createGrid(add(docform.SheetName.Text, "cost", 0), NewTabControl(docform.SheetName.Text), "Cost");
                        }
                        else
                        {
                            MessageBox.Show("A sheet with the same name already exists", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                    }

                    if (docform.externalcheck.Checked == true)
                    {
                        if (ListeDuProjet.FindNodeByFieldValue("Files", docform.SheetName.Text) == null)
                        {
                            // If the file dialog is cancelled, add is never called, so neither a
                            // tree row nor a table is created.
                            OpenFileDialog file = new OpenFileDialog();
                            file.RestoreDirectory = true;
                            if (file.ShowDialog() == DialogResult.OK)
                            {
                                createExternal(add(docform.SheetName.Text, "external", 0), file.FileName);
                            }
                        }
                        else
                        {
                            MessageBox.Show("A sheet with the same name already exists", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                    }
                }
            }
            else
            {
                MessageBox.Show("You must initiate a project first!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Adds a document row to table 0 as a child of the focused node and returns the name of
        /// the table the caller must create for it. Non-WBS names get the current tick count
        /// appended, so creating two sheets with the same name and ext still gives different
        /// tables; the WBS name gets nothing appended.
        /// </summary>
        public string add(string name, string ext, int defaultid)
        {
            string filename;
            DataTable ParentTable = Singleton.myDataSet.Tables[0];
            // With no focused node, nothing is added and "" is returned, so the caller gets an
            // empty table name.
            if (ListeDuProjet.FocusedNode != null)
            {
                // Example: name "Plan", ext "risk" gives "Plan.risk" followed by the digits of
                // DateTime.Now.Ticks; name "WBS", ext "wbs" gives "WBS.wbs".
                if(ext != "wbs") filename = name + '.' + ext + DateTime.Now.Ticks;
                else filename = name + '.' + ext;
                DataRow ParentRow = ParentTable.Rows[ListeDuProjet.FocusedNode.Id];
                // The values follow the Fichiers column order: Id null lets AutoIncrement assign
                // it, then Files, ParentId set to the parent row's Id, icon index from
                // f.returntype, Filename, Type, Version 1 and DefaultId.
                ParentTable.Rows.Add(new object[] { null, name, (int)ParentRow["Id"], f.returntype(ext), filename, ext, 1, defaultid });
            }
            else
            {
                return "";
            }
            return filename;
        }

        /// <summary>
        /// Removes only the tab the close button belongs to; the document's row and table stay in
        /// the DataSet, so the document can be opened again.
        /// </summary>
        private void MDITabControl_CloseButtonClick(object sender, EventArgs e)
        {
            XtraTabControl parent = sender as XtraTabControl;
            ClosePageButtonEventArgs arg = (e as ClosePageButtonEventArgs);
            parent.TabPages.Remove((arg.Page as XtraTabPage));
        }

        private void MenuFichier_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {

        }

        /// <summary>
        /// Creates the WBS data table for a new project, binds it to a fresh WBScontrol on page,
        /// and hands maintask to the control. Rows link to parents through RefId, and Id
        /// auto-increments from 1.
        /// </summary>
        public void createWBS(string name, XtraTabPage page, string maintask)
        {
            Singleton.myDataSet.Tables.Add(name);
            Singleton.myDataSet.Tables[Singleton.myDataSet.Tables.IndexOf(name)].Columns.Add("Id");
            Singleton.myDataSet.Tables[Singleton.myDataSet.Tables.IndexOf(name)].Columns["Id"].DataType = System.Type.GetType("System.Int32");
            Singleton.myDataSet.Tables[Singleton.myDataSet.Tables.IndexOf(name)].Columns["Id"].Unique = true;
            Singleton.myDataSet.Tables[Singleton.myDataSet.Tables.IndexOf(name)].Columns["Id"].AutoIncrement = true;
            Singleton.myDataSet.Tables[Singleton.myDataSet.Tables.IndexOf(name)].Columns["Id"].AutoIncrementSeed = 1;
            Singleton.myDataSet.Tables[Singleton.myDataSet.Tables.IndexOf(name)].Columns.Add("Task");
            Singleton.myDataSet.Tables[Singleton.myDataSet.Tables.IndexOf(name)].Columns.Add("RefId");
            Singleton.myDataSet.Tables[Singleton.myDataSet.Tables.IndexOf(name)].Columns["RefId"].DataType = System.Type.GetType("System.Int32");
            // Relation, DescriptionFiles and Worker columns hold objects of those types rather
            // than plain values.
            Singleton.myDataSet.Tables[Singleton.myDataSet.Tables.IndexOf(name)].Columns.Add("Owner", System.Type.GetType("System.String"));
            Singleton.myDataSet.Tables[Singleton.myDataSet.Tables.IndexOf(name)].Columns.Add("Summary", System.Type.GetType("System.String"));
            Singleton.myDataSet.Tables[Singleton.myDataSet.Tables.IndexOf(name)].Columns.Add("Done", System.Type.GetType("System.String"));
            Singleton.myDataSet.Tables[Singleton.myDataSet.Tables.IndexOf(name)].Columns.Add("BusinessValue", System.Type.GetType("System.Int32"));
            Singleton.myDataSet.Tables[Singleton.myDataSet.Tables.IndexOf(name)].Columns.Add("Revision", System.Type.GetType("System.DateTime"));
            Singleton.myDataSet.Tables[Singleton.myDataSet.Tables.IndexOf(name)].Columns.Add("Relation", typeof(RelationTask));
            Singleton.myDataSet.Tables[Singleton.myDataSet.Tables.IndexOf(name)].Columns.Add("DescriptionFiles", typeof(DescriptionFiles));
            Singleton.myDataSet.Tables[Singleton.myDataSet.Tables.IndexOf(name)].Columns.Add("Worker", typeof(Worker));
            Singleton.myDataSet.Tables[Singleton.myDataSet.Tables.IndexOf(name)].Columns.Add("IterationCheck", System.Type.GetType("System.Boolean"));
            Singleton.myDataSet.Tables[Singleton.myDataSet.Tables.IndexOf(name)].Columns.Add("Iteration", System.Type.GetType("System.String"));
            Singleton.myDataSet.Tables[Singleton.myDataSet.Tables.IndexOf(name)].Columns.Add("Started", System.Type.GetType("System.Boolean"));
            Singleton.myDataSet.Tables[Singleton.myDataSet.Tables.IndexOf(name)].Columns["Started"].DefaultValue = false;
            Singleton.myDataSet.Tables[Singleton.myDataSet.Tables.IndexOf(name)].Columns.Add("Finished", System.Type.GetType("System.Boolean"));
            Singleton.myDataSet.Tables[Singleton.myDataSet.Tables.IndexOf(name)].Columns["Finished"].DefaultValue = false;
            Singleton.myDataSet.Tables[Singleton.myDataSet.Tables.IndexOf(name)].Columns.Add("DateStart", typeof(DateTime));
            // DefaultValue is worked out once, here, so every row added later to this table gets
            // the moment the table was built, not its own creation time, in all four date columns.
            Singleton.myDataSet.Tables[Singleton.myDataSet.Tables.IndexOf(name)].Columns["DateStart"].DefaultValue = DateTime.Now;
            Singleton.myDataSet.Tables[Singleton.myDataSet.Tables.IndexOf(name)].Columns.Add("DateEnd", typeof(DateTime));
            Singleton.myDataSet.Tables[Singleton.myDataSet.Tables.IndexOf(name)].Columns["DateEnd"].DefaultValue = DateTime.Now;
            Singleton.myDataSet.Tables[Singleton.myDataSet.Tables.IndexOf(name)].Columns.Add("DateStarted", typeof(DateTime));
            Singleton.myDataSet.Tables[Singleton.myDataSet.Tables.IndexOf(name)].Columns["DateStarted"].DefaultValue = DateTime.Now;
            Singleton.myDataSet.Tables[Singleton.myDataSet.Tables.IndexOf(name)].Columns.Add("DateEnded", typeof(DateTime));
            Singleton.myDataSet.Tables[Singleton.myDataSet.Tables.IndexOf(name)].Columns["DateEnded"].DefaultValue = DateTime.Now;
            Singleton.myDataSet.Tables[Singleton.myDataSet.Tables.IndexOf(name)].Columns.Add("Comment", System.Type.GetType("System.String"));
            // The handler is attached before any row exists, so the first task added through
            // wbs.add below already triggers roll-ups.
            Singleton.myDataSet.Tables[Singleton.myDataSet.Tables.IndexOf(name)].ColumnChanged += new DataColumnChangeEventHandler(Column_Changed);

            WBScontrol wbs = new WBScontrol();
            DevExpress.XtraTreeList.TreeList tree = wbs.WBSTree;
            page.Controls.Add(wbs);
            page.Controls[0].Dock = DockStyle.Fill;

            // The tree shows parent/child structure from Id and RefId. All columns are hidden,
            // then only Task is shown, so the other columns stay as data only.
            tree.DataSource = Singleton.myDataSet.Tables[name];
            tree.KeyFieldName = "Id";
            tree.ParentFieldName = "RefId";

            for (int i = 0; i < tree.Columns.Count; i++)
            {
                tree.Columns[i].Visible = false;
            }

            tree.Columns["Task"].Visible = true;

            wbs.add(maintask);
        }

        private static void Row_Changed(object sender, DataRowChangeEventArgs e)
        {
        }

        /// <summary>
        /// Widens or narrows a parent's planned span to match its children: DateStart becomes the
        /// earliest child start and DateEnd the latest child end. Example: children spanning 1–5
        /// and 3–10 of a month give the parent 1–10. Nothing changes when the parent has no
        /// children.
        /// </summary>
        public static void CheckDateChange(DataTable dt, int id)
        {
            DataRow[] parent = dt.Select("Id = " + id);
            DataRow[] children = dt.Select("RefId = '" + id + "'", "DateStart ASC");
            if (children.Length > 0)
            {
                DateTime dateend = (DateTime)children[0][dt.Columns.IndexOf("DateEnd")];
                DateTime datestart = (DateTime)children[0][dt.Columns.IndexOf("DateStart")];
                for (int i = 1; i < children.Length; i++)
                {
                    if ((DateTime)children[i][dt.Columns.IndexOf("DateStart")] < datestart)
                    {
                        datestart = (DateTime)children[i][dt.Columns.IndexOf("DateStart")];
                    }
                    if ((DateTime)children[i][dt.Columns.IndexOf("DateEnd")] > dateend)
                    {
                        dateend = (DateTime)children[i][dt.Columns.IndexOf("DateEnd")];
                    }
                }
                // Writing a parent date raises ColumnChanged again, so Column_Changed repeats this
                // check for the grandparent, and the change climbs the tree until a row with RefId
                // 0. The comparisons skip writes that would not change the value, so unchanged
                // parents start no further event.
                if ((DateTime)parent[0][dt.Columns.IndexOf("DateStart")] != datestart)
                {
                    parent[0][dt.Columns.IndexOf("DateStart")] = datestart;
                }
                if ((DateTime)parent[0][dt.Columns.IndexOf("DateEnd")] != dateend)
                {
                    parent[0][dt.Columns.IndexOf("DateEnd")] = dateend;
                }
                // Commits all pending changes in the table, not only the parent row's.
                dt.AcceptChanges();
            }
        }

        /// <summary>
        /// Same roll-up as CheckDateChange, applied to the actual DateStarted and DateEnded dates
        /// and counting only children whose Started flag is true; children that have not started
        /// have no effect on the parent.
        /// </summary>
        public static void CheckDateChanged(DataTable dt, int id)
        {
            DataRow[] parent = dt.Select("Id = " + id);
            DataRow[] children = dt.Select("RefId = " + id + " and Started = true", "DateStarted ASC");
            if (children.Length > 0)
            {
                DateTime dateend = (DateTime)children[0][dt.Columns.IndexOf("DateEnded")];
                DateTime datestart = (DateTime)children[0][dt.Columns.IndexOf("DateStarted")];
                for (int i = 1; i < children.Length; i++)
                {
                    if ((DateTime)children[i][dt.Columns.IndexOf("DateStarted")] < datestart)
                    {
                        datestart = (DateTime)children[i][dt.Columns.IndexOf("DateStarted")];
                    }
                    if ((DateTime)children[i][dt.Columns.IndexOf("DateEnded")] > dateend)
                    {
                        dateend = (DateTime)children[i][dt.Columns.IndexOf("DateEnded")];
                    }
                }
                if ((DateTime)parent[0][dt.Columns.IndexOf("DateStarted")] != datestart)
                {
                    parent[0][dt.Columns.IndexOf("DateStarted")] = datestart;
                }
                if ((DateTime)parent[0][dt.Columns.IndexOf("DateEnded")] != dateend)
                {
                    parent[0][dt.Columns.IndexOf("DateEnded")] = dateend;
                }
                dt.AcceptChanges();
            }
        }

        /// <summary>
        /// Works out a parent's status flags from its children. Started is true when at least one
        /// child has started, and DateStarted then takes the earliest child DateStarted, from the
        /// ascending sort. Finished is true only when every child is finished, and DateEnded then
        /// takes the latest child DateEnded, from the descending sort.
        /// </summary>
        public static void CheckStartChange(DataTable dt, int id)
        {
            DataRow[] parent = dt.Select("Id = " + id);
            DataRow[] children = dt.Select("RefId = " + id + " and Started = true", "DateStarted ASC");
            if (children.Length > 0)
            {
                if ((bool)parent[0][dt.Columns.IndexOf("Started")] != true)
                {
                    parent[0][dt.Columns.IndexOf("Started")] = true;
                }
                if ((DateTime)parent[0][dt.Columns.IndexOf("DateStarted")] != (DateTime)children[0][dt.Columns.IndexOf("DateStarted")])
                {
                    parent[0][dt.Columns.IndexOf("DateStarted")] = children[0][dt.Columns.IndexOf("DateStarted")];
                }
            }
            else
            {
                // No started child clears the parent's Started flag; the parent's DateStarted is
                // kept.
                if ((bool)parent[0][dt.Columns.IndexOf("Started")] != false)
                {
                    parent[0][dt.Columns.IndexOf("Started")] = false;
                }
            }
            children = dt.Select("RefId = " + id);
            int countall = children.Length;
            children = dt.Select("RefId = " + id + " and Finished = true", "DateEnded DESC");
            // Example: 3 children with 2 finished gives countall 3 against 2, so the parent's
            // Finished flag is cleared. With no children both counts are 0 and the inner test
            // fails, so Finished is left as it is.
            if (children.Length == countall)
            {
                if (children.Length > 0)
                {
                    if ((bool)parent[0][dt.Columns.IndexOf("Finished")] != true)
                    {
                        parent[0][dt.Columns.IndexOf("Finished")] = true;
                    }
                    if ((DateTime)parent[0][dt.Columns.IndexOf("DateEnded")] != (DateTime)children[0][dt.Columns.IndexOf("DateEnded")])
                    {
                        parent[0][dt.Columns.IndexOf("DateEnded")] = children[0][dt.Columns.IndexOf("DateEnded")];
                    }
                }
            }
            else
            {
                if ((bool)parent[0][dt.Columns.IndexOf("Finished")] != false)
                {
                    parent[0][dt.Columns.IndexOf("Finished")] = false;
                }
            }
        }
        
        /// <summary>
        /// Static handler attached to each WBS table by createWBS and loadWBS. It sends the change
        /// to the roll-up matching the edited column, and only for rows whose RefId is above 0,
        /// meaning rows with a parent. The single | evaluates both tests, with the same result as
        /// ||.
        /// </summary>
        public static void Column_Changed(object sender, DataColumnChangeEventArgs e)
        {
            if (e.Column.ColumnName == "DateStart" | e.Column.ColumnName == "DateEnd")
            {
                if ((int)e.Row["RefId"] > 0)
                {
                    CheckDateChange(e.Row.Table, (int)e.Row["RefId"]);
                }
            }
            if (e.Column.ColumnName == "DateStarted" | e.Column.ColumnName == "DateEnded")
            {
                if ((int)e.Row["RefId"] > 0)
                {
                    CheckDateChanged(e.Row.Table, (int)e.Row["RefId"]);
                }
            }
            if (e.Column.ColumnName == "Started" | e.Column.ColumnName == "Finished")
            {
                // The row's own change is committed before its parent is recalculated.
                e.Row.AcceptChanges();
                if ((int)e.Row["RefId"] > 0)
                {
                    CheckStartChange(e.Row.Table, (int)e.Row["RefId"]);
                }
            }
        }

        /// <summary>
        /// Stores defaultid in a one-row table named name, then builds the Gantt view on the fixed
        /// WBS.wbs table and that id.
        /// </summary>
        public void createGantt(string name, XtraTabPage page, string table, int defaultid)
        {
            Singleton.myDataSet.Tables.Add(name);
            Singleton.myDataSet.Tables[Singleton.myDataSet.Tables.IndexOf(name)].Columns.Add("DefaultId");
            Singleton.myDataSet.Tables[Singleton.myDataSet.Tables.IndexOf(name)].Columns["DefaultId"].DataType = System.Type.GetType("System.Int32");
            Singleton.myDataSet.Tables[Singleton.myDataSet.Tables.IndexOf(name)].Rows.Add(new object[] { defaultid });

            Gantt gantt = new Gantt(Singleton.myDataSet.Tables["WBS.wbs"], defaultid);

            page.Controls.Add(gantt);
            page.Controls[0].Dock = DockStyle.Fill;
        }

        /// <summary>
        /// Rebuilds the Gantt view from the WBS.wbs table; defaultid comes from the DefaultId
        /// column of the document's row in table 0.
        /// </summary>
        public void loadGantt(int defaultid, XtraTabPage page)
        {
            Gantt gantt = new Gantt(Singleton.myDataSet.Tables["WBS.wbs"], defaultid);

            page.Controls.Add(gantt);
            page.Controls[0].Dock = DockStyle.Fill;
        }

        /// <summary>
        /// The document's own table has one row whose Table column holds the grid kind; loadGrid
        /// reads row 0 of it back, so that row must exist for the document to reopen.
        /// </summary>
        public void createGrid(string name, XtraTabPage page, string table)
        {
            Singleton.myDataSet.Tables.Add(name);
            Singleton.myDataSet.Tables[Singleton.myDataSet.Tables.IndexOf(name)].Columns.Add("Table");
            Singleton.myDataSet.Tables[Singleton.myDataSet.Tables.IndexOf(name)].Rows.Add(new object[] { table });

            Grid grid = new Grid(table);
            page.Controls.Add(grid);
            page.Controls[0].Dock = DockStyle.Fill;
        }
        public void loadGrid(string name, XtraTabPage page)
        {
            Grid grid = new Grid((string)Singleton.myDataSet.Tables[name].Rows[0]["Table"]);
            page.Controls.Add(grid);
            page.Controls[0].Dock = DockStyle.Fill;
        }

        /// <summary>
        /// Saves the table name and defaultid in a one-row table, but builds the CostPlus control
        /// with no arguments.
        /// </summary>
        public void createCostPlus(string name, XtraTabPage page, string table, int defaultid)
        {
            Singleton.myDataSet.Tables.Add(name);
            Singleton.myDataSet.Tables[Singleton.myDataSet.Tables.IndexOf(name)].Columns.Add("Table");
            Singleton.myDataSet.Tables[Singleton.myDataSet.Tables.IndexOf(name)].Columns.Add("DefaultId");
            Singleton.myDataSet.Tables[Singleton.myDataSet.Tables.IndexOf(name)].Columns["DefaultId"].DataType = System.Type.GetType("System.Int32");
            Singleton.myDataSet.Tables[Singleton.myDataSet.Tables.IndexOf(name)].Rows.Add(new object[] { table, defaultid });

            CostPlus grid = new CostPlus();
            page.Controls.Add(grid);
            page.Controls[0].Dock = DockStyle.Fill;
        }
        /// <summary>
        /// Builds CostPlus from the fixed table name WBS.wbs, the same one the cost-report ribbon
        /// button passes.
        /// </summary>
        public void loadCostPlus(string name, XtraTabPage page)
        {
            CostPlus grid = new CostPlus("WBS.wbs");
            page.Controls.Add(grid);
            page.Controls[0].Dock = DockStyle.Fill;
        }

        /// <summary>
        /// TaskGrid is built with no arguments and needs no table of its own.
        /// </summary>
        public void loadTaskGrid(string name, XtraTabPage page)
        {
            TaskGrid grid = new TaskGrid();
            page.Controls.Add(grid);
            page.Controls[0].Dock = DockStyle.Fill;
        }

        /// <summary>
        /// Same one-row Table/DefaultId pattern as createCostPlus; the Ressource control gets the
        /// table name.
        /// </summary>
        public void createRessource(string name, XtraTabPage page, string table, int defaultid)
        {
            Singleton.myDataSet.Tables.Add(name);
            Singleton.myDataSet.Tables[Singleton.myDataSet.Tables.IndexOf(name)].Columns.Add("Table");
            Singleton.myDataSet.Tables[Singleton.myDataSet.Tables.IndexOf(name)].Columns.Add("DefaultId");
            Singleton.myDataSet.Tables[Singleton.myDataSet.Tables.IndexOf(name)].Columns["DefaultId"].DataType = System.Type.GetType("System.Int32");
            Singleton.myDataSet.Tables[Singleton.myDataSet.Tables.IndexOf(name)].Rows.Add(new object[] { table, defaultid });

            Ressource grid = new Ressource(table);
            page.Controls.Add(grid);
            page.Controls[0].Dock = DockStyle.Fill;
        }
        /// <summary>
        /// The ribbon report passes WBS.wbs here, so the control gets the WBS table name.
        /// </summary>
        public void loadRessource(string name, XtraTabPage page)
        {
            Ressource grid = new Ressource(name);
            page.Controls.Add(grid);
            page.Controls[0].Dock = DockStyle.Fill;
        }

        /// <summary>
        /// Same one-row pattern again; the ProjectReport control gets the table name.
        /// </summary>
        public void createReport(string name, XtraTabPage page, string table, int defaultid)
        {
            Singleton.myDataSet.Tables.Add(name);
            Singleton.myDataSet.Tables[Singleton.myDataSet.Tables.IndexOf(name)].Columns.Add("Table");
            Singleton.myDataSet.Tables[Singleton.myDataSet.Tables.IndexOf(name)].Columns.Add("DefaultId");
            Singleton.myDataSet.Tables[Singleton.myDataSet.Tables.IndexOf(name)].Columns["DefaultId"].DataType = System.Type.GetType("System.Int32");
            Singleton.myDataSet.Tables[Singleton.myDataSet.Tables.IndexOf(name)].Rows.Add(new object[] { table, defaultid });

            ProjectReport grid = new ProjectReport(table);
            page.Controls.Add(grid);
            page.Controls[0].Dock = DockStyle.Fill;
        }
        public void loadReport(string name, XtraTabPage page)
        {
            ProjectReport grid = new ProjectReport(name);
            page.Controls.Add(grid);
            page.Controls[0].Dock = DockStyle.Fill;
        }

        /// <summary>
        /// Saves the chosen file path in a one-row File column whose type comes from the string
        /// itself.
        /// </summary>
        public void createExternal(string name, string file)
        {
            Singleton.myDataSet.Tables.Add(name);
            Singleton.myDataSet.Tables[Singleton.myDataSet.Tables.IndexOf(name)].Columns.Add("File", file.GetType());
            Singleton.myDataSet.Tables[Singleton.myDataSet.Tables.IndexOf(name)].Rows.Add(new object[] { file });
        }
        /// <summary>
        /// Reads the path saved by createExternal and passes it to Process.Start; no tab is made
        /// and the process is not waited on.
        /// </summary>
        public void loadExternal(string name)
        {
            string file = (string)Singleton.myDataSet.Tables[Singleton.myDataSet.Tables.IndexOf(name)].Rows[0]["File"];
            System.Diagnostics.Process proc = new System.Diagnostics.Process
            {
                EnableRaisingEvents = false,
                StartInfo = { FileName = file }
            };
            proc.Start();
        }

        /// <summary>
        /// Rebinds a WBS table that already exists, for example one read by loadproject, to a new
        /// WBScontrol. The schema is not rebuilt here.
        /// </summary>
        public void loadWBS(string name, XtraTabPage page)
        {
            WBScontrol wbs = new WBScontrol();
            DevExpress.XtraTreeList.TreeList tree = wbs.WBSTree;
            page.Controls.Add(wbs);
            page.Controls[0].Dock = DockStyle.Fill;
            tree.DataSource = Singleton.myDataSet.Tables[name];
            tree.KeyFieldName = "Id";
            tree.ParentFieldName = "RefId";

            // The ColumnChanged subscription is set per table, so a WBS table loaded from a
            // project would not roll dates or flags up to parents until this line attaches the
            // handler.
            Singleton.myDataSet.Tables[Singleton.myDataSet.Tables.IndexOf(name)].ColumnChanged += new DataColumnChangeEventHandler(Column_Changed);

            for (int i = 0; i < tree.Columns.Count; i++)
            {
                tree.Columns[i].Visible = false;
            }

            tree.Columns["Task"].Visible = true;
        }

        /// <summary>
        /// Sets the drop effect from the node under the cursor, after turning screen coordinates
        /// into tree coordinates: Move over any node below the top level, None over a top-level
        /// node or over empty space.
        /// </summary>
        private void ListeDuProjet_DragDrop(object sender, DragEventArgs e)
        {
            DevExpress.XtraTreeList.TreeList tree = sender as DevExpress.XtraTreeList.TreeList;
            Point pt = tree.PointToClient(new Point(e.X, e.Y));
            TreeListNode hitNode = tree.CalcHitInfo(pt).Node;
            if (hitNode != null)
            {
                if (hitNode.Level != 0) e.Effect = DragDropEffects.Move;
                else e.Effect = DragDropEffects.None;
            }

            else
                e.Effect = DragDropEffects.None;
        }

        /// <summary>
        /// Adds a folder under the focused node. Only six values are given, so Version and
        /// DefaultId stay null. The Filename gets the tick count appended, like other documents,
        /// and the Type is ".rep".
        /// </summary>
        private void newFolderToolStripMenuItem_Click(object sender, EventArgs e)
        {
            DataTable ParentTable = Singleton.myDataSet.Tables[0];
            if (f.projectopen())
            {
                if (ListeDuProjet.FocusedNode != null)
                {
                    DataRow ParentRow = ParentTable.Rows[ListeDuProjet.FocusedNode.Id];
                    ParentTable.Rows.Add(new object[] { null, "New Folder", (int)ParentRow["Id"], f.returntype("rep"), "folder.rep" + DateTime.Now.Ticks, ".rep" });
                }
            }
        }

        /// <summary>
        /// Deletes the focused tree row unless its Id is 1, the first row AutoIncrement assigns, or
        /// some row still names it as ParentId; folders must be emptied first. Only the table 0 row
        /// is marked deleted, and the document's own table and any open tab remain.
        /// </summary>
        private void Delete_Click(object sender, EventArgs e)
        {
            DataTable ParentTable = Singleton.myDataSet.Tables[0];
            if (ListeDuProjet.FocusedNode != null)
            {
                int nodeselected = ListeDuProjet.FocusedNode.Id;
                if ((int)ParentTable.Rows[nodeselected]["Id"] != 1)
                {
                    DataRow[] result = ParentTable.Select("ParentId = " + ParentTable.Rows[nodeselected]["Id"]);
                    if (result.Length == 0)
                    {
                        ParentTable.Rows[nodeselected].Delete();
                    }
                    else
                    {
                        MessageBox.Show("Cannot delete this directory before deleting each item inside", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
        }

        /// <summary>
        /// Reuses the ribbon handler; it reads neither argument, so passing null is enough.
        /// </summary>
        private void New_Click(object sender, EventArgs e)
        {
            NewDocument_ItemClick(null, null);
        }

        /// <summary>
        /// Opens a modal dialog on the project's document table; nothing happens without an open
        /// project.
        /// </summary>
        private void HR_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (f.projectopen())
            {
                PeopleManagement hr = new PeopleManagement(Singleton.myDataSet.Tables[0]);
                hr.ShowDialog();
            }
        }

        /// <summary>
        /// Every click adds another tab, with no check for an existing one as the double-click
        /// handler makes.
        /// </summary>
        private void RessourcesReport_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (f.projectopen())
            {
                XtraTabPage newtab;
                newtab = NewTabControl("Human Time Report");
                loadRessource("WBS.wbs", newtab);
            }
        }

        private void ProjectReporting_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (f.projectopen())
            {
                XtraTabPage newtab;
                newtab = NewTabControl("Project Report");
                loadReport("WBS.wbs", newtab);
            }
        }

        /// <summary>
        /// Yes saves and closes, No closes without saving, and Cancel keeps the window open by
        /// setting e.Cancel.
        /// </summary>
        private void ProjectForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (f.projectopen())
            {
                DialogResult result = MessageBox.Show("Save changes?", "Question", MessageBoxButtons.YesNoCancel);
                if (result == DialogResult.Yes)
                {
                    f.saveproject();
                }
                if (result == DialogResult.Cancel)
                {
                    e.Cancel = true;
                }
            }
        }

        /// <summary>
        /// Opens a cost report tab built by loadCostPlus on the WBS table.
        /// </summary>
        private void barButtonItem1_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (f.projectopen())
            {
                XtraTabPage newtab;
                newtab = NewTabControl("Cost Report");
                loadCostPlus("WBS.wbs", newtab);
            }
        }

        /// <summary>
        /// Opens a fixed help address through Process.Start, whether or not a project is open.
        /// </summary>
        private void Help_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            string  url = "http://www.helpdesk.example";
            System.Diagnostics.Process proc = new System.Diagnostics.Process
            {
                EnableRaisingEvents = false,
                StartInfo = { FileName = url },
            };
            proc.Start();
        }

        /// <summary>
        /// Shows the About dialog modally, whether or not a project is open.
        /// </summary>
        private void About_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            About newabout = new About();
            newabout.ShowDialog();
        }

        /// <summary>
        /// Opens the iterations dialog on table 0 only when a project is open.
        /// </summary>
        private void IterationMenu_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (f.projectopen())
            {
                Iterations newiter = new Iterations(Singleton.myDataSet.Tables[0]);
                newiter.ShowDialog();
            }
        }

        /// <summary>
        /// Adds a Task Grid tab on every click; loadTaskGrid does not read the table name passed to
        /// it.
        /// </summary>
        private void taskgrid_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (f.projectopen())
            {
                XtraTabPage newtab;
                newtab = NewTabControl("Task Grid");
                loadTaskGrid("WBS.wbs", newtab);
            }
        }
    }
}
