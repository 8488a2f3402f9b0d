/*
 * Drives the project window and the task dialog through the UI to check WBS behaviour end to end.
 * Every UI test runs inside Ui.Run and starts from Project, which builds a five-task tree with
 * known planned dates. Ui.Answer, Ui.AnswerMessage, Ui.AnswerFile and Ui.ShellOpens are set up
 * before the call that raises a dialog, prompt or shell launch, so the call meets a prepared
 * answer. Private members are reached by name through Ui.Get, Ui.Set and Ui.Call. The checks cover
 * roll-up of dates and states into parents, the dialog's tabs and what each tab writes back to the
 * shared tables.
 */
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraCharts;
using DevExpress.XtraEditors;
using DevExpress.XtraTreeList;
using Xunit;

namespace ProjectManagementStudio.Tests
{
    public class WbsTests
    {
        /// <summary>
        /// A fixed Monday, so weekday counts are predictable: +4 is the Friday, +5 and +6 the
        /// weekend, +7 the next Monday.
        /// </summary>
        static readonly DateTime Monday = new DateTime(2026, 3, 2);

        /// <summary>
        /// A shown main window with project P: #2 A and #3 B under #1, #4 A1 and #5 A2 under A.
        /// </summary>
        static WBScontrol Project(out DataTable tasks)
        {
            // The window is shown before the project is created, so the tree and its nodes have
            // real layout; the drag test reads node bounds and the diagram test reads pixels.
            ProjectForm form = MainWindow.Build();
            form.Show();
            Ui.NewProject(form, "P", Ui.TempFile("P.mms"));
            // The WBS control is taken as the first control of the first tab page, which
            // NewProject is expected to have opened.
            WBScontrol wbs = (WBScontrol)((DevExpress.XtraTab.XtraTabControl)Ui.Get(form, "MDITabControl")).TabPages[0].Controls[0];
            // A and B are added while the root is focused, so they become #2 and #3 under #1;
            // focusing #2 then puts A1 and A2 (#4, #5) under A.
            wbs.add("A");
            wbs.add("B");
            Focus(wbs, 2);
            wbs.add("A1");
            wbs.add("A2");
            // Dates are set only after all tasks exist. Parents follow their children, so A ends
            // up at Monday..+11 (A1's start, A1's end) and B keeps +14..+18.
            tasks = Ui.Table("WBS.wbs");
            Dates(tasks, 4, Monday, Monday.AddDays(11));
            Dates(tasks, 5, Monday.AddDays(7), Monday.AddDays(8));
            Dates(tasks, 3, Monday.AddDays(14), Monday.AddDays(18));
            return wbs;
        }

        static DataRow Task(DataTable tasks, int id)
        {
            // Returns the first row with that Id; an unknown id leaves Select empty and indexing
            // it throws.
            return tasks.Select("Id = " + id)[0];
        }

        static void Dates(DataTable tasks, int id, DateTime start, DateTime end)
        {
            // Start and end are written as two separate assignments, so any roll-up triggered by
            // the row change runs once after each.
            Task(tasks, id)["DateStart"] = start;
            Task(tasks, id)["DateEnd"] = end;
        }

        static void Focus(WBScontrol wbs, int id)
        {
            // Focus goes by key id (the task's Id), not by the tree's own node index.
            wbs.WBSTree.SetFocusedNode(wbs.WBSTree.FindNodeByKeyID(id));
        }

        /// <summary>
        /// Opens the task dialog as a double-click in the tree does, and runs edit in it.
        /// </summary>
        static void Edit(WBScontrol wbs, int id, Action<EditWBS> edit)
        {
            Focus(wbs, id);
            // The answer is registered before the double-click so it is in place when the dialog
            // opens; edit must close the dialog, through button1 (save) or Cancel.
            Ui.Answer("EditWBS", dialog => edit((EditWBS)dialog));
            Ui.Call(wbs, "WBSTree_DoubleClick", null, null);
        }

        static T Field<T>(EditWBS dialog, string name)
        {
            // Casts whatever Ui.Get finds under that member name; a wrong type argument throws
            // InvalidCastException.
            return (T)Ui.Get(dialog, name);
        }

        static void Tab(EditWBS dialog, string page)
        {
            // Selecting the page first makes the tab's controls come into play as they would after
            // a user click.
            Field<DevExpress.XtraTab.XtraTabControl>(dialog, "xtraTabControl1").SelectedTabPage = Field<DevExpress.XtraTab.XtraTabPage>(dialog, page);
        }

        static void Click(EditWBS dialog, string button)
        {
            Field<Button>(dialog, button).PerformClick();
        }

        [Fact]
        public void WorkDaysCountsWeekdaysAfterTheStart()
        {
            // Only days after the start count. Monday to Friday counts Tue–Fri, so 4. Monday to
            // the next Monday adds that Monday, so 5. Thursday to Tuesday counts Fri, Mon and Tue,
            // so 3.
            Assert.Equal(4, EditWBS.WorkDays(Monday, Monday.AddDays(4)));
            Assert.Equal(5, EditWBS.WorkDays(Monday, Monday.AddDays(7)));
            Assert.Equal(3, EditWBS.WorkDays(Monday.AddDays(3), Monday.AddDays(8)));
            // A span from Saturday to Sunday is pinned at -3.
            Assert.Equal(-3, EditWBS.WorkDays(Monday.AddDays(5), Monday.AddDays(6)));
        }
    
