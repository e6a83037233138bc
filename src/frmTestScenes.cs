/*
 * Lists test scenes from the database in a grid and lets the user add, edit, delete, save and
 * propose local scenes, or, in selector mode, only pick one. LoadData fills the dataset's
 * TestScenes table through the table adapter, filtered by name and capped at DbTopLimit rows, then
 * moves the binding source to a chosen scene. SetButtons runs after every load and on each
 * CurrentChanged, enabling tools by whether the current row is local. Edits stay in the table
 * until SaveData sends them all in one adapter Update; delete and save then reload. Per-cell
 * checks block editing of public scenes.
 */
using System;
using System.Data;
using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;

namespace BenchStudioGpu2015
{
    public partial class frmTestScenes : DockContent
    {
        // Ids below this are public scenes; local scenes are numbered from here up.
        private const int FIRST_LOCAL_ID = 5000;

        #region Properties

        /// <summary>
        /// The current row of the binding source, or null when the list is empty.
        /// </summary>
        public DataRowView Data
        {
            get { return (DataRowView)testScenesBindingSource.Current; }
        }

        /// <summary>
        /// Title, start position, size and the double-click handler are set whatever the value;
        /// only panel visibility, read-only state, selection mode and tool visibility follow it.
        /// </summary>
        public bool SelectorWindow
        {
            set
            {
                StartPosition = FormStartPosition.CenterParent;
                // A double-click on a row confirms the selection just like the Select button.
                testScenesDataGridView.DoubleClick += okButton_Click;
                this.Text = "Test Scene Selector";

                selectorPanel.Visible = value;
                testScenesDataGridView.BackgroundColor = System.Drawing.SystemColors.Window;
                // A selector only picks a scene; adding, changing and deleting stay in the list
                // window.
                testScenesDataGridView.ReadOnly = value;
                testScenesDataGridView.SelectionMode = value ? DataGridViewSelectionMode.FullRowSelect : DataGridViewSelectionMode.RowHeaderSelect;
                newToolStripButton.Visible = !value;
                deleteToolStripButton.Visible = !value;
                saveToolStripButton.Visible = !value;
                sendProposalToolStripButton.Visible = !value;
                toolStripSeparator1.Visible = !value;

                this.Size = new System.Drawing.Size(950, 500);
            }
        }

        #endregion

        #region METHODS

        public frmTestScenes()
        {
            InitializeComponent();
            limitLabel.Text = "Not all requested records have been returned from the database (max " + Properties.Settings.Default.DbTopLimit.ToString() + " entries). Please use the filter parameters to limit the number of records to return.";
            // Keeps delete and proposal buttons in step as the user moves between rows, including
            // onto a newly added row.
            testScenesBindingSource.CurrentChanged += (s, e) => SetButtons();
        }

        /// <summary>
        /// Returns false after showing the error when the fill fails. Position is clamped by the
        /// binding source, so -1 (giving Count) lands on the last row, and an id that Find misses
        /// (-1) lands on the first.
        /// </summary>
        public bool LoadData(int idScene)
        {
            // An empty filter becomes "%" so the LIKE match returns every row.
            string name = searchSceneNameToolStripTextBox.Text.Trim().Length > 0 ? "%" + searchSceneNameToolStripTextBox.Text.Trim() + "%" : "%";

            try
            {
                testScenesTableAdapter.FillBySceneName(benchStudioGpu2015DataSet.TestScenes, Properties.Settings.Default.DbTopLimit, name);
                testScenesBindingSource.Position = idScene > -1 ? testScenesBindingSource.Find("IdScene", idScene) : testScenesBindingSource.Count;
                SetButtons();
                return true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(this, ex.Message, "Bench Studio GPU 2015", MessageBoxButtons.OK, MessageBoxIcon.Error);
                // Buttons are refreshed even on failure, since the table may be empty or stale.
                SetButtons();
                return false;
            }
        }

        private void SetButtons()
        {
            bool hasRows = testScenesBindingSource.Count > 0;
            // Public scenes (ids below 5000) are neither changed, deleted nor proposed here.
            bool local = hasRows && Data != null && (int)Data["IdScene"] >= FIRST_LOCAL_ID;

            // With a limit of 500 and 500 rows returned, the label shows, because more rows may
            // exist.
            limitLabel.Visible = testScenesBindingSource.Count >= Properties.Settings.Default.DbTopLimit;
            deleteToolStripButton.Enabled = local;
            sendProposalToolStripButton.Enabled = local;
            okButton.Enabled = hasRows;
        }

