using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraCharts;
using DevExpress.XtraTab;
using Xunit;

namespace ProjectManagementStudio.Tests
{
    /// <summary>
    /// The report views over a small WBS whose figures are worked out by hand. Day n is March n,
    /// 2026; the root task is Id 1 and the tasks added after it take Ids 2, 3, ...
    /// </summary>
    public class ReportTests
    {
        static DateTime Day(int n)
        {
            return new DateTime(2026, 3, 1).AddDays(n - 1);
        }

        static WBScontrol Project(ProjectForm form)
        {
            Ui.NewProject(form, "Report", Ui.TempFile("Report.mms"));
            return (WBScontrol)Page(form, 0).Controls[0];
        }

        static XtraTabPage Page(ProjectForm form, int index)
        {
            XtraTabControl tabs = (XtraTabControl)Ui.Get(form, "MDITabControl");
            return (XtraTabPage)tabs.TabPages[index < 0 ? tabs.TabPages.Count - 1 : index];
        }

        /// <summary>
        /// Adds a child of parent through the WBS tab and plans it from day start to day end.
        /// </summary>
        static DataRow Task(WBScontrol wbs, int parent, string name, int start, int end)
        {
            wbs.WBSTree.SetFocusedNode(wbs.WBSTree.FindNodeByKeyID(parent));
            wbs.add(name);
            DataTable tasks = Ui.Table("WBS.wbs");
            DataRow row = tasks.Rows[tasks.Rows.Count - 1];
            row["DateStart"] = Day(start);
            row["DateEnd"] = Day(end);
            return row;
        }

        /// <summary>
        /// Starts the task on day started and, unless ended is 0, finishes it on day ended.
        /// </summary>
        static void Actual(DataRow task, int started, int ended)
        {
            task["Started"] = true;
            task["DateStarted"] = Day(started);
            if (ended > 0)
            {
                task["Finished"] = true;
                task["DateEnded"] = Day(ended);
            }
        }

        static void Assign(int task, string uid, double charge, int workday)
        {
            ((Worker)Ui.Table("WBS.wbs").Rows[0]["Worker"]).wl.Add(new WorkerElement(task) { uid = uid, ChargeInManDay = charge, workday = workday });
        }

        static string[] Points(Series series)
        {
            return series.Points.Select(p => ((DateTime)p.Argument - Day(0)).TotalDays + "=" + p.Values[0]).ToArray();
        }

        /// <summary>
        /// Ann: A days 1-5 at 2/4 = 50%, B days 3-8 at 3/10 = 30%, so (1,50) (3,80) (5,30) (8,0).
        /// Bob: C planned days 2-4 but started day 3, at 1/5 = 20%, so (3,20) (4,0).
        /// </summary>
        [Fact]
        public void ResourcesSweepEachPersonsLoad()
        {
            Ui.Run(() =>
            {
                ProjectForm form = MainWindow.Build();
                WBScontrol wbs = Project(form);
                Task(wbs, 1, "A", 1, 5);
                Task(wbs, 1, "B", 3, 8);
                Actual(Task(wbs, 1, "C", 2, 4), 3, 0);
                Ui.Table("People").Rows.Add("Ann", "Dev", 300, "Core", 100, "ann");
                Ui.Table("People").Rows.Add("Bob", "QA", 200, "Core", 100, "bob");
                Assign(2, "ann", 2, 4);
                Assign(4, "bob", 1, 5);
                Assign(3, "ann", 3, 10);

                Ui.Call(form, "RessourcesReport_ItemClick", null, null);
                Ressource view = (Ressource)Page(form, -1).Controls[0];
                ComboBox selector = (ComboBox)Ui.Get(view, "PeopleSelector");
                ChartControl chart = (ChartControl)Ui.Get(view, "viewressource");
                Assert.Empty(chart.Series);
                selector.SelectedIndex = 0;
                Ui.Call(view, "showactivity_Click", null, null);
                selector.SelectedIndex = 1;
                Ui.Call(view, "showactivity_Click", null, null);
                Assert.Equal(new[] { "Ann", "Bob" }, chart.Series.Select(s => s.Name));
                Assert.Equal(new[] { "1=50", "3=80", "5=30", "8=0" }, Points(chart.Series["Ann"]));
                Assert.Equal(new[] { "3=20", "4=0" }, Points(chart.Series["Bob"]));
                Ui.Call(view, "clear_Click", null, null);
                Assert.Empty(chart.Series);
            });
        }

