using System;
using System.Collections.Concurrent;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;
using ProjectManagementStudio;
using Xunit;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace ProjectManagementStudio.Tests
{
    /// <summary>
    /// Runs the tests' window work on one STA thread, answers the dialogs the program opens, and
    /// builds the main window as its constructor does, minus the licence lines.
    /// </summary>
    static class Ui
    {
        static readonly BlockingCollection<Action> work = new BlockingCollection<Action>();
        static Exception answerError;

        static Ui()
        {
            Thread thread = new Thread(() =>
            {
                foreach (Action action in work.GetConsumingEnumerable())
                {
                    action();
                }
            });
            thread.SetApartmentState(ApartmentState.STA);
            thread.IsBackground = true;
            thread.Start();
        }

        public static void Run(Action action)
        {
            Exception error = null;
            ManualResetEventSlim done = new ManualResetEventSlim();
            work.Add(() =>
            {
                try
                {
                    action();
                }
                catch (Exception e)
                {
                    error = e;
                }
                finally
                {
                    // Windows a test leaves open would ask to save when another test exits.
                    foreach (Form open in new System.Collections.Generic.List<Form>(Application.OpenForms.Cast<Form>()))
                    {
                        open.Dispose();
                    }
                    done.Set();
                }
            });
            done.Wait();
            error = error ?? answerError;
            answerError = null;
            if (error != null)
            {
                ExceptionDispatchInfo.Capture(error).Throw();
            }
        }

        /// <summary>
        /// Answers the next modal dialog whose type name is typeName once it shows: answer gets
        /// the form and closes it. A MessageBox is named "MessageBoxForm".
        /// </summary>
        public static void Answer(string typeName, Action<Form> answer)
        {
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();
            timer.Interval = 50;
            timer.Tick += delegate
            {
                foreach (Form open in Application.OpenForms)
                {
                    if (open.GetType().Name == typeName && open.Visible)
                    {
                        timer.Stop();
                        timer.Dispose();
                        try
                        {
                            answer(open);
                        }
                        catch (Exception e)
                        {
                            answerError = e;
                            open.Close();
                        }
                        return;
                    }
                }
            };
            timer.Start();
        }

        /// <summary>
        /// Answers the next message box with result and hands back its text.
        /// </summary>
        public static Func<string> AnswerMessage(DialogResult result)
        {
            string text = null;
            Answer("MessageBoxForm", box =>
            {
                text = (string)Get(box, "msgbox_text");
                box.DialogResult = result;
            });
            return () => text;
        }

        /// <summary>
        /// Runs ProjectForm's New Project button with the dialog answered name and file.
        /// </summary>
        public static void NewProject(ProjectForm form, string name, string file)
        {
            Answer("NewProject", dialog =>
            {
                ((TextBox)Get(dialog, "projectname")).Text = name;
                ((TextBox)Get(dialog, "filepath")).Text = file;
                ((Button)Get(dialog, "ok")).PerformClick();
            });
            Call(form, "NewProject_ItemClick", null, null);
        }

        /// <summary>
        /// Answers the next file dialog (Mono's DialogForm) with path.
        /// </summary>
        public static void AnswerFile(string path)
        {
            Answer("DialogForm", dialog =>
            {
                foreach (Control control in All(dialog))
                {
                    ComboBox box = control as ComboBox;
                    if (box != null && box.GetType() == typeof(ComboBox) && box.DropDownStyle == ComboBoxStyle.DropDown)
                    {
                        box.Text = path;
                    }
                }
                ((Button)dialog.AcceptButton).PerformClick();
            });
        }

        public static System.Collections.Generic.IEnumerable<Control> All(Control parent)
        {
            foreach (Control child in parent.Controls)
            {
                yield return child;
                foreach (Control inner in All(child))
                {
                    yield return inner;
                }
            }
        }

        /// <summary>
        /// Runs a handler that hands a file or an address to the shell. This Mono has no program
        /// to open documents with, so Process.Start throws; the trace shows the call was made.
        /// </summary>
        public static void ShellOpens(Action handler)
        {
            System.ComponentModel.Win32Exception refused = Assert.Throws<System.ComponentModel.Win32Exception>(handler);
            Assert.Contains("System.Diagnostics.Process.Start", refused.StackTrace);
        }

        public static string TempFile(string name)
        {
            string folder = Path.Combine(Path.GetTempPath(), "pms-tests-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            return Path.Combine(folder, name);
        }

        public static DataTable Table(string name)
        {
            return Singleton.myDataSet.Tables[name];
        }

        public static object Get(object target, string name)
        {
            for (Type type = target.GetType(); type != null; type = type.BaseType)
            {
                FieldInfo field = type.GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
                if (field != null)
                {
                    return field.GetValue(target);
                }
            }
            throw new MissingFieldException(target.GetType().Name, name);
        }

        public static void Set(object target, string name, object value)
        {
            target.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).SetValue(target, value);
        }

        public static object Call(object target, string name, params object[] args)
        {
            MethodInfo method = target.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public);
            try
            {
                return method.Invoke(target, args);
            }
            catch (TargetInvocationException e)
            {
                ExceptionDispatchInfo.Capture(e.InnerException).Throw();
                throw;
            }
        }
    }
}
