namespace BenchStudioGpu2015
{
    partial class frmNewProject
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.projectNameLabel = new System.Windows.Forms.Label();
            this.projectNameTextBox = new System.Windows.Forms.TextBox();
            this.projectNoteLabel = new System.Windows.Forms.Label();
            this.projectNoteTextBox = new System.Windows.Forms.TextBox();
            this.sceneNameLabel = new System.Windows.Forms.Label();
            this.sceneNameTextBox = new System.Windows.Forms.TextBox();
            this.sceneButton = new System.Windows.Forms.Button();
            this.projectDirectoryLabel = new System.Windows.Forms.Label();
            this.projectDirectoryTextBox = new System.Windows.Forms.TextBox();
            this.directoryButton = new System.Windows.Forms.Button();
            this.projectFileNameLabel = new System.Windows.Forms.Label();
            this.projectFileNameTextBox = new System.Windows.Forms.TextBox();
            this.bsxLabel = new System.Windows.Forms.Label();
            this.okButton = new System.Windows.Forms.Button();
            this.cancelButton = new System.Windows.Forms.Button();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.SuspendLayout();
            // 
            // projectNameLabel
            // 
            this.projectNameLabel.AutoSize = true;
            this.projectNameLabel.Location = new System.Drawing.Point(12, 18);
            this.projectNameLabel.Name = "projectNameLabel";
            this.projectNameLabel.Text = "Project name:";
            // 
            // projectNameTextBox
            // 
            this.projectNameTextBox.Location = new System.Drawing.Point(110, 15);
            this.projectNameTextBox.Name = "projectNameTextBox";
            this.projectNameTextBox.Size = new System.Drawing.Size(330, 20);
            this.projectNameTextBox.TabIndex = 0;
            this.projectNameTextBox.MaxLength = 100;
            this.projectNameTextBox.Tag = "Project name";
            this.projectNameTextBox.Validating += new System.ComponentModel.CancelEventHandler(this.TextBox_Validating);
            // 
            // projectNoteLabel
            // 
            this.projectNoteLabel.AutoSize = true;
            this.projectNoteLabel.Location = new System.Drawing.Point(12, 44);
            this.projectNoteLabel.Name = "projectNoteLabel";
            this.projectNoteLabel.Text = "Project note:";
            // 
            // projectNoteTextBox
            // 
            this.projectNoteTextBox.Location = new System.Drawing.Point(110, 41);
            this.projectNoteTextBox.Name = "projectNoteTextBox";
            this.projectNoteTextBox.Size = new System.Drawing.Size(330, 20);
            this.projectNoteTextBox.TabIndex = 2;
            this.projectNoteTextBox.MaxLength = 255;
            // 
            // sceneNameLabel
            // 
            this.sceneNameLabel.AutoSize = true;
            this.sceneNameLabel.Location = new System.Drawing.Point(12, 70);
            this.sceneNameLabel.Name = "sceneNameLabel";
            this.sceneNameLabel.Text = "Scene:";
            // 
            // sceneNameTextBox
            // 
            this.sceneNameTextBox.Location = new System.Drawing.Point(110, 67);
            this.sceneNameTextBox.Name = "sceneNameTextBox";
            this.sceneNameTextBox.Size = new System.Drawing.Size(300, 20);
            this.sceneNameTextBox.TabIndex = 4;
            this.sceneNameTextBox.MaxLength = 50;
            this.sceneNameTextBox.TextChanged += new System.EventHandler(this.sceneNameTextBox_TextChanged);
            // 
            // sceneButton
            // 
            this.sceneButton.CausesValidation = false;
            this.sceneButton.Location = new System.Drawing.Point(414, 66);
            this.sceneButton.Name = "sceneButton";
            this.sceneButton.Size = new System.Drawing.Size(26, 22);
            this.sceneButton.TabIndex = 5;
            this.sceneButton.Text = "...";
            this.sceneButton.UseVisualStyleBackColor = true;
            this.sceneButton.Click += new System.EventHandler(this.sceneButton_Click);
            // 
            // projectDirectoryLabel
            // 
            this.projectDirectoryLabel.AutoSize = true;
            this.projectDirectoryLabel.Location = new System.Drawing.Point(12, 96);
            this.projectDirectoryLabel.Name = "projectDirectoryLabel";
            this.projectDirectoryLabel.Text = "Project folder:";
            // 
            // projectDirectoryTextBox
            // 
            this.projectDirectoryTextBox.Location = new System.Drawing.Point(110, 93);
            this.projectDirectoryTextBox.Name = "projectDirectoryTextBox";
            this.projectDirectoryTextBox.Size = new System.Drawing.Size(300, 20);
            this.projectDirectoryTextBox.TabIndex = 6;
            this.projectDirectoryTextBox.Tag = "Project folder";
            this.projectDirectoryTextBox.Validating += new System.ComponentModel.CancelEventHandler(this.TextBox_Validating);
            // 
            // directoryButton
            // 
            this.directoryButton.CausesValidation = false;
            this.directoryButton.Location = new System.Drawing.Point(414, 92);
            this.directoryButton.Name = "directoryButton";
            this.directoryButton.Size = new System.Drawing.Size(26, 22);
            this.directoryButton.TabIndex = 7;
            this.directoryButton.Text = "...";
            this.directoryButton.UseVisualStyleBackColor = true;
            this.directoryButton.Click += new System.EventHandler(this.directoryButton_Click);
            // 
            // projectFileNameLabel
            // 
            this.projectFileNameLabel.AutoSize = true;
            this.projectFileNameLabel.Location = new System.Drawing.Point(12, 122);
            this.projectFileNameLabel.Name = "projectFileNameLabel";
            this.projectFileNameLabel.Text = "File name:";
            // 
            // projectFileNameTextBox
            // 
            this.projectFileNameTextBox.Location = new System.Drawing.Point(110, 119);
            this.projectFileNameTextBox.Name = "projectFileNameTextBox";
            this.projectFileNameTextBox.Size = new System.Drawing.Size(330, 20);
            this.projectFileNameTextBox.TabIndex = 8;
            this.projectFileNameTextBox.MaxLength = 100;
            this.projectFileNameTextBox.Tag = "File name";
            this.projectFileNameTextBox.Validating += new System.ComponentModel.CancelEventHandler(this.TextBox_Validating);
            // 
            // bsxLabel
            // 
            this.bsxLabel.AutoSize = true;
            this.bsxLabel.Location = new System.Drawing.Point(412, 122);
            this.bsxLabel.Name = "bsxLabel";
            this.bsxLabel.Text = ".bsx";
            // 
            // okButton
            // 
            this.okButton.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.okButton.Location = new System.Drawing.Point(284, 156);
            this.okButton.Name = "okButton";
            this.okButton.Size = new System.Drawing.Size(75, 23);
            this.okButton.TabIndex = 20;
            this.okButton.Text = "OK";
            this.okButton.UseVisualStyleBackColor = true;
            // 
            // cancelButton
            // 
            this.cancelButton.CausesValidation = false;
            this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancelButton.Location = new System.Drawing.Point(365, 156);
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.Size = new System.Drawing.Size(75, 23);
            this.cancelButton.TabIndex = 21;
            this.cancelButton.Text = "Cancel";
            this.cancelButton.UseVisualStyleBackColor = true;
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // frmNewProject
            // 
            this.AcceptButton = this.okButton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cancelButton;
            this.ClientSize = new System.Drawing.Size(464, 191);
            this.Controls.Add(this.projectNameLabel);
            this.Controls.Add(this.projectNameTextBox);
            this.Controls.Add(this.projectNoteLabel);
            this.Controls.Add(this.projectNoteTextBox);
            this.Controls.Add(this.sceneNameLabel);
            this.Controls.Add(this.sceneNameTextBox);
            this.Controls.Add(this.sceneButton);
            this.Controls.Add(this.projectDirectoryLabel);
            this.Controls.Add(this.projectDirectoryTextBox);
            this.Controls.Add(this.directoryButton);
            this.Controls.Add(this.projectFileNameLabel);
            this.Controls.Add(this.projectFileNameTextBox);
            this.Controls.Add(this.bsxLabel);
            this.Controls.Add(this.okButton);
            this.Controls.Add(this.cancelButton);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmNewProject";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "New Project";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmNewProject_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label projectNameLabel;
        public System.Windows.Forms.TextBox projectNameTextBox;
        private System.Windows.Forms.Label projectNoteLabel;
        public System.Windows.Forms.TextBox projectNoteTextBox;
        private System.Windows.Forms.Label sceneNameLabel;
        public System.Windows.Forms.TextBox sceneNameTextBox;
        private System.Windows.Forms.Button sceneButton;
        private System.Windows.Forms.Label projectDirectoryLabel;
        public System.Windows.Forms.TextBox projectDirectoryTextBox;
        private System.Windows.Forms.Button directoryButton;
        private System.Windows.Forms.Label projectFileNameLabel;
        public System.Windows.Forms.TextBox projectFileNameTextBox;
        private System.Windows.Forms.Label bsxLabel;
        private System.Windows.Forms.Button okButton;
        private System.Windows.Forms.Button cancelButton;
        private System.Windows.Forms.ErrorProvider errorProvider1;
    }
}
