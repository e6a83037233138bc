namespace BenchStudioGpu2015
{
    partial class frmTestSystem
    {
        /// <summary>
        /// Variable nécessaire au concepteur.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

		private BenchStudioGpu2015DataSet benchStudioGpu2015DataSet;
		private System.Windows.Forms.BindingSource testSystemsBindingSource;
		private BenchStudioGpu2015DataSetTableAdapters.TestSystemsTableAdapter testSystemsTableAdapter;
		private BenchStudioGpu2015DataSetTableAdapters.TableAdapterManager tableAdapterManager;
		private System.Windows.Forms.TabControl tabControl1;
		private System.Windows.Forms.TabPage tabPage1;
		private System.Windows.Forms.TextBox idSystemTextBox;
		private System.Windows.Forms.TextBox systemNoteTextBox;
		private System.Windows.Forms.TextBox systemNameTextBox;
		private System.Windows.Forms.TextBox osVersionTextBox;
		private System.Windows.Forms.DateTimePicker dateCreatedDateTimePicker;
		private System.Windows.Forms.TabPage tabPage2;
		private System.Windows.Forms.TextBox powerSupplyTextBox;
		private System.Windows.Forms.NumericUpDown cpuClockNumericUpDown;
		private System.Windows.Forms.TextBox hardDrivesTextBox;
		private System.Windows.Forms.TextBox motherboardTextBox;
		private System.Windows.Forms.TextBox memoryNameTextBox;
		private System.Windows.Forms.NumericUpDown memorySizeNumericUpDown;
		private System.Windows.Forms.NumericUpDown memoryClockNumericUpDown;
		private System.Windows.Forms.Button cancelButton;
		private System.Windows.Forms.Button okButton;
		private System.Windows.Forms.ErrorProvider errorProvider1;
		private System.Windows.Forms.TextBox cpuNameTextBox;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing) {
		  if (disposing && (components != null)) {
			components.Dispose();
		  }
		  base.Dispose(disposing);
		}

		#region Code généré par le Concepteur Windows Form

        /// <summary>
        /// Méthode requise pour la prise en charge du concepteur - ne modifiez
        /// pas le contenu de cette méthode avec l'éditeur de code.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.benchStudioGpu2015DataSet = new BenchStudioGpu2015.BenchStudioGpu2015DataSet();
            this.testSystemsBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.testSystemsTableAdapter = new BenchStudioGpu2015.BenchStudioGpu2015DataSetTableAdapters.TestSystemsTableAdapter();
            this.tableAdapterManager = new BenchStudioGpu2015.BenchStudioGpu2015DataSetTableAdapters.TableAdapterManager();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.idSystemTextBox = new System.Windows.Forms.TextBox();
            this.systemNoteTextBox = new System.Windows.Forms.TextBox();
            this.systemNameTextBox = new System.Windows.Forms.TextBox();
            this.osVersionTextBox = new System.Windows.Forms.TextBox();
            this.dateCreatedDateTimePicker = new System.Windows.Forms.DateTimePicker();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.cpuNameTextBox = new System.Windows.Forms.TextBox();
            this.powerSupplyTextBox = new System.Windows.Forms.TextBox();
            this.cpuClockNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.hardDrivesTextBox = new System.Windows.Forms.TextBox();
            this.motherboardTextBox = new System.Windows.Forms.TextBox();
            this.memoryNameTextBox = new System.Windows.Forms.TextBox();
            this.memorySizeNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.memoryClockNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.cancelButton = new System.Windows.Forms.Button();
            this.okButton = new System.Windows.Forms.Button();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            System.Windows.Forms.Label systemNoteLabel = new System.Windows.Forms.Label();
            System.Windows.Forms.Label systemNameLabel = new System.Windows.Forms.Label();
            System.Windows.Forms.Label idSystemLabel = new System.Windows.Forms.Label();
            System.Windows.Forms.Label osVersionLabel = new System.Windows.Forms.Label();
            System.Windows.Forms.Label dateCreatedLabel = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label3 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label2 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label1 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label hardDrivesLabel = new System.Windows.Forms.Label();
            System.Windows.Forms.Label motherboardLabel = new System.Windows.Forms.Label();
            System.Windows.Forms.Label powerSupplyLabel = new System.Windows.Forms.Label();
            System.Windows.Forms.Label cpuNameLabel = new System.Windows.Forms.Label();
            System.Windows.Forms.Label cpuClockLabel = new System.Windows.Forms.Label();
            System.Windows.Forms.Label memoryNameLabel = new System.Windows.Forms.Label();
            System.Windows.Forms.Label memorySizeLabel = new System.Windows.Forms.Label();
            System.Windows.Forms.Label memoryClockLabel = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.benchStudioGpu2015DataSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.testSystemsBindingSource)).BeginInit();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cpuClockNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memorySizeNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoryClockNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.SuspendLayout();
            // 
            // systemNoteLabel
            // 
            systemNoteLabel.AutoSize = true;
            systemNoteLabel.Location = new System.Drawing.Point(18, 105);
            systemNoteLabel.Name = "systemNoteLabel";
            systemNoteLabel.Size = new System.Drawing.Size(70, 13);
            systemNoteLabel.TabIndex = 4;
            systemNoteLabel.Text = "System Note:";
            // 
            // systemNameLabel
            // 
            systemNameLabel.AutoSize = true;
            systemNameLabel.Location = new System.Drawing.Point(18, 72);
            systemNameLabel.Name = "systemNameLabel";
            systemNameLabel.Size = new System.Drawing.Size(73, 13);
            systemNameLabel.TabIndex = 2;
            systemNameLabel.Text = "System name:";
            // 
            // idSystemLabel
            // 
            idSystemLabel.AutoSize = true;
            idSystemLabel.Location = new System.Drawing.Point(18, 28);
            idSystemLabel.Name = "idSystemLabel";
            idSystemLabel.Size = new System.Drawing.Size(19, 13);
            idSystemLabel.TabIndex = 0;
            idSystemLabel.Text = "Id:";
            // 
            // osVersionLabel
            // 
            osVersionLabel.AutoSize = true;
            osVersionLabel.Location = new System.Drawing.Point(18, 180);
            osVersionLabel.Name = "osVersionLabel";
            osVersionLabel.Size = new System.Drawing.Size(91, 13);
            osVersionLabel.TabIndex = 22;
            osVersionLabel.Text = "Operating system:";
            // 
            // dateCreatedLabel
            // 
            dateCreatedLabel.AutoSize = true;
            dateCreatedLabel.Location = new System.Drawing.Point(18, 223);
            dateCreatedLabel.Name = "dateCreatedLabel";
            dateCreatedLabel.Size = new System.Drawing.Size(72, 13);
            dateCreatedLabel.TabIndex = 24;
            dateCreatedLabel.Text = "Date created:";
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Location = new System.Drawing.Point(241, 141);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(29, 13);
            label3.TabIndex = 23;
            label3.Text = "MHz";
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Location = new System.Drawing.Point(241, 113);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(22, 13);
            label2.TabIndex = 22;
            label2.Text = "GB";
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new System.Drawing.Point(241, 56);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(29, 13);
            label1.TabIndex = 21;
            label1.Text = "MHz";
            // 
            // hardDrivesLabel
            // 
            hardDrivesLabel.AutoSize = true;
            hardDrivesLabel.Location = new System.Drawing.Point(18, 196);
            hardDrivesLabel.Name = "hardDrivesLabel";
            hardDrivesLabel.Size = new System.Drawing.Size(64, 13);
            hardDrivesLabel.TabIndex = 18;
            hardDrivesLabel.Text = "Hard drives:";
            // 
            // motherboardLabel
            // 
            motherboardLabel.AutoSize = true;
            motherboardLabel.Location = new System.Drawing.Point(18, 168);
            motherboardLabel.Name = "motherboardLabel";
            motherboardLabel.Size = new System.Drawing.Size(70, 13);
            motherboardLabel.TabIndex = 10;
            motherboardLabel.Text = "Motherboard:";
            // 
            // powerSupplyLabel
            // 
            powerSupplyLabel.AutoSize = true;
            powerSupplyLabel.Location = new System.Drawing.Point(18, 224);
            powerSupplyLabel.Name = "powerSupplyLabel";
            powerSupplyLabel.Size = new System.Drawing.Size(73, 13);
            powerSupplyLabel.TabIndex = 20;
            powerSupplyLabel.Text = "Power supply:";
            // 
            // cpuNameLabel
            // 
            cpuNameLabel.AutoSize = true;
            cpuNameLabel.Location = new System.Drawing.Point(18, 28);
            cpuNameLabel.Name = "cpuNameLabel";
            cpuNameLabel.Size = new System.Drawing.Size(29, 13);
            cpuNameLabel.TabIndex = 6;
            cpuNameLabel.Text = "Cpu:";
            // 
            // cpuClockLabel
            // 
            cpuClockLabel.AutoSize = true;
            cpuClockLabel.Location = new System.Drawing.Point(18, 56);
            cpuClockLabel.Name = "cpuClockLabel";
            cpuClockLabel.Size = new System.Drawing.Size(58, 13);
            cpuClockLabel.TabIndex = 8;
            cpuClockLabel.Text = "Cpu clock:";
            // 
            // memoryNameLabel
            // 
            memoryNameLabel.AutoSize = true;
            memoryNameLabel.Location = new System.Drawing.Point(18, 84);
            memoryNameLabel.Name = "memoryNameLabel";
            memoryNameLabel.Size = new System.Drawing.Size(47, 13);
            memoryNameLabel.TabIndex = 12;
            memoryNameLabel.Text = "Memory:";
            // 
            // memorySizeLabel
            // 
            memorySizeLabel.AutoSize = true;
            memorySizeLabel.Location = new System.Drawing.Point(18, 114);
            memorySizeLabel.Name = "memorySizeLabel";
            memorySizeLabel.Size = new System.Drawing.Size(68, 13);
            memorySizeLabel.TabIndex = 14;
            memorySizeLabel.Text = "Memory size:";
            // 
            // memoryClockLabel
            // 
            memoryClockLabel.AutoSize = true;
            memoryClockLabel.Location = new System.Drawing.Point(18, 142);
            memoryClockLabel.Name = "memoryClockLabel";
            memoryClockLabel.Size = new System.Drawing.Size(76, 13);
            memoryClockLabel.TabIndex = 16;
            memoryClockLabel.Text = "Memory clock:";
            // 
            // benchStudioGpu2015DataSet
            // 
            this.benchStudioGpu2015DataSet.DataSetName = "BenchStudioGpu2015DataSet";
            this.benchStudioGpu2015DataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // testSystemsBindingSource
            // 
            this.testSystemsBindingSource.DataMember = "TestSystems";
            this.testSystemsBindingSource.DataSource = this.benchStudioGpu2015DataSet;
            // 
            // testSystemsTableAdapter
            // 
            this.testSystemsTableAdapter.ClearBeforeFill = true;
            // 
            // tableAdapterManager
            // 
            this.tableAdapterManager.BackupDataSetBeforeUpdate = false;
            this.tableAdapterManager.TestDataTableAdapter = null;
            this.tableAdapterManager.TestGPUsTableAdapter = null;
            this.tableAdapterManager.TestScenesTableAdapter = null;
            this.tableAdapterManager.TestsTableAdapter = null;
            this.tableAdapterManager.TestSystemsTableAdapter = this.testSystemsTableAdapter;
            this.tableAdapterManager.UpdateOrder = BenchStudioGpu2015.BenchStudioGpu2015DataSetTableAdapters.TableAdapterManager.UpdateOrderOption.InsertUpdateDelete;
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Location = new System.Drawing.Point(12, 12);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(385, 294);
            this.tabControl1.TabIndex = 1;
            this.tabControl1.SelectedIndexChanged += new System.EventHandler(this.tabControl1_SelectedIndexChanged);
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.idSystemTextBox);
            this.tabPage1.Controls.Add(systemNoteLabel);
            this.tabPage1.Controls.Add(systemNameLabel);
            this.tabPage1.Controls.Add(this.systemNoteTextBox);
            this.tabPage1.Controls.Add(idSystemLabel);
            this.tabPage1.Controls.Add(this.systemNameTextBox);
            this.tabPage1.Controls.Add(osVersionLabel);
            this.tabPage1.Controls.Add(this.osVersionTextBox);
            this.tabPage1.Controls.Add(this.dateCreatedDateTimePicker);
            this.tabPage1.Controls.Add(dateCreatedLabel);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(377, 268);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "System";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // idSystemTextBox
            // 
            this.idSystemTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.testSystemsBindingSource, "IdSystem", true));
            this.idSystemTextBox.Location = new System.Drawing.Point(117, 25);
            this.idSystemTextBox.Name = "idSystemTextBox";
            this.idSystemTextBox.ReadOnly = true;
            this.idSystemTextBox.Size = new System.Drawing.Size(60, 20);
            this.idSystemTextBox.TabIndex = 0;
            this.idSystemTextBox.TabStop = false;
            this.idSystemTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // systemNoteTextBox
            // 
            this.systemNoteTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.testSystemsBindingSource, "SystemNote", true));
            this.systemNoteTextBox.Location = new System.Drawing.Point(117, 102);
            this.systemNoteTextBox.MaxLength = 255;
            this.systemNoteTextBox.Multiline = true;
            this.systemNoteTextBox.Name = "systemNoteTextBox";
            this.systemNoteTextBox.Size = new System.Drawing.Size(236, 40);
            this.systemNoteTextBox.TabIndex = 2;
            // 
            // systemNameTextBox
            // 
            this.systemNameTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.testSystemsBindingSource, "SystemName", true));
            this.systemNameTextBox.Location = new System.Drawing.Point(117, 69);
            this.systemNameTextBox.MaxLength = 50;
            this.systemNameTextBox.Name = "systemNameTextBox";
            this.systemNameTextBox.Size = new System.Drawing.Size(236, 20);
            this.systemNameTextBox.TabIndex = 1;
            this.systemNameTextBox.Tag = "System name";
            this.systemNameTextBox.Validating += new System.ComponentModel.CancelEventHandler(this.TextBox_Validating);
            // 
            // osVersionTextBox
            // 
            this.osVersionTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.testSystemsBindingSource, "OsVersion", true));
            this.osVersionTextBox.Location = new System.Drawing.Point(117, 177);
            this.osVersionTextBox.MaxLength = 50;
            this.osVersionTextBox.Name = "osVersionTextBox";
            this.osVersionTextBox.Size = new System.Drawing.Size(236, 20);
            this.osVersionTextBox.TabIndex = 3;
            // 
            // dateCreatedDateTimePicker
            // 
            this.dateCreatedDateTimePicker.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.testSystemsBindingSource, "DateCreated", true));
            this.dateCreatedDateTimePicker.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateCreatedDateTimePicker.Location = new System.Drawing.Point(117, 221);
            this.dateCreatedDateTimePicker.Name = "dateCreatedDateTimePicker";
            this.dateCreatedDateTimePicker.Size = new System.Drawing.Size(118, 20);
            this.dateCreatedDateTimePicker.TabIndex = 4;
            this.dateCreatedDateTimePicker.TabStop = false;
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.cpuNameTextBox);
            this.tabPage2.Controls.Add(this.powerSupplyTextBox);
            this.tabPage2.Controls.Add(label3);
            this.tabPage2.Controls.Add(label2);
            this.tabPage2.Controls.Add(label1);
            this.tabPage2.Controls.Add(this.cpuClockNumericUpDown);
            this.tabPage2.Controls.Add(hardDrivesLabel);
            this.tabPage2.Controls.Add(motherboardLabel);
            this.tabPage2.Controls.Add(this.hardDrivesTextBox);
            this.tabPage2.Controls.Add(powerSupplyLabel);
            this.tabPage2.Controls.Add(cpuNameLabel);
            this.tabPage2.Controls.Add(this.motherboardTextBox);
            this.tabPage2.Controls.Add(cpuClockLabel);
            this.tabPage2.Controls.Add(memoryNameLabel);
            this.tabPage2.Controls.Add(this.memoryNameTextBox);
            this.tabPage2.Controls.Add(this.memorySizeNumericUpDown);
            this.tabPage2.Controls.Add(memorySizeLabel);
            this.tabPage2.Controls.Add(this.memoryClockNumericUpDown);
            this.tabPage2.Controls.Add(memoryClockLabel);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(377, 268);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Components";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // cpuNameTextBox
            // 
            this.cpuNameTextBox.CausesValidation = false;
            this.cpuNameTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.testSystemsBindingSource, "CpuName", true));
            this.cpuNameTextBox.Location = new System.Drawing.Point(117, 25);
            this.cpuNameTextBox.MaxLength = 50;
            this.cpuNameTextBox.Name = "cpuNameTextBox";
            this.cpuNameTextBox.Size = new System.Drawing.Size(236, 20);
            this.cpuNameTextBox.TabIndex = 0;
            this.cpuNameTextBox.Tag = "Cpu name";
            this.cpuNameTextBox.Validating += new System.ComponentModel.CancelEventHandler(this.TextBox_Validating);
            // 
            // powerSupplyTextBox
            // 
            this.powerSupplyTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.testSystemsBindingSource, "PowerSupply", true));
            this.powerSupplyTextBox.Location = new System.Drawing.Point(117, 221);
            this.powerSupplyTextBox.MaxLength = 50;
            this.powerSupplyTextBox.Name = "powerSupplyTextBox";
            this.powerSupplyTextBox.Size = new System.Drawing.Size(236, 20);
            this.powerSupplyTextBox.TabIndex = 7;
            // 
            // cpuClockNumericUpDown
            // 
            this.cpuClockNumericUpDown.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.testSystemsBindingSource, "CpuClock", true));
            this.cpuClockNumericUpDown.Location = new System.Drawing.Point(117, 53);
            this.cpuClockNumericUpDown.Maximum = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.cpuClockNumericUpDown.Name = "cpuClockNumericUpDown";
            this.cpuClockNumericUpDown.Size = new System.Drawing.Size(118, 20);
            this.cpuClockNumericUpDown.TabIndex = 1;
            this.cpuClockNumericUpDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.cpuClockNumericUpDown.Validating += new System.ComponentModel.CancelEventHandler(this.NumericUpDown_Validating);
            // 
            // hardDrivesTextBox
            // 
            this.hardDrivesTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.testSystemsBindingSource, "HardDrives", true));
            this.hardDrivesTextBox.Location = new System.Drawing.Point(117, 193);
            this.hardDrivesTextBox.MaxLength = 50;
            this.hardDrivesTextBox.Name = "hardDrivesTextBox";
            this.hardDrivesTextBox.Size = new System.Drawing.Size(236, 20);
            this.hardDrivesTextBox.TabIndex = 6;
            // 
            // motherboardTextBox
            // 
            this.motherboardTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.testSystemsBindingSource, "Motherboard", true));
            this.motherboardTextBox.Location = new System.Drawing.Point(117, 165);
            this.motherboardTextBox.MaxLength = 50;
            this.motherboardTextBox.Name = "motherboardTextBox";
            this.motherboardTextBox.Size = new System.Drawing.Size(236, 20);
            this.motherboardTextBox.TabIndex = 5;
            // 
            // memoryNameTextBox
            // 
            this.memoryNameTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.testSystemsBindingSource, "MemoryType", true));
            this.memoryNameTextBox.Location = new System.Drawing.Point(117, 81);
            this.memoryNameTextBox.MaxLength = 50;
            this.memoryNameTextBox.Name = "memoryNameTextBox";
            this.memoryNameTextBox.Size = new System.Drawing.Size(236, 20);
            this.memoryNameTextBox.TabIndex = 2;
            // 
            // memorySizeNumericUpDown
            // 
            this.memorySizeNumericUpDown.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.testSystemsBindingSource, "MemorySize", true));
            this.memorySizeNumericUpDown.DecimalPlaces = 2;
            this.memorySizeNumericUpDown.Location = new System.Drawing.Point(117, 110);
            this.memorySizeNumericUpDown.Maximum = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.memorySizeNumericUpDown.Name = "memorySizeNumericUpDown";
            this.memorySizeNumericUpDown.Size = new System.Drawing.Size(118, 20);
            this.memorySizeNumericUpDown.TabIndex = 3;
            this.memorySizeNumericUpDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.memorySizeNumericUpDown.Validating += new System.ComponentModel.CancelEventHandler(this.NumericUpDown_Validating);
            // 
            // memoryClockNumericUpDown
            // 
            this.memoryClockNumericUpDown.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.testSystemsBindingSource, "MemoryClock", true));
            this.memoryClockNumericUpDown.Location = new System.Drawing.Point(117, 138);
            this.memoryClockNumericUpDown.Maximum = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.memoryClockNumericUpDown.Name = "memoryClockNumericUpDown";
            this.memoryClockNumericUpDown.Size = new System.Drawing.Size(118, 20);
            this.memoryClockNumericUpDown.TabIndex = 4;
            this.memoryClockNumericUpDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.memoryClockNumericUpDown.Validating += new System.ComponentModel.CancelEventHandler(this.NumericUpDown_Validating);
            // 
            // cancelButton
            // 
            this.cancelButton.CausesValidation = false;
            this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancelButton.Location = new System.Drawing.Point(414, 41);
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.Size = new System.Drawing.Size(75, 23);
            this.cancelButton.TabIndex = 8;
            this.cancelButton.Text = "Cancel";
            this.cancelButton.UseVisualStyleBackColor = true;
            // 
            // okButton
            // 
            this.okButton.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.okButton.Location = new System.Drawing.Point(414, 12);
            this.okButton.Name = "okButton";
            this.okButton.Size = new System.Drawing.Size(75, 23);
            this.okButton.TabIndex = 7;
            this.okButton.Text = "OK";
            this.okButton.UseVisualStyleBackColor = true;
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // frmTestSystem
            // 
            this.AcceptButton = this.okButton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cancelButton;
            this.ClientSize = new System.Drawing.Size(510, 319);
            this.Controls.Add(this.cancelButton);
            this.Controls.Add(this.okButton);
            this.Controls.Add(this.tabControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmTestSystem";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Test System";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmTestSystem_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.benchStudioGpu2015DataSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.testSystemsBindingSource)).EndInit();
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cpuClockNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memorySizeNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoryClockNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.ResumeLayout(false);

        }

		#endregion
    }
}
