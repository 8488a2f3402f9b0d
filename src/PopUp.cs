using System;
using System.Windows.Forms;

namespace ProjectManagementStudio
{
    /// <summary>
    /// Asks for the licence e-mail and code when licence.lic holds no valid pair.
    /// </summary>
    public partial class PopUp : Form
    {
        public string semail = "";
        public string scode = "";

        public PopUp()
        {
            InitializeComponent();
        }

        private void ok_Click(object sender, EventArgs e)
        {
            semail = email.Text;
            scode = code.Text;
            this.DialogResult = DialogResult.OK;
        }
    }
}
