namespace BenchStudioGpu2015
{
    partial class frmGlobalScenes
    {
        private System.ComponentModel.IContainer components = null;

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
            this.components = new System.ComponentModel.Container();
            this.toolStrip = new System.Windows.Forms.ToolStrip();
            this.refreshToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.testScenesBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.benchStudioDataSet = new BenchStudioGpu2015.cz.quaneno.database.BenchStudioDataSet();
            this.testScenesDataGridView = new System.Windows.Forms.DataGridView();
            this.idSceneColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sceneNameColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sceneNoteColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sceneMainSettingsColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sceneResolutionColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sceneAAColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sceneAFColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sceneOtherSettingsColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sceneAPIColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.selectorPanel = new System.Windows.Forms.Panel();
            this.okButton = new System.Windows.Forms.Button();
            this.cancelButton = new System.Windows.Forms.Button();
            this.toolStrip.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.testScenesBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.benchStudioDataSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.testScenesDataGridView)).BeginInit();
            this.selectorPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // testScenesBindingSource
            // 
            this.testScenesBindingSource.DataMember = "TestScenes";
            this.testScenesBindingSource.DataSource = this.benchStudioDataSet;
            // 
            // toolStrip
            // 
            this.toolStrip.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.toolStrip.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.refreshToolStripButton});
            this.toolStrip.Name = "toolStrip";
            this.toolStrip.TabIndex = 1;
            // 
            // refreshToolStripButton
            // 
            this.refreshToolStripButton.Name = "refreshToolStripButton";
            this.refreshToolStripButton.Text = "Refresh";
            this.refreshToolStripButton.Click += new System.EventHandler(this.refreshToolStripButton_Click);
            // 
            // testScenesDataGridView
            // 
            this.testScenesDataGridView.AllowUserToAddRows = false;
            this.testScenesDataGridView.AllowUserToDeleteRows = false;
            this.testScenesDataGridView.AutoGenerateColumns = false;
            this.testScenesDataGridView.BackgroundColor = System.Drawing.SystemColors.ControlLight;
            this.testScenesDataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.idSceneColumn,
            this.sceneNameColumn,
            this.sceneNoteColumn,
            this.sceneMainSettingsColumn,
            this.sceneResolutionColumn,
            this.sceneAAColumn,
            this.sceneAFColumn,
            this.sceneOtherSettingsColumn,
            this.sceneAPIColumn});
            this.testScenesDataGridView.DataSource = this.testScenesBindingSource;
            this.testScenesDataGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.testScenesDataGridView.Name = "testScenesDataGridView";
            this.testScenesDataGridView.ReadOnly = true;
            this.testScenesDataGridView.RowHeadersWidth = 25;
            this.testScenesDataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.testScenesDataGridView.TabIndex = 0;
            this.idSceneColumn.DataPropertyName = "IdScene";
            this.idSceneColumn.HeaderText = "Id";
            this.idSceneColumn.Name = "idSceneColumn";
            this.idSceneColumn.ReadOnly = true;
            this.idSceneColumn.Width = 50;
            this.sceneNameColumn.DataPropertyName = "SceneName";
            this.sceneNameColumn.HeaderText = "Scene Name";
            this.sceneNameColumn.Name = "sceneNameColumn";
            this.sceneNameColumn.ReadOnly = true;
            this.sceneNameColumn.Width = 200;
            this.sceneNoteColumn.DataPropertyName = "SceneNote";
            this.sceneNoteColumn.HeaderText = "Note";
            this.sceneNoteColumn.Name = "sceneNoteColumn";
            this.sceneNoteColumn.ReadOnly = true;
            this.sceneNoteColumn.Width = 200;
            this.sceneMainSettingsColumn.DataPropertyName = "SceneMainSettings";
            this.sceneMainSettingsColumn.HeaderText = "Main Settings";
            this.sceneMainSettingsColumn.Name = "sceneMainSettingsColumn";
            this.sceneMainSettingsColumn.ReadOnly = true;
            this.sceneMainSettingsColumn.Width = 120;
            this.sceneResolutionColumn.DataPropertyName = "SceneResolution";
            this.sceneResolutionColumn.HeaderText = "Resolution";
            this.sceneResolutionColumn.Name = "sceneResolutionColumn";
            this.sceneResolutionColumn.ReadOnly = true;
            this.sceneResolutionColumn.Width = 80;
            this.sceneAAColumn.DataPropertyName = "SceneAA";
            this.sceneAAColumn.HeaderText = "AA";
            this.sceneAAColumn.Name = "sceneAAColumn";
            this.sceneAAColumn.ReadOnly = true;
            this.sceneAAColumn.Width = 80;
            this.sceneAFColumn.DataPropertyName = "SceneAF";
            this.sceneAFColumn.HeaderText = "AF";
            this.sceneAFColumn.Name = "sceneAFColumn";
            this.sceneAFColumn.ReadOnly = true;
            this.sceneAFColumn.Width = 80;
            this.sceneOtherSettingsColumn.DataPropertyName = "SceneOtherSettings";
            this.sceneOtherSettingsColumn.HeaderText = "Other Settings";
            this.sceneOtherSettingsColumn.Name = "sceneOtherSettingsColumn";
            this.sceneOtherSettingsColumn.ReadOnly = true;
            this.sceneOtherSettingsColumn.Width = 150;
            this.sceneAPIColumn.DataPropertyName = "SceneAPI";
            this.sceneAPIColumn.HeaderText = "API";
            this.sceneAPIColumn.Name = "sceneAPIColumn";
            this.sceneAPIColumn.ReadOnly = true;
            this.sceneAPIColumn.Width = 80;
            // 
            // selectorPanel
            // 
            this.selectorPanel.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.selectorPanel.Controls.Add(this.okButton);
            this.selectorPanel.Controls.Add(this.cancelButton);
            this.selectorPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.selectorPanel.Name = "selectorPanel";
            this.selectorPanel.Size = new System.Drawing.Size(934, 39);
            this.selectorPanel.TabIndex = 2;
            this.selectorPanel.Visible = false;
            // 
            // okButton
            // 
            this.okButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.okButton.Enabled = false;
            this.okButton.Location = new System.Drawing.Point(754, 9);
            this.okButton.Name = "okButton";
            this.okButton.Size = new System.Drawing.Size(75, 23);
            this.okButton.TabIndex = 1;
            this.okButton.Text = "Select";
            this.okButton.Click += new System.EventHandler(this.okButton_Click);
            // 
            // cancelButton
            // 
            this.cancelButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancelButton.Location = new System.Drawing.Point(839, 9);
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.Size = new System.Drawing.Size(75, 23);
            this.cancelButton.TabIndex = 2;
            this.cancelButton.Text = "Cancel";
            // 
            // frmGlobalScenes
            // 
            this.ClientSize = new System.Drawing.Size(934, 461);
            this.Controls.Add(this.testScenesDataGridView);
            this.Controls.Add(this.selectorPanel);
            this.Controls.Add(this.toolStrip);
            this.Name = "frmGlobalScenes";
            this.ShowHint = WeifenLuo.WinFormsUI.Docking.DockState.Document;
            this.TabText = "Public Test Scenes";
            this.Text = "Public Test Scenes";
            this.toolStrip.ResumeLayout(false);
            this.toolStrip.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.testScenesBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.benchStudioDataSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.testScenesDataGridView)).EndInit();
            this.selectorPanel.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.ToolStrip toolStrip;
        private System.Windows.Forms.ToolStripButton refreshToolStripButton;
        private System.Windows.Forms.BindingSource testScenesBindingSource;
        private BenchStudioGpu2015.cz.quaneno.database.BenchStudioDataSet benchStudioDataSet;
        private System.Windows.Forms.DataGridView testScenesDataGridView;
        private System.Windows.Forms.DataGridViewTextBoxColumn idSceneColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn sceneNameColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn sceneNoteColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn sceneMainSettingsColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn sceneResolutionColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn sceneAAColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn sceneAFColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn sceneOtherSettingsColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn sceneAPIColumn;
        private System.Windows.Forms.Panel selectorPanel;
        private System.Windows.Forms.Button okButton;
        private System.Windows.Forms.Button cancelButton;
    }
}
