/*
 * Collects a new benchmark test over a series of tab pages and then saves it as one row in the
 * Tests table. On the first page the user names the test and chooses between a CSV frame-time log
 * and manual entry. The scene, GPU and system pages can be filled from selector dialogs, and each
 * page's Next button turns on only when its required fields are filled. Browsing stores the chosen
 * path and its detected log type in fields that Import reads later. Import also reads gpuColor,
 * which the constructor sets and the GPU selector can replace. Finish runs Import, which in log
 * mode computes statistics from the file, builds the row and writes it. In log mode the frame-time
 * blob is written inside the same transaction. The id of the saved test is exposed through NewId.
 */
using System;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Drawing;
using System.Threading.Tasks;

namespace BenchStudioGpu2015
{
    public partial class frmNewTestWizard : Form
    {
        /// <summary>
        /// Set by Import just before the insert and read by callers through NewId. Because it is
        /// assigned before the write, it can hold an id even when the save later fails.
        /// </summary>
        int _newId = 0;
        /// <summary>
        /// 0 means the last chosen file was not recognised; any other value is used as an index
        /// into Global.logFileTypes.
        /// </summary>
        int _detectedLogType = 0;
        /// <summary>
        /// Path of the last file accepted by the browse dialog, read by Import. It is set before
        /// detection, so it keeps a rejected path too, but the log box is then cleared and page 1's
        /// Next stays off in log mode.
        /// </summary>
        string _file = string.Empty;
        /// <summary>
        /// Hex colour saved with the test. The constructor replaces it with a random colour, and
        /// choosing a GPU in the selector replaces it again with that GPU's stored colour.
        /// </summary>
        string gpuColor = "#FF0000";

        public int NewId
        {
            get { return _newId; }
        }

        public frmNewTestWizard()
        {
            InitializeComponent();
            Color c = Global.GetRandomColor();
            // Builds "#RRGGBB" from two uppercase hex digits per channel; for example R=255, G=16,
            // B=0 gives "#FF1000".
            gpuColor = "#" + c.R.ToString("X2") + c.G.ToString("X2") + c.B.ToString("X2");
        }

        #region Control Events
        /// <summary>
        /// Rule for page 1's Next: the trimmed test name must be non-empty, and in log mode the
        /// log-file box must be non-empty too. A name of only spaces counts as empty.
        /// </summary>
        private void testNameTextBox_TextChanged(object sender, EventArgs e)
        {
            if (logBasedRadioButton.Checked)
            {
                next1Button.Enabled = (testNameTextBox.Text.Trim().Length > 0 && (logFileTextBox.Text.Trim().Length > 0));
            }
            else
            {
                next1Button.Enabled = (testNameTextBox.Text.Trim().Length > 0);
            }
        }

        private void logFileTextBox_TextChanged(object sender, EventArgs e)
        {
            // Reruns the page-1 rule, so picking or clearing a log file switches Next on or off.
            testNameTextBox_TextChanged(testNameTextBox, null);
        }

        /// <summary>
        /// Both radio buttons share this handler, so it runs for the button being unchecked as well
        /// as the one being checked. Browse works only in log mode, and the manual FPS panel shows
        /// only in empty-test mode.
        /// </summary>
        private void logBasedRadioButton_CheckedChanged(object sender, EventArgs e)
        {
            testNameTextBox_TextChanged(testNameTextBox, null);
            browseButton.Enabled = logBasedRadioButton.Checked;
            resultPanel.Visible = !logBasedRadioButton.Checked;
        }

        private void browseButton_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog ofd = new OpenFileDialog())
            {
                ofd.Multiselect = false;
                ofd.Filter = "Csv Files (.csv)|*.csv|All Files (*.*)|*.*";
                ofd.FilterIndex = 1;
                if (ofd.ShowDialog() == DialogResult.OK)
                {
                    _file = ofd.FileName;
                    _detectedLogType = Global.GetLogFileType(_file);
                    // Detection returns 0 for an unrecognised file. Clearing the log box fires its
                    // TextChanged, which turns Next off again in log mode.
                    if (_detectedLogType == 0)
                    {
                        MessageBox.Show(this, string.Format("The file '{0}' is corrupted or it is not the correct file", _file), "Bench Studio GPU 2015",
                            MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        logFileTextBox.Text = string.Empty;
                        detectedToolLabel.Text = string.Empty;
                    }
                    else
                    {
                        logFileTextBox.Text = _file;
                        detectedToolLabel.Text = string.Format("{0} log file detected", Global.logFileTypes[_detectedLogType].ToolName);
                    }
                }
            }
        }

