using System;
using System.Windows.Forms;

namespace ProjectManagementStudio
{
    /// <summary>
    /// The About dialog, and the licence check that ProjectForm runs at start.
    /// </summary>
    public partial class About : Form
    {
        public About()
        {
            InitializeComponent();
            version.Text = "Version " + typeof(About).Assembly.GetName().Version;
        }

        /// <summary>
        /// Asks the licence server whether the code is valid for the e-mail; d is its expiry date.
        /// </summary>
        public bool checklicence(string email, string code, out DateTime d)
        {
            return Licence.LicenceServer.Check(email, code, out d);
        }
    }
}