        /// <summary>
        /// Ann (300 a day) on A, days 1-5, charge 2: 600 over 4 days, 150 on days 1-4. Bob (200)
        /// on B, planned days 10-12 but done days 4-6, charge 1: 100 on days 4-5. Cost rows: 500
        /// on day 2, 250 on day 5.
        /// </summary>
        [Fact]
        public void CostReportingAddsUpPeopleAndCosts()
        {
            Ui.Run(() =>
            {
                ProjectForm form = MainWindow.Build();
                WBScontrol wbs = Project(form);
                Task(wbs, 1, "A", 1, 5);
                Actual(Task(wbs, 1, "B", 10, 12), 4, 6);
                Ui.Table("People").Rows.Add("Ann", "Dev", 300, "Core", 100, "ann");
                Ui.Table("People").Rows.Add("Bob", "QA", 200, "Core", 100, "bob");
                Assign(2, "ann", 2, 4);
                Assign(3, "bob", 1, 2);
                foreach (int[] cost in new[] { new[] { 500, 2 }, new[] { 250, 5 } })
                {
                    DataRow row = Ui.Table("Cost").NewRow();
                    row["HowMuch"] = cost[0];
                    row["PlannedDate"] = Day(cost[1]);
                    row["TaskId"] = 2;
                    Ui.Table("Cost").Rows.Add(row);
                }

                Ui.Call(form, "barButtonItem1_ItemClick", null, null);
                ChartControl chart = (ChartControl)Ui.Get(Page(form, -1).Controls[0], "costchart");
                Assert.Equal(new[] { "1=150", "2=300", "3=450", "4=700", "5=800" }, Points(chart.Series["People"]));
                Assert.Equal(new[] { "2=500", "5=750" }, Points(chart.Series["Cost"]));
                Assert.Equal(new[] { "1=150", "2=800", "3=950", "4=1200", "5=1550" }, Points(chart.Series["Total"]));
            });
        }

        /// <summary>
        /// A not started, B started, C started and finished, D finished only; the root is
        /// started by the roll-up, but not finished as A and B are not.
        /// </summary>
        [Fact]
        public void ProjectReportingCountsTasksByState()
        {
            Ui.Run(() =>
            {
                ProjectForm form = MainWindow.Build();
                WBScontrol wbs = Project(form);
                Task(wbs, 1, "A", 1, 5);
                Actual(Task(wbs, 1, "B", 1, 5), 2, 0);
                Actual(Task(wbs, 1, "C", 1, 5), 2, 4);
                Task(wbs, 1, "D", 1, 5)["Finished"] = true;

                Ui.Call(form, "ProjectReporting_ItemClick", null, null);
                ChartControl chart = (ChartControl)Ui.Get(Page(form, -1).Controls[0], "reportchart");
                Series tasks = chart.Series.Single();
                Assert.Equal("Tasks", tasks.Name);
                Assert.Equal(ViewType.Pie, tasks.ViewType);
                Assert.Equal(new[] { "Not started=1", "Started=2", "Finished=2" }, tasks.Points.Select(p => p.Argument + "=" + p.Values[0]));
            });
        }