        private void idSceneLabel_TextChanged(object sender, EventArgs e)
        {
            // The hidden label holds the chosen scene id as text and starts at "0", so Next on the
            // scene page turns on only after a scene with a positive id is selected. int.Parse
            // needs the text to be a whole number.
            next2Button.Enabled = (int.Parse(idSceneLabel.Text) > 0);
        }

        private void sceneSelectorButton_Click(object sender, EventArgs e)
        {
            using (frmTestScenes fts = new frmTestScenes())
            {
                // The current id (0 before any choice) is passed to LoadData; if LoadData returns
                // false, the selector is never shown.
                int id = int.Parse(idSceneLabel.Text);
                if (fts.LoadData(id))
                {
                    fts.SelectorWindow = true;
                    if (fts.ShowDialog(this) == DialogResult.OK)
                    {
                        // Fields are copied only on OK with non-null Data, and are read by column
                        // name. Setting the combo boxes' Text means a value outside their preset
                        // lists still appears.
                        if (fts.Data != null)
                        {
                            idSceneLabel.Text = fts.Data["IdScene"].ToString();
                            sceneNameTextBox.Text = fts.Data["SceneName"].ToString();
                            sceneNoteTextBox.Text = fts.Data["SceneNote"].ToString();
                            SceneMainSettingsTextBox.Text = fts.Data["SceneMainSettings"].ToString();
                            sceneResolutionComboBox.Text = fts.Data["SceneResolution"].ToString();
                            sceneAATextBox.Text = fts.Data["SceneAA"].ToString();
                            sceneAFTextBox.Text = fts.Data["SceneAF"].ToString();
                            sceneOtherSettingsTextBox.Text = fts.Data["SceneOtherSettings"].ToString();
                            sceneAPIComboBox.Text = fts.Data["SceneAPI"].ToString();
                        }
                    }
                }
            }
        }

        private void gpuSelectorButton_Click(object sender, EventArgs e)
        {
            using (frmTestGpus ftg = new frmTestGpus())
            {
                int id = int.Parse(idGpuLabel.Text);
                if (ftg.LoadData(id))
                {
                    ftg.SelectorWindow = true;
                    if (ftg.ShowDialog(this) == DialogResult.OK)
                    {
                        if (ftg.Data != null)
                        {
                            idGpuLabel.Text = ftg.Data["IdGpu"].ToString();
                            gpuNameTextBox.Text = ftg.Data["GpuName"].ToString();
                            gpuNoteTextBox.Text = ftg.Data["GpuNote"].ToString();
                            // A DBNull column becomes 0. The value must lie inside the control's
                            // range, whose Maximum is 999999999 here, or setting Value throws.
                            gpuClockNumericUpDown.Value = ftg.Data["GpuTurboClock"] is DBNull ? 0 : Convert.ToDecimal(ftg.Data["GpuTurboClock"]);
                            gpuMemoryTypeTextBox.Text = ftg.Data["MemoryType"].ToString();
                            gpuMemSizeNumericUpDown.Value = ftg.Data["MemorySize"] is DBNull ? 0 : Convert.ToDecimal(ftg.Data["MemorySize"]);
                            gpuMemClockNumericUpDown.Value = ftg.Data["MemoryClock"] is DBNull ? 0 : Convert.ToDecimal(ftg.Data["MemoryClock"]);
                            // The GPU's price goes to a control on the results page, so choosing a
                            // GPU also fills part of a later page.
                            gpuPriceNumericUpDown.Value = ftg.Data["GpuPrice"] is DBNull ? 0 : Convert.ToDecimal(ftg.Data["GpuPrice"]);
                            gpuColor = ftg.Data["GpuColor"].ToString();
                        }
                    }
                }
            }
        }

        private void gpuNameTextBox_TextChanged(object sender, EventArgs e)
        {
            // Page 3's Next needs both the GPU name and driver to be non-blank. This handler and
            // the driver handler apply the same rule, so editing either box updates the button.
            next3Button.Enabled = (gpuNameTextBox.Text.Trim().Length > 0 && gpuDriverTextBox.Text.Trim().Length > 0);
        }

        private void gpuDriverTextBox_TextChanged(object sender, EventArgs e)
        {
            next3Button.Enabled = (gpuNameTextBox.Text.Trim().Length > 0 && gpuDriverTextBox.Text.Trim().Length > 0);
        }