        static void Near(Color expected, Color actual)
        {
            // Compares by the sum of absolute channel differences, alpha ignored. DarkOrange is
            // (255,140,0), so a pixel of (250,145,5) sums to 15 and passes; a sum of 60 or more
            // fails with both colours in the message.
            Assert.True(Math.Abs(expected.R - actual.R) + Math.Abs(expected.G - actual.G) + Math.Abs(expected.B - actual.B) < 60, expected + " != " + actual);
        }

        /// <summary>
        /// The diagram of the root, exported to a PNG: each block keeps its border, coloured by
        /// state. A click focuses a block's task, a double-click redraws from it, Z- narrows
        /// the blocks.
        /// </summary>
        [Fact]
        public void DiagramShowsEachBlockByStateAndExports()
        {
            Ui.Run(() =>
            {
                WBScontrol wbs = Project(out DataTable tasks);
                // Starting A also starts the root by roll-up. B is both started and finished, so
                // the samples expect dark orange for started but unfinished blocks and green for
                // B.
                Task(tasks, 2)["Started"] = true;
                Task(tasks, 3)["Started"] = true;
                Task(tasks, 3)["Finished"] = true;
                // The diagram is drawn first; the export then writes a PNG to the path that
                // AnswerFile gives the save prompt.
                Ui.Call(wbs, "button1_Click", null, null);
                string png = Ui.TempFile("wbs.png");
                Ui.AnswerFile(png);
                Ui.Call(wbs, "exporttobitmap_Click", null, null);
                // The Bitmap is disposed at the end of the block, which releases the PNG file.
                using (Bitmap image = new Bitmap(png))
                {
                    Near(Color.DarkOrange, image.GetPixel(140, 40));
                    Near(Color.DarkOrange, image.GetPixel(10, 120));
                    Near(Color.Green, image.GetPixel(270, 120));
                    // One sample must stay near white, so colour is expected only where blocks are
                    // drawn.
                    Near(Color.White, image.GetPixel(200, 70));
                }

                Panel diagram = (Panel)Ui.Get(wbs, "WBSDiag");
                // A left double-click at (395,120) is expected to land on B's block.
                Ui.Call(wbs, "WBSDiag_DoubleClick", diagram, new MouseEventArgs(MouseButtons.Left, 2, 395, 120, 0));
                // The tree's node Id is one below the task Id here, so node 2 is task #3, B.
                Assert.Equal(3, wbs.WBSTree.FocusedNode.Id + 1);
                // LastDraw holds the node that the diagram was last drawn from, so after the
                // double-click it is B.
                Assert.Equal("B", ((DevExpress.XtraTreeList.Nodes.TreeListNode)Ui.Get(wbs, "LastDraw")).GetDisplayText("Task"));
                Ui.Call(wbs, "zoommoins_Click", null, null);
                // After one zoom-out step the block width is expected at 200 and the font size at
                // 10.
                Assert.Equal(200, Ui.Get(wbs, "xrect"));
                Assert.Equal(10, Ui.Get(wbs, "fontsize"));
            });
        }
    
        /// <summary>
        /// Add puts a child under the focused task; Delete refuses a task with children, and
        /// takes a leaf's rows in the five tables and its assignments with it.
        /// </summary>
        [Fact]
        public void AddAndDeleteTasks()
        {
            Ui.Run(() =>
            {
                WBScontrol wbs = Project(out DataTable tasks);
                Focus(wbs, 3);
                // With B (#3) focused, the menu's Add creates the next id, #6, under B with the
                // default name.
                Ui.Call(wbs, "addToolStripMenuItem_Click", null, null);
                Assert.Equal(3, Task(tasks, 6)["RefId"]);
                Assert.Equal("New_task", Task(tasks, 6)["Task"]);

                string[] tables = { "Cost", "Risk", "ToDo", "Decisions", "Quality" };
                foreach (string table in tables)
                {
                    // Builds an all-default row and swaps in the task id as the last value, which
                    // takes TaskId to be each table's last column. Every table gets one row for #4
                    // and one for #5.
                    Ui.Table(table).Rows.Add(Ui.Table(table).NewRow().ItemArray.Take(Ui.Table(table).Columns.Count - 1).Concat(new object[] { 4 }).ToArray());
                    Ui.Table(table).Rows.Add(Ui.Table(table).NewRow().ItemArray.Take(Ui.Table(table).Columns.Count - 1).Concat(new object[] { 5 }).ToArray());
                }
                // Assignments live in the Worker object stored in the first task row, not in a
                // table of their own.
                Worker worker = (Worker)tasks.Rows[0]["Worker"];
                worker.wl.Add(new WorkerElement(4));
                worker.wl.Add(new WorkerElement(5));

                Focus(wbs, 2);
                // The returned function reads the text of the message box that this answer closes.
                Func<string> refusal = Ui.AnswerMessage(DialogResult.OK);
                Ui.Call(wbs, "deleteToolStripMenuItem_Click", null, null);
                Assert.Equal("Cannot delete this node before deleting each item inside", refusal());
                // After the refusal A is still present, along with its children.
                Assert.Single(tasks.Select("Id = 2"));

                Focus(wbs, 4);
                Ui.Call(wbs, "deleteToolStripMenuItem_Click", null, null);
                // A1 is a leaf, so it is removed. Its rows go from all five tables and its
                // assignment from the worker list, while #5's rows and assignment stay.
                Assert.Empty(tasks.Select("Id = 4"));
                foreach (string table in tables)
                {
                    Assert.Equal(5, Ui.Table(table).Rows.Cast<DataRow>().Single()["TaskId"]);
                }
                Assert.Equal(5, worker.wl.Single().TaskId);
            });
        }

