/*
 * Shows public tests loaded from a remote database service in a dockable window, filtered by a
 * picked scene (ParamIdScene) and by GPU and CPU name text, capped at GlobalDbTopLimit rows.
 * LoadTestsFromWebDB is the single loading path; the refresh, scene-picker, scene-clearing and
 * Enter-key handlers all end in it, and it ends by calling SetButtons. Setting SelectorWindow
 * turns the window into a picker dialog whose OK result hands the selected rows to the caller
 * through DataList. The selected tests can also be added to the open project, and the current test
 * can be reported with a typed reason.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Threading.Tasks;
using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;
using BenchStudioGpu2015.cz.quaneno.database;

namespace BenchStudioGpu2015
{
    public partial class frmGlobalTests : DockContent
    {
        /// <summary>
        /// Marks the state with no scene filter; the TextChanged handler compares the button text
        /// with it to choose the text colour, so any other text shows as an active filter.
        /// </summary>
        private const string NO_SELECTION_TEXT = "Select test scene";

        /// <summary>
        /// When true, the window asks for the public scene with the scene picker as it is shown
        /// and then loads the tests itself.
        /// </summary>
        public bool ShowSceneSelectorOnStart { get; set; }

        /// <summary>
        /// 0 means no scene filter; SelectScene sets it and removeTestSceneToolStripMenuItem_Click
        /// resets it.
        /// </summary>
        public int ParamIdScene { get; set; }

        public string SceneNameText { set { ftrSceneToolStripDropDownButton.Text = value; } }

        /// <summary>
        /// Builds a new list on each read from the grid's selected rows; it is empty when nothing
        /// is selected.
        /// </summary>
        public List<DataRowView> DataList
        {
            get
            {
                List<DataRowView> l = new List<DataRowView>();
                foreach (DataGridViewRow r in testsDataGridView.SelectedRows)
                {
                    l.Add((DataRowView)r.DataBoundItem);
                }
                return l;
            }
        }

        public bool SelectorWindow
        {
            set
            {
                StartPosition = FormStartPosition.CenterParent;

                // Removing before adding keeps a single handler attached however often the
                // property is set, so one double-click closes the dialog once.
                testsDataGridView.DoubleClick -= okButton_Click;
                testsDataGridView.DoubleClick += okButton_Click;

                // Title, colour, size and double-click handling are applied for both true and
                // false; only the panel, the context menu and the report controls depend on the
                // value.
                Text = "Public Tests Selector";
                selectorPanel.Visible = value;
                testsDataGridView.BackgroundColor = SystemColors.Window;

                if (value)
                {
                    testsDataGridView.ContextMenuStrip = null;
                }

                reportToolStripDropDownButton.Visible = !value;
                toolStripSeparator1.Visible = !value;

                Size = new Size(1366, 668);
            }
        }

        public frmGlobalTests()
        {
            InitializeComponent();

            ftrSceneToolStripDropDownButton.Text = NO_SELECTION_TEXT;
            limitLabel.Text = string.Format(Global.GLOBAL_DB_TOP_LIMIT, Properties.Settings.Default.GlobalDbTopLimit);
        }

        /// <summary>
        /// Loads the public tests of the scene filter (ParamIdScene, 0 = any scene) and the GPU and
        /// CPU name filters, at most GlobalDbTopLimit of them, and selects idTest when it is
        /// among them. Returns false after showing the error when the service cannot be reached.
        /// </summary>
        public async Task<bool> LoadTestsFromWebDB(int idTest)
        {
            string paramGpuName = searchGpuNameToolStripTextBox.Text.Trim();
            string paramCpuName = searchCpuNameToolStripTextBox.Text.Trim();

            Global.GetForm1()?.SetStatusMessage(Color.DarkGreen, Color.White, Global.GLOBAL_DB_WAITING);

            try
            {
                using (DatabaseService databaseService = new DatabaseService())
                {
                    // LoadTestsFromDB runs synchronously here; Task.FromResult only wraps its
                    // finished result, so the await completes at once.
                    testsBindingSource.DataSource = await Task.FromResult(
                        databaseService.LoadTestsFromDB(Properties.Settings.Default.GlobalDbTopLimit, ParamIdScene, paramGpuName, paramCpuName));
                }

                // Find returns -1 when idTest is not in the list, for example 0 from the Shown
                // handler, and the first row is then made current.
                int position = testsBindingSource.Find("IdTest", idTest);
                testsBindingSource.Position = position > -1 ? position : 0;

                return true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(this, ex.Message, Global.APP_NAME, MessageBoxButtons.OK, MessageBoxIcon.Error);

                return false;
            }
            finally
            {
                // Runs after both success and failure, so the buttons match whatever the binding
                // source now holds and the status returns to Ready.
                SetButtons();
                Global.GetForm1()?.SetStatusMessage(SystemColors.GradientInactiveCaption, SystemColors.ControlText, "Ready");
            }
        }

        private async void frmGlobalTests_Shown(object sender, EventArgs e)
        {
            if (ShowSceneSelectorOnStart)
            {
                // Cleared before the awaits so the picker is not offered again for this window.
                ShowSceneSelectorOnStart = false;

                // Without a picked scene the tests of every scene are listed.
                await SelectScene();
                // Runs whether or not a scene was picked; after a cancel, ParamIdScene keeps its
                // earlier value.
                await LoadTestsFromWebDB(0);
            }
        }

        /// <summary>
        /// Asks for the public scene with the scene picker; returns true when one was picked.
        /// </summary>
        private async Task<bool> SelectScene()
        {
            using (frmGlobalScenes f = new frmGlobalScenes())
            {
                // The picker opens only when its scenes loaded and starts on the current scene; a
                // failed load or a cancel leaves the filter unchanged and returns false.
                if (await f.LoadScenesFromWebDB(ParamIdScene))
                {
                    f.SelectorWindow = true;

                    if (f.ShowDialog(this) == DialogResult.OK)
                    {
                        ParamIdScene = (int)f.Data["IdScene"];
                        ftrSceneToolStripDropDownButton.Text = f.Data["SceneName"].ToString();
                        return true;
                    }
                }
            }

            return false;
        }

        private async void refreshToolStripButton_Click(object sender, EventArgs e)
        {
            // Passing the current row's IdTest keeps that test selected after the reload; an empty
            // list passes 0, which lands on the first row.
            int idTest = testsBindingSource.Count > 0 ? (int)((DataRowView)testsBindingSource.Current)["IdTest"] : 0;

            await LoadTestsFromWebDB(idTest);
        }

        private async void selectTestSceneToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (await SelectScene())
            {
                // The refresh handler is reused as the reload routine; it is async void, so it is
                // not awaited here.
                refreshToolStripButton_Click(searchToolStripButton, null);
            }
        }

        private void removeTestSceneToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ParamIdScene = 0;
            ftrSceneToolStripDropDownButton.Text = NO_SELECTION_TEXT;

            refreshToolStripButton_Click(searchToolStripButton, null);
        }

        private void ftrSceneToolStripDropDownButton_TextChanged(object sender, EventArgs e)
        {
            // Red shows that a scene filter is active.
            ftrSceneToolStripDropDownButton.ForeColor = ftrSceneToolStripDropDownButton.Text == NO_SELECTION_TEXT ? SystemColors.ControlText : Color.Red;
        }

        private void searchParamToolStripTextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only Enter starts a search; other keys type into the box as usual.
            if (e.KeyChar != (char)Keys.Enter)
            {
                return;
            }

            refreshToolStripButton_Click(searchToolStripButton, null);
        }

        private void contextMenuStrip1_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Adding to a project needs an open project.
            addTestToProjectToolStripMenuItem.Enabled = testsBindingSource.Count > 0 && Global.projectDataSet.Project.Rows.Count > 0;
        }

        private async void addTestToProjectToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Global.GetForm1()?.SetStatusMessage(Color.DarkGreen, Color.White, Global.GLOBAL_DB_WAITING);

            // Each picked test is added and the project saved in turn, as for local tests.
            foreach (DataRowView dataRow in DataList)
            {
                // The project is saved only after a successful add; a failed add skips the save
                // and moves on to the next selected row.
                if (await Global.AddGlobalTestToProjectAsync(dataRow))
                {
                    Global.SaveProject(false);
                }
            }

            Global.GetForm1()?.SetStatusMessage(SystemColors.GradientInactiveCaption, SystemColors.ControlText, "Ready");
        }

        private void reasonToolStripTextBox_TextChanged(object sender, EventArgs e)
        {
            // A report needs a reason.
            sendReportToolStripMenuItem.Enabled = reasonToolStripTextBox.Text.Trim().Length > 0;
        }

        private async void sendReportToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The report concerns the current row, not the whole selection; SetButtons enables the
            // report menu only when the list has at least one row.
            int idTest = (int)((DataRowView)testsBindingSource.Current)["IdTest"];

            if (await new Messaging().SetFakeReportSimple(idTest, reasonToolStripTextBox.Text.Trim()))
            {
                // Clearing the reason also disables the send item through
                // reasonToolStripTextBox_TextChanged.
                reasonToolStripTextBox.Text = string.Empty;
                MessageBox.Show(this, "Thank you. Your report was sent.", Global.APP_NAME, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void SetButtons()
        {
            // The list holds at most GlobalDbTopLimit rows, so reaching it means more may exist.
            limitLabel.Visible = (testsBindingSource.Count >= Properties.Settings.Default.GlobalDbTopLimit);

            // Reporting and confirming both need at least one listed test.
            reportToolStripDropDownButton.Enabled = (testsBindingSource.Count > 0);
            okButton.Enabled = (testsBindingSource.Count > 0);
        }

        private void okButton_Click(object sender, EventArgs e)
        {
            // The grid's double-click also routes here, so this check keeps a double-click on an
            // empty list from closing the dialog.
            if (okButton.Enabled)
            {
                DialogResult = DialogResult.OK;
            }
        }
    }
}
