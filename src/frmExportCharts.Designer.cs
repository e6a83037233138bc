namespace BenchStudioGpu2015
{
  partial class frmExportCharts
  {
    private System.ComponentModel.IContainer components = null;
    private System.Windows.Forms.Label formatLabel;
    private System.Windows.Forms.Label widthLabel;
    private System.Windows.Forms.Label heightLabel;
    private System.Windows.Forms.ComboBox imageFormatsComboBox;
    private System.Windows.Forms.NumericUpDown imageWidthNumericUpDown;
    private System.Windows.Forms.NumericUpDown imageHeightNumericUpDown;
    private System.Windows.Forms.ProgressBar progressBar1;
    private System.Windows.Forms.Button exportButton;
    private System.Windows.Forms.Button cancelButton;

    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
      this.formatLabel = new System.Windows.Forms.Label();
      this.widthLabel = new System.Windows.Forms.Label();
      this.heightLabel = new System.Windows.Forms.Label();
      this.imageFormatsComboBox = new System.Windows.Forms.ComboBox();
      this.imageWidthNumericUpDown = new System.Windows.Forms.NumericUpDown();
      this.imageHeightNumericUpDown = new System.Windows.Forms.NumericUpDown();
      this.progressBar1 = new System.Windows.Forms.ProgressBar();
      this.exportButton = new System.Windows.Forms.Button();
      this.cancelButton = new System.Windows.Forms.Button();
      ((System.ComponentModel.ISupportInitialize)(this.imageWidthNumericUpDown)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.imageHeightNumericUpDown)).BeginInit();
      this.SuspendLayout();
      // 
      // formatLabel
      // 
      this.formatLabel.AutoSize = true;
      this.formatLabel.Location = new System.Drawing.Point(12, 18);
      this.formatLabel.Name = "formatLabel";
      this.formatLabel.Text = "Image format:";
      // 
      // widthLabel
      // 
      this.widthLabel.AutoSize = true;
      this.widthLabel.Location = new System.Drawing.Point(12, 50);
      this.widthLabel.Name = "widthLabel";
      this.widthLabel.Text = "Image resolution width:";
      // 
      // heightLabel
      // 
      this.heightLabel.AutoSize = true;
      this.heightLabel.Location = new System.Drawing.Point(12, 82);
      this.heightLabel.Name = "heightLabel";
      this.heightLabel.Text = "Image resolution height:";
      // 
      // imageFormatsComboBox
      // 
      this.imageFormatsComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.imageFormatsComboBox.Location = new System.Drawing.Point(150, 15);
      this.imageFormatsComboBox.Name = "imageFormatsComboBox";
      this.imageFormatsComboBox.Size = new System.Drawing.Size(90, 21);
      this.imageFormatsComboBox.TabIndex = 0;
      // 
      // imageWidthNumericUpDown
      // 
      this.imageWidthNumericUpDown.Location = new System.Drawing.Point(150, 48);
      this.imageWidthNumericUpDown.Maximum = new decimal(new int[] { 10000, 0, 0, 0 });
      this.imageWidthNumericUpDown.Minimum = new decimal(new int[] { 300, 0, 0, 0 });
      this.imageWidthNumericUpDown.Name = "imageWidthNumericUpDown";
      this.imageWidthNumericUpDown.Size = new System.Drawing.Size(90, 20);
      this.imageWidthNumericUpDown.TabIndex = 1;
      this.imageWidthNumericUpDown.Value = new decimal(new int[] { 300, 0, 0, 0 });
      // 
      // imageHeightNumericUpDown
      // 
      this.imageHeightNumericUpDown.Location = new System.Drawing.Point(150, 80);
      this.imageHeightNumericUpDown.Maximum = new decimal(new int[] { 10000, 0, 0, 0 });
      this.imageHeightNumericUpDown.Minimum = new decimal(new int[] { 300, 0, 0, 0 });
      this.imageHeightNumericUpDown.Name = "imageHeightNumericUpDown";
      this.imageHeightNumericUpDown.Size = new System.Drawing.Size(90, 20);
      this.imageHeightNumericUpDown.TabIndex = 2;
      this.imageHeightNumericUpDown.Value = new decimal(new int[] { 300, 0, 0, 0 });
      // 
      // progressBar1
      // 
      this.progressBar1.Location = new System.Drawing.Point(12, 115);
      this.progressBar1.Name = "progressBar1";
      this.progressBar1.Size = new System.Drawing.Size(310, 14);
      this.progressBar1.TabIndex = 3;
      // 
      // exportButton
      // 
      this.exportButton.Location = new System.Drawing.Point(166, 140);
      this.exportButton.Name = "exportButton";
      this.exportButton.Size = new System.Drawing.Size(75, 23);
      this.exportButton.TabIndex = 4;
      this.exportButton.Text = "Export";
      this.exportButton.UseVisualStyleBackColor = true;
      this.exportButton.Click += new System.EventHandler(this.exportButton_Click);
      // 
      // cancelButton
      // 
      this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
      this.cancelButton.Location = new System.Drawing.Point(247, 140);
      this.cancelButton.Name = "cancelButton";
      this.cancelButton.Size = new System.Drawing.Size(75, 23);
      this.cancelButton.TabIndex = 5;
      this.cancelButton.Text = "Close";
      this.cancelButton.UseVisualStyleBackColor = true;
      // 
      // frmExportCharts
      // 
      this.AcceptButton = this.exportButton;
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.CancelButton = this.cancelButton;
      this.ClientSize = new System.Drawing.Size(334, 175);
      this.Controls.Add(this.formatLabel);
      this.Controls.Add(this.widthLabel);
      this.Controls.Add(this.heightLabel);
      this.Controls.Add(this.imageFormatsComboBox);
      this.Controls.Add(this.imageWidthNumericUpDown);
      this.Controls.Add(this.imageHeightNumericUpDown);
      this.Controls.Add(this.progressBar1);
      this.Controls.Add(this.exportButton);
      this.Controls.Add(this.cancelButton);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = "frmExportCharts";
      this.ShowIcon = false;
      this.ShowInTaskbar = false;
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
      this.Text = "Export Charts";
      ((System.ComponentModel.ISupportInitialize)(this.imageWidthNumericUpDown)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.imageHeightNumericUpDown)).EndInit();
      this.ResumeLayout(false);
      this.PerformLayout();
    }
  }
}
