/*
 * Builds one IterationList for each row of the shared Iterations table, copying Name, Start, End
 * and uid into it, and shows them in a list box; on OK the selected entry is kept in itelement.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace ProjectManagementStudio
{
    /// <summary>
    /// Lists the iterations; OK sets itelement to the chosen one, or leaves it null.
    /// </summary>
    public partial class SelectIteration1 : Form
    {
        public IterationList itelement;

        public SelectIteration1()
        {
            InitializeComponent();
            DataTable iterations = Singleton.myDataSet.Tables["Iterations"];
            for (int i = 0; i < iterations.Rows.Count; i++)
            {
                IterationList it = new IterationList();
                it.Name = iterations.Rows[i]["Name"].ToString();
                it.Start = (DateTime)iterations.Rows[i]["Start"];
                it.End = (DateTime)iterations.Rows[i]["End"];
                it.uid = (string)iterations.Rows[i]["uid"];
                iterationlist.Items.Add(it);
            }
        }

        private void ok_Click(object sender, EventArgs e)
        {
            itelement = (IterationList)iterationlist.SelectedItem;
            // Setting DialogResult closes the dialog when it was opened with ShowDialog.
            this.DialogResult = DialogResult.OK;
        }
    }
}
