using System;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace ProjectManagementStudio.Tests
{
    public class StartTests
    {
        /// <summary>
        /// Started with no licence.lic, the main window asks for a code, the stand-in server
        /// refuses it twice and the window disposes itself without writing licence.lic.
        /// </summary>
        [Fact]
        public void LicenceCheckRefusesTypedCodeAndEndsWithoutLicenceFile()
        {
            string folder = Path.GetDirectoryName(Ui.TempFile("x"));
            string before = Environment.CurrentDirectory;
            int asked = 0;
            bool disposed = false;
            Ui.Run(() =>
            {
                Environment.CurrentDirectory = folder;
                Ui.Answer("PopUp", popup =>
                {
                    asked++;
                    ((TextBox)Ui.Get(popup, "email")).Text = "someone@example.org";
                    ((TextBox)Ui.Get(popup, "code")).Text = "ABCD-1234";
                    ((Button)Ui.Get(popup, "ok")).PerformClick();
                });
                disposed = new ProjectForm().IsDisposed;
                // Takes the quit message of the refusal's Application.Exit, which would end
                // the next test's first dialog.
                Application.DoEvents();
                Environment.CurrentDirectory = before;
            });
            Assert.Equal(1, asked);
            Assert.True(disposed);
            Assert.False(File.Exists(Path.Combine(folder, "licence.lic")));
        }
    }
}
