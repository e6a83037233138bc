namespace BenchStudioGpu2015
{
    partial class frmTestGpu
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
            this.benchStudioGpu2015DataSet = new BenchStudioGpu2015.BenchStudioGpu2015DataSet();
            this.testGPUsBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.testGPUsTableAdapter = new BenchStudioGpu2015.BenchStudioGpu2015DataSetTableAdapters.TestGPUsTableAdapter();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.priceLabel = new System.Windows.Forms.Label();
            this.priceNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.gpuColorLabel2 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.gpuBaseClockLabel = new System.Windows.Forms.Label();
            this.gpuColorLabel = new System.Windows.Forms.Label();
            this.gpuBaseClockNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.gpuNoteLabel = new System.Windows.Forms.Label();
            this.gpuTurboClockLabel = new System.Windows.Forms.Label();
            this.gpuTurboClockNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.gpuNameLabel = new System.Windows.Forms.Label();
            this.gpuNoteTextBox = new System.Windows.Forms.TextBox();
            this.idGpuLabel = new System.Windows.Forms.Label();
            this.gpuNameTextBox = new System.Windows.Forms.TextBox();
            this.idGpuTextBox = new System.Windows.Forms.TextBox();
            this.dateCreatedLabel = new System.Windows.Forms.Label();
            this.dateCreatedDateTimePicker = new System.Windows.Forms.DateTimePicker();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.label7 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.pixRateLabel = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.texRateLabel = new System.Windows.Forms.Label();
            this.chipNameLabel = new System.Windows.Forms.Label();
            this.chipMakerComboBox = new System.Windows.Forms.ComboBox();
            this.streamProcessorsLabel = new System.Windows.Forms.Label();
            this.chipMakerLabel = new System.Windows.Forms.Label();
            this.chipNameTextBox = new System.Windows.Forms.TextBox();
            this.tMUsLabel = new System.Windows.Forms.Label();
            this.streamProcessorsNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.rOP_RBELabel = new System.Windows.Forms.Label();
            this.tMUsNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.tdpLabel = new System.Windows.Forms.Label();
            this.tdpNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.rOP_RBENumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.pixRateTextBox = new System.Windows.Forms.TextBox();
            this.texRateTextBox = new System.Windows.Forms.TextBox();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.label8 = new System.Windows.Forms.Label();
            this.memBandwithLabel = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.memoryBusWidthLabel = new System.Windows.Forms.Label();
            this.memoryClockLabel = new System.Windows.Forms.Label();
            this.memoryClockNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.memorySizeLabel = new System.Windows.Forms.Label();
            this.memorySizeNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.memoryTypeLabel = new System.Windows.Forms.Label();
            this.memoryBusWidthNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.memoryTypeTextBox = new System.Windows.Forms.TextBox();
            this.cancelButton = new System.Windows.Forms.Button();
            this.okButton = new System.Windows.Forms.Button();
            this.tableAdapterManager = new BenchStudioGpu2015.BenchStudioGpu2015DataSetTableAdapters.TableAdapterManager();
            this.memBandwithTextBox = new System.Windows.Forms.TextBox();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.benchStudioGpu2015DataSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.testGPUsBindingSource)).BeginInit();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.priceNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gpuBaseClockNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gpuTurboClockNumericUpDown)).BeginInit();
            this.tabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rOP_RBENumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tdpNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tMUsNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.streamProcessorsNumericUpDown)).BeginInit();
            this.tabPage3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.memoryClockNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memorySizeNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoryBusWidthNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.SuspendLayout();
            // 
            // benchStudioGpu2015DataSet
            // 
            this.benchStudioGpu2015DataSet.DataSetName = "BenchStudioGpu2015DataSet";
            this.benchStudioGpu2015DataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // testGPUsBindingSource
            // 
            this.testGPUsBindingSource.DataMember = "TestGPUs";
            this.testGPUsBindingSource.DataSource = this.benchStudioGpu2015DataSet;
            // 
            // testGPUsTableAdapter
            // 
            this.testGPUsTableAdapter.ClearBeforeFill = true;
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Location = new System.Drawing.Point(12, 12);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(385, 294);
            this.tabControl1.TabIndex = 1;
            // 
            // tabPage1
            // 
            this.tabPage1.AutoScroll = true;
            this.tabPage1.Controls.Add(this.priceLabel);
            this.tabPage1.Controls.Add(this.priceNumericUpDown);
            this.tabPage1.Controls.Add(this.gpuColorLabel2);
            this.tabPage1.Controls.Add(this.label2);
            this.tabPage1.Controls.Add(this.label1);
            this.tabPage1.Controls.Add(this.gpuBaseClockLabel);
            this.tabPage1.Controls.Add(this.gpuColorLabel);
            this.tabPage1.Controls.Add(this.gpuBaseClockNumericUpDown);
            this.tabPage1.Controls.Add(this.gpuNoteLabel);
            this.tabPage1.Controls.Add(this.gpuTurboClockLabel);
            this.tabPage1.Controls.Add(this.gpuTurboClockNumericUpDown);
            this.tabPage1.Controls.Add(this.gpuNameLabel);
            this.tabPage1.Controls.Add(this.gpuNoteTextBox);
            this.tabPage1.Controls.Add(this.idGpuLabel);
            this.tabPage1.Controls.Add(this.gpuNameTextBox);
            this.tabPage1.Controls.Add(this.idGpuTextBox);
            this.tabPage1.Controls.Add(this.dateCreatedLabel);
            this.tabPage1.Controls.Add(this.dateCreatedDateTimePicker);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(377, 268);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Gpu";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // priceLabel
            // 
            this.priceLabel.AutoSize = true;
            this.priceLabel.Location = new System.Drawing.Point(18, 204);
            this.priceLabel.Name = "priceLabel";
            this.priceLabel.Size = new System.Drawing.Size(56, 13);
            this.priceLabel.TabIndex = 44;
            this.priceLabel.Text = "Gpu price:";
            // 
            // priceNumericUpDown
            // 
            this.priceNumericUpDown.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.testGPUsBindingSource, "GpuPrice", true));
            this.priceNumericUpDown.DecimalPlaces = 2;
            this.priceNumericUpDown.Location = new System.Drawing.Point(122, 200);
            this.priceNumericUpDown.Maximum = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.priceNumericUpDown.Name = "priceNumericUpDown";
            this.priceNumericUpDown.Size = new System.Drawing.Size(104, 20);
            this.priceNumericUpDown.TabIndex = 6;
            this.priceNumericUpDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.priceNumericUpDown.Validating += new System.ComponentModel.CancelEventHandler(this.NumericUpDown_Validating);
            // 
            // gpuColorLabel2
            // 
            this.gpuColorLabel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.gpuColorLabel2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.gpuColorLabel2.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.testGPUsBindingSource, "GpuColor", true));
            this.gpuColorLabel2.Location = new System.Drawing.Point(122, 171);
            this.gpuColorLabel2.Name = "gpuColorLabel2";
            this.gpuColorLabel2.Size = new System.Drawing.Size(61, 22);
            this.gpuColorLabel2.TabIndex = 5;
            this.gpuColorLabel2.Text = "Color";
            this.gpuColorLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.gpuColorLabel2.TextChanged += new System.EventHandler(this.gpuColorLabel2_TextChanged);
            this.gpuColorLabel2.Click += new System.EventHandler(this.gpuColorLabel2_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(232, 147);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(29, 13);
            this.label2.TabIndex = 44;
            this.label2.Text = "MHz";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(232, 121);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(29, 13);
            this.label1.TabIndex = 43;
            this.label1.Text = "MHz";
            // 
            // gpuBaseClockLabel
            // 
            this.gpuBaseClockLabel.AutoSize = true;
            this.gpuBaseClockLabel.Location = new System.Drawing.Point(18, 121);
            this.gpuBaseClockLabel.Name = "gpuBaseClockLabel";
            this.gpuBaseClockLabel.Size = new System.Drawing.Size(85, 13);
            this.gpuBaseClockLabel.TabIndex = 17;
            this.gpuBaseClockLabel.Text = "Gpu base clock:";
            // 
            // gpuColorLabel
            // 
            this.gpuColorLabel.AutoSize = true;
            this.gpuColorLabel.Location = new System.Drawing.Point(18, 177);
            this.gpuColorLabel.Name = "gpuColorLabel";
            this.gpuColorLabel.Size = new System.Drawing.Size(56, 13);
            this.gpuColorLabel.TabIndex = 15;
            this.gpuColorLabel.Text = "Gpu color:";
            // 
            // gpuBaseClockNumericUpDown
            // 
            this.gpuBaseClockNumericUpDown.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.testGPUsBindingSource, "GpuBaseClock", true));
            this.gpuBaseClockNumericUpDown.Location = new System.Drawing.Point(122, 117);
            this.gpuBaseClockNumericUpDown.Maximum = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.gpuBaseClockNumericUpDown.Name = "gpuBaseClockNumericUpDown";
            this.gpuBaseClockNumericUpDown.Size = new System.Drawing.Size(104, 20);
            this.gpuBaseClockNumericUpDown.TabIndex = 3;
            this.gpuBaseClockNumericUpDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.gpuBaseClockNumericUpDown.Validating += new System.ComponentModel.CancelEventHandler(this.NumericUpDown_Validating);
            // 
            // gpuNoteLabel
            // 
            this.gpuNoteLabel.AutoSize = true;
            this.gpuNoteLabel.Location = new System.Drawing.Point(18, 83);
            this.gpuNoteLabel.Name = "gpuNoteLabel";
            this.gpuNoteLabel.Size = new System.Drawing.Size(54, 13);
            this.gpuNoteLabel.TabIndex = 13;
            this.gpuNoteLabel.Text = "Gpu note:";
            // 
            // gpuTurboClockLabel
            // 
            this.gpuTurboClockLabel.AutoSize = true;
            this.gpuTurboClockLabel.Location = new System.Drawing.Point(18, 147);
            this.gpuTurboClockLabel.Name = "gpuTurboClockLabel";
            this.gpuTurboClockLabel.Size = new System.Drawing.Size(86, 13);
            this.gpuTurboClockLabel.TabIndex = 19;
            this.gpuTurboClockLabel.Text = "Gpu turbo clock:";
            // 
            // gpuTurboClockNumericUpDown
            // 
            this.gpuTurboClockNumericUpDown.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.testGPUsBindingSource, "GpuTurboClock", true));
            this.gpuTurboClockNumericUpDown.Location = new System.Drawing.Point(122, 144);
            this.gpuTurboClockNumericUpDown.Maximum = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.gpuTurboClockNumericUpDown.Name = "gpuTurboClockNumericUpDown";
            this.gpuTurboClockNumericUpDown.Size = new System.Drawing.Size(104, 20);
            this.gpuTurboClockNumericUpDown.TabIndex = 4;
            this.gpuTurboClockNumericUpDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.gpuTurboClockNumericUpDown.Validating += new System.ComponentModel.CancelEventHandler(this.NumericUpDown_Validating);
            // 
            // gpuNameLabel
            // 
            this.gpuNameLabel.AutoSize = true;
            this.gpuNameLabel.Location = new System.Drawing.Point(18, 56);
            this.gpuNameLabel.Name = "gpuNameLabel";
            this.gpuNameLabel.Size = new System.Drawing.Size(59, 13);
            this.gpuNameLabel.TabIndex = 11;
            this.gpuNameLabel.Text = "Gpu name:";
            // 
            // gpuNoteTextBox
            // 
            this.gpuNoteTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.testGPUsBindingSource, "GpuNote", true));
            this.gpuNoteTextBox.Location = new System.Drawing.Point(122, 79);
            this.gpuNoteTextBox.MaxLength = 255;
            this.gpuNoteTextBox.Multiline = true;
            this.gpuNoteTextBox.Name = "gpuNoteTextBox";
            this.gpuNoteTextBox.Size = new System.Drawing.Size(236, 31);
            this.gpuNoteTextBox.TabIndex = 2;
            // 
            // idGpuLabel
            // 
            this.idGpuLabel.AutoSize = true;
            this.idGpuLabel.Location = new System.Drawing.Point(18, 28);
            this.idGpuLabel.Name = "idGpuLabel";
            this.idGpuLabel.Size = new System.Drawing.Size(19, 13);
            this.idGpuLabel.TabIndex = 9;
            this.idGpuLabel.Text = "Id:";
            // 
            // gpuNameTextBox
            // 
            this.gpuNameTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.testGPUsBindingSource, "GpuName", true));
            this.gpuNameTextBox.Location = new System.Drawing.Point(122, 52);
            this.gpuNameTextBox.MaxLength = 50;
            this.gpuNameTextBox.Name = "gpuNameTextBox";
            this.gpuNameTextBox.Size = new System.Drawing.Size(236, 20);
            this.gpuNameTextBox.TabIndex = 1;
            this.gpuNameTextBox.Tag = "Gpu name";
            this.gpuNameTextBox.Validating += new System.ComponentModel.CancelEventHandler(this.TextBox_Validating);
            // 
            // idGpuTextBox
            // 
            this.idGpuTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.testGPUsBindingSource, "IdGpu", true));
            this.idGpuTextBox.Location = new System.Drawing.Point(122, 25);
            this.idGpuTextBox.Name = "idGpuTextBox";
            this.idGpuTextBox.ReadOnly = true;
            this.idGpuTextBox.Size = new System.Drawing.Size(60, 20);
            this.idGpuTextBox.TabIndex = 0;
            this.idGpuTextBox.TabStop = false;
            this.idGpuTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // dateCreatedLabel
            // 
            this.dateCreatedLabel.AutoSize = true;
            this.dateCreatedLabel.Location = new System.Drawing.Point(18, 240);
            this.dateCreatedLabel.Name = "dateCreatedLabel";
            this.dateCreatedLabel.Size = new System.Drawing.Size(72, 13);
            this.dateCreatedLabel.TabIndex = 41;
            this.dateCreatedLabel.Text = "Date created:";
            // 
            // dateCreatedDateTimePicker
            // 
            this.dateCreatedDateTimePicker.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.testGPUsBindingSource, "DateCreated", true));
            this.dateCreatedDateTimePicker.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateCreatedDateTimePicker.Location = new System.Drawing.Point(122, 236);
            this.dateCreatedDateTimePicker.Name = "dateCreatedDateTimePicker";
            this.dateCreatedDateTimePicker.Size = new System.Drawing.Size(104, 20);
            this.dateCreatedDateTimePicker.TabIndex = 7;
            this.dateCreatedDateTimePicker.TabStop = false;
            // 
            // tabPage2
            // 
            this.tabPage2.AutoScroll = true;
            this.tabPage2.Controls.Add(this.label7);
            this.tabPage2.Controls.Add(this.label6);
            this.tabPage2.Controls.Add(this.pixRateLabel);
            this.tabPage2.Controls.Add(this.pixRateTextBox);
            this.tabPage2.Controls.Add(this.texRateLabel);
            this.tabPage2.Controls.Add(this.texRateTextBox);
            this.tabPage2.Controls.Add(this.label4);
            this.tabPage2.Controls.Add(this.chipMakerComboBox);
            this.tabPage2.Controls.Add(this.chipNameLabel);
            this.tabPage2.Controls.Add(this.chipNameTextBox);
            this.tabPage2.Controls.Add(this.streamProcessorsLabel);
            this.tabPage2.Controls.Add(this.rOP_RBENumericUpDown);
            this.tabPage2.Controls.Add(this.tdpLabel);
            this.tabPage2.Controls.Add(this.rOP_RBELabel);
            this.tabPage2.Controls.Add(this.tdpNumericUpDown);
            this.tabPage2.Controls.Add(this.tMUsNumericUpDown);
            this.tabPage2.Controls.Add(this.tMUsLabel);
            this.tabPage2.Controls.Add(this.streamProcessorsNumericUpDown);
            this.tabPage2.Controls.Add(this.chipMakerLabel);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(377, 268);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Chip";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(246, 233);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(47, 13);
            this.label7.TabIndex = 44;
            this.label7.Text = "GPixel/s";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(246, 204);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(51, 13);
            this.label6.TabIndex = 43;
            this.label6.Text = "GTexel/s";
            // 
            // pixRateLabel
            // 
            this.pixRateLabel.AutoSize = true;
            this.pixRateLabel.Location = new System.Drawing.Point(18, 232);
            this.pixRateLabel.Name = "pixRateLabel";
            this.pixRateLabel.Size = new System.Drawing.Size(53, 13);
            this.pixRateLabel.TabIndex = 41;
            this.pixRateLabel.Text = "Pixel rate:";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(246, 174);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(30, 13);
            this.label4.TabIndex = 40;
            this.label4.Text = "Watt";
            // 
            // texRateLabel
            // 
            this.texRateLabel.AutoSize = true;
            this.texRateLabel.Location = new System.Drawing.Point(18, 204);
            this.texRateLabel.Name = "texRateLabel";
            this.texRateLabel.Size = new System.Drawing.Size(67, 13);
            this.texRateLabel.TabIndex = 40;
            this.texRateLabel.Text = "Texture rate:";
            // 
            // chipNameLabel
            // 
            this.chipNameLabel.AutoSize = true;
            this.chipNameLabel.Location = new System.Drawing.Point(18, 59);
            this.chipNameLabel.Name = "chipNameLabel";
            this.chipNameLabel.Size = new System.Drawing.Size(60, 13);
            this.chipNameLabel.TabIndex = 31;
            this.chipNameLabel.Text = "Chip name:";
            // 
            // chipMakerComboBox
            // 
            this.chipMakerComboBox.AutoCompleteCustomSource.AddRange(new string[] {
            "AMD",
            "NVIDIA"});
            this.chipMakerComboBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.testGPUsBindingSource, "ChipMaker", true));
            this.chipMakerComboBox.FormattingEnabled = true;
            this.chipMakerComboBox.Items.AddRange(new object[] {
            "AMD",
            "INTEL",
            "NVIDIA"});
            this.chipMakerComboBox.Location = new System.Drawing.Point(122, 25);
            this.chipMakerComboBox.MaxLength = 50;
            this.chipMakerComboBox.Name = "chipMakerComboBox";
            this.chipMakerComboBox.Size = new System.Drawing.Size(121, 21);
            this.chipMakerComboBox.TabIndex = 0;
            // 
            // streamProcessorsLabel
            // 
            this.streamProcessorsLabel.AutoSize = true;
            this.streamProcessorsLabel.Location = new System.Drawing.Point(18, 88);
            this.streamProcessorsLabel.Name = "streamProcessorsLabel";
            this.streamProcessorsLabel.Size = new System.Drawing.Size(97, 13);
            this.streamProcessorsLabel.TabIndex = 33;
            this.streamProcessorsLabel.Text = "Stream processors:";
            // 
            // chipMakerLabel
            // 
            this.chipMakerLabel.AutoSize = true;
            this.chipMakerLabel.Location = new System.Drawing.Point(18, 28);
            this.chipMakerLabel.Name = "chipMakerLabel";
            this.chipMakerLabel.Size = new System.Drawing.Size(63, 13);
            this.chipMakerLabel.TabIndex = 29;
            this.chipMakerLabel.Text = "Chip maker:";
            // 
            // chipNameTextBox
            // 
            this.chipNameTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.testGPUsBindingSource, "ChipName", true));
            this.chipNameTextBox.Location = new System.Drawing.Point(122, 55);
            this.chipNameTextBox.MaxLength = 50;
            this.chipNameTextBox.Name = "chipNameTextBox";
            this.chipNameTextBox.Size = new System.Drawing.Size(236, 20);
            this.chipNameTextBox.TabIndex = 1;
            // 
            // tMUsLabel
            // 
            this.tMUsLabel.AutoSize = true;
            this.tMUsLabel.Location = new System.Drawing.Point(18, 116);
            this.tMUsLabel.Name = "tMUsLabel";
            this.tMUsLabel.Size = new System.Drawing.Size(39, 13);
            this.tMUsLabel.TabIndex = 35;
            this.tMUsLabel.Text = "TMUs:";
            // 
            // streamProcessorsNumericUpDown
            // 
            this.streamProcessorsNumericUpDown.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.testGPUsBindingSource, "StreamProcessors", true));
            this.streamProcessorsNumericUpDown.Location = new System.Drawing.Point(122, 84);
            this.streamProcessorsNumericUpDown.Maximum = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.streamProcessorsNumericUpDown.Name = "streamProcessorsNumericUpDown";
            this.streamProcessorsNumericUpDown.Size = new System.Drawing.Size(118, 20);
            this.streamProcessorsNumericUpDown.TabIndex = 2;
            this.streamProcessorsNumericUpDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.streamProcessorsNumericUpDown.Validating += new System.ComponentModel.CancelEventHandler(this.NumericUpDown_Validating);
            // 
            // rOP_RBELabel
            // 
            this.rOP_RBELabel.AutoSize = true;
            this.rOP_RBELabel.Location = new System.Drawing.Point(18, 146);
            this.rOP_RBELabel.Name = "rOP_RBELabel";
            this.rOP_RBELabel.Size = new System.Drawing.Size(60, 13);
            this.rOP_RBELabel.TabIndex = 37;
            this.rOP_RBELabel.Text = "ROP/RBE:";
            // 
            // tMUsNumericUpDown
            // 
            this.tMUsNumericUpDown.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.testGPUsBindingSource, "TMUs", true));
            this.tMUsNumericUpDown.Location = new System.Drawing.Point(122, 113);
            this.tMUsNumericUpDown.Maximum = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.tMUsNumericUpDown.Name = "tMUsNumericUpDown";
            this.tMUsNumericUpDown.Size = new System.Drawing.Size(118, 20);
            this.tMUsNumericUpDown.TabIndex = 3;
            this.tMUsNumericUpDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tMUsNumericUpDown.Validating += new System.ComponentModel.CancelEventHandler(this.NumericUpDown_Validating);
            // 
            // tdpLabel
            // 
            this.tdpLabel.AutoSize = true;
            this.tdpLabel.Location = new System.Drawing.Point(18, 174);
            this.tdpLabel.Name = "tdpLabel";
            this.tdpLabel.Size = new System.Drawing.Size(29, 13);
            this.tdpLabel.TabIndex = 39;
            this.tdpLabel.Text = "Tdp:";
            // 
            // tdpNumericUpDown
            // 
            this.tdpNumericUpDown.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.testGPUsBindingSource, "Tdp", true));
            this.tdpNumericUpDown.Location = new System.Drawing.Point(122, 171);
            this.tdpNumericUpDown.Maximum = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.tdpNumericUpDown.Name = "tdpNumericUpDown";
            this.tdpNumericUpDown.Size = new System.Drawing.Size(118, 20);
            this.tdpNumericUpDown.TabIndex = 5;
            this.tdpNumericUpDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tdpNumericUpDown.Validating += new System.ComponentModel.CancelEventHandler(this.NumericUpDown_Validating);
            // 
            // rOP_RBENumericUpDown
            // 
            this.rOP_RBENumericUpDown.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.testGPUsBindingSource, "ROP_RBE", true));
            this.rOP_RBENumericUpDown.Location = new System.Drawing.Point(122, 142);
            this.rOP_RBENumericUpDown.Maximum = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.rOP_RBENumericUpDown.Name = "rOP_RBENumericUpDown";
            this.rOP_RBENumericUpDown.Size = new System.Drawing.Size(118, 20);
            this.rOP_RBENumericUpDown.TabIndex = 4;
            this.rOP_RBENumericUpDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.rOP_RBENumericUpDown.Validating += new System.ComponentModel.CancelEventHandler(this.NumericUpDown_Validating);
            // 
            // pixRateTextBox
            // 
            this.pixRateTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.testGPUsBindingSource, "PixRate", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, null, "N2"));
            this.pixRateTextBox.Location = new System.Drawing.Point(122, 229);
            this.pixRateTextBox.Name = "pixRateTextBox";
            this.pixRateTextBox.ReadOnly = true;
            this.pixRateTextBox.Size = new System.Drawing.Size(118, 20);
            this.pixRateTextBox.TabIndex = 42;
            this.pixRateTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // texRateTextBox
            // 
            this.texRateTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.testGPUsBindingSource, "TexRate", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, null, "N2"));
            this.texRateTextBox.Location = new System.Drawing.Point(122, 200);
            this.texRateTextBox.Name = "texRateTextBox";
            this.texRateTextBox.ReadOnly = true;
            this.texRateTextBox.Size = new System.Drawing.Size(118, 20);
            this.texRateTextBox.TabIndex = 41;
            this.texRateTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // tabPage3
            // 
            this.tabPage3.AutoScroll = true;
            this.tabPage3.Controls.Add(this.label8);
            this.tabPage3.Controls.Add(this.memBandwithLabel);
            this.tabPage3.Controls.Add(this.memBandwithTextBox);
            this.tabPage3.Controls.Add(this.label5);
            this.tabPage3.Controls.Add(this.label3);
            this.tabPage3.Controls.Add(this.memoryBusWidthLabel);
            this.tabPage3.Controls.Add(this.memoryClockNumericUpDown);
            this.tabPage3.Controls.Add(this.memoryClockLabel);
            this.tabPage3.Controls.Add(this.memorySizeNumericUpDown);
            this.tabPage3.Controls.Add(this.memorySizeLabel);
            this.tabPage3.Controls.Add(this.memoryBusWidthNumericUpDown);
            this.tabPage3.Controls.Add(this.memoryTypeTextBox);
            this.tabPage3.Controls.Add(this.memoryTypeLabel);
            this.tabPage3.Location = new System.Drawing.Point(4, 22);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Size = new System.Drawing.Size(377, 268);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "Memory";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(246, 188);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(32, 13);
            this.label8.TabIndex = 48;
            this.label8.Text = "GB/s";
            // 
            // memBandwithLabel
            // 
            this.memBandwithLabel.AutoSize = true;
            this.memBandwithLabel.Location = new System.Drawing.Point(18, 188);
            this.memBandwithLabel.Name = "memBandwithLabel";
            this.memBandwithLabel.Size = new System.Drawing.Size(93, 13);
            this.memBandwithLabel.TabIndex = 46;
            this.memBandwithLabel.Text = "Memory bandwith:";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(246, 108);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(22, 13);
            this.label5.TabIndex = 46;
            this.label5.Text = "GB";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(246, 149);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(29, 13);
            this.label3.TabIndex = 45;
            this.label3.Text = "MHz";
            // 
            // memoryBusWidthLabel
            // 
            this.memoryBusWidthLabel.AutoSize = true;
            this.memoryBusWidthLabel.Location = new System.Drawing.Point(18, 68);
            this.memoryBusWidthLabel.Name = "memoryBusWidthLabel";
            this.memoryBusWidthLabel.Size = new System.Drawing.Size(95, 13);
            this.memoryBusWidthLabel.TabIndex = 21;
            this.memoryBusWidthLabel.Text = "Memory bus width:";
            // 
            // memoryClockLabel
            // 
            this.memoryClockLabel.Location = new System.Drawing.Point(18, 142);
            this.memoryClockLabel.Name = "memoryClockLabel";
            this.memoryClockLabel.Size = new System.Drawing.Size(76, 26);
            this.memoryClockLabel.TabIndex = 27;
            this.memoryClockLabel.Text = "Memory clock (effective):";
            // 
            // memoryClockNumericUpDown
            // 
            this.memoryClockNumericUpDown.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.testGPUsBindingSource, "MemoryClock", true));
            this.memoryClockNumericUpDown.Location = new System.Drawing.Point(122, 145);
            this.memoryClockNumericUpDown.Maximum = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.memoryClockNumericUpDown.Name = "memoryClockNumericUpDown";
            this.memoryClockNumericUpDown.Size = new System.Drawing.Size(118, 20);
            this.memoryClockNumericUpDown.TabIndex = 3;
            this.memoryClockNumericUpDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.memoryClockNumericUpDown.Validating += new System.ComponentModel.CancelEventHandler(this.NumericUpDown_Validating);
            // 
            // memorySizeLabel
            // 
            this.memorySizeLabel.AutoSize = true;
            this.memorySizeLabel.Location = new System.Drawing.Point(18, 108);
            this.memorySizeLabel.Name = "memorySizeLabel";
            this.memorySizeLabel.Size = new System.Drawing.Size(68, 13);
            this.memorySizeLabel.TabIndex = 25;
            this.memorySizeLabel.Text = "Memory size:";
            // 
            // memorySizeNumericUpDown
            // 
            this.memorySizeNumericUpDown.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.testGPUsBindingSource, "MemorySize", true));
            this.memorySizeNumericUpDown.DecimalPlaces = 2;
            this.memorySizeNumericUpDown.Location = new System.Drawing.Point(122, 105);
            this.memorySizeNumericUpDown.Maximum = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.memorySizeNumericUpDown.Name = "memorySizeNumericUpDown";
            this.memorySizeNumericUpDown.Size = new System.Drawing.Size(118, 20);
            this.memorySizeNumericUpDown.TabIndex = 2;
            this.memorySizeNumericUpDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.memorySizeNumericUpDown.Validating += new System.ComponentModel.CancelEventHandler(this.NumericUpDown_Validating);
            // 
            // memoryTypeLabel
            // 
            this.memoryTypeLabel.AutoSize = true;
            this.memoryTypeLabel.Location = new System.Drawing.Point(18, 28);
            this.memoryTypeLabel.Name = "memoryTypeLabel";
            this.memoryTypeLabel.Size = new System.Drawing.Size(70, 13);
            this.memoryTypeLabel.TabIndex = 23;
            this.memoryTypeLabel.Text = "Memory type:";
            // 
            // memoryBusWidthNumericUpDown
            // 
            this.memoryBusWidthNumericUpDown.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.testGPUsBindingSource, "MemoryBusWidth", true));
            this.memoryBusWidthNumericUpDown.Location = new System.Drawing.Point(122, 65);
            this.memoryBusWidthNumericUpDown.Maximum = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.memoryBusWidthNumericUpDown.Name = "memoryBusWidthNumericUpDown";
            this.memoryBusWidthNumericUpDown.Size = new System.Drawing.Size(118, 20);
            this.memoryBusWidthNumericUpDown.TabIndex = 1;
            this.memoryBusWidthNumericUpDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.memoryBusWidthNumericUpDown.Validating += new System.ComponentModel.CancelEventHandler(this.NumericUpDown_Validating);
            // 
            // memoryTypeTextBox
            // 
            this.memoryTypeTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.testGPUsBindingSource, "MemoryType", true));
            this.memoryTypeTextBox.Location = new System.Drawing.Point(122, 25);
            this.memoryTypeTextBox.MaxLength = 20;
            this.memoryTypeTextBox.Name = "memoryTypeTextBox";
            this.memoryTypeTextBox.Size = new System.Drawing.Size(236, 20);
            this.memoryTypeTextBox.TabIndex = 0;
            // 
            // cancelButton
            // 
            this.cancelButton.CausesValidation = false;
            this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancelButton.Location = new System.Drawing.Point(415, 41);
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.Size = new System.Drawing.Size(75, 23);
            this.cancelButton.TabIndex = 11;
            this.cancelButton.Text = "Cancel";
            this.cancelButton.UseVisualStyleBackColor = true;
            // 
            // okButton
            // 
            this.okButton.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.okButton.Location = new System.Drawing.Point(415, 12);
            this.okButton.Name = "okButton";
            this.okButton.Size = new System.Drawing.Size(75, 23);
            this.okButton.TabIndex = 10;
            this.okButton.Text = "OK";
            this.okButton.UseVisualStyleBackColor = true;
            // 
            // tableAdapterManager
            // 
            this.tableAdapterManager.BackupDataSetBeforeUpdate = false;
            this.tableAdapterManager.TestDataTableAdapter = null;
            this.tableAdapterManager.TestGPUsTableAdapter = this.testGPUsTableAdapter;
            this.tableAdapterManager.TestScenesTableAdapter = null;
            this.tableAdapterManager.TestsTableAdapter = null;
            this.tableAdapterManager.TestSystemsTableAdapter = null;
            this.tableAdapterManager.UpdateOrder = BenchStudioGpu2015.BenchStudioGpu2015DataSetTableAdapters.TableAdapterManager.UpdateOrderOption.InsertUpdateDelete;
            // 
            // memBandwithTextBox
            // 
            this.memBandwithTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.testGPUsBindingSource, "MemBandwith", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, null, "N2"));
            this.memBandwithTextBox.Location = new System.Drawing.Point(122, 185);
            this.memBandwithTextBox.Name = "memBandwithTextBox";
            this.memBandwithTextBox.ReadOnly = true;
            this.memBandwithTextBox.Size = new System.Drawing.Size(118, 20);
            this.memBandwithTextBox.TabIndex = 47;
            this.memBandwithTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // frmTestGpu
            // 
            this.AcceptButton = this.okButton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cancelButton;
            this.ClientSize = new System.Drawing.Size(511, 319);
            this.Controls.Add(this.cancelButton);
            this.Controls.Add(this.okButton);
            this.Controls.Add(this.tabControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmTestGpu";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Test Gpu";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmGpu_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.benchStudioGpu2015DataSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.testGPUsBindingSource)).EndInit();
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.priceNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gpuBaseClockNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gpuTurboClockNumericUpDown)).EndInit();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rOP_RBENumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tdpNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tMUsNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.streamProcessorsNumericUpDown)).EndInit();
            this.tabPage3.ResumeLayout(false);
            this.tabPage3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.memoryClockNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memorySizeNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoryBusWidthNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.BindingSource testGPUsBindingSource;
        private BenchStudioGpu2015DataSetTableAdapters.TestGPUsTableAdapter testGPUsTableAdapter;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.NumericUpDown priceNumericUpDown;
        private System.Windows.Forms.Label gpuColorLabel2;
        private System.Windows.Forms.NumericUpDown gpuBaseClockNumericUpDown;
        private System.Windows.Forms.NumericUpDown gpuTurboClockNumericUpDown;
        private System.Windows.Forms.TextBox gpuNoteTextBox;
        private System.Windows.Forms.TextBox gpuNameTextBox;
        private System.Windows.Forms.TextBox idGpuTextBox;
        private System.Windows.Forms.DateTimePicker dateCreatedDateTimePicker;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.ComboBox chipMakerComboBox;
        private System.Windows.Forms.TextBox chipNameTextBox;
        private System.Windows.Forms.NumericUpDown rOP_RBENumericUpDown;
        private System.Windows.Forms.NumericUpDown tdpNumericUpDown;
        private System.Windows.Forms.NumericUpDown tMUsNumericUpDown;
        private System.Windows.Forms.NumericUpDown streamProcessorsNumericUpDown;        
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.NumericUpDown memoryClockNumericUpDown;
        private System.Windows.Forms.NumericUpDown memorySizeNumericUpDown;
        private System.Windows.Forms.NumericUpDown memoryBusWidthNumericUpDown;
        private System.Windows.Forms.TextBox memoryTypeTextBox;
        private System.Windows.Forms.Button cancelButton;
        private System.Windows.Forms.Button okButton;
        private System.Windows.Forms.TextBox pixRateTextBox;
        private System.Windows.Forms.TextBox texRateTextBox;
        private System.Windows.Forms.Label dateCreatedLabel;
        private System.Windows.Forms.Label priceLabel;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label gpuBaseClockLabel;
        private System.Windows.Forms.Label gpuColorLabel;
        private System.Windows.Forms.Label gpuNoteLabel;
        private System.Windows.Forms.Label gpuTurboClockLabel;
        private System.Windows.Forms.Label gpuNameLabel;
        private System.Windows.Forms.Label idGpuLabel;
        private System.Windows.Forms.Label texRateLabel;
        private System.Windows.Forms.Label pixRateLabel;
        private System.Windows.Forms.Label chipNameLabel;
        private System.Windows.Forms.Label chipMakerLabel;
        private System.Windows.Forms.Label streamProcessorsLabel;
        private System.Windows.Forms.Label tMUsLabel;
        private System.Windows.Forms.Label rOP_RBELabel;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label tdpLabel;
        private System.Windows.Forms.Label memoryClockLabel;
        private System.Windows.Forms.Label memorySizeLabel;
        private System.Windows.Forms.Label memoryTypeLabel;
        private System.Windows.Forms.Label memoryBusWidthLabel;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label5;
        private BenchStudioGpu2015DataSet benchStudioGpu2015DataSet;
        private BenchStudioGpu2015DataSetTableAdapters.TableAdapterManager tableAdapterManager;
        private System.Windows.Forms.TextBox memBandwithTextBox;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label memBandwithLabel;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.ErrorProvider errorProvider1;       
    }
}
