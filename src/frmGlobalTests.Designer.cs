namespace BenchStudioGpu2015
{
    partial class frmGlobalTests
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
            this.reportToolStripDropDownButton = new System.Windows.Forms.ToolStripDropDownButton();
            this.reasonToolStripTextBox = new System.Windows.Forms.ToolStripTextBox();
            this.sendReportToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.refreshToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
            this.ftrSceneToolStripDropDownButton = new System.Windows.Forms.ToolStripDropDownButton();
            this.selectTestSceneToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.removeTestSceneToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripLabel2 = new System.Windows.Forms.ToolStripLabel();
            this.searchGpuNameToolStripTextBox = new System.Windows.Forms.ToolStripTextBox();
            this.toolStripLabel3 = new System.Windows.Forms.ToolStripLabel();
            this.searchCpuNameToolStripTextBox = new System.Windows.Forms.ToolStripTextBox();
            this.searchToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.testsBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.benchStudioDataSet = new BenchStudioGpu2015.cz.quaneno.database.BenchStudioDataSet();
            this.testsDataGridView = new System.Windows.Forms.DataGridView();
            this.idTestColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.testNameColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sceneNameColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sceneResolutionColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gpuNameColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gpuDriverColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cpuNameColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.osVersionColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.averageFpsColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.minFpsColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.maxFpsColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.averageColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.variabilityColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.stutteringColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.testerNameColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.testDateColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.addTestToProjectToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.refreshToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.limitLabel = new System.Windows.Forms.Label();
            this.selectorPanel = new System.Windows.Forms.Panel();
            this.okButton = new System.Windows.Forms.Button();
            this.cancelButton = new System.Windows.Forms.Button();
            this.toolStrip.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.testsBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.benchStudioDataSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.testsDataGridView)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            this.selectorPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // testsBindingSource
            // 
            this.testsBindingSource.DataMember = "Tests";
            this.testsBindingSource.DataSource = this.benchStudioDataSet;
            // 
            // toolStrip
            // 
            this.toolStrip.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.toolStrip.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.reportToolStripDropDownButton,
            this.toolStripSeparator1,
            this.refreshToolStripButton,
            this.toolStripLabel1,
            this.ftrSceneToolStripDropDownButton,
            this.toolStripLabel2,
            this.searchGpuNameToolStripTextBox,
            this.toolStripLabel3,
            this.searchCpuNameToolStripTextBox,
            this.searchToolStripButton});
            this.toolStrip.Name = "toolStrip";
            this.toolStrip.TabIndex = 1;
            // 
            // reportToolStripDropDownButton
            // 
            this.reportToolStripDropDownButton.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.reasonToolStripTextBox,
            this.sendReportToolStripMenuItem});
            this.reportToolStripDropDownButton.Enabled = false;
            this.reportToolStripDropDownButton.Name = "reportToolStripDropDownButton";
            this.reportToolStripDropDownButton.Text = "Report Fake Test";
            // 
            // reasonToolStripTextBox
            // 
            this.reasonToolStripTextBox.MaxLength = 255;
            this.reasonToolStripTextBox.Name = "reasonToolStripTextBox";
            this.reasonToolStripTextBox.Size = new System.Drawing.Size(300, 23);
            this.reasonToolStripTextBox.ToolTipText = "Reason";
            this.reasonToolStripTextBox.TextChanged += new System.EventHandler(this.reasonToolStripTextBox_TextChanged);
            // 
            // sendReportToolStripMenuItem
            // 
            this.sendReportToolStripMenuItem.Name = "sendReportToolStripMenuItem";
            this.sendReportToolStripMenuItem.Text = "Send Report";
            this.sendReportToolStripMenuItem.Click += new System.EventHandler(this.sendReportToolStripMenuItem_Click);
            this.sendReportToolStripMenuItem.Enabled = false;
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            // 
            // refreshToolStripButton
            // 
            this.refreshToolStripButton.Name = "refreshToolStripButton";
            this.refreshToolStripButton.Text = "Refresh";
            this.refreshToolStripButton.Click += new System.EventHandler(this.refreshToolStripButton_Click);
            // 
            // toolStripLabel1
            // 
            this.toolStripLabel1.Name = "toolStripLabel1";
            this.toolStripLabel1.Text = "Scene:";
            // 
            // ftrSceneToolStripDropDownButton
            // 
            this.ftrSceneToolStripDropDownButton.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.selectTestSceneToolStripMenuItem,
            this.removeTestSceneToolStripMenuItem});
            this.ftrSceneToolStripDropDownButton.Name = "ftrSceneToolStripDropDownButton";
            this.ftrSceneToolStripDropDownButton.TextChanged += new System.EventHandler(this.ftrSceneToolStripDropDownButton_TextChanged);
            // 
            // selectTestSceneToolStripMenuItem
            // 
            this.selectTestSceneToolStripMenuItem.Name = "selectTestSceneToolStripMenuItem";
            this.selectTestSceneToolStripMenuItem.Text = "Select Test Scene";
            this.selectTestSceneToolStripMenuItem.Click += new System.EventHandler(this.selectTestSceneToolStripMenuItem_Click);
            // 
            // removeTestSceneToolStripMenuItem
            // 
            this.removeTestSceneToolStripMenuItem.Name = "removeTestSceneToolStripMenuItem";
            this.removeTestSceneToolStripMenuItem.Text = "Remove Test Scene";
            this.removeTestSceneToolStripMenuItem.Click += new System.EventHandler(this.removeTestSceneToolStripMenuItem_Click);
            // 
            // toolStripLabel2
            // 
            this.toolStripLabel2.Name = "toolStripLabel2";
            this.toolStripLabel2.Text = "GPU Name:";
            // 
            // searchGpuNameToolStripTextBox
            // 
            this.searchGpuNameToolStripTextBox.Name = "searchGpuNameToolStripTextBox";
            this.searchGpuNameToolStripTextBox.Size = new System.Drawing.Size(120, 25);
            this.searchGpuNameToolStripTextBox.TextBox.MinimumSize = new System.Drawing.Size(120, 0);
            this.searchGpuNameToolStripTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.searchParamToolStripTextBox_KeyPress);
            // 
            // toolStripLabel3
            // 
            this.toolStripLabel3.Name = "toolStripLabel3";
            this.toolStripLabel3.Text = "CPU Name:";
            // 
            // searchCpuNameToolStripTextBox
            // 
            this.searchCpuNameToolStripTextBox.Name = "searchCpuNameToolStripTextBox";
            this.searchCpuNameToolStripTextBox.Size = new System.Drawing.Size(120, 25);
            this.searchCpuNameToolStripTextBox.TextBox.MinimumSize = new System.Drawing.Size(120, 0);
            this.searchCpuNameToolStripTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.searchParamToolStripTextBox_KeyPress);
            // 
            // searchToolStripButton
            // 
            this.searchToolStripButton.Name = "searchToolStripButton";
            this.searchToolStripButton.Text = "Search";
            this.searchToolStripButton.Click += new System.EventHandler(this.refreshToolStripButton_Click);
            // 
            // testsDataGridView
            // 
            this.testsDataGridView.AllowUserToAddRows = false;
            this.testsDataGridView.AllowUserToDeleteRows = false;
            this.testsDataGridView.AutoGenerateColumns = false;
            this.testsDataGridView.BackgroundColor = System.Drawing.SystemColors.ControlLight;
            this.testsDataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.idTestColumn,
            this.testNameColumn,
            this.sceneNameColumn,
            this.sceneResolutionColumn,
            this.gpuNameColumn,
            this.gpuDriverColumn,
            this.cpuNameColumn,
            this.osVersionColumn,
            this.averageFpsColumn,
            this.minFpsColumn,
            this.maxFpsColumn,
            this.averageColumn,
            this.variabilityColumn,
            this.stutteringColumn,
            this.testerNameColumn,
            this.testDateColumn});
            this.testsDataGridView.DataSource = this.testsBindingSource;
            this.testsDataGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.testsDataGridView.Name = "testsDataGridView";
            this.testsDataGridView.ReadOnly = true;
            this.testsDataGridView.RowHeadersWidth = 25;
            this.testsDataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.testsDataGridView.TabIndex = 0;
            this.testsDataGridView.ContextMenuStrip = this.contextMenuStrip1;
            this.idTestColumn.DataPropertyName = "IdTest";
            this.idTestColumn.HeaderText = "Id";
            this.idTestColumn.Name = "idTestColumn";
            this.idTestColumn.ReadOnly = true;
            this.idTestColumn.Width = 50;
            this.testNameColumn.DataPropertyName = "TestName";
            this.testNameColumn.HeaderText = "Test Name";
            this.testNameColumn.Name = "testNameColumn";
            this.testNameColumn.ReadOnly = true;
            this.testNameColumn.Width = 150;
            this.sceneNameColumn.DataPropertyName = "SceneName";
            this.sceneNameColumn.HeaderText = "Scene Name";
            this.sceneNameColumn.Name = "sceneNameColumn";
            this.sceneNameColumn.ReadOnly = true;
            this.sceneNameColumn.Width = 150;
            this.sceneResolutionColumn.DataPropertyName = "SceneResolution";
            this.sceneResolutionColumn.HeaderText = "Resolution";
            this.sceneResolutionColumn.Name = "sceneResolutionColumn";
            this.sceneResolutionColumn.ReadOnly = true;
            this.sceneResolutionColumn.Width = 80;
            this.gpuNameColumn.DataPropertyName = "GpuName";
            this.gpuNameColumn.HeaderText = "GPU Name";
            this.gpuNameColumn.Name = "gpuNameColumn";
            this.gpuNameColumn.ReadOnly = true;
            this.gpuNameColumn.Width = 150;
            this.gpuDriverColumn.DataPropertyName = "GpuDriver";
            this.gpuDriverColumn.HeaderText = "GPU Driver";
            this.gpuDriverColumn.Name = "gpuDriverColumn";
            this.gpuDriverColumn.ReadOnly = true;
            this.gpuDriverColumn.Width = 80;
            this.cpuNameColumn.DataPropertyName = "CpuName";
            this.cpuNameColumn.HeaderText = "CPU Name";
            this.cpuNameColumn.Name = "cpuNameColumn";
            this.cpuNameColumn.ReadOnly = true;
            this.cpuNameColumn.Width = 150;
            this.osVersionColumn.DataPropertyName = "OsVersion";
            this.osVersionColumn.HeaderText = "OS";
            this.osVersionColumn.Name = "osVersionColumn";
            this.osVersionColumn.ReadOnly = true;
            this.osVersionColumn.Width = 80;
            this.averageFpsColumn.DataPropertyName = "AverageFps";
            this.averageFpsColumn.HeaderText = "Avg FPS";
            this.averageFpsColumn.Name = "averageFpsColumn";
            this.averageFpsColumn.ReadOnly = true;
            this.averageFpsColumn.Width = 60;
            this.minFpsColumn.DataPropertyName = "MinFps";
            this.minFpsColumn.HeaderText = "Min FPS";
            this.minFpsColumn.Name = "minFpsColumn";
            this.minFpsColumn.ReadOnly = true;
            this.minFpsColumn.Width = 60;
            this.maxFpsColumn.DataPropertyName = "MaxFps";
            this.maxFpsColumn.HeaderText = "Max FPS";
            this.maxFpsColumn.Name = "maxFpsColumn";
            this.maxFpsColumn.ReadOnly = true;
            this.maxFpsColumn.Width = 60;
            this.averageColumn.DataPropertyName = "Average";
            this.averageColumn.HeaderText = "Average (ms)";
            this.averageColumn.Name = "averageColumn";
            this.averageColumn.ReadOnly = true;
            this.averageColumn.Width = 80;
            this.variabilityColumn.DataPropertyName = "Variability";
            this.variabilityColumn.HeaderText = "Variability (ms)";
            this.variabilityColumn.Name = "variabilityColumn";
            this.variabilityColumn.ReadOnly = true;
            this.variabilityColumn.Width = 80;
            this.stutteringColumn.DataPropertyName = "Stuttering";
            this.stutteringColumn.HeaderText = "Stuttering (ms)";
            this.stutteringColumn.Name = "stutteringColumn";
            this.stutteringColumn.ReadOnly = true;
            this.stutteringColumn.Width = 80;
            this.testerNameColumn.DataPropertyName = "TesterName";
            this.testerNameColumn.HeaderText = "Tester";
            this.testerNameColumn.Name = "testerNameColumn";
            this.testerNameColumn.ReadOnly = true;
            this.testerNameColumn.Width = 100;
            this.testDateColumn.DataPropertyName = "TestDate";
            this.testDateColumn.HeaderText = "Test Date";
            this.testDateColumn.Name = "testDateColumn";
            this.testDateColumn.ReadOnly = true;
            this.testDateColumn.Width = 80;
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.addTestToProjectToolStripMenuItem,
            this.refreshToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuStrip1_Opening);
            // 
            // addTestToProjectToolStripMenuItem
            // 
            this.addTestToProjectToolStripMenuItem.Name = "addTestToProjectToolStripMenuItem";
            this.addTestToProjectToolStripMenuItem.Text = "Add Tests to Your Project";
            this.addTestToProjectToolStripMenuItem.Click += new System.EventHandler(this.addTestToProjectToolStripMenuItem_Click);
            // 
            // refreshToolStripMenuItem
            // 
            this.refreshToolStripMenuItem.Name = "refreshToolStripMenuItem";
            this.refreshToolStripMenuItem.Text = "Refresh";
            this.refreshToolStripMenuItem.Click += new System.EventHandler(this.refreshToolStripButton_Click);
            // 
            // limitLabel
            // 
            this.limitLabel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.limitLabel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.limitLabel.Dock = System.Windows.Forms.DockStyle.Top;
            this.limitLabel.Name = "limitLabel";
            this.limitLabel.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.limitLabel.Size = new System.Drawing.Size(976, 23);
            this.limitLabel.TabIndex = 3;
            this.limitLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.limitLabel.Visible = false;
            // 
            // selectorPanel
            // 
            this.selectorPanel.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.selectorPanel.Controls.Add(this.okButton);
            this.selectorPanel.Controls.Add(this.cancelButton);
            this.selectorPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.selectorPanel.Name = "selectorPanel";
            this.selectorPanel.Size = new System.Drawing.Size(976, 39);
            this.selectorPanel.TabIndex = 2;
            this.selectorPanel.Visible = false;
            // 
            // okButton
            // 
            this.okButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.okButton.Enabled = false;
            this.okButton.Location = new System.Drawing.Point(796, 9);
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
            this.cancelButton.Location = new System.Drawing.Point(881, 9);
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.Size = new System.Drawing.Size(75, 23);
            this.cancelButton.TabIndex = 2;
            this.cancelButton.Text = "Cancel";
            // 
            // frmGlobalTests
            // 
            this.ClientSize = new System.Drawing.Size(976, 472);
            this.Controls.Add(this.testsDataGridView);
            this.Controls.Add(this.selectorPanel);
            this.Controls.Add(this.limitLabel);
            this.Controls.Add(this.toolStrip);
            this.Name = "frmGlobalTests";
            this.ShowHint = WeifenLuo.WinFormsUI.Docking.DockState.Document;
            this.TabText = "Public Tests";
            this.Text = "Public Tests";
            this.Shown += new System.EventHandler(this.frmGlobalTests_Shown);
            this.toolStrip.ResumeLayout(false);
            this.toolStrip.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.testsBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.benchStudioDataSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.testsDataGridView)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            this.selectorPanel.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.ToolStrip toolStrip;
        private System.Windows.Forms.ToolStripDropDownButton reportToolStripDropDownButton;
        private System.Windows.Forms.ToolStripTextBox reasonToolStripTextBox;
        private System.Windows.Forms.ToolStripMenuItem sendReportToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton refreshToolStripButton;
        private System.Windows.Forms.ToolStripLabel toolStripLabel1;
        private System.Windows.Forms.ToolStripDropDownButton ftrSceneToolStripDropDownButton;
        private System.Windows.Forms.ToolStripMenuItem selectTestSceneToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem removeTestSceneToolStripMenuItem;
        private System.Windows.Forms.ToolStripLabel toolStripLabel2;
        private System.Windows.Forms.ToolStripTextBox searchGpuNameToolStripTextBox;
        private System.Windows.Forms.ToolStripLabel toolStripLabel3;
        private System.Windows.Forms.ToolStripTextBox searchCpuNameToolStripTextBox;
        private System.Windows.Forms.ToolStripButton searchToolStripButton;
        private System.Windows.Forms.BindingSource testsBindingSource;
        private BenchStudioGpu2015.cz.quaneno.database.BenchStudioDataSet benchStudioDataSet;
        private System.Windows.Forms.DataGridView testsDataGridView;
        private System.Windows.Forms.DataGridViewTextBoxColumn idTestColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn testNameColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn sceneNameColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn sceneResolutionColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn gpuNameColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn gpuDriverColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn cpuNameColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn osVersionColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn averageFpsColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn minFpsColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn maxFpsColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn averageColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn variabilityColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn stutteringColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn testerNameColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn testDateColumn;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem addTestToProjectToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem refreshToolStripMenuItem;
        private System.Windows.Forms.Label limitLabel;
        private System.Windows.Forms.Panel selectorPanel;
        private System.Windows.Forms.Button okButton;
        private System.Windows.Forms.Button cancelButton;
    }
}