        /// <summary>
        /// Dragging A1 from A to B: both parents take their children's earliest start and
        /// latest end.
        /// </summary>
        [Fact]
        public void DraggedTaskMovesItsParentsDates()
        {
            Ui.Run(() =>
            {
                WBScontrol wbs = Project(out DataTable tasks);
                // Before the drag, A spans A1's start (Monday) to A1's end (+11).
                Assert.Equal(Monday.AddDays(11), Task(tasks, 2)["DateEnd"]);
                TreeList tree = wbs.WBSTree;
                Focus(wbs, 4);
                // The private dragged field is set by hand in place of a drag start; OnDragDrop
                // then drops on the node under the screen point.
                Ui.Set(tree, "dragged", tree.FocusedNode);
                Rectangle onB = tree.FindNodeByKeyID(3).Bounds;
                // The drop point lies 5 pixels inside B's bounds, converted to screen coordinates,
                // since drag events carry screen positions.
                Point drop = tree.PointToScreen(new Point(onB.X + 5, onB.Y + 5));
                Ui.Call(tree, "OnDragDrop", new DragEventArgs(null, 0, drop.X, drop.Y, DragDropEffects.Move, DragDropEffects.Move));
                Assert.Equal(3, Task(tasks, 4)["RefId"]);
                // A keeps only A2, so it narrows to +7..+8.
                Assert.Equal(new object[] { Monday.AddDays(7), Monday.AddDays(8) }, new[] { Task(tasks, 2)["DateStart"], Task(tasks, 2)["DateEnd"] });
                // B's own +14..+18 gives way entirely to its only child A1: Monday..+11.
                Assert.Equal(new object[] { Monday, Monday.AddDays(11) }, new[] { Task(tasks, 3)["DateStart"], Task(tasks, 3)["DateEnd"] });
            });
        }

        /// <summary>
        /// The roll-up of actual dates and states: a parent is started once a child is, from
        /// the earliest actual start, and finished only once all are, at the latest end.
        /// </summary>
        [Fact]
        public void ParentsFollowTheirChildrensStates()
        {
            Ui.Run(() =>
            {
                Project(out DataTable tasks);
                DataRow a1 = Task(tasks, 4);
                // Actual dates are set before Started, so the roll-up triggered by Started already
                // sees them.
                a1["DateStarted"] = Monday.AddDays(1);
                a1["DateEnded"] = Monday.AddDays(3);
                a1["Started"] = true;
                // One started child starts A, taking A1's actual start of +1.
                Assert.True((bool)Task(tasks, 2)["Started"]);
                Assert.Equal(Monday.AddDays(1), Task(tasks, 2)["DateStarted"]);
                a1["Finished"] = true;
                // A stays unfinished while A2 is not finished.
                Assert.False((bool)Task(tasks, 2)["Finished"]);
                DataRow a2 = Task(tasks, 5);
                a2["Started"] = true;
                a2["DateEnded"] = Monday.AddDays(9);
                a2["Finished"] = true;
                // With both children finished A is finished, and its actual end is the latest one:
                // A2's +9, not A1's +3.
                Assert.True((bool)Task(tasks, 2)["Finished"]);
                Assert.Equal(Monday.AddDays(9), Task(tasks, 2)["DateEnded"]);
                a1["Started"] = false;
                a2["Started"] = false;
                // A is unstarted again only once no child is started.
                Assert.False((bool)Task(tasks, 2)["Started"]);
            });
        }

