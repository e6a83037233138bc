/*
 * Runs the program's windows inside xUnit tests and checks what they show and write. ProjectsUi
 * starts one STA thread with a hidden host form and a message loop and runs each job on it through
 * Run. A 100 ms timer answers modal dialogs with answers the test queued before the click that
 * opens them, and message box texts, failing answers and dialogs left unanswered go into Messages.
 * ProjectsTests builds on this: StartForm1 and Stop bracket a main window, WithForm1 and
 * WithSession wrap a job in Run and then fail on any ERROR or UNANSWERED entry, and helpers such
 * as NewProject, AddLocalTests and Saved drive the project features and read the saved file back.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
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
        /// <summary>
        /// The hidden form that owns the message-loop thread; Run and Tick post work to that thread
        /// through its Invoke and BeginInvoke. Null until Start has run once.
        /// </summary>
        private static Form _host;
        /// <summary>
        /// Pending answers in the order they were queued, each a match test and the action to run
        /// on the matched form; every read or change of the list takes its lock.
        /// </summary>
        private static readonly List<KeyValuePair<Func<Form, bool>, Action<Form>>> _answers = new List<KeyValuePair<Func<Form, bool>, Action<Form>>>();
        /// <summary>
        /// Message box texts in the order they were answered, plus the ERROR and UNANSWERED entries
        /// Tick adds; Run clears it before each job.
        /// </summary>
        public static readonly List<string> Messages = new List<string>();

        private static void Start()
        {
            // Only the first call builds the thread; later jobs reuse the same host and timer.
            if (_host != null)
                return;
            var ready = new ManualResetEvent(false);
            var thread = new Thread(() =>
            {
                _host = new Form();
                // Reading Handle creates the window handle, which Invoke and BeginInvoke need
                // before the loop runs.
                IntPtr h = _host.Handle;
                // A Windows Forms timer ticks on this thread, also inside the nested loop a modal
                // dialog runs, which is how dialogs opened by a job get answered.
                var timer = new System.Windows.Forms.Timer { Interval = 100 };
                timer.Tick += Tick;
                timer.Start();
                // Signals only after the host and timer exist, so Start never returns with _host
                // unset.
                ready.Set();
                // Runs the loop with no main form; nothing ends it, so the thread lives as long as
                // the process.
                Application.Run();
            });
            // Windows Forms dialogs need a single-threaded apartment.
            thread.SetApartmentState(ApartmentState.STA);
            // A background thread does not keep the test process alive after the last test.
            thread.IsBackground = true;
            thread.Start();
            ready.WaitOne();
        }

        public static void Run(Action action)
        {
            Start();
            Exception error = null;
            // Mono's WindowsFormsSynchronizationContext posts every await continuation to one
            // static control, made on the first thread that used Windows Forms in the process
            // (maybe a test thread that no longer pumps). While a job runs it points at this thread.
            FieldInfo invokeControl = typeof(WindowsFormsSynchronizationContext).GetField("invoke_control", BindingFlags.NonPublic | BindingFlags.Static);
            // The field is missing outside Mono, and then the swap below is skipped; otherwise its
            // old value is kept and restored after the job.
            object previous = invokeControl == null ? null : invokeControl.GetValue(null);
            // Invoke blocks the test thread until the job ends on the UI thread, so jobs run one
            // after another.
            _host.Invoke((Action)(() =>
            {
                // Answers and messages left from an earlier job are dropped so they cannot fire or
                // be asserted here.
                lock (_answers) { _answers.Clear(); }
                Messages.Clear();
                DropStaleBindings();
                if (invokeControl != null)
                    invokeControl.SetValue(null, _host);
                // The exception is caught on the UI thread so it does not stop the loop, and it is
                // thrown again on the test thread below.
                try { action(); }
                catch (Exception ex) { error = ex; }
                finally
                {
                    if (invokeControl != null)
                        invokeControl.SetValue(null, previous);
                }
            }));
            // Capture keeps the job's own stack trace when the exception is thrown again here.
            if (error != null)
                ExceptionDispatchInfo.Capture(error).Throw();
        }

        /// <summary>
        /// Mono's BindingSource keeps listening to its list after it is disposed, so the explorers
        /// of a main window already gone would still take the shared project tables' changes (and
        /// throw, so the live explorer misses them). The program has one main window a run; tests
        /// have many, so all but the current explorers' listeners are dropped.
        /// </summary>
        public static void DropStaleBindings()
        {
            // The binding sources of the current Solution Explorer and charts explorer, whose
            // listeners stay.
            var live = new List<object>();
            if (Global.solutionWnd != null)
                live.AddRange(new object[] { Global.solutionWnd.projectBindingSource, Global.solutionWnd.testsBindingSource });
            if (Global.chartsExplorerWnd != null)
                live.Add(TestHelpers.Field<BindingSource>(Global.chartsExplorerWnd, "chartsBindingSource"));
            // DataView keeps its ListChanged subscribers in a private field of this delegate type,
            // found by type rather than name; First throws if no such field exists.
            FieldInfo listeners = typeof(DataView).GetFields(BindingFlags.NonPublic | BindingFlags.Instance).First(f => f.FieldType == typeof(ListChangedEventHandler));
            foreach (DataTable table in Global.projectDataSet.Tables)
            {
                // Only each table's DefaultView is checked.
                var handler = (ListChangedEventHandler)listeners.GetValue(table.DefaultView);
                if (handler != null)
                    foreach (Delegate d in handler.GetInvocationList())
                        if (d.Target is BindingSource && !live.Contains(d.Target))
                            table.DefaultView.ListChanged -= (ListChangedEventHandler)d;
            }
        }

        /// <summary>Answers the next open form that matches, once.</summary>
        public static void Answer(Func<Form, bool> match, Action<Form> act)
        {
            // Appended, so when two answers match the same form the earlier one runs first.
            lock (_answers) { _answers.Add(new KeyValuePair<Func<Form, bool>, Action<Form>>(match, act)); }
        }

        public static void Answer<T>(Action<T> act) where T : Form
        {
            // Matches by type, subclasses of T included, and casts for the caller.
            Answer(f => f is T, f => act((T)f));
        }

        /// <summary>Answers the next message box with the button of this caption.</summary>
        public static void AnswerMessage(string button)
        {
            // Ampersands are removed from captions, so "&Yes" matches "Yes"; if no button has the
            // caption, First throws inside the answer, which Tick logs as an ERROR entry before
            // cancelling the dialog.
            Answer(IsMessageBox, f => Buttons(f).First(b => b.Text.Replace("&", "") == button).PerformClick());
        }

        /// <summary>Picks a file in Mono's Open file dialog.</summary>
        public static void AnswerOpenFile(string fileName)
        {
            // Mono's file dialog is recognised by its type name and caption.
            Answer(f => f.GetType().Name == "DialogForm" && f.Text == "Open", f =>
            {
                // The file name box is the plain ComboBox with the editable DropDown style; the
                // exact type check skips ComboBox subclasses.
                All(f).OfType<ComboBox>().First(c => c.GetType() == typeof(ComboBox) && c.DropDownStyle == ComboBoxStyle.DropDown).Text = fileName;
                Buttons(f).First(b => b.Text == "Open").PerformClick();
            });
        }

        private static bool IsMessageBox(Form f)
        {
            // Mono's message box form is known here only by its type name.
            return f.GetType().Name == "MessageBoxForm";
        }

        private static IEnumerable<Button> Buttons(Form f)
        {
            return All(f).OfType<Button>();
        }

        public static IEnumerable<Control> All(Control c)
        {
            // Depth first, each control before its children, so nested buttons and combo boxes are
            // found too.
            foreach (Control x in c.Controls)
            {
                yield return x;
                foreach (Control y in All(x))
                    yield return y;
            }
        }

        /// <summary>
        /// Set while a tick scans the dialogs, so a tick that starts during that scan returns at
        /// once.
        /// </summary>
        private static bool _busy;
        /// <summary>
        /// The dialog whose answer has been posted but has not run yet; ticks wait while it is open
        /// so it is neither answered twice nor timed out.
        /// </summary>
        private static Form _answering;
        /// <summary>
        /// When the current unanswered dialog was first seen; MaxValue means no dialog is waiting.
        /// </summary>
        private static DateTime _unansweredSince = DateTime.MaxValue;

        private static void Tick(object sender, EventArgs e)
        {
            if (_busy)
                return;
            Form form = null;
            Action<Form> act = null;
            _busy = true;
            try
            {
                // The newest dialog first; an answer may also be meant for a dialog under it.
                List<Form> dialogs = Application.OpenForms.Cast<Form>().Where(f => f.Visible && f.Modal).Reverse().ToList();
                // Nothing to do with no modal dialog open, or while an answer already posted for
                // one of them has not run.
                if (dialogs.Count == 0 || dialogs.Contains(_answering))
                    return;
                // The newest dialog is the one a timeout closes if no answer matches.
                form = dialogs[0];
                lock (_answers)
                {
                    // Dialogs are tried newest first, each against the earliest matching answer;
                    // removing the answer makes every answer single-use.
                    foreach (Form dialog in dialogs)
                    {
                        var answer = _answers.FirstOrDefault(a => a.Key(dialog));
                        if (answer.Key != null)
                        {
                            _answers.Remove(answer);
                            act = answer.Value;
                            form = dialog;
                            break;
                        }
                    }
                }
            }
            finally
            {
                _busy = false;
            }

            if (act != null)
            {
                // An answer resets the wait clock.
                _unansweredSince = DateTime.MaxValue;
                // The text is recorded before the answer runs, so Messages keeps the order the
                // boxes appeared in.
                if (IsMessageBox(form))
                    Messages.Add(MessageText(form));
                // Run outside the timer's tick (Mono does not tick a timer again while its handler
                // runs), so that dialogs the answer opens are answered too.
                _answering = form;
                _host.BeginInvoke((Action)(() =>
                {
                    // Cleared first so later ticks can answer dialogs this action opens while it
                    // is still running.
                    _answering = null;
                    // A failing answer is logged as ERROR and its dialog cancelled, so the blocked
                    // click returns and the test can fail on the entry.
                    try { act(form); }
                    catch (Exception ex) { Messages.Add("ERROR: " + ex); form.DialogResult = DialogResult.Cancel; }
                }));
            }
            else if (_unansweredSince == DateTime.MaxValue)
                _unansweredSince = DateTime.Now;
            else if ((DateTime.Now - _unansweredSince).TotalSeconds > 5)
            {
                // A dialog nobody answers is closed after a while so that a failing test ends.
                _unansweredSince = DateTime.MaxValue;
                // Example: a dialog first seen on one tick is still unanswered on the first tick
                // more than 5 seconds later, about 5.1 seconds on, and is logged and cancelled
                // then.
                Messages.Add("UNANSWERED: " + (IsMessageBox(form) ? MessageText(form) : form.GetType().Name));
                // Setting DialogResult on a modal form closes it and returns that result to the
                // code that showed it.
                form.DialogResult = DialogResult.Cancel;
            }
        }

        private static string MessageText(Form messageBox)
        {
            // Mono keeps the shown text in a private field of its message box form, read here by
            // reflection.
            return (string)messageBox.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(messageBox);
        }

        /// <summary>Lets the message loop run until the condition holds (async handlers go on).</summary>
        public static void WaitFor(Func<bool> condition, int seconds = 30)
        {
            // Returns quietly when time runs out; callers assert on the state afterwards.
            DateTime end = DateTime.Now.AddSeconds(seconds);
            while (!condition() && DateTime.Now < end)
            {
                // DoEvents runs posted continuations and timer ticks, so async handlers and dialog
                // answers go on while the caller waits on the UI thread.
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }

        /// <summary>Clicks a menu item, toolbar item or button held in a field, as a user does.</summary>
        public static void Click(object o, string fieldName)
        {
            // Looked up by field name through TestHelpers.Field, so private designer fields can be
            // clicked.
            object item = TestHelpers.Field<object>(o, fieldName);
            // Anything that is not a tool strip item must be a Button; any other type throws
            // InvalidCastException in the cast below.
            if (item is ToolStripItem tsi)
            {
                // A disabled item fails the test with its field name, rather than the click going
                // unnoticed.
                Assert.True(tsi.Enabled, fieldName + " is disabled");
                tsi.PerformClick();
            }
            else
                ((Button)item).PerformClick();
        }

        public static void Invoke(object o, string method, params object[] args)
        {
            // Calls an instance method by name, private or public, as an event would; GetMethod
            // returns null for an unknown name, and an exception in the method arrives wrapped in
            // TargetInvocationException.
            o.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).Invoke(o, args);
        }
    }

    [Collection("ProgramUi")]
    public class ProjectsTests
    {
        /// <summary>
        /// The Personal folder of the user running the tests; new projects go under MyBenchProjects
        /// in it.
        /// </summary>
        private static readonly string Home = Environment.GetFolderPath(Environment.SpecialFolder.Personal);

        /// <summary>The main window as the program starts it, without its Load (licence) and Shown (news) steps.</summary>
        internal static Form1 StartForm1()
        {
            // The shared project dataset is emptied, with no pending changes, before the window is
            // built.
            Global.projectDataSet.Clear();
            Global.projectDataSet.AcceptChanges();
            // The About test expects the trial text that this setting produces.
            Global.IsTrial = true;
            Form1 form1 = new Form1();
            // Drops binding-source listeners left by earlier windows; the new window's explorers
            // are now the live ones.
            ProjectsUi.DropStaleBindings();
            // A delegate made for the same instance and method compares equal to the one Form1
            // added, so -= takes the Load and Shown handlers off before Show would raise them.
            form1.Load -= (EventHandler)Delegate.CreateDelegate(typeof(EventHandler), form1, "Form1_Load");
            form1.Shown -= (EventHandler)Delegate.CreateDelegate(typeof(EventHandler), form1, "Form1_Shown");
            form1.Show();
            // Lets the window finish showing before the test acts on it.
            Application.DoEvents();
            return form1;
        }

        internal static void Stop(Form1 form1)
        {
            // With changes accepted, closing does not stop on the unsaved-project question that
            // Exit_WithUnsavedChanges exercises.
            Global.projectDataSet.AcceptChanges();
            // A shown window that a test already closed has been disposed by Close, so it is left
            // alone.
            if (!form1.IsDisposed)
            {
                form1.Close();
                form1.Dispose();
            }
        }

        private static void WithForm1(Action<Form1> job)
        {
            ProjectsUi.Run(() =>
            {
                Form1 form1 = StartForm1();
                try { job(form1); }
                finally { Stop(form1); }
                // Runs only when neither the job nor Stop threw, so it reports dialog trouble in a
                // job that otherwise passed.
                NoDialogErrors();
            });
        }

        /// <summary>The main window over a local database holding the tests 1 and 2 (ChartExplorerTests' session).</summary>
        private static void WithSession(Action<ProgramSession> job)
        {
            ProjectsUi.Run(() =>
            {
                using (var s = new ProgramSession())
                {
                    // Dropped again once the session exists, so its window's explorers are the
                    // live ones.
                    ProjectsUi.DropStaleBindings();
                    job(s);
                }
                NoDialogErrors();
            });
        }

        private static void NoDialogErrors()
        {
            // Entries starting with ERROR or UNANSWERED are the ones Tick adds for a failing
            // answer or for a dialog closed after the timeout.
            Assert.DoesNotContain(ProjectsUi.Messages, m => m.StartsWith("ERROR") || m.StartsWith("UNANSWERED"));
        }

        /// <summary>FILE > New project with the dialog filled in; returns the project file.</summary>
        private static string NewProject(Form1 form1, string name)
        {
            // Queued before the menu click that opens the dialog modally; the note and typed scene
            // name fill the rest of the form.
            ProjectsUi.Answer<frmNewProject>(f =>
            {
                TypeName(f, name);
                f.projectNoteTextBox.Text = "note of " + name;
                f.sceneNameTextBox.Text = "Typed scene";
                ProjectsUi.Click(f, "okButton");
            });
            ProjectsUi.Click(form1, "newProjectToolStripMenuItem");
            // The path that TypeName's folder and file name produce, for the caller to open or
            // read.
            return Path.Combine(Home, "MyBenchProjects", name, name + ".bsx");
        }

        /// <summary>Types the name, the folder ~/MyBenchProjects/NAME and the file name NAME into the New project dialog.</summary>
        private static void TypeName(frmNewProject f, string name)
        {
            f.projectNameTextBox.Text = name;
            f.projectDirectoryTextBox.Text = Path.Combine(Home, "MyBenchProjects", name);
            f.projectFileNameTextBox.Text = name;
        }

        private static string NewName()
        {
            // A new name on each call, so projects from earlier runs in the shared folder never
            // clash.
            return "Proj" + Guid.NewGuid().ToString("N").Substring(0, 8);
        }

        private static TreeView SolutionTree()
        {
            return TestHelpers.Field<TreeView>(Global.solutionWnd, "treeView1");
        }

        /// <summary>The project node's properties, as the property window shows them.</summary>
        private static ProjectProperties ProjectProps()
        {
            TreeNode node = SolutionTree().Nodes[0];
            // The node's type is not used directly here; its ObjectToPropertyGrid property is read
            // by reflection.
            return (ProjectProperties)node.GetType().GetProperty("ObjectToPropertyGrid").GetValue(node);
        }

        private static TreeNode TestNode(int index)
        {
            // Test nodes are the children of the first root node, in project order.
            return SolutionTree().Nodes[0].Nodes[index];
        }

        private static ProjectsDataSet Saved()
        {
            var saved = new ProjectsDataSet();
            // Read from disk into a fresh dataset, so asserts see what was written rather than the
            // in-memory rows.
            saved.ReadXml(Path.Combine(Global.projectDataSet.Project[0].ProjectDirectory, Global.projectDataSet.Project[0].ProjectFileName));
            return saved;
        }

        /// <summary>Solution Explorer > Add Tests from the local database, picking every test in the selector.</summary>
        private static void AddLocalTests()
        {
            int before = Global.projectDataSet.Tests.Count;
            int listed = -1;
            ProjectsUi.Answer<frmTests>(f =>
            {
                DataGridView grid = TestHelpers.Field<DataGridView>(f, "testsDataGridView");
                grid.SelectAll();
                // Kept only for the failure message below.
                listed = f.DataList.Count;
                ProjectsUi.Click(f, "okButton");
            });
            // PerformButtonClick clicks the split button's main part, not its drop-down.
            TestHelpers.Field<ToolStripSplitButton>(Global.solutionWnd, "addTestToolStripSplitButton").PerformButtonClick();
            // Adding finishes in the background; also waiting for no pending changes means the
            // project has been saved too.
            ProjectsUi.WaitFor(() => Global.projectDataSet.Tests.Count >= before + 2 && !Global.projectDataSet.HasChanges());
            // Exactly two more tests, the two the session's local database holds; the message
            // gives the listed count, the project count and the dialog messages.
            Assert.True(before + 2 == Global.projectDataSet.Tests.Count,
                string.Format("picked {0}, in project {1}: {2}", listed, Global.projectDataSet.Tests.Count, string.Join("\n", ProjectsUi.Messages)));
        }

        /// <summary>Frame times for the local test, stored as the new-test wizard stores them.</summary>
        private static void AddFrameTimes(int idTest)
        {
            // Five latency records built in a loop with i from 1 to 5, then turned into the byte
            // form the TestData table stores.
            var fla = new FLACalculations();
            fla.latencyRecords = new List<FLACalculations.LatencyRecord>();
            for (int i = 1; i <= 5; i++)
                fla.latencyRecords.Add(new FLACalculations.LatencyRecord(i, 16 + i, 16, 60));
            // The program's own SqlConnection (its SQLite stand-in), as the new-test wizard uses it.
            Type connectionType = typeof(Form1).Assembly.GetType("System.Data.SqlClient.SqlConnection");
            using (dynamic connection = (IDisposable)Activator.CreateInstance(connectionType, Properties.Settings.Default.BenchStudioGpu2015ConnectionString))
            {
                connection.Open();
                dynamic command = connection.CreateCommand();
                // One TestData row ties the frame times to the local test id.
                command.CommandText = "INSERT INTO TestData (IdTest, FrameTimes) VALUES (@IdTest,@FrameTimes)";
                command.Parameters.AddWithValue("@IdTest", idTest);
                command.Parameters.AddWithValue("@FrameTimes", fla.GetBytesFromFrameTimes());
                command.ExecuteNonQuery();
            }
        }

        [Fact]
        public void NewProject_RefusesEmptyName_ThenMakesFolderFileAndCharts3And8()
        {
            WithForm1(form1 =>
            {
                string name = NewName();
                string refused = null;
                bool stayedOpen = false;
                ProjectsUi.Answer<frmNewProject>(f =>
                {
                    // The default folder is MyBenchProjects under Home, a trailing slash ignored.
                    Assert.Equal(Path.Combine(Home, "MyBenchProjects"), f.projectDirectoryTextBox.Text.TrimEnd('/'));
                    // Empty name: OK is refused and the dialog stays.
                    ProjectsUi.Click(f, "okButton");
                    // Clicking OK with no name leaves the dialog open and sets an error on the
                    // name box.
                    stayedOpen = f.Visible;
                    refused = TestHelpers.Field<ErrorProvider>(f, "errorProvider1").GetError(f.projectNameTextBox);
                    TypeName(f, name);
                    ProjectsUi.Click(f, "okButton");
                });
                ProjectsUi.Click(form1, "newProjectToolStripMenuItem");

                Assert.True(stayedOpen);
                Assert.Equal("Project name must not be empty", refused);
                string file = Path.Combine(Home, "MyBenchProjects", name, name + ".bsx");
                Assert.True(File.Exists(file));
                // A new project holds charts 3 and 8, in that order, and the charts explorer lists
                // both under its root.
                Assert.Equal(new[] { 3, 8 }, Global.projectDataSet.Charts.Select(c => c.IdChart).ToArray());
                Assert.Equal(2, TestHelpers.Field<TreeView>(Global.chartsExplorerWnd, "treeView1").Nodes[0].Nodes.Count);
                Assert.Equal(name, SolutionTree().Nodes[0].Text);
                Assert.EndsWith(name, form1.Text);

                ProjectsDataSet saved = Saved();
                Assert.Equal(name, saved.Project[0].ProjectName);
                // No scene was picked, and the saved scene id is 0.
                Assert.Equal(0, (int)saved.Project[0]["IdScene"]);
                Assert.Equal(new[] { 3, 8 }, saved.Charts.Select(c => c.IdChart).ToArray());
            });
        }

        [Fact]
        public void NewProject_PicksTheSceneWithTheLocalScenesSelector()
        {
            WithSession(s =>
            {
                var scenes = new BenchStudioGpu2015DataSet.TestScenesDataTable();
                DataRow scene = scenes.NewRow();
                scene["IdScene"] = 5001;
                scene["SceneName"] = "Jungle run";
                scenes.Rows.Add(scene);
                // Scene 5001 is written to the local database so the scene selector can list it.
                new BenchStudioGpu2015DataSetTableAdapters.TestScenesTableAdapter().Update(scenes);
                string name = NewName();
                // The scene selector opens from inside the project dialog's answer; Tick answers
                // it then, because _answering was cleared when that answer started.
                ProjectsUi.Answer<frmTestScenes>(f =>
                {
                    BindingSource list = TestHelpers.Field<BindingSource>(f, "testScenesBindingSource");
                    list.Position = list.Find("IdScene", 5001);
                    ProjectsUi.Click(f, "okButton");
                });
                ProjectsUi.Answer<frmNewProject>(f =>
                {
                    TypeName(f, name);
                    ProjectsUi.Click(f, "sceneButton");
                    // The sceneButton click returns once the selector has closed, so IdScene is
                    // already set here.
                    Assert.Equal(5001, f.IdScene);
                    ProjectsUi.Click(f, "okButton");
                });
                ProjectsUi.Click(s.Form1, "newProjectToolStripMenuItem");

                Assert.Equal(5001, (int)Global.projectDataSet.Project[0]["IdScene"]);
                Assert.Equal("Jungle run", Global.projectDataSet.Project[0]["SceneName"]);
                // The scene's name also becomes the saved first title.
                Assert.Equal("Jungle run", Saved().Project[0]["Title1Text"]);
            });
        }

        [Fact]
        public void OpenProject_ReadsASavedProject_AndRefusesAFileThatIsNoProject()
        {
            WithForm1(form1 =>
            {
                string name = NewName();
                string file = NewProject(form1, name);
                // Closing leaves no project, so the open below is what brings it back.
                Global.CloseProject();
                Assert.Equal(0, Global.projectDataSet.Project.Count);

                ProjectsUi.AnswerOpenFile(file);
                ProjectsUi.Click(form1, "openProjectToolStripMenuItem");
                // Reopening restores the name, the two charts and the explorer tree, and shows the
                // Solution Explorer.
                Assert.Equal(name, Global.projectDataSet.Project[0].ProjectName);
                Assert.Equal(2, Global.projectDataSet.Charts.Count);
                Assert.Equal(name, SolutionTree().Nodes[0].Text);
                Assert.False(Global.solutionWnd.IsHidden);

                string other = Path.Combine(Home, name + "-other.xml");
                // Valid XML that is not a project file.
                File.WriteAllText(other, "<Report><Line>1</Line></Report>");
                ProjectsUi.AnswerOpenFile(other);
                ProjectsUi.AnswerMessage("OK");
                // The toolbar button is the second way to open; the refused file leaves no project
                // open and the title bare.
                ProjectsUi.Click(form1, "openProjectToolStripButton");
                Assert.Equal(new[] { string.Format("File '{0}' has incorrect format or is damaged.", other) }, ProjectsUi.Messages);
                Assert.Equal(0, Global.projectDataSet.Project.Count);
                Assert.Equal("Bench Studio GPU 2015", form1.Text);
            });
        }

        [Fact]
        public void SaveProject_ToolbarButtonAndMenuItemWriteTheFile()
        {
            WithForm1(form1 =>
            {
                NewProject(form1, NewName());
                // Edits go through the object the property window shows, as a user's edit would.
                ProjectProps().ProjectNote = "saved by the button";
                ProjectsUi.Click(form1, "saveProjectToolStripButton");
                Assert.Equal("saved by the button", Saved().Project[0]["ProjectNote"]);

                ProjectProps().ProjectNote = "saved by the menu";
                ProjectsUi.Click(form1, "saveProjectToolStripMenuItem");
                Assert.Equal("saved by the menu", Saved().Project[0]["ProjectNote"]);
                // After a save the dataset holds no pending changes.
                Assert.False(Global.projectDataSet.HasChanges());

                // A write that fails (the project folder is gone) leaves the edit unsaved.
                string folder = Global.projectDataSet.Project[0].ProjectDirectory;
                // With the folder moved away the write fails; the program reports this in a
                // message box, answered OK.
                Directory.Move(folder, folder + ".away");
                ProjectProps().ProjectNote = "written later";
                ProjectsUi.AnswerMessage("OK");
                ProjectsUi.Click(form1, "saveProjectToolStripButton");
                // The failed save keeps the change pending, so the next save, once the folder is
                // back, writes it.
                Assert.True(Global.projectDataSet.HasChanges());
                Directory.Move(folder + ".away", folder);
                ProjectsUi.Click(form1, "saveProjectToolStripButton");
                Assert.Equal("written later", Saved().Project[0]["ProjectNote"]);
            });
        }

        [Fact]
        public void Exit_WithUnsavedChanges_CancelStays_YesSaves_NoDiscards()
        {
            // Not WithForm1: the test closes its windows itself and starts a second main window.
            ProjectsUi.Run(() =>
            {
                Form1 form1 = StartForm1();
                string file = NewProject(form1, NewName());
                // An edit that makes the project unsaved, so closing asks about it.
                Global.projectDataSet.Project[0]["ProjectNote"] = "first edit";

                ProjectsUi.AnswerMessage("Cancel");
                // Cancel keeps the window open and undisposed.
                form1.Close();
                Assert.False(form1.IsDisposed);
                Assert.True(form1.Visible);
                Assert.Equal(new[] { "The project is not saved.\nDo you want to save your project?" }, ProjectsUi.Messages);

                // Yes saves before the window closes.
                ProjectsUi.AnswerMessage("Yes");
                form1.Close();
                Assert.False(form1.Visible);
                Stop(form1);
                var saved = new ProjectsDataSet();
                saved.ReadXml(file);
                Assert.Equal("first edit", saved.Project[0]["ProjectNote"]);

                form1 = StartForm1();
                ProjectsUi.AnswerOpenFile(file);
                ProjectsUi.Click(form1, "openProjectToolStripMenuItem");
                // No closes without saving, so the file keeps the first edit.
                Global.projectDataSet.Project[0]["ProjectNote"] = "second edit";
                ProjectsUi.AnswerMessage("No");
                form1.Close();
                Assert.False(form1.Visible);
                Stop(form1);
                saved = new ProjectsDataSet();
                saved.ReadXml(file);
                Assert.Equal("first edit", saved.Project[0]["ProjectNote"]);
                // Checked here as WithForm1 would check it.
                NoDialogErrors();
            });
        }

        [Fact]
        public void SolutionExplorer_AddsTestsFromTheLocalDatabase()
        {
            WithSession(s =>
            {
                // Test 1 gets frame times, which the project turns into the GPU data file checked
                // below.
                AddFrameTimes(1);
                NewProject(s.Form1, NewName());
                AddLocalTests();

                Assert.Equal(new[] { 1, 2 }, Global.projectDataSet.Tests.Select(t => t.IdTestLocal).OrderBy(i => i).ToArray());
                Assert.Equal(2, SolutionTree().Nodes[0].Nodes.Count);
                ProjectsDataSet.TestsRow withLog = Global.projectDataSet.Tests.Single(t => t.IdTestLocal == 1);
                Assert.True(File.Exists(withLog.GpuDataFile));
                Assert.Equal("GeForce GTX 970", withLog.LegendText);
                Assert.Equal(2, Saved().Tests.Count);
            });
        }

        [Fact]
        public void SolutionExplorer_AddsATestFromAFileExportedByTheTestsWindow_AndRefusesAnotherFile()
        {
            WithSession(s =>
            {
                // Test 2 gets frame times before it is exported.
                AddFrameTimes(2);
                string xml = Path.Combine(s.Dir, "exported.xml");
                ProjectsUi.Click(s.Form1, "localTestsToolStripMenuItem");
                frmTests tests = (frmTests)s.Documents(typeof(frmTests))[0].DockHandler.Form;
                TestHelpers.Field<BindingSource>(tests, "testsBindingSource").Position =
                    TestHelpers.Field<BindingSource>(tests, "testsBindingSource").Find("IdTest", 2);
                // Mono's Save dialog: the path is typed into the editable file name box and Save
                // is pressed.
                ProjectsUi.Answer(f => f.GetType().Name == "DialogForm", f =>
                {
                    ProjectsUi.All(f).OfType<ComboBox>().First(c => c.GetType() == typeof(ComboBox) && c.DropDownStyle == ComboBoxStyle.DropDown).Text = xml;
                    ProjectsUi.All(f).OfType<Button>().First(b => b.Text == "Save").PerformClick();
                });
                // Exports the current row, test 2, to the XML file.
                ProjectsUi.Click(tests, "exportToFileToolStripMenuItem");
                Assert.True(File.Exists(xml));

                NewProject(s.Form1, NewName());
                ProjectsUi.AnswerOpenFile(xml);
                ProjectsUi.Click(Global.solutionWnd, "addFileTestToolStripMenuItem1");
                // The file add finishes in the background; it is done once one test is in the
                // project and saved.
                ProjectsUi.WaitFor(() => Global.projectDataSet.Tests.Count == 1 && !Global.projectDataSet.HasChanges());

                ProjectsDataSet.TestsRow t = Global.projectDataSet.Tests[0];
                Assert.Equal("Jungle R9 290X", t["TestName"]);
                Assert.Equal("Radeon R9 290X", t.LegendText);
                // As the first test in the project it gets id 1; coming from a file it has no
                // local test id, so IdTestLocal is 0.
                Assert.Equal(1, t.IdTest);
                Assert.Equal(0, t.IdTestLocal);
                Assert.True(File.Exists(t.GpuDataFile));
                Assert.Equal(1, Saved().Tests.Count);

                string other = Path.Combine(s.Dir, "other.xml");
                File.WriteAllText(other, "<Report><Line>1</Line></Report>");
                ProjectsUi.AnswerOpenFile(other);
                ProjectsUi.AnswerMessage("OK");
                // The other add item, this time with a file that is not an exported test.
                ProjectsUi.Click(Global.solutionWnd, "addFileTestToolStripMenuItem");
                // The message box comes from a background step, so the test waits for its text.
                ProjectsUi.WaitFor(() => ProjectsUi.Messages.Count > 0);
                Assert.Equal(new[] { string.Format("The file '{0}' is corrupted or it is not the correct file", other) }, ProjectsUi.Messages);
                Assert.Equal(1, Global.projectDataSet.Tests.Count);
            });
        }

        [Fact]
        public void SolutionExplorer_OpensATestOnce_ReadOnly()
        {
            WithSession(s =>
            {
                // The explorer is shown floating before the project is made.
                Global.solutionWnd.Show();
                Global.solutionWnd.DockState = WeifenLuo.WinFormsUI.Docking.DockState.Float;
                NewProject(s.Form1, NewName());
                AddLocalTests();
                SolutionTree().SelectedNode = TestNode(1);
                ProjectsUi.Click(Global.solutionWnd, "openTestToolStripButton");
                // Both the toolbar button and the menu item open the selected test, yet only one
                // window results.
                ProjectsUi.Click(Global.solutionWnd, "openTestToolStripMenuItem");

                var windows = s.Documents(typeof(frmTestNoEditable));
                Assert.Single(windows);
                frmTestNoEditable view = (frmTestNoEditable)windows[0].DockHandler.Form;
                Assert.Equal(Global.projectDataSet.Tests[1].IdTest, view.IdTest);
                Assert.Equal(TestNode(1).Text, view.Text);
                ListView list = TestHelpers.Field<ListView>(view, "listView1");
                Assert.Contains(list.Items.Cast<ListViewItem>(), i => i.Text == "GpuName" && i.SubItems[1].Text == Global.projectDataSet.Tests[1]["GpuName"].ToString());
                // The view does not allow label edits on its properties list.
                Assert.False(list.LabelEdit);
            });
        }

        [Fact]
        public void SolutionExplorer_RenamesProjectAndTest_AndRevertsAnEmptyName()
        {
            WithSession(s =>
            {
                NewProject(s.Form1, NewName());
                AddLocalTests();
                // The after-edit handler is called directly with the new label, as the tree calls
                // it when an edit ends.
                MethodInfo afterEdit = typeof(frmSolutionExplorer).GetMethod("treeView1_AfterLabelEdit", BindingFlags.NonPublic | BindingFlags.Instance);
                TreeNode project = SolutionTree().Nodes[0];
                SolutionTree().SelectedNode = project;
                // The rename button starts label editing on the selected project node.
                ProjectsUi.Click(Global.solutionWnd, "renameToolStripButton");
                afterEdit.Invoke(Global.solutionWnd, new object[] { SolutionTree(), new NodeLabelEditEventArgs(project, "Renamed project") });
                afterEdit.Invoke(Global.solutionWnd, new object[] { SolutionTree(), new NodeLabelEditEventArgs(TestNode(0), "Renamed test") });
                Assert.Equal("Renamed project", Global.projectDataSet.Project[0].ProjectName);
                Assert.Equal("Renamed project", project.Text);
                Assert.Equal("Renamed test", Global.projectDataSet.Tests[0]["TestName"]);
                Assert.Equal("Renamed test", TestNode(0).Text);

                ProjectsUi.AnswerMessage("OK");
                // A name of spaces only is refused with a message, and the old name stays.
                afterEdit.Invoke(Global.solutionWnd, new object[] { SolutionTree(), new NodeLabelEditEventArgs(TestNode(0), "  ") });
                Assert.Equal(new[] { "Test name must not be empty" }, ProjectsUi.Messages);
                Assert.True(Global.DataSetErrorMessage);
                // The flag is reset so it does not carry over into later checks.
                Global.DataSetErrorMessage = false;
                Assert.Equal("Renamed test", Global.projectDataSet.Tests[0]["TestName"]);

                // Saving writes both renames to the file.
                ProjectsUi.Click(s.Form1, "saveProjectToolStripButton");
                Assert.Equal("Renamed project", Saved().Project[0].ProjectName);
                Assert.Equal("Renamed test", Saved().Tests[0]["TestName"]);
            });
        }

        [Fact]
        public void SolutionExplorer_PropertiesShowProjectAndTest_AndAnEditIsSaved()
        {
            WithSession(s =>
            {
                NewProject(s.Form1, NewName());
                AddLocalTests();
                // Selecting a test and then the project switches the property grid's object each
                // time.
                SolutionTree().SelectedNode = TestNode(1);
                SolutionTree().SelectedNode = SolutionTree().Nodes[0];
                ProjectsUi.Click(Global.solutionWnd, "propertiesToolStripButton");
                Assert.False(Global.propertyWnd.IsHidden);
                Assert.IsType<ProjectProperties>(Global.propertyWnd.propertyGrid1.SelectedObject);

                SolutionTree().SelectedNode = TestNode(0);
                object test = Global.propertyWnd.propertyGrid1.SelectedObject;
                Assert.IsType<TestProperties>(test);
                // Set through the property descriptor, as the property grid sets a value.
                TypeDescriptor.GetProperties(test)["LegendText"].SetValue(test, "My legend");
                ProjectsUi.Click(s.Form1, "saveProjectToolStripMenuItem");
                Assert.Equal("My legend", Saved().Tests[0].LegendText);

                // Closing the property window hides it; it is still the same window.
                frmProperties wnd = Global.propertyWnd;
                // Makes the property window the active content of its pane, so CloseActiveContent
                // closes that window.
                wnd.Pane.ActiveContent = wnd;
                wnd.Pane.CloseActiveContent(); // the pane's close button
                Assert.True(wnd.IsHidden);
                Assert.False(wnd.IsDisposed);
            });
        }

        [Fact]
        public void ProjectTitles_LongerThanTheColumn_AreCut()
        {
            WithForm1(form1 =>
            {
                NewProject(form1, NewName());
                var project = ProjectProps();
                // 150 characters, taken to be longer than the column's MaxLength; with a MaxLength
                // of 100, for example, the setters keep the first 100 characters.
                string longTitle = new string('T', 150);
                project.Title1Text = longTitle;
                project.Title3Text = longTitle;
                int max = Global.projectDataSet.Project.Columns["Title1Text"].MaxLength;
                Assert.Equal(longTitle.Substring(0, max), project.Title1Text);
                Assert.Equal(longTitle.Substring(0, max), project.Title3Text);
            });
        }

        [Fact]
        public void SolutionExplorer_MovesATestDownAndUp()
        {
            WithSession(s =>
            {
                NewProject(s.Form1, NewName());
                AddLocalTests();
                // Names of the two tests in their current order.
                string first = TestNode(0).Text, second = TestNode(1).Text;

                SolutionTree().SelectedNode = TestNode(0);
                // Moving the first test down swaps the two rows and moves its node, which stays
                // selected at index 1; the new order is saved.
                ProjectsUi.Click(Global.solutionWnd, "moveDownToolStripButton");
                Assert.Equal(new[] { second, first }, Global.projectDataSet.Tests.Select(t => (string)t["TestName"]).ToArray());
                Assert.Equal(second, TestNode(0).Text);
                Assert.Same(TestNode(1), SolutionTree().SelectedNode);
                Assert.Equal(new[] { second, first }, Saved().Tests.Select(t => (string)t["TestName"]).ToArray());

                // The last test goes no further down.
                ProjectsUi.Click(Global.solutionWnd, "moveDownToolStripButton");
                Assert.Equal(first, TestNode(1).Text);

                // Moving it up again restores and saves the first order.
                ProjectsUi.Click(Global.solutionWnd, "moveUpToolStripButton");
                Assert.Equal(new[] { first, second }, Saved().Tests.Select(t => (string)t["TestName"]).ToArray());
                Assert.Equal(first, TestNode(0).Text);
            });
        }

        [Fact]
        public void SolutionExplorer_ExcludesAndIncludesATest()
        {
            WithSession(s =>
            {
                NewProject(s.Form1, NewName());
                AddLocalTests();
                SolutionTree().SelectedNode = TestNode(0);
                ToolStripItem visible = TestHelpers.Field<ToolStripItem>(Global.solutionWnd, "visibleToolStripMenuItem");

                // The menu's Opening handler sets the item's text from the selected test's Visible
                // flag.
                ProjectsUi.Invoke(Global.solutionWnd, "testContextMenuStrip_Opening", null, new CancelEventArgs());
                Assert.Equal("Exclude From Project", visible.Text);
                visible.PerformClick();
                Assert.False(Global.projectDataSet.Tests[0].Visible);
                // An excluded test is drawn in the gray text color.
                Assert.Equal(System.Drawing.SystemColors.GrayText, TestNode(0).ForeColor);

                ProjectsUi.Invoke(Global.solutionWnd, "testContextMenuStrip_Opening", null, new CancelEventArgs());
                Assert.Equal("Include In Project", visible.Text);
                visible.PerformClick();
                Assert.True(Global.projectDataSet.Tests[0].Visible);
                Assert.Equal(System.Drawing.SystemColors.WindowText, TestNode(0).ForeColor);
            });
        }

        [Fact]
        public void SolutionExplorer_DeletesATestAndItsLogFile()
        {
            WithSession(s =>
            {
                AddFrameTimes(1);
                NewProject(s.Form1, NewName());
                AddLocalTests();
                // Project order can differ from local ids, so the test with local id 1, the one
                // with frame times, is found by that id.
                int index = Global.projectDataSet.Tests.Select(t => t.IdTestLocal).ToList().IndexOf(1);
                string log = Global.projectDataSet.Tests[index].GpuDataFile;
                Assert.True(File.Exists(log));
                SolutionTree().SelectedNode = TestNode(index);
                // The test is opened first, so the delete can be seen closing its window.
                ProjectsUi.Click(Global.solutionWnd, "openTestToolStripButton");

                // No keeps the test.
                ProjectsUi.AnswerMessage("No");
                ProjectsUi.Click(Global.solutionWnd, "deleteTestToolStripButton");
                Assert.Equal(2, Global.projectDataSet.Tests.Count);

                ProjectsUi.AnswerMessage("Yes");
                // Yes removes the row, its node, its GPU data file and its open window, and saves
                // the project.
                ProjectsUi.Click(Global.solutionWnd, "deleteTestToolStripButton");
                Assert.Equal(1, Global.projectDataSet.Tests.Count);
                Assert.Equal(1, SolutionTree().Nodes[0].Nodes.Count);
                Assert.False(File.Exists(log));
                Assert.Empty(s.Documents(typeof(frmTestNoEditable)));
                Assert.Equal(1, Saved().Tests.Count);
            });
        }

        [Fact]
        public void About_ShowsNameVersionAndTrialState()
        {
            WithForm1(form1 =>
            {
                string shown = null;
                ProjectsUi.Answer<frmAbout>(f =>
                {
                    // The labels' texts are joined by "|" in control order: product name, version
                    // line, trial state.
                    shown = string.Join("|", ProjectsUi.All(f).OfType<Label>().Select(l => l.Text));
                    ProjectsUi.Click(f, "okButton");
                });
                ProjectsUi.Click(form1, "aboutBenchStudioGpu2015ToolStripMenuItem");

                Assert.Equal("Bench Studio GPU 2015|Version " + typeof(Form1).Assembly.GetName().Version + "|Trial version", shown);
            });
        }
    }
}