        private void systemSelectorButton_Click(object sender, EventArgs e)
        {
            using (frmTestSystems fts = new frmTestSystems())
            {
                int id = int.Parse(IdSystemLabel.Text);
                if (fts.LoadData(id))
                {
                    fts.SelectorWindow = true;
                    if (fts.ShowDialog(this) == DialogResult.OK)
                    {
                        if (fts.Data != null)
                        {
                            // Only cpuNameTextBox controls page 4's Next, so filling it here is
                            // what enables that page's button once a system is chosen.
                            IdSystemLabel.Text = fts.Data["IdSystem"].ToString();
                            testSystemTextBox.Text = fts.Data["SystemName"].ToString();
                            cpuNameTextBox.Text = fts.Data["CpuName"].ToString();
                            cpuClockNumericUpDown.Value = fts.Data["CpuClock"] is DBNull ? 0 : Convert.ToDecimal(fts.Data["CpuClock"]);
                            cpuMemoryTextBox.Text = fts.Data["MemoryType"].ToString();
                            cpuMemoryClockNumericUpDown.Value = fts.Data["MemoryClock"] is DBNull ? 0 : Convert.ToDecimal(fts.Data["MemoryClock"]);
                            cpuMemorySizeNumericUpDown.Value = fts.Data["MemorySize"] is DBNull ? 0 : Convert.ToDecimal(fts.Data["MemorySize"]);
                            motherboardTextBox.Text = fts.Data["Motherboard"].ToString();
                            hardDriveTextBox.Text = fts.Data["HardDrives"].ToString();
                            powerSupplyTextBox.Text = fts.Data["PowerSupply"].ToString();
                            osVersionTextBox.Text = fts.Data["OsVersion"].ToString();
                        }
                    }
                }
            }
        }

        private void cpuNameTextBox_TextChanged(object sender, EventArgs e)
        {
            next4Button.Enabled = (cpuNameTextBox.Text.Trim().Length > 0);
        }