        /// <summary>
        /// Moving B's end from day 5 to day 9 in the grid moves its parent A's end, and the root's;
        /// A's dates, which span its children, are read-only, and stay so after the edit.
        /// </summary>
        [Fact]
        public void TaskGridEditRollsUpToTheParents()
        {
            Ui.Run(() =>
            {
                ProjectForm form = MainWindow.Build();
                form.Show();
                WBScontrol wbs = Project(form);
                DataRow a = Task(wbs, 1, "A", 1, 5);
                DataRow b = Task(wbs, 2, "B", 2, 5);
                Ui.Call(form, "taskgrid_ItemClick", null, null);
                ((XtraTabControl)Ui.Get(form, "MDITabControl")).SelectedTabPage = Page(form, -1);
                Application.DoEvents();
                DataGridView grid = (DataGridView)Ui.Get(Page(form, -1).Controls[0], "taskgrid");
                string[] visible = grid.Columns.Cast<DataGridViewColumn>().Where(c => c.Visible).Select(c => c.DataPropertyName).ToArray();
                Assert.Equal(new[] { "Id", "Task", "Owner", "BusinessValue", "Started", "Finished", "DateStart", "DateEnd", "DateStarted", "DateEnded" }, visible);
                Assert.All(new[] { "Relation", "DescriptionFiles", "Worker" }, name => Assert.False(grid.Columns[name].Visible));
                string[] dates = { "DateStart", "DateEnd", "DateStarted", "DateEnded" };
                Assert.All(dates, name => Assert.True(grid[grid.Columns[name].Index, 1].ReadOnly));
                Assert.All(dates, name => Assert.False(grid[grid.Columns[name].Index, 2].ReadOnly));

                grid.CurrentCell = grid[grid.Columns["DateEnd"].Index, 2];
                grid.BeginEdit(true);
                grid.EditingControl.Text = Day(9).ToString();
                grid.EndEdit();
                Application.DoEvents();
                Assert.Equal(Day(9), b["DateEnd"]);
                Assert.Equal(Day(9), a["DateEnd"]);
                Assert.Equal(Day(9), Ui.Table("WBS.wbs").Rows[0]["DateEnd"]);
                Assert.Equal(new System.Drawing.Point(grid.Columns["DateEnd"].Index, 2), grid.CurrentCellAddress);
                Assert.All(dates, name => Assert.True(grid[grid.Columns[name].Index, 1].ReadOnly));
                Assert.All(dates, name => Assert.False(grid[grid.Columns[name].Index, 2].ReadOnly));
                form.Hide();
            });
        }

        /// <summary>
        /// The Gantt of A shows A, then its children B, C and D by Id, and not E beside it. B is
        /// done (days 2-5), C running since day 7, D not started; A rolls up to days 2-20, started
        /// day 2 and running.
        /// </summary>
        [Fact]
        public void GanttShowsTheTaskAndItsDescendants()
        {
            Ui.Run(() =>
            {
                ProjectForm form = MainWindow.Build();
                WBScontrol wbs = Project(form);
                Task(wbs, 1, "Build", 3, 4);
                Actual(Task(wbs, 2, "Frame", 2, 6), 2, 5);
                Actual(Task(wbs, 2, "Walls", 6, 12), 7, 0);
                Task(wbs, 2, "Roof", 12, 20);
                Task(wbs, 1, "Garden", 1, 30);

                Gantt gantt = new Gantt(Ui.Table("WBS.wbs"), 2);
                string today = DateTime.Today.ToString("yyyy-MM-dd");
                Assert.Equal(new[]
                {
                    "2 #2 Build 2026-03-02 2026-03-20 2026-03-02 " + today + " DarkOrange",
                    "3 #3 Frame 2026-03-02 2026-03-06 2026-03-02 2026-03-05 Green",
                    "4 #4 Walls 2026-03-06 2026-03-12 2026-03-07 " + today + " DarkOrange",
                    "5 #5 Roof 2026-03-12 2026-03-20   Black"
                }, gantt.lines.Select(l => string.Format("{0} {1} {2:yyyy-MM-dd} {3:yyyy-MM-dd} {4:yyyy-MM-dd} {5:yyyy-MM-dd} {6}", l.id, l.text, l.start, l.end, l.started, l.ended, l.color.Name)));
            });
        }
    }
}