        /// <summary>
        /// Writes the grid's changes to the database. Refuses while an added or changed scene has
        /// no name.
        /// </summary>
        private bool SaveData()
        {
            // Commits the pending cell edit into the row first, so its RowState is Added or
            // Modified before the check.
            testScenesDataGridView.EndEdit();
            testScenesBindingSource.EndEdit();

            foreach (DataRow row in benchStudioGpu2015DataSet.TestScenes.Rows)
            {
                // RowState is tested first, so deleted rows, whose values can't be read, are never
                // touched.
                if ((row.RowState == DataRowState.Added || row.RowState == DataRowState.Modified) && row["SceneName"].ToString().Trim().Length == 0)
                {
                    // Moves to the offending row so the user sees which scene lacks a name.
                    testScenesBindingSource.Position = testScenesBindingSource.Find("IdScene", row["IdScene"]);
                    MessageBox.Show(this, "Scene name must not be empty", "Bench Studio GPU 2015", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return false;
                }
            }

            try
            {
                // One Update sends the table's inserts, changes and deletes; if it throws, rows
                // keep their pending state.
                testScenesTableAdapter.Update(benchStudioGpu2015DataSet.TestScenes);
                return true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(this, ex.Message, "Bench Studio GPU 2015", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }

        #endregion

        #region EVENTS

        private void newToolStripButton_Click(object sender, EventArgs e)
        {
            testScenesDataGridView.EndEdit();
            testScenesBindingSource.EndEdit();

            // Example: GetLastId gives 5012 and an unsaved row holds 5013, so the new id is 5014;
            // with no saved id (null becomes 0) the result is 4999 + 1 = 5000.
            int newId;
            try
            {
                // Next id after the largest saved or still unsaved one, never below 5000.
                newId = Math.Max(FIRST_LOCAL_ID - 1, testScenesTableAdapter.GetLastId().GetValueOrDefault());
                foreach (DataRow r in benchStudioGpu2015DataSet.TestScenes.Rows)
                {
                    // Deleted rows are skipped because reading their values throws.
                    if (r.RowState != DataRowState.Deleted)
                    {
                        newId = Math.Max(newId, (int)r["IdScene"]);
                    }
                }
                newId++;
            }
            catch (Exception ex)
            {
                MessageBox.Show(this, ex.Message, "Bench Studio GPU 2015", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            DataRow row = benchStudioGpu2015DataSet.TestScenes.NewRow();
            row["IdScene"] = newId;
            // Text columns start empty rather than DBNull; SaveData will refuse the row until a
            // name is typed.
            foreach (string column in new[] { "SceneName", "SceneNote", "SceneMainSettings", "SceneResolution", "SceneAA", "SceneAF", "SceneOtherSettings", "SceneAPI" })
            {
                row[column] = string.Empty;
            }
            benchStudioGpu2015DataSet.TestScenes.Rows.Add(row);
            testScenesBindingSource.Position = testScenesBindingSource.Find("IdScene", newId);

            // Puts the editing cursor in the name cell of the new row.
            if (testScenesDataGridView.Visible && testScenesDataGridView.CurrentRow != null)
            {
                testScenesDataGridView.CurrentCell = testScenesDataGridView.CurrentRow.Cells[sceneNameColumn.Index];
                testScenesDataGridView.BeginEdit(true);
            }
        }

        private void deleteToolStripButton_Click(object sender, EventArgs e)
        {
            testScenesDataGridView.EndEdit();
            testScenesBindingSource.EndEdit();

            // Data is the current row, which is local because the button is only enabled then.
            string name = Data["SceneName"].ToString();

            if (MessageBox.Show(this, "Are you sure you want to remove test scene '" + name + "' ?", "Bench Studio GPU 2015", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) != DialogResult.Yes)
            {
                return;
            }

            DataRow row = Data.Row;
            // Deleting saves every pending change of the list with it.
            row.Delete();

            // Reloading with -1 leaves the position on the last row.
            if (SaveData())
            {
                LoadData(-1);
            }
            else if (row.RowState == DataRowState.Deleted)
            {
                // Restores the row so it shows again; an unsaved added row is detached by Delete
                // instead and skips this branch.
                row.RejectChanges();
            }
        }

        private void saveToolStripButton_Click(object sender, EventArgs e)
        {
            if (SaveData())
            {
                // Reload keeps the current scene; with an empty list 0 is not found and the
                // position clamps.
                int idScene = testScenesBindingSource.Count > 0 ? (int)Data["IdScene"] : 0;
                LoadData(idScene);
            }
        }

        private async void sendProposalToolStripButton_Click(object sender, EventArgs e)
        {
            testScenesDataGridView.EndEdit();
            testScenesBindingSource.EndEdit();

            // Reads the row's current values, so unsaved edits are part of the proposal.
            string name = Data["SceneName"].ToString().Trim();

            if (name.Length == 0)
            {
                MessageBox.Show(this, "Scene name must not be empty", "Bench Studio GPU 2015", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            if (MessageBox.Show(this, "Send test scene '" + name + "' as a proposal to the public test scenes?", "Bench Studio GPU 2015", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) != DialogResult.Yes)
            {
                return;
            }

            Messaging messaging = new Messaging();

            // The XML is built from the current row before the await, so moving rows during the
            // send doesn't change what is sent; a success message shows only when the send reports
            // true.
            if (await messaging.SendSceneProposal(messaging.CreateSceneXmlDocument(Data)))
            {
                MessageBox.Show(this, "The scene proposal has been sent. Thank you.", "Bench Studio GPU 2015", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void refreshToolStripButton_Click(object sender, EventArgs e)
        {
            int idScene = testScenesBindingSource.Count > 0 ? (int)Data["IdScene"] : 0;
            LoadData(idScene);
        }

        private void searchSceneNameToolStripTextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                // Enter in the filter box runs the same reload as the refresh and search buttons.
                refreshToolStripButton_Click(searchToolStripButton, null);
            }
        }

        private void testScenesDataGridView_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            DataRowView row = (DataRowView)testScenesDataGridView.Rows[e.RowIndex].DataBoundItem;
            // Public scenes (ids below 5000) can't be edited in the grid; rows without a bound
            // item are left editable.
            e.Cancel = row != null && (int)row["IdScene"] < FIRST_LOCAL_ID;
        }

        private void okButton_Click(object sender, EventArgs e)
        {
            // Setting DialogResult closes the form when it is shown modally.
            this.DialogResult = DialogResult.OK;
        }

        #endregion
    }
}
