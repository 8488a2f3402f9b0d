using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace ProjectManagementStudio
{
    public partial class TaskGrid : UserControl
    {
        private static readonly string[] Shown = { "Id", "Task", "Owner", "DateStart", "DateEnd", "DateStarted", "DateEnded", "Started", "Finished", "BusinessValue" };

        DataTable dt;

        /// <summary>
        /// Edits every task of the WBS in place. The parents' dates follow through
        /// ProjectForm.Column_Changed, attached here since the WBS tab may not be open, and
        /// detached when the control is disposed.
        /// </summary>
        public TaskGrid()
        {
            InitializeComponent();
            dt = Singleton.myDataSet.Tables["WBS.wbs"];
            BindingSource bs = new BindingSource();
            bs.DataSource = dt;
            taskgrid.DataSource = bs;

            // The roll-up accepts the table's changes, which resets the list while the grid is
            // still committing the cell, or moving to the next one, and Mono's grid then rebuilds
            // its rows under that cell and throws. So the grid hears of the changes once the
            // edit and the move are over.
            taskgrid.CellBeginEdit += delegate { bs.RaiseListChangedEvents = false; };
            taskgrid.CellEndEdit += delegate
            {
                BeginInvoke((MethodInvoker)delegate
                {
                    // The reset sends Mono's current cell to the first column.
                    Point current = taskgrid.CurrentCellAddress;
                    bs.RaiseListChangedEvents = true;
                    bs.ResetBindings(false);
                    // Mono rebuilds the rows on the reset, which drops the parents' read-only
                    // dates, and raises no DataBindingComplete for it.
                    taskgrid_DataBindingComplete(taskgrid, null);
                    if (current.X >= 0 && current.Y < taskgrid.Rows.Count)
                    {
                        taskgrid.CurrentCell = taskgrid[current.X, current.Y];
                    }
                });
            };
            dt.ColumnChanged += ProjectForm.Column_Changed;
            Disposed += TaskGrid_Disposed;
        }

        /// <summary>
        /// Runs on every binding, since Mono's grid generates its columns again when shown. The
        /// Id stays read-only, as the other tasks refer to it, and so do a parent's dates.
        /// </summary>
        private void taskgrid_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            foreach (DataGridViewColumn column in taskgrid.Columns)
            {
                column.Visible = Array.IndexOf(Shown, column.DataPropertyName) >= 0;
                column.ReadOnly = column.DataPropertyName == "Id";
            }
            // A task with children spans them, as in the task dialog, so its dates are not typed.
            foreach (DataGridViewRow row in taskgrid.Rows)
            {
                DataRowView task = row.DataBoundItem as DataRowView;
                if (task != null && dt.Select("RefId = " + task["Id"]).Length > 0)
                {
                    foreach (string date in new[] { "DateStart", "DateEnd", "DateStarted", "DateEnded" })
                    {
                        row.Cells[date].ReadOnly = true;
                    }
                }
            }
        }

        /// <summary>
        /// Detaches the roll-up once, since a control can be disposed twice, and a second
        /// detach would remove the one the WBS tab attached.
        /// </summary>
        private void TaskGrid_Disposed(object sender, EventArgs e)
        {
            Disposed -= TaskGrid_Disposed;
            dt.ColumnChanged -= ProjectForm.Column_Changed;
        }
    }
}