        /// <summary>
        /// Task Board writes export.html with the task's card and one card a sub-task, then
        /// hands it to the shell.
        /// </summary>
        [Fact]
        public void TaskBoardWritesTheCards()
        {
            Ui.Run(() =>
            {
                WBScontrol wbs = Project(out DataTable tasks);
                ((Worker)tasks.Rows[0]["Worker"]).wl.Add(new WorkerElement(4) { uid = "ann-uid", ChargeInManDay = 3 });
                // Ann's uid matches the assignment added to #4 with 3 man-days, so the board can
                // show her name with that charge.
                Ui.Table("People").Rows.Add("Ann", "Dev", 300, "Core", 80, "ann-uid");
                string before = Environment.CurrentDirectory;
                // The board writes export.html into the current directory, so the test points it
                // at the temp folder and restores the old directory in finally even if an
                // assertion fails.
                Environment.CurrentDirectory = Path.GetDirectoryName(Ui.TempFile("x"));
                try
                {
                    Focus(wbs, 2);
                    // With the owner cleared the card still writes the Owner row, with an empty
                    // cell.
                    Task(tasks, 2)["Owner"] = DBNull.Value;
                    // ShellOpens takes the place of the shell's launch of the written page.
                    Ui.ShellOpens(() => Ui.Call(wbs, "radiatorBoardToolStripMenuItem_Click", null, null));
                    string html = File.ReadAllText("export.html");
                    Assert.Contains("<font size=\"+3\">A</font>", html);
                    Assert.Contains("<strong>Owner</strong></td><td></td>", html);
                    // The file's text was read before this call, so the checks below still test
                    // the page that the board wrote.
                    Edit(wbs, 2, dialog => Click(dialog, "Cancel"));
                    Assert.Contains("#4 - A1", html);
                    Assert.Contains("Ann - 3md", html);
                    Assert.Contains("#5 - A2", html);
                    // B is not under A, so it gets no card.
                    Assert.DoesNotContain("#3 - B", html);
                }
                finally
                {
                    Environment.CurrentDirectory = before;
                }
            });
        }
    
        /// <summary>
        /// The Task tab: Save writes the row and the parents' dates follow; Cancel writes
        /// nothing, and opening and cancelling leaves the revision date alone.
        /// </summary>
        [Fact]
        public void TaskTabSavesAndCancels()
        {
            Ui.Run(() =>
            {
                WBScontrol wbs = Project(out DataTable tasks);
                // A known revision date lets the cancel below show that opening the dialog does
                // not move it.
                Task(tasks, 4)["Revision"] = Monday;
                string days = null;
                Edit(wbs, 4, dialog =>
                {
                    Field<TextBox>(dialog, "TaskName").Text = "Plans";
                    Field<DateEdit>(dialog, "DateEnd").DateTime = Monday.AddDays(18);
                    // The label is read after DateEnd changes to +18: Tue–Fri, then two full
                    // weeks, gives 4 + 5 + 5 = 14.
                    days = Field<Label>(dialog, "numberbdate").Text;
                    Field<CheckBox>(dialog, "checkstart").Checked = true;
                    Field<NumericUpDown>(dialog, "bvalue").Value = 40;
                    Click(dialog, "button1");
                });
                Assert.Equal("14 Buisness Days", days);
                DataRow row = Task(tasks, 4);
                Assert.Equal(new object[] { "Plans", Monday.AddDays(18), true, 40 }, new[] { row["Task"], row["DateEnd"], row["Started"], row["BusinessValue"] });
                // The new end of +18 rolls up into A and the root; starting A1 also starts the
                // root.
                Assert.Equal(Monday.AddDays(18), Task(tasks, 2)["DateEnd"]);
                Assert.Equal(Monday.AddDays(18), Task(tasks, 1)["DateEnd"]);
                Assert.True((bool)Task(tasks, 1)["Started"]);

                Edit(wbs, 4, dialog =>
                {
                    Field<TextBox>(dialog, "TaskName").Text = "Other";
                    Field<DateEdit>(dialog, "DateStart").DateTime = Monday.AddDays(1);
                    Click(dialog, "Cancel");
                });
                // Cancel leaves the name and start as saved, and Revision is still Monday.
                Assert.Equal(new object[] { "Plans", Monday, Monday }, new[] { row["Task"], row["DateStart"], row["Revision"] });
            });
        }

