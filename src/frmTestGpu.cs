/*
 * Edits one row of the TestGPUs table in a typed dataset whose bound controls are wired up through
 * a binding source. Before the dialog is shown, the caller runs LoadData to fetch an existing row
 * or AddData to create a new one. The user then edits that row in memory. Closing with OK writes
 * the changes through the table adapter and sets Modified, which the caller reads afterwards. The
 * Validating handlers keep required text filled and numeric boxes non-blank.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace BenchStudioGpu2015
{
    public partial class frmTestGpu : Form
    {
        /// <summary>
        /// Set to true only after a successful database update in the closing handler and never
        /// reset here, so it is meant to be read once the dialog has closed.
        /// </summary>
        public bool Modified { get; set; }

        public frmTestGpu()
        {
            InitializeComponent();
        }

        public bool LoadData(int idGpu)
        {
            try
            {
                // The adapter clears the table before filling, so afterwards the table holds only
                // rows matching idGpu.
                testGPUsTableAdapter.FillByIdGpu(benchStudioGpu2015DataSet.TestGPUs, idGpu);
                if (benchStudioGpu2015DataSet.TestGPUs.Rows.Count > 0)
                {
                    return true;
                }
                else
                {
                    // Zero rows means the id no longer exists, and the false result tells the
                    // caller not to open the editor.
                    MessageBox.Show(this, string.Format("Record id={0} not found. Maybe someone concurrent removed it.", idGpu), "Bench Studio GPU 2015", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return false;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(this, ex.Message, "Bench Studio GPU 2015", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }

        /// <summary>
        /// The row is added to the in-memory table only and reaches the database only when the
        /// dialog closes with OK.
        /// </summary>
        public bool AddData(int idGpu)
        {
            try
            {
                BenchStudioGpu2015DataSet.TestGPUsRow row = benchStudioGpu2015DataSet.TestGPUs.NewTestGPUsRow();
                row["IdGpu"] = idGpu;
                Color color = Global.GetRandomColor();
                // Formats the color as #RRGGBB. For example, R=255, G=8, B=0 gives "#FF0800", the
                // same form the color label's TextChanged handler parses back.
                row["GpuColor"] = "#" + color.R.ToString("X2") + color.G.ToString("X2") + color.B.ToString("X2");
                row["DateCreated"] = DateTime.Now;
                benchStudioGpu2015DataSet.TestGPUs.AddTestGPUsRow(row);
                return true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(this, ex.Message, "Bench Studio GPU 2015", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }

        /// <summary>
        /// Runs only for OK. Validation pushes pending control edits into the row and EndEdit then
        /// commits them so HasChanges sees them; a failed validation, SQL error or a record changed
        /// or removed meanwhile cancels the close so the user can correct and retry.
        /// </summary>
        private void frmGpu_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (DialogResult == DialogResult.OK)
            {
                if (this.ValidateChildren())
                {
                    testGPUsBindingSource.EndEdit();
                    if (benchStudioGpu2015DataSet.HasChanges())
                    {
                        try
                        {
                            testGPUsTableAdapter.Update(benchStudioGpu2015DataSet.TestGPUs);
                            Modified = true;
                        }
                        catch (Exception ex) when (ex is System.Data.SqlClient.SqlException || ex is System.Data.DBConcurrencyException)
                        {
                            MessageBox.Show(this, ex.Message, "Bench Studio GPU 2015", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            // Only SQL and concurrency errors are caught here, so any other
                            // exception escapes the closing handler.
                            e.Cancel = true;
                        }
                    }
                }
                else
                {
                    e.Cancel = true;
                }
            }
        }

        private void gpuColorLabel2_TextChanged(object sender, EventArgs e)
        {
            // Back and fore colors match so the hex text is hidden and the label shows only a
            // color swatch.
            gpuColorLabel2.BackColor = ColorTranslator.FromHtml(gpuColorLabel2.Text);
            gpuColorLabel2.ForeColor = ColorTranslator.FromHtml(gpuColorLabel2.Text);
        }

        private void gpuColorLabel2_Click(object sender, EventArgs e)
        {
            using (ColorDialog d = new ColorDialog())
            {
                // Opens the picker on the current swatch color.
                d.Color = gpuColorLabel2.BackColor;

                if (d.ShowDialog(this) == System.Windows.Forms.DialogResult.OK)
                {
                    // Setting Text raises TextChanged, which recolors the swatch, and EndEdit then
                    // commits the value to the row.
                    gpuColorLabel2.Text = "#" + d.Color.R.ToString("X2") + d.Color.G.ToString("X2") + d.Color.B.ToString("X2");
                    testGPUsBindingSource.EndEdit();
                }
            }
        }

        private void TextBox_Validating(object sender, CancelEventArgs e)
        {
            TextBox tb = (TextBox)sender;
            // Whitespace-only input counts as empty, and cancelling keeps focus here and makes
            // ValidateChildren fail, which blocks the OK close.
            if (string.IsNullOrEmpty(tb.Text.Trim()))
            {
                // The control's Tag supplies the field name for the message, for example "Gpu name
                // must not be empty".
                this.errorProvider1.SetError(tb, tb.Tag.ToString() + " must not be empty");
                e.Cancel = true;
            }
            else
            {
                // An empty string removes the error icon once the field is filled.
                this.errorProvider1.SetError(tb, "");
            }
        }

        private void NumericUpDown_Validating(object sender, CancelEventArgs e)
        {
            // When the user clears the box, its text is refilled from the current Value so it
            // never stays blank.
            if (string.IsNullOrEmpty(((NumericUpDown)sender).Text))
                ((NumericUpDown)sender).Text = ((NumericUpDown)sender).Value.ToString();

            ((NumericUpDown)sender).Text = ((NumericUpDown)sender).Text;
        }
    }
}
