using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace BenchStudioGpu2015.Tests
{
    /// <summary>
    /// Runs the program's forms on one message-loop thread and answers the modal dialogs they open
    /// (the program's own forms, Mono's message box and file dialogs) from a timer on that thread.
    /// </summary>
    internal static class ProjectsUi
    {
        private static Form _host;
        private static readonly List<KeyValuePair<Func<Form, bool>, Action<Form>>> _answers = new List<KeyValuePair<Func<Form, bool>, Action<Form>>>();
        public static readonly List<string> Messages = new List<string>();

        private static void Start()
        {
            if (_host != null)
                return;
            var ready = new ManualResetEvent(false);
            var thread = new Thread(() =>
            {
                _host = new Form();
                IntPtr h = _host.Handle;
                var timer = new System.Windows.Forms.Timer { Interval = 100 };
                timer.Tick += Tick;
                timer.Start();
                ready.Set();
                Application.Run();
            });
            thread.SetApartmentState(ApartmentState.STA);
            thread.IsBackground = true;
            thread.Start();
            ready.WaitOne();
        }

        public static void Run(Action action)
        {
            Start();
            Exception error = null;
            _host.Invoke((Action)(() =>
            {
                lock (_answers) { _answers.Clear(); }
                Messages.Clear();
                try { action(); }
                catch (Exception ex) { error = ex; }
            }));
            if (error != null)
                ExceptionDispatchInfo.Capture(error).Throw();
        }

        /// <summary>Answers the next open form that matches, once.</summary>
        public static void Answer(Func<Form, bool> match, Action<Form> act)
        {
            lock (_answers) { _answers.Add(new KeyValuePair<Func<Form, bool>, Action<Form>>(match, act)); }
        }

        public static void Answer<T>(Action<T> act) where T : Form
        {
            Answer(f => f is T, f => act((T)f));
        }

        /// <summary>Answers the next message box with the button of this caption.</summary>
        public static void AnswerMessage(string button)
        {
            Answer(IsMessageBox, f => Buttons(f).First(b => b.Text.Replace("&", "") == button).PerformClick());
        }

        /// <summary>Picks a file in Mono's Open file dialog.</summary>
        public static void AnswerOpenFile(string fileName)
        {
            Answer(f => f.GetType().Name == "DialogForm" && f.Text == "Open", f =>
            {
                All(f).OfType<ComboBox>().First(c => c.GetType() == typeof(ComboBox) && c.DropDownStyle == ComboBoxStyle.DropDown).Text = fileName;
                Buttons(f).First(b => b.Text == "Open").PerformClick();
            });
        }

        private static bool IsMessageBox(Form f)
        {
            return f.GetType().Name == "MessageBoxForm";
        }

        private static IEnumerable<Button> Buttons(Form f)
        {
            return All(f).OfType<Button>();
        }

        public static IEnumerable<Control> All(Control c)
        {
            foreach (Control x in c.Controls)
            {
                yield return x;
                foreach (Control y in All(x))
                    yield return y;
            }
        }

        private static bool _busy;
        private static DateTime _unansweredSince = DateTime.MaxValue;

        private static void Tick(object sender, EventArgs e)
        {
            if (_busy)
                return;
            _busy = true;
            try
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                {
                    if (!f.Visible || !f.Modal)
                        continue;
                    KeyValuePair<Func<Form, bool>, Action<Form>> answer;
                    lock (_answers)
                    {
                        answer = _answers.FirstOrDefault(a => a.Key(f));
                        if (answer.Key != null)
                            _answers.Remove(answer);
                    }
                    if (IsMessageBox(f))
                        Messages.Add((string)f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f));
                    if (answer.Key != null)
                    {
                        _unansweredSince = DateTime.MaxValue;
                        try { answer.Value(f); }
                        catch (Exception ex) { Messages.Add("ERROR: " + ex); f.DialogResult = DialogResult.Cancel; }
                        return;
                    }
                    if (IsMessageBox(f))
                        Messages.RemoveAt(Messages.Count - 1);
                    // A dialog nobody answers is closed after a while so that a failing test ends.
                    if (_unansweredSince == DateTime.MaxValue)
                        _unansweredSince = DateTime.Now;
                    else if ((DateTime.Now - _unansweredSince).TotalSeconds > 5)
                    {
                        _unansweredSince = DateTime.MaxValue;
                        if (IsMessageBox(f))
                            Messages.Add("UNANSWERED: " + f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f));
                        else
                            Messages.Add("UNANSWERED: " + f.GetType().Name);
                        f.DialogResult = DialogResult.Cancel;
                    }
                    return;
                }
            }
            finally
            {
                _busy = false;
            }
        }

        /// <summary>Lets the message loop run until the condition holds (async handlers go on).</summary>
        public static void WaitFor(Func<bool> condition, int seconds = 10)
        {
            DateTime end = DateTime.Now.AddSeconds(seconds);
            while (!condition() && DateTime.Now < end)
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }

        public static T Field<T>(object o, string name)
        {
            return (T)o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetValue(o);
        }

        /// <summary>Clicks a menu item, toolbar item or button held in a field, as a user does.</summary>
        public static void Click(object o, string fieldName)
        {
            object item = Field<object>(o, fieldName);
            if (item is ToolStripItem tsi)
            {
                Assert.True(tsi.Enabled, fieldName + " is disabled");
                tsi.PerformClick();
            }
            else
                ((Button)item).PerformClick();
        }

        public static void Invoke(object o, string method, params object[] args)
        {
            o.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).Invoke(o, args);
        }
    }

    [Collection("ProgramUi")]
    public class ProjectsTests
    {
        private static readonly string Home = Environment.GetFolderPath(Environment.SpecialFolder.Personal);


        /// <summary>The main window as the program starts it, without its Load (licence) and Shown (news) steps.</summary>
        private static Form1 StartForm1()
        {
            Global.projectDataSet.Clear();
            Global.projectDataSet.AcceptChanges();
            Form1 form1 = new Form1();
            form1.Load -= (EventHandler)Delegate.CreateDelegate(typeof(EventHandler), form1, "Form1_Load");
            form1.Shown -= (EventHandler)Delegate.CreateDelegate(typeof(EventHandler), form1, "Form1_Shown");
            form1.Show();
            Application.DoEvents();
            return form1;
        }

        private static void Stop(Form1 form1)
        {
            Global.projectDataSet.AcceptChanges();
            if (!form1.IsDisposed)
            {
                form1.Close();
                form1.Dispose();
            }
        }

        /// <summary>FILE > New project with the dialog filled in; returns the project file.</summary>
        private static string NewProject(Form1 form1, string name)
        {
            ProjectsUi.Answer<frmNewProject>(f =>
            {
                f.projectNameTextBox.Text = name;
                f.projectNoteTextBox.Text = "note of " + name;
                f.sceneNameTextBox.Text = "Typed scene";
                ProjectsUi.Click(f, "okButton");
            });
            ProjectsUi.Click(form1, "newProjectToolStripMenuItem");
            return Path.Combine(Home, "MyBenchProjects", name, name + ".bsx");
        }

        private static string NewName()
        {
            return "Proj" + Guid.NewGuid().ToString("N").Substring(0, 8);
        }

        private static TreeView SolutionTree()
        {
            return ProjectsUi.Field<TreeView>(Global.solutionWnd, "treeView1");
        }

        [Fact]
        public void NewProject_RefusesEmptyName_ThenMakesFolderFileAndCharts3And8()
        {
            ProjectsUi.Run(() =>
            {
                Form1 form1 = StartForm1();
                try
                {
                    string name = NewName();
                    string refused = null;
                    bool stayedOpen = false;
                    ProjectsUi.Answer<frmNewProject>(f =>
                    {
                        // Empty name: OK is refused and the dialog stays.
                        ProjectsUi.Click(f, "okButton");
                        stayedOpen = f.Visible;
                        refused = ProjectsUi.Field<ErrorProvider>(f, "errorProvider1").GetError(f.projectNameTextBox);
                        f.projectNameTextBox.Text = name;
                        ProjectsUi.Click(f, "okButton");
                    });
                    ProjectsUi.Click(form1, "newProjectToolStripMenuItem");

                    Assert.True(stayedOpen);
                    Assert.Equal("Project name must not be empty", refused);
                    string file = Path.Combine(Home, "MyBenchProjects", name, name + ".bsx");
                    Assert.True(File.Exists(file));
                    Assert.Equal(new[] { 3, 8 }, Global.projectDataSet.Charts.Select(c => c.IdChart).ToArray());
                    Assert.Equal(name, SolutionTree().Nodes[0].Text);
                    Assert.EndsWith(name, form1.Text);

                    var saved = new ProjectsDataSet();
                    saved.ReadXml(file);
                    Assert.Equal(name, saved.Project[0].ProjectName);
                    Assert.Equal(0, (int)saved.Project[0]["IdScene"]);
                    Assert.Equal(2, saved.Charts.Count);
                }
                finally { Stop(form1); }
            });
        }
    }
}