        /// <summary>
        /// The Dependency tab: a task picked by id, an unknown id refused and the spinner back on
        /// the picked task, a relation that the monitor checks, and the saved relation comes back
        /// checked.
        /// </summary>
        [Fact]
        public void DependencyTabAddsCheckedRelations()
        {
            Ui.Run(() =>
            {
                WBScontrol wbs = Project(out DataTable tasks);
                string refusal = null, monitor = null;
                Edit(wbs, 4, dialog =>
                {
                    Tab(dialog, "Dependency");
                    // This answer closes the refusal raised when 98, an unknown id, is entered; 3
                    // is then picked.
                    Ui.AnswerMessage(DialogResult.OK);
                    Field<NumericUpDown>(dialog, "TaskI").Value = 98;
                    Field<NumericUpDown>(dialog, "TaskI").Value = 3;
                    Func<string> message = Ui.AnswerMessage(DialogResult.OK);
                    // The second refusal is captured, and the spinner is read back to show it
                    // returned to 3.
                    Field<NumericUpDown>(dialog, "TaskI").Value = 99;
                    refusal = message() + " " + Field<NumericUpDown>(dialog, "TaskI").Value;
                    Field<ComboBox>(dialog, "RelationTy").SelectedItem = TaskLinkType.FinishToStart;
                    // Add is clicked with B picked and FinishToStart chosen; ticking Started
                    // afterwards makes the monitor check the relation again.
                    Click(dialog, "Add");
                    Field<CheckBox>(dialog, "checkstart").Checked = true;
                    monitor = Field<RichTextBox>(dialog, "textmonitor").Text;
                    Click(dialog, "button1");
                });
                Assert.Equal("Task not found 3", refusal);
                // A1 is planned to start on Monday, before B's end at +18, which gives the
                // warning; being marked started gives the error too. Dates use the current
                // culture's default format.
                Assert.Equal("Warning: Task is planned to be started before the end of Task #3 B (" + Monday.AddDays(18) + ")\nError: This Task cannot be started before the end of Task #3 B (" + Monday.AddDays(18) + ")\n", monitor);
                RelationTaskStruct saved = ((RelationTask)Task(tasks, 4)["Relation"]).Relation.Single();
                Assert.Equal(new object[] { 3, TaskLinkType.FinishToStart, "B" }, new object[] { saved.id, saved.relation, saved.name });
                int reopened = 0;
                Edit(wbs, 4, dialog =>
                {
                    // Reopening the task counts the checked entries in the relation list to show
                    // the saved relation is loaded back checked.
                    reopened = Field<CheckedListBox>(dialog, "RelationList").CheckedItems.Count;
                    Click(dialog, "Cancel");
                });
                Assert.Equal(1, reopened);
            });
        }

        /// <summary>
        /// The monitor's rules for the other relation types: a warning when the planned date
        /// comes before the related task's, an error when this task is marked started or
        /// finished before the related task.
        /// </summary>
        [Fact]
        public void RelationRulesWarnAndErr()
        {
            Ui.Run(() =>
            {
                WBScontrol wbs = Project(out DataTable tasks);
                string[] monitors = new string[3];
                Edit(wbs, 5, dialog =>
                {
                    CheckedListBox relations = Field<CheckedListBox>(dialog, "RelationList");
                    TaskLinkType[] types = { TaskLinkType.FinishToFinish, TaskLinkType.StartToStart, TaskLinkType.StartToFinish };
                    // A2 is set to +7..+10 and marked started and finished, so every rule can
                    // raise both its warning and its error against B's +14..+18.
                    Field<DateEdit>(dialog, "DateEnd").DateTime = Monday.AddDays(10);
                    Field<CheckBox>(dialog, "checkstart").Checked = true;
                    Field<CheckBox>(dialog, "checkfinish").Checked = true;
                    for (int i = 0; i < types.Length; i++)
                    {
                        // Only one relation is listed each time, so each monitor text comes from a
                        // single rule.
                        relations.Items.Clear();
                        relations.Items.Add(new RelationTaskStruct { id = 3, name = "B", relation = types[i] }, true);
                        // checkrelationdate rebuilds the monitor text from the listed relations
                        // and the dialog's current dates.
                        Ui.Call(dialog, "checkrelationdate");
                        monitors[i] = Field<RichTextBox>(dialog, "textmonitor").Text;
                    }
                    Click(dialog, "Cancel");
                });
                string end = " (" + Monday.AddDays(18) + ")\n", start = " (" + Monday.AddDays(14) + ")\n";
                // FinishToFinish compares A2's end (+10) with B's end (+18).
                Assert.Equal("Warning: Task is planned to be finished before Task #3 B" + end + "Error: This Task cannot be ended before Task #3 B" + end, monitors[0]);
                // StartToStart compares A2's start (+7) with B's start (+14).
                Assert.Equal("Warning: Task is planned to be started before the beginning of Task #3 B" + start + "Error: This Task cannot be started before the beginning of Task #3 B" + start, monitors[1]);
                // StartToFinish compares A2's end (+10) with B's start (+14).
                Assert.Equal("Warning: Task is planned to be finished before the beginning of Task #3 B" + start + "Error: This Task cannot be finished before the beginning of Task #3 B" + start, monitors[2]);
            });
        }
    
        static void AnswerFiles(string path, string description)
        {
            // The answer fills the EditFiles dialog and clicks its ok button; it is set before
            // each menu call that opens EditFiles.
            Ui.Answer("EditFiles", files =>
            {
                ((TextBox)Ui.Get(files, "path")).Text = path;
                ((TextBox)Ui.Get(files, "descriptiontext")).Text = description;
                ((Button)Ui.Get(files, "ok")).PerformClick();
            });
        }

