using System;
using System.IO;
using System.Windows.Forms;

namespace ProjectManagementStudio
{
    /// <summary>
    /// Asks for a file's path or an address, and its description. filename is the path or
    /// address, file the name shown in the task's list.
    /// </summary>
    public partial class EditFiles : Form
    {
        public string filename;
        public string file;
        public string description;

        public EditFiles()
        {
            InitializeComponent();
        }

        public EditFiles(string filename, string description)
        {
            InitializeComponent();
            path.Text = filename;
            descriptiontext.Text = description;
        }

        private void browse_Click(object sender, EventArgs e)
        {
            OpenFileDialog openFileDialog1 = new OpenFileDialog();
            openFileDialog1.RestoreDirectory = true;
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                path.Text = openFileDialog1.FileName;
            }
        }

        private void ok_Click(object sender, EventArgs e)
        {
            filename = path.Text;
            file = Path.GetFileName(filename.TrimEnd('/', '\\'));
            description = descriptiontext.Text;
            this.DialogResult = DialogResult.OK;
        }
    }
}
