/*
 * Lists GPU test records in a read-only grid bound through testGPUsBindingSource to the typed
 * DataSet table, which the table adapter fills using a name pattern, a chip-maker pattern and the
 * DbTopLimit setting as a row cap. LoadData fills the table, moves the cursor to a requested IdGpu
 * and then calls SetButtons, which enables the row-dependent actions from the binding source
 * count. The new, open and delete handlers hand off to a frmTestGpu dialog or the adapter, then
 * call LoadData again to reload and reselect a record. Setting SelectorWindow turns the form into
 * a picker that closes with DialogResult.OK, after which a caller reads Data.
 */
using System;
using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;
using Microsoft.Reporting.WinForms;


namespace BenchStudioGpu2015
{
    public partial class frmTestGpus : DockContent
    {
        #region Properties

        #region Data
        /// <summary>
        /// The row under the binding source cursor. BindingSource.Current is null when the list is
        /// empty, so this returns null then.
        /// </summary>
        public System.Data.DataRowView Data
        {
            get { return (System.Data.DataRowView)testGPUsBindingSource.Current; }
        }

        #endregion

        #region SelectorWindow

        public bool SelectorWindow
        {
            // The start position, caption, size and double-click rewiring apply whatever value is
            // assigned; only the visibility changes follow value.
            set
            {
                StartPosition = FormStartPosition.CenterParent;
                // Double-click stops opening the record and instead accepts it, so it does the
                // same as the Select button.
                testGPUsDataGridView.DoubleClick -= openToolStripButton_Click;
                testGPUsDataGridView.DoubleClick += okButton_Click;
                this.Text = "Test Gpu Selector";

                // The Select and Cancel buttons carry DialogResult values, so they close the form
                // when it is shown with ShowDialog.
                selectorPanel.Visible = value;
                testGPUsDataGridView.BackgroundColor = System.Drawing.SystemColors.Window;
                newToolStripButton.Visible = !value;
                openToolStripButton.Visible = !value;
                deleteToolStripButton.Visible = !value;
                printToolStripButton.Visible = !value;
                toolStripSeparator1.Visible = !value;

                if (value)
                {
                    testGPUsDataGridView.ContextMenuStrip = null;
                }

                this.Size = new System.Drawing.Size(950, 500);
            }
        }
        #endregion

        #endregion // PROPERTIES


        #region METHODS

        public frmTestGpus()
        {
            this.InitializeComponent();
            // Replaces the designer text so that the maximum it states matches the limit LoadData
            // passes to the query.
            limitLabel.Text = "Not all requested records have been returned from the database (max " + Properties.Settings.Default.DbTopLimit.ToString() + " entries). Please use the filter parameters to limit the number of records to return.";
        }


        public bool LoadData(int idGpu)
        {
            // Trimmed filter text is wrapped in % as a pattern, and blank input becomes "%" alone;
            // for example " 970 " becomes "%970%".
            string name = ((searchGpuNameToolStripTextBox.Text.Trim().Length > 0) ? "%" + searchGpuNameToolStripTextBox.Text.Trim() + "%" : "%");
            string chipmaker = ((searchChipmakerToolStripComboBox.Text.Trim().Length > 0) ? "%" + searchChipmakerToolStripComboBox.Text.Trim() + "%" : "%");

            // For positioning, idGpu -1 asks for position Count, one past the end, which lands on
            // the last row; an id that is not present gives Find's -1.
            try
            {
                // Fill gpu data.
                this.testGPUsTableAdapter.FillByGpuChipmakerName(this.benchStudioGpu2015DataSet.TestGPUs, Properties.Settings.Default.DbTopLimit, name, chipmaker);

                // Position.
                this.testGPUsBindingSource.Position = ((idGpu > -1) ? this.testGPUsBindingSource.Find("IdGpu", idGpu) : this.testGPUsBindingSource.Count);

                // Buttons.
                SetButtons();

                return true;
            }
            catch (Exception ex)
            {
                // SetButtons still runs on failure, so the buttons match whatever rows the table
                // still holds.
                MessageBox.Show(this, ex.Message, "Bench Studio GPU 2015", MessageBoxButtons.OK, MessageBoxIcon.Error);
                // Buttons.
                SetButtons();
                return false;
            }
        }


        private void SetButtons()
        {
            bool hasRows = this.testGPUsBindingSource.Count > 0;

            // The cap can't tell a cut-off result from an exact fit: with a limit of 100, exactly
            // 100 matching rows also show the label.
            limitLabel.Visible = this.testGPUsBindingSource.Count >= Properties.Settings.Default.DbTopLimit;
            openToolStripButton.Enabled = hasRows;
            openToolStripMenuItem.Enabled = hasRows;
            deleteToolStripButton.Enabled = hasRows;
            deleteToolStripMenuItem.Enabled = hasRows;
            printToolStripButton.Enabled = hasRows;
            printToolStripMenuItem.Enabled = hasRows;
            copyToolStripMenuItem.Enabled = hasRows;
            okButton.Enabled = hasRows;

            // Trial version allows only one record.
            if (Global.IsTrial)
            {
                // Count is the filtered list, not the whole table. Outside the trial, New keeps
                // its designer state.
                newToolStripButton.Enabled = this.testGPUsBindingSource.Count <= 1;
                newToolStripMenuItem.Enabled = this.testGPUsBindingSource.Count <= 1;
            }
        }

        #endregion // METHODS


        #region EVENTS