        /// <summary>
        /// The Description tab: the files list's Add, Edit, Delete and Open through EditFiles,
        /// and the revision date, which only the user's edit of the summary moves to today.
        /// </summary>
        [Fact]
        public void DescriptionTabFilesAndRevision()
        {
            Ui.Run(() =>
            {
                WBScontrol wbs = Project(out DataTable tasks);
                Task(tasks, 4)["Revision"] = Monday;
                string opened = null;
                Edit(wbs, 4, dialog =>
                {
                    Tab(dialog, "Description");
                    opened = Field<Label>(dialog, "revisiondate").Text;
                    ListView files = Field<ListView>(dialog, "descrfiles");
                    // The list view and the backing DescrArray are both emptied, so indexes in the
                    // view line up with a fresh list.
                    files.Items.Clear();
                    Ui.Set(dialog, "DescrArray", new System.Collections.Generic.List<DescriptionFilesStruct>());
                    AnswerFiles("/docs/spec.txt", "Spec");
                    Ui.Call(dialog, "AddMenu_Click", null, null);
                    AnswerFiles("/docs/plan.txt", "Plan");
                    Ui.Call(dialog, "AddMenu_Click", null, null);
                    files.Items[0].Selected = true;
                    AnswerFiles("/docs/spec2.txt", "Spec 2");
                    // Edit replaces the selected entry with spec2.
                    Ui.Call(dialog, "modifyToolStripMenuItem_Click", null, null);
                    files.Items[0].Selected = true;
                    Ui.ShellOpens(() => Ui.Call(dialog, "openToolStripMenuItem_Click", null, null));
                    files.Items[0].Selected = true;
                    // The delete removes Plan, since spec2 is the only file kept. The edited entry
                    // is therefore no longer at index 0 when Delete runs.
                    Ui.Call(dialog, "deleteToolStripMenuItem_Click", null, null);
                    Field<RichTextBox>(dialog, "summary").Text = "New summary";
                    Click(dialog, "button1");
                });
                Assert.Equal("Revision Date: " + Monday.ToShortDateString(), opened);
                DescriptionFilesStruct kept = ((DescriptionFiles)Task(tasks, 4)["DescriptionFiles"]).Files.Single();
                // The name is the file name taken from the path; the url keeps the full path.
                Assert.Equal(new object[] { "spec2.txt", "/docs/spec2.txt", "Spec 2" }, new object[] { kept.name, kept.url, kept.description });
                Assert.Equal("New summary", Task(tasks, 4)["Summary"]);
                // Changing the summary moves the revision date to today; the file changes alone
                // are not what the test checks.
                Assert.Equal(DateTime.Today, Task(tasks, 4)["Revision"]);
            });
        }

        /// <summary>
        /// The Quality tab (the Risks, Decisions, ToDo and Cost tabs work alike): only this
        /// task's rows show, a new row gets this task's TaskId and defaults, and Delete Row
        /// removes the selected row.
        /// </summary>
        [Fact]
        public void GridTabsShowAndAddThisTasksRows()
        {
            Ui.Run(() =>
            {
                WBScontrol wbs = Project(out DataTable tasks);
                DataTable quality = Ui.Table("Quality");
                // Quality values run as three flags, Test, five empty columns, then TaskId last.
                quality.Rows.Add(false, false, false, "Other task's test", null, null, null, null, null, 5);
                DataRow mine = quality.Rows.Add(false, false, false, "This task's test", null, null, null, null, null, 4);
                string[] shown = null;
                DataRow added = null;
                Edit(wbs, 4, dialog =>
                {
                    Tab(dialog, "Quality");
                    DataGridView grid = Field<DataGridView>(dialog, "qualitygrid");
                    // Rows the dialog filters out stay in the grid but are hidden, so only visible
                    // rows that are not the new-row line count.
                    shown = grid.Rows.Cast<DataGridViewRow>().Where(row => row.Visible && !row.IsNewRow).Select(row => (string)row.Cells["Test"].Value).ToArray();
                    added = quality.NewRow();
                    // A row added to the table while the dialog is open gets this task's TaskId
                    // and the defaults checked below.
                    quality.Rows.Add(added);
                    grid.ClearSelection();
                    // The selection is cleared so that only row 0, this task's own row, is what
                    // Delete Row removes.
                    grid.Rows[0].Cells["Test"].Selected = true;
                    Ui.Call(dialog, "EditWBSQuality_Click", null, null);
                    Click(dialog, "button1");
                });
                Assert.Equal(new[] { "This task's test" }, shown);
                Assert.Equal(new object[] { 4, false, false, false, DateTime.Today, DateTime.Today }, new[] { added["TaskId"], added["Tested"], added["Pass"], added["Fail"], added["When"], added["TestDate"] });
                // The deleted row is detached from the table, not merely marked deleted.
                Assert.Equal(DataRowState.Detached, mine.RowState);
                Assert.Equal(new object[] { 5, 4 }, quality.Rows.Cast<DataRow>().Select(row => row["TaskId"]).ToArray());
            });
        }
    
