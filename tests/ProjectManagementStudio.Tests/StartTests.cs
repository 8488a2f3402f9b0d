using System;
using System.IO;
using System.Threading;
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
            bool disposed = false;
            int asked = 0;
            Exception error = null;
            // Its own thread: Application.Exit in the refusal ends that thread's message loops.
            Thread thread = new Thread(() =>
            {
                try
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
                }
                catch (Exception e)
                {
                    error = e;
                }
            });
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            thread.Join();
            Environment.CurrentDirectory = before;
            Assert.Null(error);
            Assert.Equal(1, asked);
            Assert.True(disposed);
            Assert.False(File.Exists(Path.Combine(folder, "licence.lic")));
        }
    }
}
