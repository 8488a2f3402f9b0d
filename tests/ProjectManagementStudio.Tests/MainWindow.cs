using System;
using System.Reflection;
using System.Runtime.Serialization;
using System.Windows.Forms;

namespace ProjectManagementStudio.Tests
{
    /// <summary>
    /// Builds the main window as ProjectForm's constructor does, minus the licence lines, for the
    /// tests and for tries by hand (tests/ProjectManagementStudio.Try). The program itself always
    /// runs the licence check.
    /// </summary>
    static class MainWindow
    {
        public static ProjectForm Build()
        {
            ProjectForm form = (ProjectForm)FormatterServices.GetUninitializedObject(typeof(ProjectForm));
            typeof(Form).GetConstructor(Type.EmptyTypes).Invoke(form, null);
            typeof(ProjectForm).GetMethod("InitializeComponent", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, null);
            Singleton.myDataSet = form.TableDeDonnees;
            Type filetree = typeof(ProjectForm).Assembly.GetType("ProjectManagementStudio.filetree");
            typeof(ProjectForm).GetField("f", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(form, Activator.CreateInstance(filetree, true));
            return form;
        }
    }
}
