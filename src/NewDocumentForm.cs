using System;
using System.Data;
using System.Windows.Forms;

namespace ProjectManagementStudio
{
    /// <summary>
    /// Asks for the sheet name and kind of a new document. A Gantt starts from the WBS task
    /// picked in the list, whose Id is wbsid.
    /// </summary>
    public partial class NewDocumentForm : Form
    {
        public int wbsid;
        public string wbstable = "WBS.wbs";

        public NewDocumentForm(ref DataSet ds)
        {
            InitializeComponent();
            DataTable wbs = ds.Tables[wbstable];
            if (wbs != null)
            {
                for (int i = 0; i < wbs.Rows.Count; i++)
                {
                    tasklist.Items.Add(new SearchCombo("#" + wbs.Rows[i]["Id"] + " " + wbs.Rows[i]["Task"], (int)wbs.Rows[i]["Id"]));
                }
                if (tasklist.Items.Count > 0)
                {
                    tasklist.SelectedIndex = 0;
                }
            }
        }

        private void ok_Click(object sender, EventArgs e)
        {
            if (tasklist.SelectedItem != null)
            {
                wbsid = ((SearchCombo)tasklist.SelectedItem).id;
            }
            this.DialogResult = DialogResult.OK;
        }

        private void ganttcheck_CheckedChanged(object sender, EventArgs e)
        {
            tasklist.Enabled = ganttcheck.Checked;
        }
    }
}