        private void newToolStripMenuItem_Click(object sender, EventArgs e)
        {
            using (frmTestGpu form = new frmTestGpu())
            {
                // The new id is the last id plus one; for example, 41 gives 42, and a null last id
                // (no rows) gives 1. currentId is 0 for an empty list.
                int? lastId = this.testGPUsTableAdapter.GetLastId();
                int newId = lastId.GetValueOrDefault() + 1;
                int currentId = ((this.testGPUsBindingSource.Count > 0) ? int.Parse(Data["IdGpu"].ToString()) : 0);

                // A failed AddData reloads around the current row; a cancelled or unmodified
                // dialog leaves the list as it is.
                if (form.AddData(newId))
                {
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
            // Grid double-click is routed here as well and fires even with no rows, so the
            // disabled state of the button stands in for the has-rows check.
            if (!openToolStripButton.Enabled)
            {
                return;
            }

            using (frmTestGpu form = new frmTestGpu())
            {
                int idGpu = int.Parse(Data["IdGpu"].ToString());

                // The list is reloaded when the record can't be loaded too, so that it reflects
                // the database again.
                if (form.LoadData(idGpu))
                {
                    if (form.ShowDialog(this) == DialogResult.OK && form.Modified)
                    {
                        LoadData(idGpu);
                    }
                }
                else
                {
                    LoadData(idGpu);
                }
            }
        }


        private void deleteToolStripButton_Click(object sender, EventArgs e)
        {
            string name = Data["GpuName"].ToString();

            // The default button is No (Button2), so pressing Enter doesn't delete.
            if (MessageBox.Show(this, "Are you sure you want to remove test gpu '" + name + "' ?", "Bench Studio GPU 2015", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) != DialogResult.Yes)
            {
                return;
            }

            // The id is captured before RemoveCurrent, so on failure LoadData can reselect the
            // row; ClearBeforeFill on the adapter means the refill discards the pending removal.
            int idGpu = int.Parse(Data["IdGpu"].ToString());

            try
            {
                // Remove and save.
                this.testGPUsBindingSource.RemoveCurrent();
                // Update sends the row's Deleted state to the database; the LoadData(-1) that
                // follows moves to the last row.
                this.testGPUsTableAdapter.Update(this.benchStudioGpu2015DataSet.TestGPUs);
                LoadData(-1);
            }
            catch (Exception ex)
            {
                MessageBox.Show(this, ex.Message, "Bench Studio GPU 2015", MessageBoxButtons.OK, MessageBoxIcon.Error);
                LoadData(idGpu);
            }
        }


        private void printToolStripButton_Click(object sender, EventArgs e)
        {
            // Data.DataView is the whole view the current row belongs to, so the report covers
            // every listed row, not just the selected one.
            ReportDataSource dataSource = new ReportDataSource("DataSet1", Data.DataView);

            Form1 mainForm = Global.GetForm1();
            // An open report viewer document is reused and activated; otherwise a new one is
            // docked in the main panel.
            IDockContent content = mainForm.FindDocumentByType(typeof(frmReportViewer));
            frmReportViewer viewer;

            if (content == null)
            {
                viewer = new frmReportViewer();
                viewer.Show(mainForm.dockPanelMain);
            }
            else
            {
                viewer = content.DockHandler.Form as frmReportViewer;
                content.DockHandler.Activate();
            }

            viewer.CreateReport("Gpu List", "gpuList.rdlc", dataSource, null);
        }


        private void refreshToolStripButton_Click(object sender, EventArgs e)
        {
            // The refresh keeps the current record selected, using 0 when the list is empty. The
            // search button, the menu item and Enter in the name box also route here, so the
            // filters take effect through this reload.
            int idGpu = ((this.testGPUsBindingSource.Count > 0) ? int.Parse(Data["IdGpu"].ToString()) : 0);
            LoadData(idGpu);
        }


        private void searchGpuNameToolStripTextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                refreshToolStripButton_Click(searchToolStripButton, null);
            }
        }


        private void copyToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string text = string.Empty;
            System.Data.DataRowView row = Data;

            // Null database values stringify as empty and are skipped. For example, the values "RX
            // 480", "1266", "GDDR5", "8" and "2000" give "RX 480@1266MHz, GDDR5, 8GB, 2000MHz",
            // and a blank name starts the text with "gpu@1266MHz".
            string gpuName = row["GpuName"].ToString().Trim();
            string turboClock = row["GpuTurboClock"].ToString().Trim();
            string memoryType = row["MemoryType"].ToString().Trim();
            string memorySize = row["MemorySize"].ToString().Trim();
            string memoryClock = row["MemoryClock"].ToString().Trim();

            if (gpuName != string.Empty)
            {
                text = gpuName;
            }

            if (turboClock != string.Empty)
            {
                text += (text == "" ? "gpu@" + turboClock + "MHz" : "@" + turboClock + "MHz");
            }

            if (memoryType != string.Empty)
            {
                text += (text == "" ? memoryType : ", " + memoryType);
            }

            if (memorySize != string.Empty)
            {
                text += (text == "" ? memorySize + "GB" : ", " + memorySize + "GB");
            }

            if (memoryClock != string.Empty)
            {
                text += (text == "" ? memoryClock + "MHz" : ", " + memoryClock + "MHz");
            }

            Clipboard.SetDataObject(text);
        }


        private void okButton_Click(object sender, EventArgs e)
        {
            // Setting DialogResult on a modal form closes it, handing the current row to the
            // caller through Data.
            this.DialogResult = DialogResult.OK;
        }

        #endregion // EVENTS
    }
}
