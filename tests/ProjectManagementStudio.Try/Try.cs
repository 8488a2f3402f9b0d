/*
 * Starts Windows Forms and runs the form from MainWindow.Build until it closes.
 */
using System;
using System.Windows.Forms;

namespace ProjectManagementStudio.Tests
{
    static class Try
    {
        [STAThread]
        static void Main()
        {
            // Must run before any controls are created, so it precedes the Build call.
            Application.EnableVisualStyles();
            Application.Run(MainWindow.Build());
        }
    }
}
