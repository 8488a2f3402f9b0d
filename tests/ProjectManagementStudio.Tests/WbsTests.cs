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
        static readonly DateTime Monday = new DateTime(2026, 3, 2);

        /// <summary>
        /// A shown main window with project P: #2 A and #3 B under #1, #4 A1 and #5 A2 under A.
        /// </summary>
        static WBScontrol Project(out DataTable tasks)
        {
            ProjectForm form = MainWindow.Build();
            form.Show();
            Ui.NewProject(form, "P", Ui.TempFile("P.mms"));
            WBScontrol wbs = (WBScontrol)((DevExpress.XtraTab.XtraTabControl)Ui.Get(form, "MDITabControl")).TabPages[0].Controls[0];
            wbs.add("A");
            wbs.add("B");
            Focus(wbs, 2);
            wbs.add("A1");
            wbs.add("A2");
            tasks = Ui.Table("WBS.wbs");
            Dates(tasks, 4, Monday, Monday.AddDays(11));
            Dates(tasks, 5, Monday.AddDays(7), Monday.AddDays(8));
            Dates(tasks, 3, Monday.AddDays(14), Monday.AddDays(18));
            return wbs;
        }

        static DataRow Task(DataTable tasks, int id)
        {
            return tasks.Select("Id = " + id)[0];
        }

        static void Dates(DataTable tasks, int id, DateTime start, DateTime end)
        {
            Task(tasks, id)["DateStart"] = start;
            Task(tasks, id)["DateEnd"] = end;
        }

        static void Focus(WBScontrol wbs, int id)
        {
            wbs.WBSTree.SetFocusedNode(wbs.WBSTree.FindNodeByKeyID(id));
        }

        /// <summary>
        /// Opens the task dialog as a double-click in the tree does, and runs edit in it.
        /// </summary>
        static void Edit(WBScontrol wbs, int id, Action<EditWBS> edit)
        {
            Focus(wbs, id);
            Ui.Answer("EditWBS", dialog => edit((EditWBS)dialog));
            Ui.Call(wbs, "WBSTree_DoubleClick", null, null);
        }

        static T Field<T>(EditWBS dialog, string name)
        {
            return (T)Ui.Get(dialog, name);
        }

        static void Click(EditWBS dialog, string button)
        {
            Field<Button>(dialog, button).PerformClick();
        }

        [Fact]
        public void WorkDaysCountsWeekdaysAfterTheStart()
        {
            Assert.Equal(4, EditWBS.WorkDays(Monday, Monday.AddDays(4)));
            Assert.Equal(5, EditWBS.WorkDays(Monday, Monday.AddDays(7)));
            Assert.Equal(3, EditWBS.WorkDays(Monday.AddDays(3), Monday.AddDays(8)));
            Assert.Equal(-3, EditWBS.WorkDays(Monday.AddDays(5), Monday.AddDays(6)));
        }
    
        static void Near(Color expected, Color actual)
        {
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
                Task(tasks, 2)["Started"] = true;
                Task(tasks, 3)["Started"] = true;
                Task(tasks, 3)["Finished"] = true;
                Ui.Call(wbs, "button1_Click", null, null);
                string png = Ui.TempFile("wbs.png");
                Ui.AnswerFile(png);
                Ui.Call(wbs, "exporttobitmap_Click", null, null);
                using (Bitmap image = new Bitmap(png))
                {
                    Near(Color.DarkOrange, image.GetPixel(140, 40));
                    Near(Color.DarkOrange, image.GetPixel(10, 120));
                    Near(Color.Green, image.GetPixel(270, 120));
                    Near(Color.White, image.GetPixel(200, 70));
                }

                Panel diagram = (Panel)Ui.Get(wbs, "WBSDiag");
                Ui.Call(wbs, "WBSDiag_DoubleClick", diagram, new MouseEventArgs(MouseButtons.Left, 2, 395, 120, 0));
                Assert.Equal(3, wbs.WBSTree.FocusedNode.Id + 1);
                Assert.Equal("B", ((DevExpress.XtraTreeList.Nodes.TreeListNode)Ui.Get(wbs, "LastDraw")).GetDisplayText("Task"));
                Ui.Call(wbs, "zoommoins_Click", null, null);
                Assert.Equal(200, Ui.Get(wbs, "xrect"));
                Assert.Equal(10, Ui.Get(wbs, "police_size"));
            });
        }
    }
}
