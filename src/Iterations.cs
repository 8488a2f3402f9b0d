using System;
using System.Data;
using System.Windows.Forms;

namespace ProjectManagementStudio
{
    /// <summary>
    /// Edits the shared Iterations table; tasks link to an iteration by its uid.
    /// </summary>
    public partial class Iterations : Form
    {
        DataTable dt;

        public Iterations(DataTable dt)
        {
            InitializeComponent();
            this.dt = dt;
            BindingSource bs = new BindingSource();
            bs.DataSource = Singleton.myDataSet.Tables["Iterations"];
            IterationGrid.DataSource = bs;
            Singleton.myDataSet.Tables["Iterations"].TableNewRow += new DataTableNewRowEventHandler(Iterations_TableNewRow);
            IterationGrid.Columns["uid"].Visible = false;
        }

        void Iterations_TableNewRow(object sender, DataTableNewRowEventArgs e)
        {
            e.Row["uid"] = (System.Guid.NewGuid()).ToString();
            e.Row["Start"] = DateTime.Today;
            e.Row["End"] = DateTime.Today;
        }

        private void Iterations_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Pushes a pending cell edit into the row before the dialog goes.
            IterationGrid.CommitEdit((DataGridViewDataErrorContexts)0);
            Singleton.myDataSet.Tables["Iterations"].TableNewRow -= new DataTableNewRowEventHandler(Iterations_TableNewRow);
        }
    }
}
