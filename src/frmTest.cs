/*
 * Edits one row of the Tests table in a dialog whose fields are built at run time. The constructor
 * adds a captioned text box for each column to the panels, binds each one to testsBindingSource,
 * and marks some as read-only or required. LoadData fills the table with the test of a given id,
 * sets the title, and decides whether the frame-rate boxes can be edited. Required boxes are
 * checked when the user leaves them and again when the dialog closes with OK, and only then is the
 * dataset saved through the table adapter and Modified set. The GPU color is a label whose
 * background follows a bound hex string and is changed through a color dialog.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace BenchStudioGpu2015
{
    /// <summary>
    /// Editor of one local test: the columns the new test wizard fills. The scene and the values
    /// computed from a frame-time log are shown read-only.
    /// </summary>
    public partial class frmTest : Form
    {
        /// <summary>
        /// Filled in constructor call order; the closing check walks this list in that order and
        /// stops at the first empty box.
        /// </summary>
        private readonly List<TextBox> _requiredTextBoxes = new List<TextBox>();
        /// <summary>
        /// The three frame-rate boxes, whose ReadOnly flag LoadData sets from TestTool after the
        /// constructor has made them editable.
        /// </summary>
        private readonly List<TextBox> _fpsTextBoxes = new List<TextBox>();
        private Label _gpuColorLabel;

        /// <summary>
        /// Set to true only after a successful save in FormClosing; it is never reset here.
        /// </summary>
        public bool Modified { get; set; }

        public frmTest()
        {
            InitializeComponent();

            // Each call appends one row, so the call order is the row order in each panel. The
            // arguments are column, caption, maxLength (0 keeps the TextBox default), readOnly and
            // required. Only TestName, GpuName, GpuDriver and CpuName are required.
            AddField(testTableLayoutPanel, "TestName", "Test name", 50, false, true);
            AddField(testTableLayoutPanel, "TestNote", "Note", 255, false, false);
            AddField(testTableLayoutPanel, "TestDate", "Date", 0, true, false);
            AddField(testTableLayoutPanel, "TestTool", "Test tool", 20, true, false);
            TextBox comments = AddField(testTableLayoutPanel, "Comments", "Comments", 0, false, false);
            comments.Multiline = true;
            comments.Height = 60;
            // The color row comes right after Comments in the test panel.
            AddGpuColorField();

            AddField(sceneTableLayoutPanel, "IdScene", "Id", 0, true, false);
            AddField(sceneTableLayoutPanel, "SceneName", "Scene name", 50, true, false);
            AddField(sceneTableLayoutPanel, "SceneNote", "Note", 255, true, false);
            AddField(sceneTableLayoutPanel, "SceneMainSettings", "Main settings", 50, true, false);
            AddField(sceneTableLayoutPanel, "SceneResolution", "Resolution", 12, true, false);
            AddField(sceneTableLayoutPanel, "SceneAA", "AA", 20, true, false);
            AddField(sceneTableLayoutPanel, "SceneAF", "AF", 20, true, false);
            AddField(sceneTableLayoutPanel, "SceneOtherSettings", "Other settings", 0, true, false);
            AddField(sceneTableLayoutPanel, "SceneAPI", "API", 20, true, false);

            AddField(gpuTableLayoutPanel, "IdGpu", "Id", 0, true, false);
            AddField(gpuTableLayoutPanel, "GpuName", "GPU name", 50, false, true);
            AddField(gpuTableLayoutPanel, "GpuNote", "Note", 255, false, false);
            AddField(gpuTableLayoutPanel, "GpuClock", "Clock (MHz)", 0, false, false);
            AddField(gpuTableLayoutPanel, "GpuMemoryType", "Memory type", 20, false, false);
            AddField(gpuTableLayoutPanel, "GpuMemoryClock", "Memory clock (MHz)", 0, false, false);
            AddField(gpuTableLayoutPanel, "GpuMemorySize", "Memory size (GB)", 0, false, false);
            AddField(gpuTableLayoutPanel, "GpuDriver", "Driver", 20, false, true);
            AddField(gpuTableLayoutPanel, "GpuPrice", "Price", 0, false, false);

            AddField(systemTableLayoutPanel, "IdSystem", "Id", 0, true, false);
            AddField(systemTableLayoutPanel, "SystemName", "System name", 50, false, false);
            AddField(systemTableLayoutPanel, "SystemNote", "Note", 255, false, false);
            AddField(systemTableLayoutPanel, "CpuName", "CPU name", 50, false, true);
            AddField(systemTableLayoutPanel, "CpuClock", "CPU clock (MHz)", 0, false, false);
            AddField(systemTableLayoutPanel, "CpuMemoryType", "Memory type", 50, false, false);
            AddField(systemTableLayoutPanel, "CpuMemoryClock", "Memory clock (MHz)", 0, false, false);
            AddField(systemTableLayoutPanel, "CpuMemorySize", "Memory size (GB)", 0, false, false);
            AddField(systemTableLayoutPanel, "Motherboard", "Motherboard", 50, false, false);
            AddField(systemTableLayoutPanel, "HardDrive", "Hard drive", 50, false, false);
            AddField(systemTableLayoutPanel, "PowerSupply", "Power supply", 50, false, false);
            AddField(systemTableLayoutPanel, "OsVersion", "OS version", 20, false, false);

            AddField(resultsTableLayoutPanel, "Average", "Average (ms)", 0, true, false);
            AddField(resultsTableLayoutPanel, "Variability", "Variability (ms)", 0, true, false);
            AddField(resultsTableLayoutPanel, "Stuttering", "Stuttering (ms)", 0, true, false);
            _fpsTextBoxes.Add(AddField(resultsTableLayoutPanel, "AverageFps", "Average FPS", 0, false, false));
            _fpsTextBoxes.Add(AddField(resultsTableLayoutPanel, "MinFps", "Min FPS", 0, false, false));
            _fpsTextBoxes.Add(AddField(resultsTableLayoutPanel, "MaxFps", "Max FPS", 0, false, false));
            AddField(resultsTableLayoutPanel, "PowerLoad", "Power load", 0, false, false);
            AddField(resultsTableLayoutPanel, "NoiseLoad", "Noise load", 0, false, false);
            AddField(resultsTableLayoutPanel, "TempLoad", "Temperature load", 0, false, false);
        }

        /// <summary>
        /// Runs synchronously and wraps its answer in a finished task. It returns true only when a
        /// row with the id is found; a missing row or an exception shows a message box and returns
        /// false.
        /// </summary>
        public Task<bool> LoadData(int idTest)
        {
            try
            {
                testsTableAdapter.FillByIdTest(benchStudioGpu2015DataSet.Tests, idTest);

                if (benchStudioGpu2015DataSet.Tests.Rows.Count > 0)
                {
                    // The first row of the filled table is taken as the test for the title and the
                    // frame-rate rule.
                    DataRow row = benchStudioGpu2015DataSet.Tests.Rows[0];
                    Text = "Test - " + row["TestName"];
                    // Frame rates of a log-based test are computed from its log; only a manual
                    // test (no tool) has them typed in.
                    bool logBased = row["TestTool"].ToString().Length > 0;
                    foreach (TextBox textBox in _fpsTextBoxes)
                    {
                        textBox.ReadOnly = logBased;
                    }
                    return Task.FromResult(true);
                }

                MessageBox.Show(this, string.Format("Record id={0} not found. Maybe someone concurrent removed it.", idTest), "Bench Studio GPU 2015", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return Task.FromResult(false);
            }
            catch (Exception ex)
            {
                MessageBox.Show(this, ex.Message, "Bench Studio GPU 2015", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return Task.FromResult(false);
            }
        }

        /// <summary>
        /// Creates a box stretched across its cell, binds its Text to the named column, registers
        /// it as required if asked, and adds it with its caption as a new panel row. The box is
        /// returned so callers can adjust it further.
        /// </summary>
        private TextBox AddField(TableLayoutPanel panel, string column, string caption, int maxLength, bool readOnly, bool required)
        {
            TextBox textBox = new TextBox();
            textBox.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            textBox.ReadOnly = readOnly;
            // A maxLength of 0 skips the assignment, so the TextBox keeps its default limit.
            if (maxLength > 0)
            {
                textBox.MaxLength = maxLength;
            }
            // Typed text goes into the row at once, so OK saves it whichever box has the focus.
            textBox.DataBindings.Add(new Binding("Text", testsBindingSource, column, true, DataSourceUpdateMode.OnPropertyChanged));

            // Only required boxes get a Tag; CheckNotEmpty reads the Tag as the caption, so it
            // must only be given boxes from this branch.
            if (required)
            {
                textBox.Tag = caption;
                textBox.Validating += TextBox_Validating;
                _requiredTextBoxes.Add(textBox);
            }

            AddRow(panel, caption, textBox);
            return textBox;
        }

        /// <summary>
        /// The label's Text holds the bound GpuColor string. TextChanged turns that string into
        /// colors, and Click opens the picker.
        /// </summary>
        private void AddGpuColorField()
        {
            _gpuColorLabel = new Label();
            _gpuColorLabel.BorderStyle = BorderStyle.FixedSingle;
            _gpuColorLabel.Cursor = Cursors.Hand;
            _gpuColorLabel.Size = new Size(60, 20);
            _gpuColorLabel.DataBindings.Add(new Binding("Text", testsBindingSource, "GpuColor", true));
            _gpuColorLabel.TextChanged += gpuColorLabel_TextChanged;
            _gpuColorLabel.Click += gpuColorLabel_Click;
            AddRow(testTableLayoutPanel, "GPU color", _gpuColorLabel);
        }

        /// <summary>
        /// Adds one auto-sized row: with RowCount 2 it becomes 3, and the caption goes into cell
        /// (0, 2) and the control into cell (1, 2).
        /// </summary>
        private static void AddRow(TableLayoutPanel panel, string caption, Control control)
        {
            Label label = new Label();
            label.AutoSize = true;
            label.Anchor = AnchorStyles.Top | AnchorStyles.Left;
            // The 6-pixel top margin shifts the caption down relative to the control in the same
            // row.
            label.Margin = new Padding(3, 6, 3, 0);
            label.Text = caption + ":";
            panel.RowCount++;
            panel.RowStyles.Add(new RowStyle(SizeType.AutoSize));
            panel.Controls.Add(label, 0, panel.RowCount - 1);
            panel.Controls.Add(control, 1, panel.RowCount - 1);
        }

        /// <summary>
        /// Marks an empty or blank required box and returns false.
        /// </summary>
        private bool CheckNotEmpty(TextBox textBox)
        {
            // Trim makes whitespace-only text count as empty, so "   " fails.
            if (string.IsNullOrEmpty(textBox.Text.Trim()))
            {
                errorProvider1.SetError(textBox, textBox.Tag.ToString() + " must not be empty");
                return false;
            }

            // An empty message clears any earlier error mark on the box.
            errorProvider1.SetError(textBox, "");
            return true;
        }

        private void TextBox_Validating(object sender, CancelEventArgs e)
        {
            // Cancelling keeps the focus in the empty box until it is filled.
            e.Cancel = !CheckNotEmpty((TextBox)sender);
        }

        /// <summary>
        /// Runs only for OK: an empty required field or a failed save keeps the dialog open.
        /// </summary>
        private void frmTest_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (DialogResult != DialogResult.OK)
            {
                return;
            }

            // Commits the pending edit of the current row, so HasChanges and Update see the latest
            // values.
            testsBindingSource.EndEdit();

            foreach (TextBox textBox in _requiredTextBoxes)
            {
                if (!CheckNotEmpty(textBox))
                {
                    // Assumes the box's panel sits directly on a TabPage, so the tab holding the
                    // empty field is shown.
                    tabControl1.SelectedTab = (TabPage)textBox.Parent.Parent;
                    e.Cancel = true;
                    return;
                }
            }

            // With no changes nothing is written and Modified keeps its value, but the dialog
            // still closes as OK.
            if (benchStudioGpu2015DataSet.HasChanges())
            {
                try
                {
                    testsTableAdapter.Update(benchStudioGpu2015DataSet.Tests);
                    Modified = true;
                }
                catch (Exception ex)
                {
                    MessageBox.Show(this, ex.Message, "Bench Studio GPU 2015", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    // Keeps the dialog open with the edits in place so the user can retry or
                    // cancel.
                    e.Cancel = true;
                }
            }
        }

        private void gpuColorLabel_TextChanged(object sender, EventArgs e)
        {
            // Empty text, as from a null column, leaves the colors as they were.
            if (_gpuColorLabel.Text.Length > 0)
            {
                // FromHtml reads a string such as "#FF8000"; setting ForeColor to the same color
                // hides the hex text inside the swatch.
                _gpuColorLabel.BackColor = ColorTranslator.FromHtml(_gpuColorLabel.Text);
                _gpuColorLabel.ForeColor = _gpuColorLabel.BackColor;
            }
        }

        private void gpuColorLabel_Click(object sender, EventArgs e)
        {
            using (ColorDialog d = new ColorDialog())
            {
                // The dialog opens on the current swatch color.
                d.Color = _gpuColorLabel.BackColor;

                if (d.ShowDialog(this) == DialogResult.OK)
                {
                    ((DataRowView)testsBindingSource.Current)["GpuColor"] = "#" + d.Color.R.ToString("X2") + d.Color.G.ToString("X2") + d.Color.B.ToString("X2");
                    // The new value was written as "#RRGGBB", for example R=255, G=128, B=0 gives
                    // "#FF8000". EndEdit commits that edit to the current row.
                    testsBindingSource.EndEdit();
                }
            }
        }
    }
}
