/*
 * Lets the user pick an image format and pixel size, prefilled from saved settings, and hands them
 * to ExportCharts, which reports progress on this dialog's bar before the dialog closes with OK.
 */
using System;
using System.Drawing.Imaging;
using System.Windows.Forms;
using BenchStudioGpu2015.Properties;

namespace BenchStudioGpu2015
{
  public partial class frmExportCharts : Form
  {
    public frmExportCharts()
    {
      InitializeComponent();

      foreach (ImageFormat format in Global.imgFormatList.Values)
        imageFormatsComboBox.Items.Add(format);

      // The combo holds the same ImageFormat objects as the list, so the saved format's entry
      // matches one of its items.
      imageFormatsComboBox.SelectedItem = Global.imgFormatList[Settings.Default.ExportImageType];
      // NumericUpDown throws if a saved size lies outside the control's Minimum..Maximum.
      imageWidthNumericUpDown.Value = Settings.Default.ExportImageWidth;
      imageHeightNumericUpDown.Value = Settings.Default.ExportImageHeight;

      // The trial keeps the format and size of the settings, as the options dialog does.
      imageFormatsComboBox.Enabled = !Global.IsTrial;
      imageWidthNumericUpDown.Enabled = !Global.IsTrial;
      imageHeightNumericUpDown.Enabled = !Global.IsTrial;
    }

    private void exportButton_Click(object sender, EventArgs e)
    {
      // Both buttons stay off so the export cannot be restarted or cancelled while Start runs.
      exportButton.Enabled = false;
      cancelButton.Enabled = false;
      progressBar1.Value = 0;

      ExportCharts exportCharts = new ExportCharts((ImageFormat)imageFormatsComboBox.SelectedItem,
          (int)imageWidthNumericUpDown.Value, (int)imageHeightNumericUpDown.Value);

      exportCharts.Start(progressBar1);

      DialogResult = DialogResult.OK;
    }
  }
}
