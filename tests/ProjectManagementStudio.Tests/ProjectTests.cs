/*
 * End-to-end tests of the project window, run inside Ui.Run. Each test builds a fresh ProjectForm
 * with MainWindow.Build and starts a project with Ui.NewProject. It then drives the form by
 * calling its handlers by name through Ui.Call, with the Fichiers, WBS.wbs, People and other
 * tables reached through Ui.Table. The tests answer the form's modal dialogs and message boxes
 * ahead of time with Ui.Answer, Ui.AnswerMessage and Ui.AnswerFile, then check the tables, the
 * tree, the tabs and the files written to temporary paths. TaskDataTypesReadBackFromIndentedXml is
 * the one test that needs no window: it checks the XML round trip of the task data types on their
 * own.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using System.Xml.Serialization;
using DevExpress.XtraCharts;
using DevExpress.XtraTab;
using Xunit;

namespace ProjectManagementStudio.Tests
{
    public class ProjectTests
    {
        /// <summary>
        /// Each of these helpers fetches a member of the form by name through Ui.Get and casts it:
        /// "f" is the project's file store, "MDITabControl" the document tabs and "ListeDuProjet"
        /// the project tree.
        /// </summary>
        static filetree Files(ProjectForm form)
        {
            return (filetree)Ui.Get(form, "f");
        }

        static XtraTabControl Tabs(ProjectForm form)
        {
            return (XtraTabControl)Ui.Get(form, "MDITabControl");
        }

        static DevExpress.XtraTreeList.TreeList Tree(ProjectForm form)
        {
            return (DevExpress.XtraTreeList.TreeList)Ui.Get(form, "ListeDuProjet");
        }

        [Fact]
        public void NewSaveCloseOpenBringsBackEachKindOfData()
        {
            // Fills every kind of project data, saves, closes, loads the file again and checks
            // each value. It then opens a document from the tree and ends with Save As.
            Ui.Run(() =>
            {
                ProjectForm form = MainWindow.Build();
                string path = Ui.TempFile("Plan.mms");
                Ui.NewProject(form, "Plan", path);
                // Creating a project writes the project file and a second file beside it with
                // ".schema" added to the path.
                Assert.True(File.Exists(path) && File.Exists(path + ".schema"));
                Assert.Equal("Plan", Tree(form).Nodes[0].GetDisplayText("Files"));
                // The new project opens with the WBS control as the first tab. The add call makes
                // the task at Rows[1]; it is read back later as Id 2.
                WBScontrol wbs = (WBScontrol)Tabs(form).TabPages[0].Controls[0];
                wbs.add("Design");
                DataTable tasks = Ui.Table("WBS.wbs");
                DataRow design = tasks.Rows[1];
                design["DateStart"] = new DateTime(2026, 3, 2);
                design["DateEnd"] = new DateTime(2026, 3, 6);
                design["Started"] = true;
                design["Comment"] = "Check the plans";
                RelationTask relation = new RelationTask();
                // The relation points at id 1, the project-named task in Rows[0].
                relation.Relation[0] = new RelationTaskStruct { name = "Plan", id = 1, relation = TaskLinkType.StartToStart };
                design["Relation"] = relation;
                DescriptionFiles files = new DescriptionFiles();
                files.Files[0] = new DescriptionFilesStruct { name = "spec.txt", url = "/docs/spec.txt", description = "Spec", icone = 0 };
                design["DescriptionFiles"] = files;
                // The positional values follow the People columns, and the last value is the uid.
                // The worker assignment below refers to that uid, which is how Who and cost() are
                // checked after the reload.
                Ui.Table("People").Rows.Add("Ann", "Dev", 300, "Core", 80, "ann-uid");
                Ui.Table("Iterations").Rows.Add("Sprint 1", new DateTime(2026, 3, 2), new DateTime(2026, 3, 13), 10, "it-uid");
                Worker worker = (Worker)tasks.Rows[0]["Worker"];
                // The constructor argument is the task id; the reload asserts TaskId 2, the Design
                // task.
                worker.wl.Add(new WorkerElement(2) { uid = "ann-uid", ChargeInManDay = 2.5, workday = 4 });
                // Each sheet table gets one row tied to task 2, so that the reload can check that
                // every kind of sheet is saved.
                foreach (string table in new[] { "Risk", "Decisions", "Quality", "ToDo", "Cost" })
                {
                    DataRow row = Ui.Table(table).NewRow();
                    row["Comment"] = table + " row";
                    row["TaskId"] = 2;
                    Ui.Table(table).Rows.Add(row);
                }
                // Marks every row Unchanged before the save, so the rows are no longer in the
                // Added state.
                Singleton.myDataSet.AcceptChanges();

                Ui.Call(form, "Save_ItemClick", null, null);
                Ui.Call(form, "CloseProject_ItemClick", null, null);
                // After closing, the tree and the tabs are empty and projectopen reports false, so
                // everything checked below comes from the file alone.
                Assert.Empty(Tree(form).Nodes);
                Assert.Empty(Tabs(form).TabPages);
                Assert.False(Files(form).projectopen());

                Files(form).loadxml(path);
                Assert.Equal(new[] { "Plan", "WBS" }, Ui.Table("Fichiers").Rows.Cast<DataRow>().Select(r => (string)r["Files"]));
                DataRow back = Ui.Table("WBS.wbs").Select("Id = 2")[0];
                Assert.Equal("Design", back["Task"]);
                Assert.Equal(new DateTime(2026, 3, 6), ((DateTime)back["DateEnd"]).Date);
                Assert.True((bool)back["Started"]);
                // Finished was never set, so it must come back false and not DBNull.
                Assert.False((bool)back["Finished"]);
                Assert.Equal("Check the plans", back["Comment"]);
                RelationTaskStruct relationBack = ((RelationTask)back["Relation"]).Relation.Single();
                Assert.Equal(1, relationBack.id);
                Assert.Equal(TaskLinkType.StartToStart, relationBack.relation);
                Assert.Equal("/docs/spec.txt", ((DescriptionFiles)back["DescriptionFiles"]).Files.Single().url);
                WorkerElement assignment = ((Worker)Ui.Table("WBS.wbs").Rows[0]["Worker"]).wl.Single();
                Assert.Equal(2.5, assignment.ChargeInManDay);
                Assert.Equal(2, assignment.TaskId);
                // Who is built as position, then " - ", then name, from the People row whose uid
                // matches the assignment.
                Assert.Equal("Dev - Ann", assignment.Who);
                Assert.Equal(300, assignment.cost());
                foreach (string table in new[] { "Risk", "Decisions", "Quality", "ToDo", "Cost" })
                {
                    Assert.Equal(table + " row", Ui.Table(table).Rows[0]["Comment"]);
                }
                Assert.Equal(new DateTime(2026, 3, 13), ((DateTime)Ui.Table("Iterations").Rows[0]["End"]).Date);

                // Focusing the WBS entry and double-clicking it must open exactly one tab titled
                // "WBS"; the close above removed the earlier one.
                Tree(form).SetFocusedNode(Tree(form).FindNodeByFieldValue("Filename", "WBS.wbs"));
                Ui.Call(form, "ListeDuProjet_MouseDoubleClick", null, null);
                Assert.Equal("WBS", Tabs(form).TabPages.Cast<TabPage>().Single().Text);

                string copy = Ui.TempFile("Copy.mms");
                // After Save As, a plain Save must write to the copy and leave the first file
                // without the renamed person.
                Files(form).saveprojectas(copy);
                Ui.Table("People").Rows[0]["Name"] = "Anna";
                Ui.Call(form, "Save_ItemClick", null, null);
                Assert.Contains("Anna", File.ReadAllText(copy));
                Assert.DoesNotContain("Anna", File.ReadAllText(path));
            });
        }

        /// <summary>
        /// A plain class for XmlSerializer. After follows the custom types, so if one of them reads
        /// too far or too little, After comes back wrong.
        /// </summary>
        public class TaskData
        {
            public RelationTask Relation = new RelationTask();
            public DescriptionFiles Files = new DescriptionFiles();
            public Team Team = new Team();
            public string After = "after";
        }

        /// <summary>
        /// The task data types read their entries from indented XML and leave the reader past
        /// their end tags, so what follows them is read too.
        /// </summary>
        [Fact]
        public void TaskDataTypesReadBackFromIndentedXml()
        {
            TaskData data = new TaskData();
            // A new RelationTask already holds one entry at index 0, and after the round trip
            // there is still exactly one.
            data.Relation.Relation[0].id = 3;
            data.Team.tl.Add(new TeamList { name = "Core", id = 2 });
            XmlSerializer serializer = new XmlSerializer(typeof(TaskData));
            StringWriter text = new StringWriter();
            serializer.Serialize(text, data);
            TaskData back = (TaskData)serializer.Deserialize(new StringReader(text.ToString()));
            Assert.Equal(3, back.Relation.Relation.Single().id);
            // A fresh DescriptionFiles likewise holds a single entry, and the round trip keeps it
            // at one.
            Assert.Single(back.Files.Files);
            Assert.Equal("Core", back.Team.tl.Single().name);
            Assert.Equal("after", back.After);

            Worker worker = new Worker();
            worker.wl.Add(new WorkerElement(2) { uid = "ann-uid" });
            worker.wl.Add(new WorkerElement(3) { uid = "bob-uid" });
            StringWriter written = new StringWriter();
            // Indent adds whitespace nodes between elements, which is the case ReadXml has to cope
            // with.
            using (XmlWriter writer = XmlWriter.Create(written, new XmlWriterSettings { Indent = true }))
            {
                writer.WriteStartElement("Row");
                writer.WriteStartElement("Worker");
                worker.WriteXml(writer);
                writer.WriteEndElement();
                writer.WriteElementString("After", "");
                writer.WriteEndElement();
            }
            XmlReader reader = XmlReader.Create(new StringReader(written.ToString()));
            reader.ReadStartElement("Row");
            // MoveToContent skips the whitespace after Row's start tag, so ReadXml begins on the
            // Worker element.
            reader.MoveToContent();
            Worker workerBack = new Worker();
            workerBack.ReadXml(reader);
            Assert.Equal(new[] { "ann-uid", "bob-uid" }, workerBack.wl.Select(w => w.uid));
            // Skipping whitespace must land on After, which proves ReadXml consumed Worker's end
            // tag and nothing past it.
            reader.MoveToContent();
            Assert.Equal("After", reader.LocalName);
        }
    
        /// <summary>
        /// New Project with a project open asks to save it: Yes saves it first, No drops its
        /// changes, Cancel keeps it open; Yes and No then start the new project.
        /// </summary>
        [Fact]
        public void NewProjectOverAnOpenOneAsksToSave()
        {
            Ui.Run(() =>
            {
                ProjectForm form = MainWindow.Build();
                string first = Ui.TempFile("First.mms");
                Ui.NewProject(form, "First", first);
                Ui.Table("People").Rows.Add("Ann", "Dev", 300, "Core", 80, "ann-uid");

                // AnswerMessage queues the button for the next message box and returns a function
                // that gives that box's text. Cancel must leave the project named First.
                Func<string> question = Ui.AnswerMessage(DialogResult.Cancel);
                Ui.Call(form, "NewProject_ItemClick", null, null);
                Assert.Equal("Save changes?", question());
                Assert.Equal("First", Files(form).Projectname);

                // Yes answers the save question that Ui.NewProject raises. The first project's
                // file must then hold the person added before, and the new project starts with no
                // people and one WBS tab.
                Ui.AnswerMessage(DialogResult.Yes);
                Ui.NewProject(form, "Second", Ui.TempFile("Second.mms"));
                Assert.Equal("Second", Files(form).Projectname);
                Assert.Empty(Ui.Table("People").Rows);
                Assert.Equal("WBS", Tabs(form).TabPages.Cast<TabPage>().Single().Text);
                Assert.Contains("ann-uid", File.ReadAllText(first));

                Ui.Table("People").Rows.Add("Bob", "QA", 200, "Core", 100, "bob-uid");
                // No drops the unsaved person. The new project still gets its root and WBS
                // entries, a single WBS task named after the project, and its schema file.
                Ui.AnswerMessage(DialogResult.No);
                string third = Ui.TempFile("Third.mms");
                Ui.NewProject(form, "Third", third);
                Assert.Equal("Third", Files(form).Projectname);
                Assert.Equal(new[] { "Third", "WBS" }, Ui.Table("Fichiers").Rows.Cast<DataRow>().Select(r => (string)r["Files"]));
                Assert.Equal("Third", Ui.Table("WBS.wbs").Rows.Cast<DataRow>().Single()["Task"]);
                Assert.True(File.Exists(third + ".schema"));
            });
        }
    
        /// <summary>
        /// The answer is registered before the handler runs, because the NewDocumentForm dialog is
        /// shown during the handler call. The answer fills the sheet name, ticks the checkbox named
        /// by check and clicks ok.
        /// </summary>
        static void NewDocument(ProjectForm form, string name, string check)
        {
            Ui.Answer("NewDocumentForm", dialog =>
            {
                ((TextBox)Ui.Get(dialog, "SheetName")).Text = name;
                ((CheckBox)Ui.Get(dialog, check)).Checked = true;
                ((Button)Ui.Get(dialog, "ok")).PerformClick();
            });
            Ui.Call(form, "NewDocument_ItemClick", null, null);
        }

        [Fact]
        public void NewDocumentOfEachKindGoesIntoTheTreeAndOpens()
        {
            Ui.Run(() =>
            {
                ProjectForm form = MainWindow.Build();
                // With no project open, a double-click on the tree must do nothing harmful, and
                // New Document must be refused with a message.
                Ui.Call(form, "ListeDuProjet_MouseDoubleClick", null, null);
                Func<string> refusal = Ui.AnswerMessage(DialogResult.OK);
                Ui.Call(form, "NewDocument_ItemClick", null, null);
                Assert.Equal("You must initiate a project first!", refusal());

                Ui.NewProject(form, "Docs", Ui.TempFile("Docs.mms"));
                // Each entry is the checkbox name, the Type stored in Fichiers and the table the
                // grid binds to. For example, riskcheck makes an entry of type "risk" whose tab's
                // grid is bound through a BindingSource to the Risk table.
                string[][] kinds = { new[] { "riskcheck", "risk", "Risk" }, new[] { "decisioncheck", "decision", "Decisions" }, new[] { "qualitycheck", "quality", "Quality" }, new[] { "todocheck", "todo", "ToDo" }, new[] { "costcheck", "cost", "Cost" } };
                foreach (string[] kind in kinds)
                {
                    NewDocument(form, "Sheet " + kind[1], kind[0]);
                    DataRow entry = Ui.Table("Fichiers").Select("Files = 'Sheet " + kind[1] + "'").Single();
                    Assert.Equal(kind[1], entry["Type"]);
                    XtraTabPage page = Tabs(form).TabPages.Cast<XtraTabPage>().Last();
                    Assert.Equal("Sheet " + kind[1], page.Text);
                    DevExpress.XtraGrid.GridControl grid = (DevExpress.XtraGrid.GridControl)Ui.Get(page.Controls[0], "gridcontrol");
                    Assert.Same(Ui.Table(kind[2]), ((BindingSource)grid.DataSource).DataSource);
                }
                Func<string> same = Ui.AnswerMessage(DialogResult.OK);
                // A name already in use is refused even for another kind of sheet, so exactly one
                // "Sheet risk" entry remains.
                NewDocument(form, "Sheet risk", "todocheck");
                Assert.Equal("A sheet with the same name already exists", same());
                Assert.Single(Ui.Table("Fichiers").Select("Files = 'Sheet risk'"));

                // A Gantt document gets DefaultId 1 and opens a Gantt control in a new last tab.
                NewDocument(form, "Plan", "ganttcheck");
                Assert.Equal(1, (int)Ui.Table("Fichiers").Select("Type = 'gantt'").Single()["DefaultId"]);
                Assert.IsType<Gantt>(Tabs(form).TabPages.Cast<XtraTabPage>().Last().Controls[0]);

                string notes = Ui.TempFile("notes.txt");
                File.WriteAllText(notes, "notes");
                // The file chooser's answer is queued before the dialog runs. The external entry's
                // Filename names a table whose first row holds the chosen path, and a double-click
                // on the entry hands it to the shell.
                Ui.AnswerFile(notes);
                NewDocument(form, "Notes", "externalcheck");
                DataRow external = Ui.Table("Fichiers").Select("Type = 'external'").Single();
                Assert.Equal(notes, Ui.Table((string)external["Filename"]).Rows[0]["File"]);
                Tree(form).SetFocusedNode(Tree(form).FindNodeByFieldValue("Type", "external"));
                Ui.ShellOpens(() => Ui.Call(form, "ListeDuProjet_MouseDoubleClick", null, null));
            });
        }
    
        /// <summary>
        /// The project tree: New folder, a document inside it, the refusal to delete a folder that
        /// still holds entries, a drag that moves the document, a double-click that opens its
        /// tab once, the tab's close button, and Delete.
        /// </summary>
        [Fact]
        public void ProjectTreeFoldersDocumentsAndTabs()
        {
            Ui.Run(() =>
            {
                ProjectForm form = MainWindow.Build();
                // The form is shown so that the tree has a handle; node Bounds, GetNodeAt and
                // PointToScreen below need it.
                form.Show();
                Ui.NewProject(form, "Tree", Ui.TempFile("Tree.mms"));
                DevExpress.XtraTreeList.TreeList tree = Tree(form);
                Ui.Call(form, "newFolderToolStripMenuItem_Click", null, null);
                DataRow folder = Ui.Table("Fichiers").Select("Files = 'New Folder'").Single();
                // ParentId 1 is the project's root entry, because nothing was focused inside a
                // folder.
                Assert.Equal(1, folder["ParentId"]);
                tree.SetFocusedNode(tree.FindNodeByKeyID(folder["Id"]));
                NewDocument(form, "Risks", "riskcheck");
                DataRow risks = Ui.Table("Fichiers").Select("Files = 'Risks'").Single();
                Assert.Equal(folder["Id"], risks["ParentId"]);

                tree.SetFocusedNode(tree.FindNodeByKeyID(folder["Id"]));
                Func<string> refusal = Ui.AnswerMessage(DialogResult.OK);
                Ui.Call(form, "Delete_Click", null, null);
                Assert.Equal("Cannot delete this directory before deleting each item inside", refusal());
                // The refused delete leaves the folder row untouched, still Added since the
                // project was created.
                Assert.Equal(DataRowState.Added, folder.RowState);

                // The stub's private dragged field is set directly in place of OnItemDrag, whose
                // DoDragDrop would block. The drop point is given in screen coordinates because
                // OnDragDrop converts it with PointToClient.
                Ui.Set(tree, "dragged", tree.FindNodeByKeyID(risks["Id"]));
                DevExpress.XtraTreeList.Nodes.TreeListNode wbs = tree.FindNodeByFieldValue("Filename", "WBS.wbs");
                System.Drawing.Point onWbs = tree.PointToScreen(new System.Drawing.Point(wbs.Bounds.X + 5, wbs.Bounds.Y + 5));
                Ui.Call(tree, "OnDragDrop", new DragEventArgs(null, 0, onWbs.X, onWbs.Y, DragDropEffects.Move, DragDropEffects.Move));
                Assert.Equal(wbs.GetDisplayText("Id"), risks["ParentId"].ToString());
                System.Drawing.Point onRoot = tree.PointToScreen(new System.Drawing.Point(tree.Nodes[0].Bounds.X + 5, tree.Nodes[0].Bounds.Y + 5));
                // Changing the row rebuilt the tree, so the dragged node is looked up again by
                // key. The assertion requires that a drop onto the root entry leaves ParentId at
                // the WBS entry's Id.
                Ui.Set(tree, "dragged", tree.FindNodeByKeyID(risks["Id"]));
                Ui.Call(tree, "OnDragDrop", new DragEventArgs(null, 0, onRoot.X, onRoot.Y, DragDropEffects.Move, DragDropEffects.Move));
                Assert.Equal(wbs.GetDisplayText("Id"), risks["ParentId"].ToString());

                Tabs(form).TabPages.Clear();
                // Two double-clicks on the same entry must leave one tab, which is selected.
                for (int click = 0; click < 2; click++)
                {
                    tree.SetFocusedNode(tree.FindNodeByKeyID(risks["Id"]));
                    Ui.Call(form, "ListeDuProjet_MouseDoubleClick", null, null);
                }
                XtraTabPage page = Tabs(form).TabPages.Cast<XtraTabPage>().Single();
                Assert.Same(page, Tabs(form).SelectedTabPage);
                System.Drawing.Rectangle header = Tabs(form).GetTabRect(0);
                // A left press 10 pixels inside the right edge of the first tab header closes that
                // tab.
                Ui.Call(Tabs(form), "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, header.Right - 10, header.Top + header.Height / 2, 0));
                Assert.Empty(Tabs(form).TabPages);

                tree.SetFocusedNode(tree.FindNodeByKeyID(risks["Id"]));
                Ui.Call(form, "Delete_Click", null, null);
                // The row was never accepted, so deleting it detaches it in place of marking it
                // Deleted.
                Assert.Equal(DataRowState.Detached, risks.RowState);
                form.Hide();
            });
        }
    
        /// <summary>
        /// Human Resources: a new person gets a uid, cost 100 and 100 %; closing fills the
        /// blank cells. Iterations: a new one gets a uid and today as start and end.
        /// </summary>
        [Fact]
        public void PeopleAndIterationsGetTheirDefaults()
        {
            Ui.Run(() =>
            {
                ProjectForm form = MainWindow.Build();
                Ui.NewProject(form, "Team", Ui.TempFile("Team.mms"));
                // The dialog answer adds one row with only Name and one row with Cost set to
                // DBNull, then closes, so the defaults come from the add and the close.
                Ui.Answer("PeopleManagement", dialog =>
                {
                    DataRow person = Ui.Table("People").NewRow();
                    person["Name"] = "Ann";
                    Ui.Table("People").Rows.Add(person);
                    DataRow blank = Ui.Table("People").NewRow();
                    blank["Cost"] = DBNull.Value;
                    Ui.Table("People").Rows.Add(blank);
                    dialog.Close();
                });
                Ui.Call(form, "HR_ItemClick", null, null);
                DataRow ann = Ui.Table("People").Rows[0];
                Assert.Equal(new object[] { "Ann", "Position", 100, "Team", 100 }, ann.ItemArray.Take(5).ToArray());
                Assert.True(Guid.TryParse((string)ann["uid"], out Guid uid));
                // The blank row gets the default name and position; its explicit DBNull cost
                // becomes 0, not 100.
                Assert.Equal(new object[] { "Person", "Position", 0, "Team", 100 }, Ui.Table("People").Rows[1].ItemArray.Take(5).ToArray());

                // A new iteration must get today as both Start and End and a uid that parses as a
                // Guid.
                Ui.Answer("Iterations", dialog =>
                {
                    DataRow iteration = Ui.Table("Iterations").NewRow();
                    iteration["Name"] = "Sprint 1";
                    Ui.Table("Iterations").Rows.Add(iteration);
                    dialog.Close();
                });
                Ui.Call(form, "IterationMenu_ItemClick", null, null);
                DataRow sprint = Ui.Table("Iterations").Rows.Cast<DataRow>().Single();
                Assert.Equal("Sprint 1", sprint["Name"]);
                Assert.Equal(DateTime.Today, sprint["Start"]);
                Assert.Equal(DateTime.Today, sprint["End"]);
                Assert.True(Guid.TryParse((string)sprint["uid"], out uid));
            });
        }

        /// <summary>
        /// Two people typed into Human Resources' new-row line, as a user does: a click on the
        /// line, a value, Tab, a value, Enter. Each lands once, with its values and defaults.
        /// </summary>
        [Fact]
        public void PeopleTypedIntoTheNewRowLineLand()
        {
            Ui.Run(() =>
            {
                ProjectForm form = MainWindow.Build();
                Ui.NewProject(form, "Team", Ui.TempFile("Team.mms"));
                Ui.Answer("PeopleManagement", dialog =>
                {
                    DataGridView grid = (DataGridView)Ui.Get(dialog, "HumanRessources");
                    foreach (string[] person in new[] { new[] { "Ann", "Dev" }, new[] { "Bob", "QA" } })
                    {
                        // Each person starts with a click on the first cell of the grid's new-row
                        // line. Tab moves to the second column, and Enter after the second value
                        // commits the row, so each person lands once.
                        System.Drawing.Rectangle cell = grid.GetCellDisplayRectangle(0, grid.NewRowIndex, false);
                        MouseEventArgs click = new MouseEventArgs(MouseButtons.Left, 1, cell.X + 5, cell.Y + 5, 0);
                        Ui.Call(grid, "OnMouseDown", click);
                        Ui.Call(grid, "OnMouseUp", click);
                        foreach (string value in person)
                        {
                            grid.BeginEdit(true);
                            grid.EditingControl.Text = value;
                            Ui.Call(grid, "ProcessDialogKey", value == person[1] ? Keys.Enter : Keys.Tab);
                        }
                    }
                    dialog.Close();
                });
                Ui.Call(form, "HR_ItemClick", null, null);
                // Cost is never typed, so 100 here is the default.
                Assert.Equal(new[] { "Ann Dev 100", "Bob QA 100" }, Ui.Table("People").Rows.Cast<DataRow>().Select(row => row["Name"] + " " + row["Position"] + " " + row["Cost"]));
            });
        }

        /// <summary>
        /// About shows the About dialog; Help hands the help address to the shell; closing the
        /// window with a project open asks to save: Cancel keeps it open, Yes saves and closes.
        /// </summary>
        [Fact]
        public void AboutHelpAndClosingTheWindow()
        {
            Ui.Run(() =>
            {
                ProjectForm form = MainWindow.Build();
                string shown = null;
                Ui.Answer("About", about =>
                {
                    shown = ((Label)Ui.Get(about, "productname")).Text;
                    about.Close();
                });
                Ui.Call(form, "About_ItemClick", null, null);
                Assert.Equal("Project Management Studio", shown);
                // ShellOpens wraps a call that must hand something to the shell; here it is Help.
                Ui.ShellOpens(() => Ui.Call(form, "Help_ItemClick", null, null));

                string path = Ui.TempFile("Close.mms");
                form.Show();
                Ui.NewProject(form, "Close", path);
                Ui.Table("People").Rows.Add("Ann", "Dev", 300, "Core", 80, "ann-uid");
                // Cancel on the save question keeps the form alive and leaves the file without the
                // new person. Yes on the second Close saves the person and lets the form be
                // disposed.
                Ui.AnswerMessage(DialogResult.Cancel);
                form.Close();
                Assert.False(form.IsDisposed);
                Assert.DoesNotContain("ann-uid", File.ReadAllText(path));
                Ui.AnswerMessage(DialogResult.Yes);
                form.Close();
                Assert.True(form.IsDisposed);
                Assert.Contains("ann-uid", File.ReadAllText(path));
            });
        }
    }
}
