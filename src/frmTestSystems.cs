/*
 * Lists test systems from the database, filtered by a name pattern and capped at DbTopLimit rows,
 * and either manages them or, once SelectorWindow is set, works as a picker that ends with
 * DialogResult OK. LoadData fills the TestSystems table and positions the binding source on a
 * given IdSystem, then SetButtons enables actions by row count. The add, open, delete and refresh
 * handlers note an id before acting and reload with it, so the grid lands back on the affected
 * row.
 */
using System;
using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;

namespace BenchStudioGpu2015
{
    public partial class frmTestSystems : DockContent
    {
        #region Properties

        /// <summary>
        /// The current row of the binding source, or null when the list is empty.
        /// </summary>
        public System.Data.DataRowView Data
        {
            get { return (System.Data.DataRowView)testSystemsBindingSource.Current; }
        }

        public bool SelectorWindow
        {
            set
            {
                // Only the visibility lines use value; the start position, caption, double-click
                // rewiring and size are applied on any assignment, false included.
                StartPosition = FormStartPosition.CenterParent;
                // A double-click confirms the selection instead of opening the editor.
                testSystemsDataGridView.DoubleClick -= openToolStripButton_Click;
                testSystemsDataGridView.DoubleClick += okButton_Click;
                this.Text = "Test System Selector";

                selectorPanel.Visible = value;
                testSystemsDataGridView.BackgroundColor = System.Drawing.SystemColors.Window;
                newToolStripButton.Visible = !value;
                openToolStripButton.Visible = !value;
                deleteToolStripButton.Visible = !value;
                toolStripSeparator1.Visible = !value;

                this.Size = new System.Drawing.Size(950, 500);
            }
        }

        #endregion

        #region METHODS

        public frmTestSystems()
        {
            InitializeComponent();
            limitLabel.Text = "Not all requested records have been returned from the database (max " + Properties.Settings.Default.DbTopLimit.ToString() + " entries). Please use the filter parameters to limit the number of records to return.";
        }

        /// <summary>
        /// Returns false after showing the error when the fill fails; SetButtons runs on both paths
        /// so the buttons match whatever rows the table then holds.
        /// </summary>
        public bool LoadData(int idSystem)
        {
            // An empty filter becomes "%" so the LIKE match returns every row.
            string name = searchSystemNameToolStripTextBox.Text.Trim().Length > 0 ? "%" + searchSystemNameToolStripTextBox.Text.Trim() + "%" : "%";

            try
            {
                // For example, a search text of " gtx " becomes the pattern "%gtx%"; DbTopLimit is
                // passed along with it as the entry cap the limit label reports.
                testSystemsTableAdapter.FillBySystemName(benchStudioGpu2015DataSet.TestSystems, Properties.Settings.Default.DbTopLimit, name);
                // A non-negative id is looked up with Find, which gives -1 when no row has it; a
                // negative id instead asks for position Count, the end of the list.
                testSystemsBindingSource.Position = idSystem > -1 ? testSystemsBindingSource.Find("IdSystem", idSystem) : testSystemsBindingSource.Count;
                SetButtons();
                return true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(this, ex.Message, "Bench Studio GPU 2015", MessageBoxButtons.OK, MessageBoxIcon.Error);
                SetButtons();
                return false;
            }
        }

        private void SetButtons()
        {
            bool hasRows = testSystemsBindingSource.Count > 0;

            // The label shows once the count reaches the limit: with a limit of 100, exactly 100
            // rows returned shows it, 99 rows do not.
            limitLabel.Visible = testSystemsBindingSource.Count >= Properties.Settings.Default.DbTopLimit;
            openToolStripButton.Enabled = hasRows;
            deleteToolStripButton.Enabled = hasRows;
            okButton.Enabled = hasRows;

            // Trial version allows only one record.
            if (Global.IsTrial)
            {
                // This counts the filtered list, so the button stays enabled at zero or one listed
                // row; outside trial mode its state is left untouched here.
                newToolStripButton.Enabled = testSystemsBindingSource.Count <= 1;
            }
        }

        #endregion

        #region EVENTS

        private void newToolStripButton_Click(object sender, EventArgs e)
        {
            using (frmTestSystem form = new frmTestSystem())
            {
                // A null last id counts as 0, so the first system gets id 1; the current row's id
                // is kept so a failed AddData reloads back onto it, 0 when the list is empty.
                int? lastId = testSystemsTableAdapter.GetLastId();
                int newId = lastId.GetValueOrDefault() + 1;
                int currentId = testSystemsBindingSource.Count > 0 ? int.Parse(Data["IdSystem"].ToString()) : 0;

                if (form.AddData(newId))
                {
                    // A dialog that ends without OK, or with no changes, skips the reload.
                    if (form.ShowDialog(this) == DialogResult.OK && form.Modified)
                    {
                        LoadData(newId);
                    }
                }
                else
                {
                    LoadData(currentId);
                }
            }
        }

        private void openToolStripButton_Click(object sender, EventArgs e)
        {
            // A double-click on an empty grid lands here too.
            if (!openToolStripButton.Enabled)
            {
                return;
            }

            using (frmTestSystem form = new frmTestSystem())
            {
                int idSystem = int.Parse(Data["IdSystem"].ToString());

                // A failed load still reloads the list at this id; a dialog that ends without OK
                // or changes leaves the list as is.
                if (form.LoadData(idSystem))
                {
                    if (form.ShowDialog(this) == DialogResult.OK && form.Modified)
                    {
                        LoadData(idSystem);
                    }
                }
                else
                {
                    LoadData(idSystem);
                }
            }
        }

        private void deleteToolStripButton_Click(object sender, EventArgs e)
        {
            string name = Data["SystemName"].ToString();

            // The default button is No, so pressing Enter alone does not delete.
            if (MessageBox.Show(this, "Are you sure you want to remove test system '" + name + "' ?", "Bench Studio GPU 2015", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) != DialogResult.Yes)
            {
                return;
            }

            // Read before RemoveCurrent moves the current row, so the failure path can seek the
            // same id.
            int idSystem = int.Parse(Data["IdSystem"].ToString());

            try
            {
                testSystemsBindingSource.RemoveCurrent();
                // Removing the row marks it in the table; Update sends the deletion to the
                // database, after which -1 reloads onto the end of the list.
                testSystemsTableAdapter.Update(benchStudioGpu2015DataSet.TestSystems);
                LoadData(-1);
            }
            catch (Exception ex)
            {
                MessageBox.Show(this, ex.Message, "Bench Studio GPU 2015", MessageBoxButtons.OK, MessageBoxIcon.Error);
                LoadData(idSystem);
            }
        }

        private void refreshToolStripButton_Click(object sender, EventArgs e)
        {
            int idSystem = testSystemsBindingSource.Count > 0 ? int.Parse(Data["IdSystem"].ToString()) : 0;
            LoadData(idSystem);
        }

        private void searchSystemNameToolStripTextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                refreshToolStripButton_Click(searchToolStripButton, null);
            }
        }

        private void okButton_Click(object sender, EventArgs e)
        {
            // When the form is shown with ShowDialog, setting DialogResult closes it and returns
            // OK to the caller.
            this.DialogResult = DialogResult.OK;
        }

        #endregion
    }
}