        /// <summary>
        /// Rows Sand, Prime and Coat in the Quality tab: Delete Row while Prime's cell is in
        /// edit removes Prime.
        /// </summary>
        [Fact]
        public void DeleteRowWhileACellIsInEdit()
        {
            Ui.Run(() =>
            {
                WBScontrol wbs = Project(out DataTable tasks);
                DataTable quality = Ui.Table("Quality");
                foreach (string test in new[] { "Sand", "Prime", "Coat" })
                {
                    quality.Rows.Add(false, false, false, test, null, null, null, null, null, 4);
                }
                Edit(wbs, 4, dialog =>
                {
                    Tab(dialog, "Quality");
                    DataGridView grid = Field<DataGridView>(dialog, "qualitygrid");
                    grid.CurrentCell = grid.Rows[1].Cells["Test"];
                    // The cell is put into edit before the context menu's first item, Delete Row,
                    // is clicked, which covers deleting a row whose cell is still in edit.
                    grid.BeginEdit(true);
                    grid.ContextMenuStrip.Items[0].PerformClick();
                    Click(dialog, "button1");
                });
                // Prime is gone, and Sand and Coat keep their order.
                Assert.Equal(new[] { "Sand", "Coat" }, quality.Rows.Cast<DataRow>().Select(row => (string)row["Test"]));
            });
        }

        /// <summary>
        /// A Risk document shows every task's risks while task #4's dialog filters its own tab,
        /// and after the dialog is closed.
        /// </summary>
        [Fact]
        public void TaskDialogFiltersOnlyItsOwnGrid()
        {
            Ui.Run(() =>
            {
                WBScontrol wbs = Project(out DataTable tasks);
                foreach (int task in new[] { 4, 5 })
                {
                    DataRow risk = Ui.Table("Risk").NewRow();
                    risk["TaskId"] = task;
                    Ui.Table("Risk").Rows.Add(risk);
                }
                // A separate Risk document is placed on the main form, so it shares the Risk table
                // with the dialog.
                Grid document = new Grid("Risk");
                wbs.FindForm().Controls.Add(document);
                DataGridView shown = (DataGridView)Ui.Get(document, "gridcontrol");
                int during = 0;
                Edit(wbs, 4, dialog =>
                {
                    Tab(dialog, "Risks");
                    // The count is taken while the dialog's own grid is filtered to #4's single
                    // risk.
                    during = shown.Rows.Cast<DataGridViewRow>().Count(row => !row.IsNewRow);
                    Assert.Single(Field<DataGridView>(dialog, "gridrisk").Rows.Cast<DataGridViewRow>(), row => !row.IsNewRow);
                    Click(dialog, "Cancel");
                });
                Assert.Equal(2, during);
                // After the dialog closes the document still shows both tasks' risks.
                Assert.Equal(2, shown.Rows.Cast<DataGridViewRow>().Count(row => !row.IsNewRow));
            });
        }

        /// <summary>
        /// Ten task dialogs in a row, with rows in each of their tables: each closed dialog is
        /// disposed, and stamps no TaskId on a row added afterwards.
        /// </summary>
        [Fact]
        public void ClosedTaskDialogsLetGoOfTheTables()
        {
            Ui.Run(() =>
            {
                WBScontrol wbs = Project(out DataTable tasks);
                foreach (string table in new[] { "Quality", "Risk", "Decisions", "ToDo", "Cost" })
                {
                    DataRow row = Ui.Table(table).NewRow();
                    row["TaskId"] = 4;
                    Ui.Table(table).Rows.Add(row);
                }
                for (int open = 0; open < 10; open++)
                {
                    EditWBS shown = null;
                    // Opening alternates between #4 and #5, each closed at once with Cancel.
                    Edit(wbs, 4 + open % 2, dialog =>
                    {
                        shown = dialog;
                        Click(dialog, "Cancel");
                    });
                    Assert.True(shown.IsDisposed);
                }
                DataRow later = Ui.Table("ToDo").NewRow();
                // A row created after all the dialogs are closed gets no TaskId, so no closed
                // dialog still stamps new rows.
                Assert.Equal(DBNull.Value, later["TaskId"]);
            });
        }

