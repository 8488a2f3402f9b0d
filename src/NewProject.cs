/*
 * Collects a project name and a save path, where Browse suggests a file named after the project;
 * OK copies both texts into the public fields and closes the modal dialog, so callers should read
 * them only after ShowDialog returns OK.
 */
using System;
using System.Windows.Forms;

namespace ProjectManagementStudio
{
    /// <summary>
    /// Asks for the name of a new project and the .mms file it is saved to.
    /// </summary>
    public partial class NewProject : Form
    {
        /// <summary>
        /// Set only by ok_Click; stays null when the dialog is cancelled.
        /// </summary>
        public string prjname;
        public string path;

        public NewProject()
        {
            InitializeComponent();
        }

        private void browse_Click(object sender, EventArgs e)
        {
            SaveFileDialog saveFileDialog1 = new SaveFileDialog();
            saveFileDialog1.Filter = "Project Management Studio file (*.mms)|*.mms";
            // Typing "Alpha" suggests "Alpha.mms".
            saveFileDialog1.FileName = projectname.Text + ".mms";
            if (saveFileDialog1.ShowDialog() == DialogResult.OK)
            {
                filepath.Text = saveFileDialog1.FileName;
            }
        }

        private void ok_Click(object sender, EventArgs e)
        {
            prjname = projectname.Text;
            path = filepath.Text;
            this.DialogResult = DialogResult.OK;
        }
    }
}