        /// <summary>
        /// Awaits Import without blocking the UI. Setting DialogResult to OK closes this modal
        /// dialog, after which the caller can read NewId.
        /// </summary>
        private async void importButton_Click(object sender, EventArgs e)
        {
            if (await Import())
            {
                this.DialogResult = DialogResult.OK;
            }
            else
            {
                // A failed save unlocks the buttons, so the user can retry, go back or cancel.
                importButton.Enabled = backButton.Enabled = cancelButton.Enabled = true;
            }
        }

        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The header follows the selected tab's caption, and Back is hidden on the first page.
            titleLabel.Text = tabControl1.SelectedTab.Text;
            backButton.Visible = (tabControl1.SelectedIndex > 0);
        }

        private void nextButton_Click(object sender, EventArgs e)
        {
            // Keeps Next from moving past the last tab.
            if (tabControl1.SelectedIndex < tabControl1.TabCount - 1)
            {
                tabControl1.SelectTab(tabControl1.SelectedIndex + 1);
            }
        }

        private void backButton_Click(object sender, EventArgs e)
        {
            // Back is visible only when the index is above 0, so this step never reaches -1
            // through the button.
            tabControl1.SelectTab(tabControl1.SelectedIndex - 1);
        }

        private void NumericUpDown_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // If the user erased the box, the text is restored from the last committed Value so
            // the field does not stay blank.
            if (string.IsNullOrEmpty(((NumericUpDown)sender).Text)) { ((NumericUpDown)sender).Text = ((NumericUpDown)sender).Value.ToString(); }
            ((NumericUpDown)sender).Text = ((NumericUpDown)sender).Text;
        }

        private void TextBox_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            TextBox tb = (TextBox)sender;
            if (string.IsNullOrEmpty(tb.Text.Trim()))
            {
                // The control's Tag supplies the field name, so a Tag of "Gpu name" gives "Gpu
                // name must not be empty". Cancel keeps focus in the box. The selector buttons and
                // Cancel have CausesValidation off, so they still work while a box is empty.
                errorProvider1.SetError(tb, tb.Tag.ToString() + " must not be empty");
                e.Cancel = true;
            }
            else
            {
                errorProvider1.SetError(tb, "");
            }
        }
        #endregion

        #region Functions
        private async Task<bool> Import()
        {
            // The buttons are locked so the user cannot start a second save or leave the dialog
            // while it runs. The import-error path turns them back on here; the caller does so
            // after the later failure paths.
            importButton.Enabled = false;
            backButton.Enabled = false;
            cancelButton.Enabled = false;
            progressBar1.Visible = true;

            byte[] frameTimes = null;
            string testTool = string.Empty;
            double average = 0.0;
            double variability = 0.0;
            double stuttering = 0.0;
            double avgFps = 0.0;
            double minFps = 0.0;
            double maxFps = 0.0;

            // In log mode the calculation steps run in this order, and the progress bar moves from
            // 10 to 80 in steps of 10. DoEvents lets the bar and message box repaint between
            // steps.
            if (logBasedRadioButton.Checked)
            {
                using (FLACalculations calc = new FLACalculations())
                {
                    messagesTextBox.Text += string.Format("Importing file {0}\r\n", _file);
                    // An empty string means the import worked; any other value is shown as the
                    // error, and the page is reset so the user can retry.
                    string error = await calc.AsyncImport(_file);
                    if (error != string.Empty)
                    {
                        messagesTextBox.Text += string.Format("Error {0}\r\n", error);
                        importButton.Enabled = true;
                        backButton.Enabled = true;
                        cancelButton.Enabled = true;
                        progressBar1.Visible = false;
                        return false;
                    }

                    progressBar1.Value = 10;
                    messagesTextBox.Text += string.Format("Calculating avearage frame time...\r\n");
                    await calc.AsyncComputeAverageFrameTime();

                    messagesTextBox.Text += string.Format("Smoothing curve...\r\n");
                    progressBar1.Value = 20;
                    Application.DoEvents();
                    await calc.AsyncCreateSmoothedCurve();

                    messagesTextBox.Text += string.Format("Computing variability...\r\n");
                    progressBar1.Value = 30;
                    Application.DoEvents();
                    await calc.AsyncComputeVariability();

                    messagesTextBox.Text += string.Format("Computing stuttering...\r\n");
                    progressBar1.Value = 40;
                    Application.DoEvents();
                    await calc.AsyncComputeStuttering();

                    messagesTextBox.Text += string.Format("Calculating frame rate...\r\n");
                    progressBar1.Value = 50;
                    Application.DoEvents();
                    await calc.AsyncCreateFrameRate();

                    messagesTextBox.Text += string.Format("Creating frame rate...\r\n");
                    progressBar1.Value = 60;
                    Application.DoEvents();
                    await calc.AsyncComputeAverageFrameRate();

                    progressBar1.Value = 70;
                    Application.DoEvents();
                    // The frame times become a byte array for the TestData FrameTimes column. A
                    // non-null array later selects the transactional save path.
                    frameTimes = calc.GetBytesFromFrameTimes();
                    progressBar1.Value = 80;
                    Application.DoEvents();

                    testTool = calc.TestTool.ToolName;
                    average = calc.Average;
                    variability = calc.Variability;
                    stuttering = calc.Stuttering;
                    avgFps = calc.AvgFps;
                    minFps = calc.MinFps;
                    maxFps = calc.MaxFps;
                }
            }
            else
            {
                // In manual mode the user's FPS values are used. Average, variability and
                // stuttering stay 0, the test tool stays empty, and frameTimes stays null.
                avgFps = (double)avgFpsNumericUpDown.Value;
                minFps = (double)minFpsNumericUpDown.Value;
                maxFps = (double)maxFpsNumericUpDown.Value;
            }

            BenchStudioGpu2015DataSetTableAdapters.TestsTableAdapter adapter = new BenchStudioGpu2015DataSetTableAdapters.TestsTableAdapter();
            BenchStudioGpu2015DataSet.TestsDataTable table = new BenchStudioGpu2015DataSet.TestsDataTable();
            try
            {
                // The new id is the current maximum plus one, read before the insert. Two saves
                // that run at the same time could read the same value. The adapter returns null
                // for an empty table, which gives 0, so the first test gets id 1.
                _newId = adapter.GetLastId().GetValueOrDefault() + 1;
                // Every column is copied from the wizard's controls or from the values computed
                // above. The hidden id labels supply the scene, GPU and system ids as text.
                BenchStudioGpu2015DataSet.TestsRow row = table.NewTestsRow();
                row["IdTest"] = _newId;
                row["TestName"] = testNameTextBox.Text;
                row["TestNote"] = testNoteTextBox.Text;
                row["IdScene"] = idSceneLabel.Text;
                row["SceneName"] = sceneNameTextBox.Text;
                row["SceneNote"] = sceneNoteTextBox.Text;
                row["SceneMainSettings"] = SceneMainSettingsTextBox.Text;
                row["SceneResolution"] = sceneResolutionComboBox.Text;
                row["SceneAA"] = sceneAATextBox.Text;
                row["SceneAF"] = sceneAFTextBox.Text;
                row["SceneOtherSettings"] = sceneOtherSettingsTextBox.Text;
                row["SceneAPI"] = sceneAPIComboBox.Text;
                row["TestTool"] = testTool;
                row["IdGpu"] = idGpuLabel.Text;
                row["GpuName"] = gpuNameTextBox.Text;
                row["GpuNote"] = gpuNoteTextBox.Text;
                row["GpuClock"] = gpuClockNumericUpDown.Value;
                row["GpuMemoryType"] = gpuMemoryTypeTextBox.Text;
                row["GpuMemoryClock"] = gpuMemClockNumericUpDown.Value;
                row["GpuMemorySize"] = gpuMemSizeNumericUpDown.Value;
                row["GpuDriver"] = gpuDriverTextBox.Text;
                row["IdSystem"] = IdSystemLabel.Text;
                row["SystemName"] = testSystemTextBox.Text;
                row["SystemNote"] = systemNoteTextBox.Text;
                row["CpuName"] = cpuNameTextBox.Text;
                row["CpuClock"] = cpuClockNumericUpDown.Value;
                row["CpuMemoryType"] = cpuMemoryTextBox.Text;
                row["CpuMemoryClock"] = cpuMemoryClockNumericUpDown.Value;
                row["CpuMemorySize"] = cpuMemorySizeNumericUpDown.Value;
                row["Motherboard"] = motherboardTextBox.Text;
                row["HardDrive"] = hardDriveTextBox.Text;
                row["PowerSupply"] = powerSupplyTextBox.Text;
                row["OsVersion"] = osVersionTextBox.Text;
                row["Average"] = average;
                row["Variability"] = variability;
                row["Stuttering"] = stuttering;
                row["AverageFps"] = avgFps;
                row["MinFps"] = minFps;
                row["MaxFps"] = maxFps;
                row["PowerLoad"] = powerLoadNumericUpDown.Value;
                row["NoiseLoad"] = noiseLoadNumericUpDown.Value;
                row["TempLoad"] = tempLoadNumericUpDown.Value;
                row["GpuPrice"] = gpuPriceNumericUpDown.Value;
                row["Comments"] = commentsTextBox.Text;
                row["GpuColor"] = gpuColor;
                // Stored as local time at the moment of saving.
                row["TestDate"] = DateTime.Now;
                table.AddTestsRow(row);
            }
            catch (Exception ex)
            {
                // This path returns false without hiding the progress bar; importButton_Click then
                // re-enables the buttons.
                MessageBox.Show(ex.Message, "Bench Studio GPU 2015", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            // With no frame times only the Tests row is written, through the adapter's own
            // connection and with no explicit transaction.
            if (frameTimes == null)
            {
                try
                {
                    progressBar1.Value = 90;
                    Application.DoEvents();
                    adapter.Update(table);
                    return true;
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, "Bench Studio GPU 2015", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
            }

            // With frame times, the Tests row and the TestData row go through one connection and
            // one transaction, so both are stored or neither. Giving the adapter this connection
            // lets its Update join the transaction.
            SqlConnection connection = new SqlConnection(Properties.Settings.Default.BenchStudioGpu2015ConnectionString);
            adapter.Connection = connection;
            SqlCommand command = connection.CreateCommand();
            command.CommandText = "INSERT INTO TestData (IdTest, FrameTimes) VALUES (@IdTest,@FrameTimes)";
            command.Parameters.Add(new SqlParameter("@IdTest", _newId));
            command.Parameters.Add(new SqlParameter("@FrameTimes", frameTimes));
            SqlTransaction transaction = null;
            progressBar1.Value = 90;
            Application.DoEvents();
            try
            {
                connection.Open();
                transaction = connection.BeginTransaction();
                adapter.Transaction = transaction;
                command.Transaction = transaction;
                // The Tests row is inserted first, then the TestData row that refers to it by
                // _newId.
                adapter.Update(table);
                command.ExecuteNonQuery();
                transaction.Commit();
                return true;
            }
            catch (Exception ex)
            {
                if (transaction != null)
                {
                    // Rolling back also removes the Tests row if the TestData insert fails. The
                    // check covers a failure in Open or BeginTransaction, before a transaction
                    // exists.
                    transaction.Rollback();
                }
                MessageBox.Show(ex.Message, "Bench Studio GPU 2015", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            finally
            {
                // Runs on success and on failure, after the return value has been chosen.
                connection.Close();
            }
        }
        #endregion
    }
}