        /// <summary>
        /// The Resources tab: Add assigns the chosen person with the task's work days, the
        /// occupation follows the charge, Check finds the person overbooked, Delete removes the
        /// current assignment; the grid shows this task's assignments only.
        /// </summary>
        [Fact]
        public void ResourcesTabAssignsAndChecksPeople()
        {
            Ui.Run(() =>
            {
                WBScontrol wbs = Project(out DataTable tasks);
                Ui.Table("People").Rows.Add("Ann", "Dev", 300, "Core", 50, "ann-uid");
                Ui.Table("People").Rows.Add("Bob", "QA", 200, "Core", 100, "bob-uid");
                Worker worker = (Worker)tasks.Rows[0]["Worker"];
                // Bob already has 1 man-day on #5, so his grid row belongs to another task.
                worker.wl.Add(new WorkerElement(5) { uid = "bob-uid", ChargeInManDay = 1, workday = 1 });
                string monitor = null;
                int shown = 0;
                Edit(wbs, 4, dialog =>
                {
                    Tab(dialog, "HR");
                    Field<ComboBox>(dialog, "peoplecombo").SelectedIndex = 0;
                    Click(dialog, "addhr");
                    // The assignment just added is the last in the list; raising its charge to 6
                    // man-days is what makes Check report Ann as overbooked.
                    WorkerElement ann = worker.wl.Last();
                    ann.ChargeInManDay = 6;
                    Click(dialog, "check");
                    monitor = Field<RichTextBox>(dialog, "textmonitor").Text;
                    // Only Ann's row shows for #4; Bob's #5 assignment is filtered out.
                    shown = Field<DataGridView>(dialog, "gridhr").Rows.Count;
                    Field<ComboBox>(dialog, "peoplecombo").SelectedIndex = 1;
                    Click(dialog, "addhr");
                    DataGridView grid = Field<DataGridView>(dialog, "gridhr");
                    // Row 1 is Bob's new assignment to #4, so DeleteHR removes it and Ann's stays.
                    grid.CurrentCell = grid.Rows[1].Cells[0];
                    Click(dialog, "DeleteHR");
                    Click(dialog, "button1");
                });
                WorkerElement assigned = worker.wl.Single(w => w.TaskId == 4);
                // workday is 9, A1's weekdays after Monday up to +11 (4 + 5). 67.0 is consistent
                // with 6 of those 9 days as a rounded percentage.
                Assert.Equal(new object[] { "ann-uid", 9, 67.0 }, new object[] { assigned.uid, assigned.workday, assigned.Occupied_Time });
                Assert.Equal("Error: Ann is overbooked!", monitor);
                Assert.Equal(1, shown);
                Edit(wbs, 3, dialog =>
                {
                    Tab(dialog, "HR");
                    // #3 has no assignments, so Delete in its empty grid leaves the list at Bob's
                    // and Ann's two.
                    Click(dialog, "DeleteHR");
                    Click(dialog, "Cancel");
                });
                Assert.Equal(2, worker.wl.Count);
            });
        }

        /// <summary>
        /// Use Iteration: the chosen iteration sets the planned dates and links the task, and
        /// the task shows the iteration's dates when it is opened again.
        /// </summary>
        [Fact]
        public void TaskTakesItsIterationsDates()
        {
            Ui.Run(() =>
            {
                WBScontrol wbs = Project(out DataTable tasks);
                // Iterations values run as name, start, end, a number, then the id that the task
                // links to.
                DataRow sprint = Ui.Table("Iterations").Rows.Add("Sprint 2", Monday.AddDays(14), Monday.AddDays(25), 10, "it-2");
                Edit(wbs, 4, dialog =>
                {
                    // The SelectIteration1 answer picks the first iteration and clicks its ok
                    // button; it is set before iterationbutton opens that dialog.
                    Ui.Answer("SelectIteration1", select =>
                    {
                        ((ListBox)Ui.Get(select, "iterationlist")).SelectedIndex = 0;
                        ((Button)Ui.Get(select, "ok")).PerformClick();
                    });
                    Click(dialog, "iterationbutton");
                    Click(dialog, "button1");
                });
                DataRow row = Task(tasks, 4);
                Assert.Equal(new object[] { true, "it-2", Monday.AddDays(14), Monday.AddDays(25) }, new[] { row["IterationCheck"], row["Iteration"], row["DateStart"], row["DateEnd"] });
                // Only the iteration's end is moved after saving; the task row still holds +25.
                sprint["End"] = Monday.AddDays(32);
                DateTime shown = DateTime.MinValue;
                Edit(wbs, 4, dialog =>
                {
                    shown = Field<DateEdit>(dialog, "DateEnd").DateTime;
                    Click(dialog, "Cancel");
                });
                // The dialog shows the iteration's new end rather than the row's stored one, so a
                // linked task reads its dates from the iteration.
                Assert.Equal(Monday.AddDays(32), shown);
            });
        }

        /// <summary>
        /// The Comment tab is saved with the task and kept when the project is opened again; a
        /// task saved without a comment gets the default text.
        /// </summary>
        [Fact]
        public void CommentSurvivesReopening()
        {
            Ui.Run(() =>
            {
                WBScontrol wbs = Project(out DataTable tasks);
                Edit(wbs, 4, dialog =>
                {
                    Field<RichTextBox>(dialog, "CommentText").Text = "Ask the client first";
                    Click(dialog, "button1");
                });
                // Clearing #5's comment before saving checks what a task with no comment gets when
                // the file is loaded again.
                Task(tasks, 5)["Comment"] = DBNull.Value;
                ProjectForm form = (ProjectForm)wbs.FindForm();
                Ui.Call(form, "Save_ItemClick", null, null);
                filetree files = (filetree)Ui.Get(form, "f");
                // The saved file's path is read from the file tree before the project is closed,
                // then loaded back through the same tree.
                string path = (string)Ui.Get(files, "xmlfilename");
                Ui.Call(form, "CloseProject_ItemClick", null, null);
                files.loadxml(path);
                // The table is fetched again after loading rather than reusing tasks, because the
                // old reference may not be the table the load fills.
                Assert.Equal("Ask the client first", Task(Ui.Table("WBS.wbs"), 4)["Comment"]);
                Assert.Equal("Your Comment", Task(Ui.Table("WBS.wbs"), 5)["Comment"]);
            });
        }
    }
}
