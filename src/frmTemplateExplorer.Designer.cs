namespace BenchStudioGpu2015
{
  partial class frmTemplateExplorer
  {
    private System.ComponentModel.IContainer components = null;
    private System.Windows.Forms.ListView templatesListView;
    private System.Windows.Forms.ColumnHeader nameColumnHeader;
    private System.Windows.Forms.ColumnHeader dateColumnHeader;
    private System.Windows.Forms.Label nameLabel;
    private System.Windows.Forms.TextBox nameTextBox;
    private System.Windows.Forms.Button okButton;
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
      this.templatesListView = new System.Windows.Forms.ListView();
      this.nameColumnHeader = new System.Windows.Forms.ColumnHeader();
      this.dateColumnHeader = new System.Windows.Forms.ColumnHeader();
      this.nameLabel = new System.Windows.Forms.Label();
      this.nameTextBox = new System.Windows.Forms.TextBox();
      this.okButton = new System.Windows.Forms.Button();
      this.cancelButton = new System.Windows.Forms.Button();
      this.SuspendLayout();
      // 
      // templatesListView
      // 
      this.templatesListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.nameColumnHeader,
            this.dateColumnHeader});
      this.templatesListView.FullRowSelect = true;
      this.templatesListView.HideSelection = false;
      this.templatesListView.Location = new System.Drawing.Point(12, 12);
      this.templatesListView.MultiSelect = false;
      this.templatesListView.Name = "templatesListView";
      this.templatesListView.Size = new System.Drawing.Size(400, 220);
      this.templatesListView.TabIndex = 0;
      this.templatesListView.UseCompatibleStateImageBehavior = false;
      this.templatesListView.View = System.Windows.Forms.View.Details;
      this.templatesListView.SelectedIndexChanged += new System.EventHandler(this.templatesListView_SelectedIndexChanged);
      this.templatesListView.DoubleClick += new System.EventHandler(this.templatesListView_DoubleClick);
      // 
      // nameColumnHeader
      // 
      this.nameColumnHeader.Text = "Template";
      this.nameColumnHeader.Width = 240;
      // 
      // dateColumnHeader
      // 
      this.dateColumnHeader.Text = "Created";
      this.dateColumnHeader.Width = 140;
      // 
      // nameLabel
      // 
      this.nameLabel.AutoSize = true;
      this.nameLabel.Location = new System.Drawing.Point(12, 245);
      this.nameLabel.Name = "nameLabel";
      this.nameLabel.Size = new System.Drawing.Size(38, 13);
      this.nameLabel.TabIndex = 1;
      this.nameLabel.Text = "Name:";
      this.nameLabel.Visible = false;
      // 
      // nameTextBox
      // 
      this.nameTextBox.Location = new System.Drawing.Point(60, 242);
      this.nameTextBox.MaxLength = 50;
      this.nameTextBox.Name = "nameTextBox";
      this.nameTextBox.Size = new System.Drawing.Size(352, 20);
      this.nameTextBox.TabIndex = 2;
      this.nameTextBox.Visible = false;
      // 
      // okButton
      // 
      this.okButton.DialogResult = System.Windows.Forms.DialogResult.OK;
      this.okButton.Location = new System.Drawing.Point(256, 275);
      this.okButton.Name = "okButton";
      this.okButton.Size = new System.Drawing.Size(75, 23);
      this.okButton.TabIndex = 3;
      this.okButton.Text = "Load";
      this.okButton.UseVisualStyleBackColor = true;
      // 
      // cancelButton
      // 
      this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
      this.cancelButton.Location = new System.Drawing.Point(337, 275);
      this.cancelButton.Name = "cancelButton";
      this.cancelButton.Size = new System.Drawing.Size(75, 23);
      this.cancelButton.TabIndex = 4;
      this.cancelButton.Text = "Cancel";
      this.cancelButton.UseVisualStyleBackColor = true;
      // 
      // frmTemplateExplorer
      // 
      this.AcceptButton = this.okButton;
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.CancelButton = this.cancelButton;
      this.ClientSize = new System.Drawing.Size(424, 310);
      this.Controls.Add(this.templatesListView);
      this.Controls.Add(this.nameLabel);
      this.Controls.Add(this.nameTextBox);
      this.Controls.Add(this.okButton);
      this.Controls.Add(this.cancelButton);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = "frmTemplateExplorer";
      this.ShowIcon = false;
      this.ShowInTaskbar = false;
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
      this.Text = "Load Global Template";
      this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmTemplateExplorer_FormClosing);
      this.ResumeLayout(false);
      this.PerformLayout();
    }
  }
}
