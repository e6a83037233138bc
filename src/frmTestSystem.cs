/*
 * Edits a single TestSystems row in a dialog. The caller first calls LoadData for an existing row
 * or AddData for a new one, then shows the form, and the bound controls edit that row through the
 * binding source. Closing with OK validates the controls, commits the edits and writes any changes
 * through the table adapter. Modified becomes true only after a successful write.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace BenchStudioGpu2015
{
  public partial class frmTestSystem : Form
  {
    public frmTestSystem()
    {
      InitializeComponent();
    }

    public bool Modified { get; set; }

    /// <summary>
    /// The adapter clears the table before filling, so after the fill the table holds only the rows
    /// matching idSystem. An empty result shows a warning and returns false. Any exception shows
    /// its message and also returns false.
    /// </summary>
    public bool LoadData(int idSystem)
    {
      try
      {
        testSystemsTableAdapter.FillByIdSystem(
            benchStudioGpu2015DataSet.TestSystems, idSystem);
        if (benchStudioGpu2015DataSet.TestSystems.Rows.Count > 0) return true;
        MessageBox.Show(this, 
            string.Format("Record id={0} not found. Maybe someone concurrent removed it.",
            idSystem),"Bench Studio GPU 2015", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        return false;
      }
      catch (Exception ex)
      {
        MessageBox.Show(this, ex.Message,
            "Bench Studio GPU 2015", MessageBoxButtons.OK, MessageBoxIcon.Error);
        return false;
      }
    }

    /// <summary>
    /// The new row gets only the caller's id and the current time. It reaches the database only
    /// when the form closes with OK.
    /// </summary>
    public bool AddData(int idSystem)
    {
      try
      {
        BenchStudioGpu2015DataSet.TestSystemsRow newRow =
            benchStudioGpu2015DataSet.TestSystems.NewTestSystemsRow();
        newRow["IdSystem"] = idSystem;
        newRow["DateCreated"] = DateTime.Now;
        benchStudioGpu2015DataSet.TestSystems.AddTestSystemsRow(newRow);
        return true;
      }
      catch (Exception ex)
      {
        MessageBox.Show(this, ex.Message, "Bench Studio GPU 2015",
            MessageBoxButtons.OK, MessageBoxIcon.Error);
        return false;
      }
    }

    private void frmTestSystem_FormClosing(object sender, FormClosingEventArgs e)
    {
      // Any other result closes without saving. The Cancel button skips validation, so it can
      // close the form even while fields are invalid.
      if (DialogResult == DialogResult.OK)
      {
        // Validation pushes pending control edits into the row; EndEdit then commits them, so
        // HasChanges and Update see them.
        if (ValidateChildren())
        {
          testSystemsBindingSource.EndEdit();
          if (benchStudioGpu2015DataSet.HasChanges())
          {
            try
            {
              testSystemsTableAdapter.Update(benchStudioGpu2015DataSet.TestSystems);
              Modified = true;
            }
            catch (Exception ex) when (ex is System.Data.SqlClient.SqlException || ex is System.Data.DBConcurrencyException)
            {
              MessageBox.Show(this, ex.Message, "Bench Studio GPU 2015",
                  MessageBoxButtons.OK, MessageBoxIcon.Error);
              // Keeping the form open lets the user retry or cancel, and Modified stays false.
              e.Cancel = true;
            }          
          }
        }
        else
          e.Cancel = true;
      }
    }

    private void TextBox_Validating(object sender, CancelEventArgs e)
    {
      TextBox textBox = (TextBox)sender;
      // A text of only spaces counts as empty. Tag supplies the field name shown in the error
      // message.
      if (string.IsNullOrEmpty(textBox.Text.Trim()))
      {
        errorProvider1.SetError(textBox, textBox.Tag.ToString() + " must not be empty");
        e.Cancel = true;
        return;
      }
      errorProvider1.SetError(textBox, "");
    }

    private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
    {
      cpuNameTextBox.CausesValidation = true;
    }

    private void NumericUpDown_Validating(object sender, CancelEventArgs e)
    {
      NumericUpDown numericUpDown = (NumericUpDown)sender;
      // An emptied box is refilled from Value, so the bound field never receives empty text.
      if (string.IsNullOrEmpty(numericUpDown.Text))
        numericUpDown.Text = numericUpDown.Value.ToString();
      numericUpDown.Text = numericUpDown.Text;
    }
  }
}
