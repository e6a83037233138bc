/*
 * Shows the locally stored benchmark tests in a read-only grid, with filters on scene, GPU name
 * and CPU name, and acts on the current row or the selected rows. LoadData is the hub: it fills
 * the Tests table through the table adapter, restores the current row by IdTest, and calls
 * SetButtons to sync command availability with the row count. The New, Open, Delete, publish and
 * remove-publish commands each end by reloading through LoadData, passing an IdTest so the grid
 * lands back on the affected test. Setting SelectorWindow turns the form into a modal picker whose
 * chosen rows are read through DataList after the dialog returns OK.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;
using System.Drawing;
using System.Data;
using Microsoft.Reporting.WinForms;
using System.Xml;
using BenchStudioGpu2015.cz.quaneno.database;

namespace BenchStudioGpu2015
{
    public partial class frmTests : DockContent
    {
        /// <summary>
        /// Placeholder caption of the scene filter button;
        /// ftrSceneToolStripDropDownButton_TextChanged compares against it to tell whether a scene
        /// filter is active.
        /// </summary>
        private const string NO_SELECTION_TEXT = "Select test scene";

        /// <summary>
        /// Scene used to filter LoadData; 0 means no scene filter and selects the query without a
        /// scene parameter.
        /// </summary>
        public int ParamIdScene { get; set; }

        public string SceneNameText { set { ftrSceneToolStripDropDownButton.Text = value; } }

        /// <summary>
        /// Builds a new list from the grid's selected rows each time it is read, so the result can
        /// hold several rows or none at all.
        /// </summary>
        public List<DataRowView> DataList
        {
            get
            {
                List<DataRowView> l = new List<DataRowView>();
                foreach (DataGridViewRow r in testsDataGridView.SelectedRows)
                {
                    // Each grid row is bound through testsBindingSource, so its bound item is the
                    // DataRowView of the Tests row.
                    l.Add((DataRowView)r.DataBoundItem);
                }
                return l;
            }
        }

        /// <summary>
        /// Only the visibility changes and the removal of the context menu depend on the value; the
        /// title, start position, double-click handler, background and size change whatever value
        /// is assigned.
        /// </summary>
        public bool SelectorWindow
        {
            set
            {
                // StartPosition is read when the form is shown, so this property must be set
                // before ShowDialog.
                StartPosition = FormStartPosition.CenterParent;

                // In picker mode a double-click confirms the choice through okButton_Click instead
                // of opening the test editor.
                testsDataGridView.DoubleClick -= openToolStripButton_Click;
                testsDataGridView.DoubleClick += okButton_Click;

                Text = "Tests Selector";
                selectorPanel.Visible = value;
                testsDataGridView.BackgroundColor = SystemColors.Window;

                if (value)
                {
                    // Removing the context menu also takes away its commands, such as delete,
                    // publish and export, while the form acts as a picker.
                    testsDataGridView.ContextMenuStrip = null;
                }

                newToolStripButton.Visible = !value;
                openToolStripButton.Visible = !value;
                deleteToolStripButton.Visible = !value;
                printToolStripButton.Visible = !value;
                publishToolStripDropDownButton.Visible = !value;
                toolStripSeparator1.Visible = !value;
                toolStripSeparator4.Visible = !value;

                Size = new Size(1366, 668);
            }
        }

        public frmTests()
        {
            InitializeComponent();

            ftrSceneToolStripDropDownButton.Text = NO_SELECTION_TEXT;
            // The limit message takes the configured row cap as its format argument, matching the
            // cap LoadData passes to the queries.
            limitLabel.Text = string.Format(Global.DB_TOP_LIMIT, Properties.Settings.Default.DbTopLimit);
            publishTestToolStripMenuItem.Text = String.Format("Publish/Republish Test on {0}", Global.QUANENO_LAB_NAME);
            publishTestToolStripMenuItem1.Text = String.Format("Publish/Republish Test on {0}", Global.QUANENO_LAB_NAME);
        }

        /// <summary>
        /// Returns false when the query throws, after the error message has been shown; idTest
        /// picks the row to select after the fill, and a value of -1 or lower moves the position to
        /// Count instead.
        /// </summary>
        public bool LoadData(int idTest)
        {
            // Wraps the trimmed text in % wildcards for a LIKE match, so "GTX 970" becomes "%GTX
            // 970%"; blank or whitespace-only text becomes "%", which matches every name.
            string paramGpuLike = searchGpuNameToolStripTextBox.Text.Trim().Length > 0 ? string.Format("%{0}%", searchGpuNameToolStripTextBox.Text.Trim()) : "%";
            string paramCpuLike = searchCpuNameToolStripTextBox.Text.Trim().Length > 0 ? string.Format("%{0}%", searchCpuNameToolStripTextBox.Text.Trim()) : "%";

            try
            {
                if (ParamIdScene == 0)
                {
                    // Both fill queries receive DbTopLimit as the row cap; SetButtons compares the
                    // resulting row count with the same setting to decide whether to show
                    // limitLabel.
                    this.testsTableAdapter.FillByGpuNameCpuName(this.benchStudioGpu2015DataSet.Tests, Properties.Settings.Default.DbTopLimit, paramGpuLike, paramCpuLike);
                }
                else
                {
                    this.testsTableAdapter.FillByIdSceneGpuNameCpuName(this.benchStudioGpu2015DataSet.Tests, Properties.Settings.Default.DbTopLimit, ParamIdScene, paramGpuLike, paramCpuLike);
                }

                // Find returns the index of the row whose IdTest matches; callers that pass 0, as
                // delete does, still go through Find rather than the Count branch.
                testsBindingSource.Position = (idTest > -1 ? testsBindingSource.Find("IdTest", idTest) : testsBindingSource.Count);

                SetButtons();

                return true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(this, ex.Message, "Bench Studio GPU 2015", MessageBoxButtons.OK, MessageBoxIcon.Error);

                // Also runs on failure so the buttons reflect whatever rows the binding source
                // holds after the failed fill.
                SetButtons();

                return false;
            }
        }

        private void newToolStripButton_Click(object sender, EventArgs e)
        {
            using (frmNewTestWizard f = new frmNewTestWizard())
            {
                if (f.ShowDialog(this) == DialogResult.OK)
                {
                    // Show new test.
                    LoadData(f.NewId);
                }
            }
        }

        private async void openToolStripButton_Click(object sender, EventArgs e)
        {
            // The grid's DoubleClick is also routed here, and the button is disabled when the list
            // is empty; this check keeps testsBindingSource.Current from being read with no rows.
            if (openToolStripButton.Enabled)
            {
                using (frmTest f = new frmTest())
                {
                    int idTest = int.Parse(((DataRowView)testsBindingSource.Current)["IdTest"].ToString());

                    // The editor loads the test asynchronously; when that load fails the list is
                    // reloaded without opening the editor.
                    if (await f.LoadData(idTest))
                    {
                        // The list is reloaded only when the editor was confirmed and reports a
                        // change.
                        if (f.ShowDialog(this) == DialogResult.OK && f.Modified)
                        {
                            LoadData(idTest);
                        }
                    }
                    else
                    {
                        LoadData(idTest);
                    }
                }
            }
        }

        private void deleteToolStripButton_Click(object sender, EventArgs e)
        {
            string testName = ((DataRowView)testsBindingSource.Current)["TestName"].ToString();
            // A nonzero IdTestGlobal marks a test that has been published, and such tests must
            // have publishing removed before deletion.
            bool shared = ((int)((DataRowView)testsBindingSource.Current)["IdTestGlobal"]) > 0;

            if (shared)
            {
                MessageBox.Show(this, "You can not delete a shared test.\nRemove publishing first!", "Bench Studio GPU 2015", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // Button2 makes No the default, so pressing Enter does not delete.
            if (MessageBox.Show(this, string.Format("Are you sure you want to remove test '{0}' ?", testName), "Bench Studio GPU 2015", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) != DialogResult.Yes)
            {
                return;
            }

            // Read before RemoveCurrent, since after removal Current points at another row.
            int idTest = (int)((DataRowView)testsBindingSource.Current)["IdTest"];

            try
            {
                // RemoveCurrent only marks the row as deleted in the data set; the Update call
                // that follows sends the deletion to the database.
                testsBindingSource.RemoveCurrent();
                testsTableAdapter.Update(benchStudioGpu2015DataSet.Tests);

                LoadData(0);
            }
            catch (Exception ex)
            {
                MessageBox.Show(this, ex.Message, "Bench Studio GPU 2015", MessageBoxButtons.OK, MessageBoxIcon.Error);

                // On failure the list is reloaded with the id of the test that could not be
                // deleted, so the grid returns to it.
                LoadData(idTest);
            }
        }

        private async void publishTestToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            DataRowView dataRow = (DataRowView)testsBindingSource.Current;

            int idTest = (int)dataRow["IdTest"];
            int idTestGlobal = (int)dataRow["IdTestGlobal"];
            string testName = dataRow["TestName"].ToString();
            string publishPassword = string.Empty;

            string message =
                idTestGlobal == 0 ?
                    string.Format("Are you sure you want to publish test '{0}' ?", testName) :
                    string.Format("Are you sure you want to republish test '{0}' ?", testName);

            using (frmPublishQuestion f = new frmPublishQuestion(message, true))
            {
                if (f.ShowDialog(this) == DialogResult.OK)
                {
                    // The password is read before the dialog is disposed at the end of the using
                    // block.
                    publishPassword = f.passwordTextBox.Text;
                }
                else
                {
                    return;
                }
            }

            // The entered password is encrypted before being passed to the insert or update call.
            publishPassword = new Licensing().Encrypt(publishPassword);

            // Get frames.
            var testAdapter = new BenchStudioGpu2015DataSetTableAdapters.TestDataTableAdapter();
            // Frame times are stored apart from the Tests row and are fetched by IdTest so they
            // can go into the same XML document.
            byte[] frameTimes = testAdapter.GetFrameTimesByIdTest(idTest);

            // Report status ...
            Global.GetForm1().SetStatusMessage(Color.DarkGreen, Color.White, Global.GLOBAL_DB_WAITING);

            XmlExportImport exImDb = new XmlExportImport();
            XmlDocument xmlTestData = exImDb.CreateTestXmlDocument(dataRow, frameTimes);

            ReturnSaveResult result;
            // An IdTestGlobal of 0 means the test was never published, so a new published record
            // is inserted; otherwise the existing one, identified by IdTestGlobal, is updated.
            if (idTestGlobal == 0)
            {
                result = await exImDb.InsertTestToDbAsync(xmlTestData, Global.IdUser, Global.UserName, Global.UserEmail, publishPassword);
            }
            else
            {
                result = await exImDb.UpdateTestInDbAsync(xmlTestData, idTestGlobal, Global.IdUser, Global.UserName, Global.UserEmail, publishPassword);
            }

            // Report status ...
            Global.GetForm1().SetStatusMessage(SystemColors.GradientInactiveCaption, SystemColors.ControlText, "Ready");

            if (result.Success)
            {
                // Save published ID
                if (idTestGlobal == 0)
                {
                    // Only a first publish stores the id returned by the insert, linking the local
                    // test to its published copy; a republish keeps the existing link.
                    testsTableAdapter.UpdateIdTestGlobal(result.IdTest, idTest);
                }

                MessageBox.Show(result.Message, "Bench Studio GPU 2015", MessageBoxButtons.OK, MessageBoxIcon.Information);

                LoadData(idTest);
            }
            else
            {
                MessageBox.Show(result.Message, "Bench Studio GPU 2015", MessageBoxButtons.OK, MessageBoxIcon.Error);
                
                // Remove published ID
                if (result.ReturnValue == 2)
                {
                    // A ReturnValue of 2 on failure clears the local IdTestGlobal, so the test is
                    // shown as unpublished.
                    testsTableAdapter.UpdateIdTestGlobal(0, idTest);
                }

                LoadData(idTest);
            }
        }

        private async void removePublishToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            DataRowView dataRow = (DataRowView)testsBindingSource.Current;

            int idTest = (int)dataRow["IdTest"];
            int idTestGlobal = (int)dataRow["IdTestGlobal"];
            string testName = dataRow["TestName"].ToString();
            string removePassword = string.Empty;

            using (frmPublishQuestion f = new frmPublishQuestion(string.Format("Are you sure you want to remove '{0}' from published tests ?", testName), false))
            {
                if (f.ShowDialog(this) == DialogResult.OK)
                {
                    removePassword = f.passwordTextBox.Text;

                    // Unlike publishing, the password is encrypted inside the OK branch, before
                    // the dialog is disposed.
                    removePassword = new Licensing().Encrypt(removePassword);
                }
                else
                {
                    return;
                }
            }

            // Report status ...
            Global.GetForm1().SetStatusMessage(Color.DarkGreen, Color.White, Global.GLOBAL_DB_WAITING);

            XmlExportImport exImDb = new XmlExportImport();
            var result = await exImDb.DeleteTestFromDbAsync(idTestGlobal, Global.IdUser, Global.UserName, Global.UserEmail, removePassword);

            // Report status ...
            Global.GetForm1().SetStatusMessage(SystemColors.GradientInactiveCaption, SystemColors.ControlText, "Ready");

            if (result.Success)
            {
                // Remove published ID
                testsTableAdapter.UpdateIdTestGlobal(0, idTest);

                MessageBox.Show(result.Message, "Bench Studio GPU 2015", MessageBoxButtons.OK, MessageBoxIcon.Information);

                LoadData(idTest);
            }
            else
            {
                MessageBox.Show(result.Message, "Bench Studio GPU 2015", MessageBoxButtons.OK, MessageBoxIcon.Error);

                // Remove published ID
                if (result.ReturnValue == 2)
                {
                    // The same ReturnValue of 2 handling as in publishing: the local link is
                    // cleared even though the call failed.
                    testsTableAdapter.UpdateIdTestGlobal(0, idTest);
                }

                LoadData(idTest);
            }
        }

        private void printToolStripButton_Click(object sender, EventArgs e)
        {
            // The view covers the whole Tests table but is filtered to the current IdTest, so the
            // report receives one row; for IdTest 42 the filter reads "IdTest = 42".
            DataView dv = new DataView(((DataRowView)testsBindingSource.Current).Row.Table);
            dv.RowFilter = "IdTest = " + ((DataRowView)testsBindingSource.Current)["IdTest"];

            // The report definition looks up the data source by this name.
            ReportDataSource ds = new ReportDataSource("DataSet1", dv);

            // An existing report viewer document is reused and activated; a new one is created and
            // docked in the main dock panel only when none is open.
            IDockContent content = Global.GetForm1().FindDocumentByType(typeof(frmReportViewer));

            frmReportViewer box;
            if (content == null)
            {
                box = new frmReportViewer();
                box.Show(Global.GetForm1().dockPanelMain);
            }
            else
            {
                box = content.DockHandler.Form as frmReportViewer;
                content.DockHandler.Activate();
            }

            box.CreateReport("Test Protocol", "testProtocol.rdlc", ds, new ReportParameter("TesterName", Global.UserName));
        }

        private void refreshToolStripButton_Click(object sender, EventArgs e)
        {
            // Keeps the current test selected across the reload; with an empty list it passes 0.
            int idTest = testsBindingSource.Count > 0 ? int.Parse(((DataRowView)testsBindingSource.Current)["IdTest"].ToString()) : 0;

            LoadData(idTest);
        }

        private void selectTestSceneToolStripMenuItem_Click(object sender, EventArgs e)
        {
            using (frmTestScenes f = new frmTestScenes())
            {
                // The scene picker is shown only when its own load succeeds.
                if (f.LoadData(ParamIdScene))
                {
                    f.SelectorWindow = true;

                    if (f.ShowDialog(this) == DialogResult.OK)
                    {
                        // ParamIdScene is updated before the refresh so LoadData switches to the
                        // scene-filtered query.
                        ParamIdScene = int.Parse(f.Data["IdScene"].ToString());
                        ftrSceneToolStripDropDownButton.Text = f.Data["SceneName"].ToString();

                        // Reuses the refresh handler, which also keeps the current test selected.
                        refreshToolStripButton_Click(searchToolStripButton, null);
                    }
                }
            }
        }

        private void removeTestSceneToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Resetting to 0 and the placeholder caption restores the unfiltered query and the
            // default text colour.
            ParamIdScene = 0;
            ftrSceneToolStripDropDownButton.Text = NO_SELECTION_TEXT;

            refreshToolStripButton_Click(searchToolStripButton, null);
        }

        private void ftrSceneToolStripDropDownButton_TextChanged(object sender, EventArgs e)
        {
            // The caption turns red whenever it differs from the placeholder, that is, while a
            // scene filter is applied.
            ftrSceneToolStripDropDownButton.ForeColor = ftrSceneToolStripDropDownButton.Text == NO_SELECTION_TEXT ? SystemColors.ControlText : Color.Red;
        }

        private void searchParamToolStripTextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only Enter runs the search; all other keys type into the box as usual.
            if (e.KeyChar != (char)Keys.Enter)
            {
                return;
            }
            
            refreshToolStripButton_Click(searchToolStripButton, null);
        }

        private void contextMenuStrip1_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Adding to a project needs a loaded project, taken here to be one whose Project table
            // has at least one row; it is checked each time the menu opens.
            addTestToProjectToolStripMenuItem.Enabled = Global.projectDataSet.Project.Rows.Count > 0;
        }

        private async void addTestToProjectToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Global.GetForm1().SetStatusMessage(Color.DarkBlue, Color.White, Global.LOCAL_DB_WAITING);

            // Every selected row is added in turn, each awaited before the next, and the project
            // is saved after each successful add.
            foreach (DataGridViewRow r in testsDataGridView.SelectedRows)
            {
                DataRowView dataRow = (DataRowView)r.DataBoundItem;

                if (await Global.AddLocalTestToProjectAsync(dataRow))
                {
                    Global.SaveProject(false);
                }
            }

            Global.GetForm1().SetStatusMessage(SystemColors.GradientInactiveCaption, SystemColors.ControlText, "Ready");
        }

        private void exportToFileToolStripMenuItem_Click(object sender, EventArgs e)
        {
            DataRowView dataRow = (DataRowView)testsBindingSource.Current;

            string fileName;

            // Select where to save.
            using (SaveFileDialog s = new SaveFileDialog())
            {
                s.Filter = "Xml Files (.xml)|*.xml|" + "All Files (*.*)|*.*";
                s.FilterIndex = 1;
                // The test name is offered as the default file name.
                s.FileName = dataRow["TestName"].ToString();

                if (s.ShowDialog() == DialogResult.OK)
                {
                    fileName = s.FileName;
                }
                else
                {
                    return;
                }
            }

            // Get frames.
            var testAdapter = new BenchStudioGpu2015DataSetTableAdapters.TestDataTableAdapter();
            // Frame times come from the data-table adapter by IdTest, as when publishing.
            byte[] frameTimes = testAdapter.GetFrameTimesByIdTest((int)dataRow["IdTest"]);
                
            XmlExportImport exIm = new XmlExportImport();

            try
            {
                // Errors while building or saving the XML are reported in a message box instead of
                // propagating.
                XmlDocument xmlTestData = exIm.CreateTestXmlDocument(dataRow, frameTimes);
                xmlTestData.Save(fileName);
            }
            catch (Exception ex)
            {
                MessageBox.Show(this, ex.Message, "Bench Studio GPU 2015", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void SetButtons()
        {
            // The queries return at most DbTopLimit rows, so reaching the cap means more rows may
            // exist; with a cap of 100, exactly 100 rows shows the label and 99 hides it.
            limitLabel.Visible = (testsBindingSource.Count >= Properties.Settings.Default.DbTopLimit);

            // Every record-dependent command in the toolbar and the context menu, plus the
            // picker's Select button, is enabled only when at least one row is loaded.
            openToolStripButton.Enabled = (testsBindingSource.Count > 0);
            openToolStripMenuItem.Enabled = (testsBindingSource.Count > 0);

            deleteToolStripButton.Enabled = (testsBindingSource.Count > 0);
            deleteToolStripMenuItem.Enabled = (testsBindingSource.Count > 0);

            printToolStripButton.Enabled = (testsBindingSource.Count > 0);
            printToolStripMenuItem.Enabled = (testsBindingSource.Count > 0);

            publishToolStripDropDownButton.Enabled = (testsBindingSource.Count > 0);
            publishToolStripMenuItem.Enabled = (testsBindingSource.Count > 0);

            exportToFileToolStripMenuItem.Enabled = (testsBindingSource.Count > 0);

            okButton.Enabled = (testsBindingSource.Count > 0);

            // Runs last so the trial rules override the enables above; New stays available up to
            // 10 loaded tests (10 allows it, 11 does not), and publishing is always disabled.
            if (Global.IsTrial)
            {
                newToolStripButton.Enabled = (testsBindingSource.Count <= 10);
                newToolStripMenuItem.Enabled = (testsBindingSource.Count <= 10);

                publishToolStripDropDownButton.Enabled = false;
                publishToolStripMenuItem.Enabled = false;
            }
        }

        private void testsBindingSource_CurrentItemChanged(object sender, EventArgs e)
        {
            // Without this guard, casting Current on an empty list would fail.
            if (testsBindingSource.Count == 0) return;

            DataRowView dataRow = (DataRowView)testsBindingSource.Current;

            // The Shared column is read as a bool here, while deletion uses IdTestGlobal > 0 to
            // tell whether a test is published.
            removePublishToolStripMenuItem1.Enabled = (bool)dataRow["Shared"];
            removePublishToolStripMenuItem.Enabled = (bool)dataRow["Shared"];

            // The menu text and the remove-publish enables are refreshed each time the current row
            // changes.
            publishTestToolStripMenuItem.Text = (bool)dataRow["Shared"] ? String.Format("Update Published Test on {0}", Global.QUANENO_LAB_NAME) : String.Format("Publish Test on {0}", Global.QUANENO_LAB_NAME);
            publishTestToolStripMenuItem1.Text = (bool)dataRow["Shared"] ? String.Format("Update Published Test on {0}", Global.QUANENO_LAB_NAME) : String.Format("Publish Test on {0}", Global.QUANENO_LAB_NAME);
        }

        private void okButton_Click(object sender, EventArgs e)
        {
            // Setting DialogResult closes the modal picker; this handler also serves the grid
            // double-click in picker mode, which has no DialogResult of its own.
            DialogResult = DialogResult.OK;
        }
    }
}
