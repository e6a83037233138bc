namespace BenchStudioGpu2015
{
    partial class frmNewTestWizard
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.detectedToolLabel = new System.Windows.Forms.Label();
            this.browseButton = new System.Windows.Forms.Button();
            this.logFileTextBox = new System.Windows.Forms.TextBox();
            this.logBasedRadioButton = new System.Windows.Forms.RadioButton();
            this.emptyTestRadioButton = new System.Windows.Forms.RadioButton();
            this.testNoteTextBox = new System.Windows.Forms.TextBox();
            this.testNameTextBox = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.next1Button = new System.Windows.Forms.Button();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.label25 = new System.Windows.Forms.Label();
            this.sceneNoteTextBox = new System.Windows.Forms.TextBox();
            this.idSceneLabel = new System.Windows.Forms.Label();
            this.panel3 = new System.Windows.Forms.Panel();
            this.next2Button = new System.Windows.Forms.Button();
            this.sceneOtherSettingsTextBox = new System.Windows.Forms.TextBox();
            this.sceneAPIComboBox = new System.Windows.Forms.ComboBox();
            this.sceneAFTextBox = new System.Windows.Forms.TextBox();
            this.sceneAATextBox = new System.Windows.Forms.TextBox();
            this.sceneResolutionComboBox = new System.Windows.Forms.ComboBox();
            this.SceneMainSettingsTextBox = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.sceneNameTextBox = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.sceneSelectorButton = new System.Windows.Forms.Button();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.gpuDriverTextBox = new System.Windows.Forms.TextBox();
            this.idGpuLabel = new System.Windows.Forms.Label();
            this.gpuMemSizeNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.gpuMemClockNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.gpuMemoryTypeTextBox = new System.Windows.Forms.TextBox();
            this.gpuClockNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.gpuNoteTextBox = new System.Windows.Forms.TextBox();
            this.gpuSelectorButton = new System.Windows.Forms.Button();
            this.gpuNameTextBox = new System.Windows.Forms.TextBox();
            this.panel4 = new System.Windows.Forms.Panel();
            this.next3Button = new System.Windows.Forms.Button();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.osVersionTextBox = new System.Windows.Forms.TextBox();
            this.label23 = new System.Windows.Forms.Label();
            this.systemNoteTextBox = new System.Windows.Forms.TextBox();
            this.IdSystemLabel = new System.Windows.Forms.Label();
            this.testSystemTextBox = new System.Windows.Forms.TextBox();
            this.systemSelectorButton = new System.Windows.Forms.Button();
            this.powerSupplyTextBox = new System.Windows.Forms.TextBox();
            this.hardDriveTextBox = new System.Windows.Forms.TextBox();
            this.cpuMemoryClockNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.cpuMemorySizeNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.motherboardTextBox = new System.Windows.Forms.TextBox();
            this.cpuMemoryTextBox = new System.Windows.Forms.TextBox();
            this.cpuClockNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.cpuNameTextBox = new System.Windows.Forms.TextBox();
            this.panel5 = new System.Windows.Forms.Panel();
            this.next4Button = new System.Windows.Forms.Button();
            this.tabPage5 = new System.Windows.Forms.TabPage();
            this.tempLoadNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.resultPanel = new System.Windows.Forms.Panel();
            this.label30 = new System.Windows.Forms.Label();
            this.minFpsNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.maxFpsNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.avgFpsNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.gpuPriceNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.panel6 = new System.Windows.Forms.Panel();
            this.next5Button = new System.Windows.Forms.Button();
            this.noiseLoadNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.powerLoadNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.tabPage8 = new System.Windows.Forms.TabPage();
            this.panel8 = new System.Windows.Forms.Panel();
            this.next6Button = new System.Windows.Forms.Button();
            this.commentsTextBox = new System.Windows.Forms.TextBox();
            this.tabPage7 = new System.Windows.Forms.TabPage();
            this.panel7 = new System.Windows.Forms.Panel();
            this.importButton = new System.Windows.Forms.Button();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.messagesTextBox = new System.Windows.Forms.TextBox();
            this.backButton = new System.Windows.Forms.Button();
            this.cancelButton = new System.Windows.Forms.Button();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.titleLabel = new System.Windows.Forms.Label();
            System.Windows.Forms.Label sceneOtherSettingsLabel = new System.Windows.Forms.Label();
            System.Windows.Forms.Label sceneAPILabel = new System.Windows.Forms.Label();
            System.Windows.Forms.Label sceneAFLabel = new System.Windows.Forms.Label();
            System.Windows.Forms.Label sceneAALabel = new System.Windows.Forms.Label();
            System.Windows.Forms.Label sceneResWidthLabel = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label13 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label gpuMemSizeLabel = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label12 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label gpuMemClockLabel = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label5 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label11 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label gpuClockLabel = new System.Windows.Forms.Label();
            System.Windows.Forms.Label gpuNoteLabel = new System.Windows.Forms.Label();
            System.Windows.Forms.Label gpuNameLabel = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label16 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label10 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label9 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label7 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label cpuMemClockLabel = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label15 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label cpuMemSizeLabel = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label6 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label14 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label8 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label cpuClockLabel = new System.Windows.Forms.Label();
            System.Windows.Forms.Label cpuNameLabel = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label31 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label26 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label22 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label27 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label28 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label29 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label17 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label20 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label21 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label18 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label19 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label32 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label osVersionLabel = new System.Windows.Forms.Label();
            System.Windows.Forms.Label gpuDriverLabel = new System.Windows.Forms.Label();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.panel3.SuspendLayout();
            this.tabPage3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gpuMemSizeNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gpuMemClockNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gpuClockNumericUpDown)).BeginInit();
            this.panel4.SuspendLayout();
            this.tabPage4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cpuMemoryClockNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cpuMemorySizeNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cpuClockNumericUpDown)).BeginInit();
            this.panel5.SuspendLayout();
            this.tabPage5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tempLoadNumericUpDown)).BeginInit();
            this.resultPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.minFpsNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.maxFpsNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.avgFpsNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gpuPriceNumericUpDown)).BeginInit();
            this.panel6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.noiseLoadNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.powerLoadNumericUpDown)).BeginInit();
            this.tabPage8.SuspendLayout();
            this.panel8.SuspendLayout();
            this.tabPage7.SuspendLayout();
            this.panel7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.SuspendLayout();
            // 
            // sceneOtherSettingsLabel
            // 
            sceneOtherSettingsLabel.AutoSize = true;
            sceneOtherSettingsLabel.Location = new System.Drawing.Point(316, 18);
            sceneOtherSettingsLabel.Name = "sceneOtherSettingsLabel";
            sceneOtherSettingsLabel.Size = new System.Drawing.Size(107, 13);
            sceneOtherSettingsLabel.TabIndex = 69;
            sceneOtherSettingsLabel.Text = "Scene other settings:";
            // 
            // sceneAPILabel
            // 
            sceneAPILabel.AutoSize = true;
            sceneAPILabel.Location = new System.Drawing.Point(316, 192);
            sceneAPILabel.Name = "sceneAPILabel";
            sceneAPILabel.Size = new System.Drawing.Size(58, 13);
            sceneAPILabel.TabIndex = 67;
            sceneAPILabel.Text = "Scene API";
            // 
            // sceneAFLabel
            // 
            sceneAFLabel.AutoSize = true;
            sceneAFLabel.Location = new System.Drawing.Point(18, 192);
            sceneAFLabel.Name = "sceneAFLabel";
            sceneAFLabel.Size = new System.Drawing.Size(112, 13);
            sceneAFLabel.TabIndex = 37;
            sceneAFLabel.Text = "Scene texture filtering:";
            // 
            // sceneAALabel
            // 
            sceneAALabel.AutoSize = true;
            sceneAALabel.Location = new System.Drawing.Point(18, 165);
            sceneAALabel.Name = "sceneAALabel";
            sceneAALabel.Size = new System.Drawing.Size(96, 13);
            sceneAALabel.TabIndex = 35;
            sceneAALabel.Text = "Scene antialiasing:";
            // 
            // sceneResWidthLabel
            // 
            sceneResWidthLabel.AutoSize = true;
            sceneResWidthLabel.Location = new System.Drawing.Point(18, 137);
            sceneResWidthLabel.Name = "sceneResWidthLabel";
            sceneResWidthLabel.Size = new System.Drawing.Size(89, 13);
            sceneResWidthLabel.TabIndex = 31;
            sceneResWidthLabel.Text = "Scene resolution:";
            // 
            // label13
            // 
            label13.AutoSize = true;
            label13.Location = new System.Drawing.Point(234, 137);
            label13.Name = "label13";
            label13.Size = new System.Drawing.Size(22, 13);
            label13.TabIndex = 86;
            label13.Text = "GB";
            label13.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // gpuMemSizeLabel
            // 
            gpuMemSizeLabel.AutoSize = true;
            gpuMemSizeLabel.Location = new System.Drawing.Point(18, 138);
            gpuMemSizeLabel.Name = "gpuMemSizeLabel";
            gpuMemSizeLabel.Size = new System.Drawing.Size(68, 13);
            gpuMemSizeLabel.TabIndex = 84;
            gpuMemSizeLabel.Text = "Memory size:";
            // 
            // label12
            // 
            label12.AutoSize = true;
            label12.Location = new System.Drawing.Point(234, 163);
            label12.Name = "label12";
            label12.Size = new System.Drawing.Size(29, 13);
            label12.TabIndex = 83;
            label12.Text = "MHz";
            label12.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // gpuMemClockLabel
            // 
            gpuMemClockLabel.AutoSize = true;
            gpuMemClockLabel.Location = new System.Drawing.Point(18, 163);
            gpuMemClockLabel.Name = "gpuMemClockLabel";
            gpuMemClockLabel.Size = new System.Drawing.Size(76, 13);
            gpuMemClockLabel.TabIndex = 81;
            gpuMemClockLabel.Text = "Memory clock:";
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.Location = new System.Drawing.Point(18, 113);
            label5.Name = "label5";
            label5.Size = new System.Drawing.Size(70, 13);
            label5.TabIndex = 79;
            label5.Text = "Memory type:";
            // 
            // label11
            // 
            label11.AutoSize = true;
            label11.Location = new System.Drawing.Point(234, 88);
            label11.Name = "label11";
            label11.Size = new System.Drawing.Size(29, 13);
            label11.TabIndex = 78;
            label11.Text = "MHz";
            label11.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // gpuClockLabel
            // 
            gpuClockLabel.AutoSize = true;
            gpuClockLabel.Location = new System.Drawing.Point(18, 88);
            gpuClockLabel.Name = "gpuClockLabel";
            gpuClockLabel.Size = new System.Drawing.Size(59, 13);
            gpuClockLabel.TabIndex = 76;
            gpuClockLabel.Text = "Gpu clock:";
            // 
            // gpuNoteLabel
            // 
            gpuNoteLabel.AutoSize = true;
            gpuNoteLabel.Location = new System.Drawing.Point(18, 51);
            gpuNoteLabel.Name = "gpuNoteLabel";
            gpuNoteLabel.Size = new System.Drawing.Size(54, 13);
            gpuNoteLabel.TabIndex = 23;
            gpuNoteLabel.Text = "Gpu note:";
            // 
            // gpuNameLabel
            // 
            gpuNameLabel.AutoSize = true;
            gpuNameLabel.Location = new System.Drawing.Point(18, 26);
            gpuNameLabel.Name = "gpuNameLabel";
            gpuNameLabel.Size = new System.Drawing.Size(59, 13);
            gpuNameLabel.TabIndex = 20;
            gpuNameLabel.Text = "Gpu name:";
            // 
            // label16
            // 
            label16.AutoSize = true;
            label16.Location = new System.Drawing.Point(18, 26);
            label16.Name = "label16";
            label16.Size = new System.Drawing.Size(66, 13);
            label16.TabIndex = 95;
            label16.Text = "Test system:";
            // 
            // label10
            // 
            label10.AutoSize = true;
            label10.Location = new System.Drawing.Point(215, 191);
            label10.Name = "label10";
            label10.Size = new System.Drawing.Size(22, 13);
            label10.TabIndex = 85;
            label10.Text = "GB";
            label10.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label9
            // 
            label9.AutoSize = true;
            label9.Location = new System.Drawing.Point(215, 164);
            label9.Name = "label9";
            label9.Size = new System.Drawing.Size(29, 13);
            label9.TabIndex = 84;
            label9.Text = "MHz";
            label9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label7
            // 
            label7.AutoSize = true;
            label7.Location = new System.Drawing.Point(337, 37);
            label7.Name = "label7";
            label7.Size = new System.Drawing.Size(70, 13);
            label7.TabIndex = 90;
            label7.Text = "Motherboard:";
            // 
            // cpuMemClockLabel
            // 
            cpuMemClockLabel.AutoSize = true;
            cpuMemClockLabel.Location = new System.Drawing.Point(18, 165);
            cpuMemClockLabel.Name = "cpuMemClockLabel";
            cpuMemClockLabel.Size = new System.Drawing.Size(76, 13);
            cpuMemClockLabel.TabIndex = 82;
            cpuMemClockLabel.Text = "Memory clock:";
            // 
            // label15
            // 
            label15.AutoSize = true;
            label15.Location = new System.Drawing.Point(336, 124);
            label15.Name = "label15";
            label15.Size = new System.Drawing.Size(73, 13);
            label15.TabIndex = 93;
            label15.Text = "Power supply:";
            // 
            // cpuMemSizeLabel
            // 
            cpuMemSizeLabel.AutoSize = true;
            cpuMemSizeLabel.Location = new System.Drawing.Point(18, 191);
            cpuMemSizeLabel.Name = "cpuMemSizeLabel";
            cpuMemSizeLabel.Size = new System.Drawing.Size(68, 13);
            cpuMemSizeLabel.TabIndex = 83;
            cpuMemSizeLabel.Text = "Memory size:";
            // 
            // label6
            // 
            label6.AutoSize = true;
            label6.Location = new System.Drawing.Point(336, 80);
            label6.Name = "label6";
            label6.Size = new System.Drawing.Size(64, 13);
            label6.TabIndex = 91;
            label6.Text = "Hard drives:";
            // 
            // label14
            // 
            label14.AutoSize = true;
            label14.Location = new System.Drawing.Point(18, 139);
            label14.Name = "label14";
            label14.Size = new System.Drawing.Size(47, 13);
            label14.TabIndex = 79;
            label14.Text = "Memory:";
            // 
            // label8
            // 
            label8.AutoSize = true;
            label8.Location = new System.Drawing.Point(215, 112);
            label8.Name = "label8";
            label8.Size = new System.Drawing.Size(29, 13);
            label8.TabIndex = 76;
            label8.Text = "MHz";
            label8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cpuClockLabel
            // 
            cpuClockLabel.AutoSize = true;
            cpuClockLabel.Location = new System.Drawing.Point(18, 113);
            cpuClockLabel.Name = "cpuClockLabel";
            cpuClockLabel.Size = new System.Drawing.Size(58, 13);
            cpuClockLabel.TabIndex = 75;
            cpuClockLabel.Text = "Cpu clock:";
            // 
            // cpuNameLabel
            // 
            cpuNameLabel.AutoSize = true;
            cpuNameLabel.Location = new System.Drawing.Point(18, 86);
            cpuNameLabel.Name = "cpuNameLabel";
            cpuNameLabel.Size = new System.Drawing.Size(58, 13);
            cpuNameLabel.TabIndex = 51;
            cpuNameLabel.Text = "Cpu name:";
            // 
            // label31
            // 
            label31.AutoSize = true;
            label31.Location = new System.Drawing.Point(234, 91);
            label31.Name = "label31";
            label31.Size = new System.Drawing.Size(18, 13);
            label31.TabIndex = 101;
            label31.Text = "°C";
            label31.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label26
            // 
            label26.AutoSize = true;
            label26.Location = new System.Drawing.Point(18, 91);
            label26.Name = "label26";
            label26.Size = new System.Drawing.Size(60, 13);
            label26.TabIndex = 100;
            label26.Text = "Temp load:";
            // 
            // label22
            // 
            label22.AutoSize = true;
            label22.Location = new System.Drawing.Point(234, 124);
            label22.Name = "label22";
            label22.Size = new System.Drawing.Size(30, 13);
            label22.TabIndex = 98;
            label22.Text = "USD";
            label22.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label27
            // 
            label27.AutoSize = true;
            label27.Location = new System.Drawing.Point(14, 128);
            label27.Name = "label27";
            label27.Size = new System.Drawing.Size(44, 13);
            label27.TabIndex = 99;
            label27.Text = "Min fps:";
            // 
            // label28
            // 
            label28.AutoSize = true;
            label28.Location = new System.Drawing.Point(14, 98);
            label28.Name = "label28";
            label28.Size = new System.Drawing.Size(71, 13);
            label28.TabIndex = 98;
            label28.Text = "Maximum fps:";
            // 
            // label29
            // 
            label29.AutoSize = true;
            label29.Location = new System.Drawing.Point(14, 68);
            label29.Name = "label29";
            label29.Size = new System.Drawing.Size(67, 13);
            label29.TabIndex = 96;
            label29.Text = "Average fps:";
            // 
            // label17
            // 
            label17.AutoSize = true;
            label17.Location = new System.Drawing.Point(18, 123);
            label17.Name = "label17";
            label17.Size = new System.Drawing.Size(56, 13);
            label17.TabIndex = 93;
            label17.Text = "Gpu price:";
            // 
            // label20
            // 
            label20.AutoSize = true;
            label20.Location = new System.Drawing.Point(234, 60);
            label20.Name = "label20";
            label20.Size = new System.Drawing.Size(27, 13);
            label20.TabIndex = 82;
            label20.Text = "dBA";
            label20.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label21
            // 
            label21.AutoSize = true;
            label21.Location = new System.Drawing.Point(18, 59);
            label21.Name = "label21";
            label21.Size = new System.Drawing.Size(60, 13);
            label21.TabIndex = 81;
            label21.Text = "Noise load:";
            // 
            // label18
            // 
            label18.AutoSize = true;
            label18.Location = new System.Drawing.Point(234, 27);
            label18.Name = "label18";
            label18.Size = new System.Drawing.Size(30, 13);
            label18.TabIndex = 79;
            label18.Text = "Watt";
            label18.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label19
            // 
            label19.AutoSize = true;
            label19.Location = new System.Drawing.Point(18, 26);
            label19.Name = "label19";
            label19.Size = new System.Drawing.Size(63, 13);
            label19.TabIndex = 78;
            label19.Text = "Power load:";
            // 
            // label32
            // 
            label32.AutoSize = true;
            label32.Location = new System.Drawing.Point(18, 26);
            label32.Name = "label32";
            label32.Size = new System.Drawing.Size(140, 13);
            label32.TabIndex = 78;
            label32.Text = "Comments on measurement:";
            // 
            // osVersionLabel
            // 
            osVersionLabel.AutoSize = true;
            osVersionLabel.Location = new System.Drawing.Point(337, 171);
            osVersionLabel.Name = "osVersionLabel";
            osVersionLabel.Size = new System.Drawing.Size(91, 13);
            osVersionLabel.TabIndex = 100;
            osVersionLabel.Text = "Operating system:";
            // 
            // gpuDriverLabel
            // 
            gpuDriverLabel.AutoSize = true;
            gpuDriverLabel.Location = new System.Drawing.Point(18, 188);
            gpuDriverLabel.Name = "gpuDriverLabel";
            gpuDriverLabel.Size = new System.Drawing.Size(59, 13);
            gpuDriverLabel.TabIndex = 93;
            gpuDriverLabel.Text = "Gpu driver:";
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Controls.Add(this.tabPage4);
            this.tabControl1.Controls.Add(this.tabPage5);
            this.tabControl1.Controls.Add(this.tabPage8);
            this.tabControl1.Controls.Add(this.tabPage7);
            this.tabControl1.Location = new System.Drawing.Point(0, 0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.Padding = new System.Drawing.Point(0, 0);
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(581, 295);
            this.tabControl1.TabIndex = 1001;
            this.tabControl1.TabStop = false;
            this.tabControl1.SelectedIndexChanged += new System.EventHandler(this.tabControl1_SelectedIndexChanged);
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.detectedToolLabel);
            this.tabPage1.Controls.Add(this.browseButton);
            this.tabPage1.Controls.Add(this.logFileTextBox);
            this.tabPage1.Controls.Add(this.logBasedRadioButton);
            this.tabPage1.Controls.Add(this.emptyTestRadioButton);
            this.tabPage1.Controls.Add(this.testNoteTextBox);
            this.tabPage1.Controls.Add(this.testNameTextBox);
            this.tabPage1.Controls.Add(this.label2);
            this.tabPage1.Controls.Add(this.label1);
            this.tabPage1.Controls.Add(this.panel1);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Margin = new System.Windows.Forms.Padding(0);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Size = new System.Drawing.Size(573, 269);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Test settings";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // detectedToolLabel
            // 
            this.detectedToolLabel.AutoSize = true;
            this.detectedToolLabel.Location = new System.Drawing.Point(88, 197);
            this.detectedToolLabel.Name = "detectedToolLabel";
            this.detectedToolLabel.Size = new System.Drawing.Size(0, 13);
            this.detectedToolLabel.TabIndex = 10;
            // 
            // browseButton
            // 
            this.browseButton.Location = new System.Drawing.Point(457, 160);
            this.browseButton.Name = "browseButton";
            this.browseButton.Size = new System.Drawing.Size(22, 22);
            this.browseButton.TabIndex = 5;
            this.browseButton.Text = "...";
            this.browseButton.UseVisualStyleBackColor = true;
            this.browseButton.Click += new System.EventHandler(this.browseButton_Click);
            // 
            // logFileTextBox
            // 
            this.logFileTextBox.Location = new System.Drawing.Point(88, 161);
            this.logFileTextBox.Name = "logFileTextBox";
            this.logFileTextBox.ReadOnly = true;
            this.logFileTextBox.Size = new System.Drawing.Size(369, 20);
            this.logFileTextBox.TabIndex = 4;
            this.logFileTextBox.TabStop = false;
            this.logFileTextBox.TextChanged += new System.EventHandler(this.logFileTextBox_TextChanged);
            // 
            // logBasedRadioButton
            // 
            this.logBasedRadioButton.AutoSize = true;
            this.logBasedRadioButton.Checked = true;
            this.logBasedRadioButton.Location = new System.Drawing.Point(88, 137);
            this.logBasedRadioButton.Name = "logBasedRadioButton";
            this.logBasedRadioButton.Size = new System.Drawing.Size(230, 17);
            this.logBasedRadioButton.TabIndex = 3;
            this.logBasedRadioButton.TabStop = true;
            this.logBasedRadioButton.Text = "Create test based on the frame times log file";
            this.logBasedRadioButton.UseVisualStyleBackColor = true;
            this.logBasedRadioButton.CheckedChanged += new System.EventHandler(this.logBasedRadioButton_CheckedChanged);
            // 
            // emptyTestRadioButton
            // 
            this.emptyTestRadioButton.AutoSize = true;
            this.emptyTestRadioButton.Location = new System.Drawing.Point(88, 114);
            this.emptyTestRadioButton.Name = "emptyTestRadioButton";
            this.emptyTestRadioButton.Size = new System.Drawing.Size(206, 17);
            this.emptyTestRadioButton.TabIndex = 2;
            this.emptyTestRadioButton.TabStop = true;
            this.emptyTestRadioButton.Text = "Create empty test (without frame times)";
            this.emptyTestRadioButton.UseVisualStyleBackColor = true;
            this.emptyTestRadioButton.CheckedChanged += new System.EventHandler(this.logBasedRadioButton_CheckedChanged);
            // 
            // testNoteTextBox
            // 
            this.testNoteTextBox.Location = new System.Drawing.Point(88, 58);
            this.testNoteTextBox.MaxLength = 255;
            this.testNoteTextBox.Multiline = true;
            this.testNoteTextBox.Name = "testNoteTextBox";
            this.testNoteTextBox.Size = new System.Drawing.Size(392, 40);
            this.testNoteTextBox.TabIndex = 1;
            // 
            // testNameTextBox
            // 
            this.testNameTextBox.Location = new System.Drawing.Point(88, 31);
            this.testNameTextBox.MaxLength = 50;
            this.testNameTextBox.Name = "testNameTextBox";
            this.testNameTextBox.Size = new System.Drawing.Size(392, 20);
            this.testNameTextBox.TabIndex = 0;
            this.testNameTextBox.Tag = "Test name";
            this.testNameTextBox.Text = "Test name";
            this.testNameTextBox.TextChanged += new System.EventHandler(this.testNameTextBox_TextChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(18, 57);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(55, 13);
            this.label2.TabIndex = 3;
            this.label2.Text = "Test note:";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(18, 31);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(60, 13);
            this.label1.TabIndex = 2;
            this.label1.Text = "Test name:";
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.panel1.Controls.Add(this.next1Button);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 230);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(573, 39);
            this.panel1.TabIndex = 1;
            // 
            // next1Button
            // 
            this.next1Button.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.next1Button.Enabled = false;
            this.next1Button.Location = new System.Drawing.Point(469, 8);
            this.next1Button.Name = "next1Button";
            this.next1Button.Size = new System.Drawing.Size(75, 23);
            this.next1Button.TabIndex = 1005;
            this.next1Button.Text = "Next >>";
            this.next1Button.UseVisualStyleBackColor = true;
            this.next1Button.Click += new System.EventHandler(this.nextButton_Click);
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.label25);
            this.tabPage2.Controls.Add(this.sceneNoteTextBox);
            this.tabPage2.Controls.Add(this.idSceneLabel);
            this.tabPage2.Controls.Add(this.panel3);
            this.tabPage2.Controls.Add(sceneOtherSettingsLabel);
            this.tabPage2.Controls.Add(this.sceneOtherSettingsTextBox);
            this.tabPage2.Controls.Add(this.sceneAPIComboBox);
            this.tabPage2.Controls.Add(sceneAPILabel);
            this.tabPage2.Controls.Add(this.sceneAFTextBox);
            this.tabPage2.Controls.Add(sceneAFLabel);
            this.tabPage2.Controls.Add(this.sceneAATextBox);
            this.tabPage2.Controls.Add(sceneAALabel);
            this.tabPage2.Controls.Add(this.sceneResolutionComboBox);
            this.tabPage2.Controls.Add(sceneResWidthLabel);
            this.tabPage2.Controls.Add(this.SceneMainSettingsTextBox);
            this.tabPage2.Controls.Add(this.label4);
            this.tabPage2.Controls.Add(this.sceneNameTextBox);
            this.tabPage2.Controls.Add(this.label3);
            this.tabPage2.Controls.Add(this.sceneSelectorButton);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Margin = new System.Windows.Forms.Padding(0);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Size = new System.Drawing.Size(573, 269);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Scene settings";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(18, 64);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(65, 13);
            this.label25.TabIndex = 74;
            this.label25.Text = "Scene note:";
            // 
            // sceneNoteTextBox
            // 
            this.sceneNoteTextBox.Location = new System.Drawing.Point(18, 80);
            this.sceneNoteTextBox.MaxLength = 50;
            this.sceneNoteTextBox.Name = "sceneNoteTextBox";
            this.sceneNoteTextBox.ReadOnly = true;
            this.sceneNoteTextBox.Size = new System.Drawing.Size(283, 20);
            this.sceneNoteTextBox.TabIndex = 2;
            this.sceneNoteTextBox.TabStop = false;
            // 
            // idSceneLabel
            // 
            this.idSceneLabel.AutoSize = true;
            this.idSceneLabel.Location = new System.Drawing.Point(300, 37);
            this.idSceneLabel.Name = "idSceneLabel";
            this.idSceneLabel.Size = new System.Drawing.Size(13, 13);
            this.idSceneLabel.TabIndex = 71;
            this.idSceneLabel.Text = "0";
            this.idSceneLabel.Visible = false;
            this.idSceneLabel.TextChanged += new System.EventHandler(this.idSceneLabel_TextChanged);
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.panel3.Controls.Add(this.next2Button);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel3.Location = new System.Drawing.Point(0, 230);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(573, 39);
            this.panel3.TabIndex = 70;
            // 
            // next2Button
            // 
            this.next2Button.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.next2Button.Enabled = false;
            this.next2Button.Location = new System.Drawing.Point(469, 8);
            this.next2Button.Name = "next2Button";
            this.next2Button.Size = new System.Drawing.Size(75, 23);
            this.next2Button.TabIndex = 1006;
            this.next2Button.Text = "Next >>";
            this.next2Button.UseVisualStyleBackColor = true;
            this.next2Button.Click += new System.EventHandler(this.nextButton_Click);
            // 
            // sceneOtherSettingsTextBox
            // 
            this.sceneOtherSettingsTextBox.Location = new System.Drawing.Point(319, 34);
            this.sceneOtherSettingsTextBox.Multiline = true;
            this.sceneOtherSettingsTextBox.Name = "sceneOtherSettingsTextBox";
            this.sceneOtherSettingsTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.sceneOtherSettingsTextBox.Size = new System.Drawing.Size(225, 147);
            this.sceneOtherSettingsTextBox.TabIndex = 7;
            // 
            // sceneAPIComboBox
            // 
            this.sceneAPIComboBox.FormattingEnabled = true;
            this.sceneAPIComboBox.Items.AddRange(new object[] {
            "DirectX 9",
            "DirectX 10",
            "DirectX 11",
            "Mantle",
            "OpenGL"});
            this.sceneAPIComboBox.Location = new System.Drawing.Point(410, 188);
            this.sceneAPIComboBox.MaxLength = 20;
            this.sceneAPIComboBox.Name = "sceneAPIComboBox";
            this.sceneAPIComboBox.Size = new System.Drawing.Size(134, 21);
            this.sceneAPIComboBox.TabIndex = 8;
            // 
            // sceneAFTextBox
            // 
            this.sceneAFTextBox.Location = new System.Drawing.Point(136, 189);
            this.sceneAFTextBox.MaxLength = 20;
            this.sceneAFTextBox.Name = "sceneAFTextBox";
            this.sceneAFTextBox.Size = new System.Drawing.Size(165, 20);
            this.sceneAFTextBox.TabIndex = 6;
            // 
            // sceneAATextBox
            // 
            this.sceneAATextBox.Location = new System.Drawing.Point(136, 162);
            this.sceneAATextBox.MaxLength = 20;
            this.sceneAATextBox.Name = "sceneAATextBox";
            this.sceneAATextBox.Size = new System.Drawing.Size(165, 20);
            this.sceneAATextBox.TabIndex = 5;
            // 
            // sceneResolutionComboBox
            // 
            this.sceneResolutionComboBox.FormattingEnabled = true;
            this.sceneResolutionComboBox.Items.AddRange(new object[] {
            "800x600",
            "1024x768",
            "1280x720",
            "1360x768",
            "1366x768",
            "1600x900",
            "1920x1080",
            "2048x1152",
            "2560x1440",
            "3840x2160"});
            this.sceneResolutionComboBox.Location = new System.Drawing.Point(136, 134);
            this.sceneResolutionComboBox.MaxLength = 12;
            this.sceneResolutionComboBox.Name = "sceneResolutionComboBox";
            this.sceneResolutionComboBox.Size = new System.Drawing.Size(99, 21);
            this.sceneResolutionComboBox.TabIndex = 4;
            // 
            // SceneMainSettingsTextBox
            // 
            this.SceneMainSettingsTextBox.Location = new System.Drawing.Point(136, 107);
            this.SceneMainSettingsTextBox.MaxLength = 50;
            this.SceneMainSettingsTextBox.Name = "SceneMainSettingsTextBox";
            this.SceneMainSettingsTextBox.Size = new System.Drawing.Size(165, 20);
            this.SceneMainSettingsTextBox.TabIndex = 3;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(18, 110);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(105, 13);
            this.label4.TabIndex = 21;
            this.label4.Text = "Scene main settings:";
            // 
            // sceneNameTextBox
            // 
            this.sceneNameTextBox.Location = new System.Drawing.Point(18, 34);
            this.sceneNameTextBox.Name = "sceneNameTextBox";
            this.sceneNameTextBox.ReadOnly = true;
            this.sceneNameTextBox.Size = new System.Drawing.Size(260, 20);
            this.sceneNameTextBox.TabIndex = 1;
            this.sceneNameTextBox.TabStop = false;
            this.sceneNameTextBox.Tag = "Scene name";
            this.sceneNameTextBox.Text = "Unknown";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(18, 18);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(70, 13);
            this.label3.TabIndex = 0;
            this.label3.Text = "Scene name:";
            // 
            // sceneSelectorButton
            // 
            this.sceneSelectorButton.BackColor = System.Drawing.SystemColors.InactiveCaption;
            this.sceneSelectorButton.CausesValidation = false;
            this.sceneSelectorButton.Image = global::BenchStudioGpu2015.Properties.Resources.ImportOrLoad_8600;
            this.sceneSelectorButton.Location = new System.Drawing.Point(279, 33);
            this.sceneSelectorButton.Name = "sceneSelectorButton";
            this.sceneSelectorButton.Size = new System.Drawing.Size(22, 22);
            this.sceneSelectorButton.TabIndex = 0;
            this.sceneSelectorButton.UseVisualStyleBackColor = false;
            this.sceneSelectorButton.Click += new System.EventHandler(this.sceneSelectorButton_Click);
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(gpuDriverLabel);
            this.tabPage3.Controls.Add(this.gpuDriverTextBox);
            this.tabPage3.Controls.Add(this.idGpuLabel);
            this.tabPage3.Controls.Add(label13);
            this.tabPage3.Controls.Add(this.gpuMemSizeNumericUpDown);
            this.tabPage3.Controls.Add(gpuMemSizeLabel);
            this.tabPage3.Controls.Add(label12);
            this.tabPage3.Controls.Add(this.gpuMemClockNumericUpDown);
            this.tabPage3.Controls.Add(gpuMemClockLabel);
            this.tabPage3.Controls.Add(this.gpuMemoryTypeTextBox);
            this.tabPage3.Controls.Add(label5);
            this.tabPage3.Controls.Add(label11);
            this.tabPage3.Controls.Add(this.gpuClockNumericUpDown);
            this.tabPage3.Controls.Add(gpuClockLabel);
            this.tabPage3.Controls.Add(gpuNoteLabel);
            this.tabPage3.Controls.Add(this.gpuNoteTextBox);
            this.tabPage3.Controls.Add(this.gpuSelectorButton);
            this.tabPage3.Controls.Add(gpuNameLabel);
            this.tabPage3.Controls.Add(this.gpuNameTextBox);
            this.tabPage3.Controls.Add(this.panel4);
            this.tabPage3.Location = new System.Drawing.Point(4, 22);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Size = new System.Drawing.Size(573, 269);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "Gpu settings";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // gpuDriverTextBox
            // 
            this.gpuDriverTextBox.Location = new System.Drawing.Point(110, 184);
            this.gpuDriverTextBox.MaxLength = 20;
            this.gpuDriverTextBox.Name = "gpuDriverTextBox";
            this.gpuDriverTextBox.Size = new System.Drawing.Size(277, 20);
            this.gpuDriverTextBox.TabIndex = 7;
            this.gpuDriverTextBox.Tag = "Gpu driver";
            this.gpuDriverTextBox.TextChanged += new System.EventHandler(this.gpuDriverTextBox_TextChanged);
            this.gpuDriverTextBox.Validating += new System.ComponentModel.CancelEventHandler(this.TextBox_Validating);
            // 
            // idGpuLabel
            // 
            this.idGpuLabel.AutoSize = true;
            this.idGpuLabel.Location = new System.Drawing.Point(394, 27);
            this.idGpuLabel.Name = "idGpuLabel";
            this.idGpuLabel.Size = new System.Drawing.Size(13, 13);
            this.idGpuLabel.TabIndex = 87;
            this.idGpuLabel.Text = "0";
            this.idGpuLabel.Visible = false;
            // 
            // gpuMemSizeNumericUpDown
            // 
            this.gpuMemSizeNumericUpDown.DecimalPlaces = 2;
            this.gpuMemSizeNumericUpDown.Location = new System.Drawing.Point(110, 134);
            this.gpuMemSizeNumericUpDown.Maximum = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.gpuMemSizeNumericUpDown.Name = "gpuMemSizeNumericUpDown";
            this.gpuMemSizeNumericUpDown.Size = new System.Drawing.Size(118, 20);
            this.gpuMemSizeNumericUpDown.TabIndex = 5;
            this.gpuMemSizeNumericUpDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.gpuMemSizeNumericUpDown.Validating += new System.ComponentModel.CancelEventHandler(this.NumericUpDown_Validating);
            // 
            // gpuMemClockNumericUpDown
            // 
            this.gpuMemClockNumericUpDown.Location = new System.Drawing.Point(110, 159);
            this.gpuMemClockNumericUpDown.Maximum = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.gpuMemClockNumericUpDown.Name = "gpuMemClockNumericUpDown";
            this.gpuMemClockNumericUpDown.Size = new System.Drawing.Size(118, 20);
            this.gpuMemClockNumericUpDown.TabIndex = 6;
            this.gpuMemClockNumericUpDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.gpuMemClockNumericUpDown.Validating += new System.ComponentModel.CancelEventHandler(this.NumericUpDown_Validating);
            // 
            // gpuMemoryTypeTextBox
            // 
            this.gpuMemoryTypeTextBox.Location = new System.Drawing.Point(110, 109);
            this.gpuMemoryTypeTextBox.MaxLength = 20;
            this.gpuMemoryTypeTextBox.Name = "gpuMemoryTypeTextBox";
            this.gpuMemoryTypeTextBox.Size = new System.Drawing.Size(277, 20);
            this.gpuMemoryTypeTextBox.TabIndex = 4;
            this.gpuMemoryTypeTextBox.Text = "Unknown";
            // 
            // gpuClockNumericUpDown
            // 
            this.gpuClockNumericUpDown.Location = new System.Drawing.Point(110, 84);
            this.gpuClockNumericUpDown.Maximum = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.gpuClockNumericUpDown.Name = "gpuClockNumericUpDown";
            this.gpuClockNumericUpDown.Size = new System.Drawing.Size(118, 20);
            this.gpuClockNumericUpDown.TabIndex = 3;
            this.gpuClockNumericUpDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.gpuClockNumericUpDown.Validating += new System.ComponentModel.CancelEventHandler(this.NumericUpDown_Validating);
            // 
            // gpuNoteTextBox
            // 
            this.gpuNoteTextBox.Location = new System.Drawing.Point(110, 48);
            this.gpuNoteTextBox.MaxLength = 255;
            this.gpuNoteTextBox.Multiline = true;
            this.gpuNoteTextBox.Name = "gpuNoteTextBox";
            this.gpuNoteTextBox.Size = new System.Drawing.Size(277, 31);
            this.gpuNoteTextBox.TabIndex = 2;
            // 
            // gpuSelectorButton
            // 
            this.gpuSelectorButton.BackColor = System.Drawing.SystemColors.InactiveCaption;
            this.gpuSelectorButton.CausesValidation = false;
            this.gpuSelectorButton.Image = global::BenchStudioGpu2015.Properties.Resources.ImportOrLoad_8600;
            this.gpuSelectorButton.Location = new System.Drawing.Point(366, 22);
            this.gpuSelectorButton.Name = "gpuSelectorButton";
            this.gpuSelectorButton.Size = new System.Drawing.Size(22, 22);
            this.gpuSelectorButton.TabIndex = 0;
            this.gpuSelectorButton.UseVisualStyleBackColor = false;
            this.gpuSelectorButton.Click += new System.EventHandler(this.gpuSelectorButton_Click);
            // 
            // gpuNameTextBox
            // 
            this.errorProvider1.SetIconPadding(this.gpuNameTextBox, 25);
            this.gpuNameTextBox.Location = new System.Drawing.Point(110, 23);
            this.gpuNameTextBox.MaxLength = 50;
            this.gpuNameTextBox.Name = "gpuNameTextBox";
            this.gpuNameTextBox.Size = new System.Drawing.Size(255, 20);
            this.gpuNameTextBox.TabIndex = 1;
            this.gpuNameTextBox.Tag = "Gpu name";
            this.gpuNameTextBox.Text = "Unknown";
            this.gpuNameTextBox.TextChanged += new System.EventHandler(this.gpuNameTextBox_TextChanged);
            this.gpuNameTextBox.Validating += new System.ComponentModel.CancelEventHandler(this.TextBox_Validating);
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.panel4.Controls.Add(this.next3Button);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel4.Location = new System.Drawing.Point(0, 230);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(573, 39);
            this.panel4.TabIndex = 2;
            // 
            // next3Button
            // 
            this.next3Button.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.next3Button.Enabled = false;
            this.next3Button.Location = new System.Drawing.Point(469, 8);
            this.next3Button.Name = "next3Button";
            this.next3Button.Size = new System.Drawing.Size(75, 23);
            this.next3Button.TabIndex = 1003;
            this.next3Button.Text = "Next >>";
            this.next3Button.UseVisualStyleBackColor = true;
            this.next3Button.Click += new System.EventHandler(this.nextButton_Click);
            // 
            // tabPage4
            // 
            this.tabPage4.Controls.Add(osVersionLabel);
            this.tabPage4.Controls.Add(this.osVersionTextBox);
            this.tabPage4.Controls.Add(this.label23);
            this.tabPage4.Controls.Add(this.systemNoteTextBox);
            this.tabPage4.Controls.Add(this.IdSystemLabel);
            this.tabPage4.Controls.Add(this.testSystemTextBox);
            this.tabPage4.Controls.Add(label16);
            this.tabPage4.Controls.Add(this.systemSelectorButton);
            this.tabPage4.Controls.Add(this.powerSupplyTextBox);
            this.tabPage4.Controls.Add(this.hardDriveTextBox);
            this.tabPage4.Controls.Add(label10);
            this.tabPage4.Controls.Add(label9);
            this.tabPage4.Controls.Add(label7);
            this.tabPage4.Controls.Add(cpuMemClockLabel);
            this.tabPage4.Controls.Add(label15);
            this.tabPage4.Controls.Add(this.cpuMemoryClockNumericUpDown);
            this.tabPage4.Controls.Add(cpuMemSizeLabel);
            this.tabPage4.Controls.Add(label6);
            this.tabPage4.Controls.Add(this.cpuMemorySizeNumericUpDown);
            this.tabPage4.Controls.Add(this.motherboardTextBox);
            this.tabPage4.Controls.Add(this.cpuMemoryTextBox);
            this.tabPage4.Controls.Add(label14);
            this.tabPage4.Controls.Add(label8);
            this.tabPage4.Controls.Add(cpuClockLabel);
            this.tabPage4.Controls.Add(this.cpuClockNumericUpDown);
            this.tabPage4.Controls.Add(cpuNameLabel);
            this.tabPage4.Controls.Add(this.cpuNameTextBox);
            this.tabPage4.Controls.Add(this.panel5);
            this.tabPage4.Location = new System.Drawing.Point(4, 22);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Size = new System.Drawing.Size(573, 269);
            this.tabPage4.TabIndex = 3;
            this.tabPage4.Text = "System settings";
            this.tabPage4.UseVisualStyleBackColor = true;
            // 
            // osVersionTextBox
            // 
            this.osVersionTextBox.Location = new System.Drawing.Point(339, 187);
            this.osVersionTextBox.MaxLength = 20;
            this.osVersionTextBox.Name = "osVersionTextBox";
            this.osVersionTextBox.Size = new System.Drawing.Size(204, 20);
            this.osVersionTextBox.TabIndex = 11;
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(18, 53);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(68, 13);
            this.label23.TabIndex = 98;
            this.label23.Text = "System note:";
            // 
            // systemNoteTextBox
            // 
            this.systemNoteTextBox.Location = new System.Drawing.Point(110, 53);
            this.systemNoteTextBox.MaxLength = 255;
            this.systemNoteTextBox.Name = "systemNoteTextBox";
            this.systemNoteTextBox.Size = new System.Drawing.Size(194, 20);
            this.systemNoteTextBox.TabIndex = 2;
            // 
            // IdSystemLabel
            // 
            this.IdSystemLabel.AutoSize = true;
            this.IdSystemLabel.Location = new System.Drawing.Point(308, 26);
            this.IdSystemLabel.Name = "IdSystemLabel";
            this.IdSystemLabel.Size = new System.Drawing.Size(13, 13);
            this.IdSystemLabel.TabIndex = 96;
            this.IdSystemLabel.Text = "0";
            this.IdSystemLabel.Visible = false;
            // 
            // testSystemTextBox
            // 
            this.testSystemTextBox.Location = new System.Drawing.Point(110, 23);
            this.testSystemTextBox.Name = "testSystemTextBox";
            this.testSystemTextBox.ReadOnly = true;
            this.testSystemTextBox.Size = new System.Drawing.Size(172, 20);
            this.testSystemTextBox.TabIndex = 1;
            this.testSystemTextBox.TabStop = false;
            this.testSystemTextBox.Text = "Unknown";
            // 
            // systemSelectorButton
            // 
            this.systemSelectorButton.BackColor = System.Drawing.SystemColors.InactiveCaption;
            this.systemSelectorButton.CausesValidation = false;
            this.systemSelectorButton.Image = global::BenchStudioGpu2015.Properties.Resources.ImportOrLoad_8600;
            this.systemSelectorButton.Location = new System.Drawing.Point(283, 22);
            this.systemSelectorButton.Name = "systemSelectorButton";
            this.systemSelectorButton.Size = new System.Drawing.Size(22, 22);
            this.systemSelectorButton.TabIndex = 0;
            this.systemSelectorButton.UseVisualStyleBackColor = false;
            this.systemSelectorButton.Click += new System.EventHandler(this.systemSelectorButton_Click);
            // 
            // powerSupplyTextBox
            // 
            this.powerSupplyTextBox.Location = new System.Drawing.Point(339, 141);
            this.powerSupplyTextBox.MaxLength = 50;
            this.powerSupplyTextBox.Name = "powerSupplyTextBox";
            this.powerSupplyTextBox.Size = new System.Drawing.Size(204, 20);
            this.powerSupplyTextBox.TabIndex = 10;
            // 
            // hardDriveTextBox
            // 
            this.hardDriveTextBox.Location = new System.Drawing.Point(339, 97);
            this.hardDriveTextBox.MaxLength = 50;
            this.hardDriveTextBox.Name = "hardDriveTextBox";
            this.hardDriveTextBox.Size = new System.Drawing.Size(204, 20);
            this.hardDriveTextBox.TabIndex = 9;
            // 
            // cpuMemoryClockNumericUpDown
            // 
            this.cpuMemoryClockNumericUpDown.Location = new System.Drawing.Point(110, 161);
            this.cpuMemoryClockNumericUpDown.Maximum = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.cpuMemoryClockNumericUpDown.Name = "cpuMemoryClockNumericUpDown";
            this.cpuMemoryClockNumericUpDown.Size = new System.Drawing.Size(100, 20);
            this.cpuMemoryClockNumericUpDown.TabIndex = 6;
            this.cpuMemoryClockNumericUpDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.cpuMemoryClockNumericUpDown.Validating += new System.ComponentModel.CancelEventHandler(this.NumericUpDown_Validating);
            // 
            // cpuMemorySizeNumericUpDown
            // 
            this.cpuMemorySizeNumericUpDown.DecimalPlaces = 2;
            this.cpuMemorySizeNumericUpDown.Location = new System.Drawing.Point(110, 187);
            this.cpuMemorySizeNumericUpDown.Maximum = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.cpuMemorySizeNumericUpDown.Name = "cpuMemorySizeNumericUpDown";
            this.cpuMemorySizeNumericUpDown.Size = new System.Drawing.Size(100, 20);
            this.cpuMemorySizeNumericUpDown.TabIndex = 7;
            this.cpuMemorySizeNumericUpDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.cpuMemorySizeNumericUpDown.Validating += new System.ComponentModel.CancelEventHandler(this.NumericUpDown_Validating);
            // 
            // motherboardTextBox
            // 
            this.motherboardTextBox.Location = new System.Drawing.Point(340, 53);
            this.motherboardTextBox.MaxLength = 50;
            this.motherboardTextBox.Name = "motherboardTextBox";
            this.motherboardTextBox.Size = new System.Drawing.Size(203, 20);
            this.motherboardTextBox.TabIndex = 8;
            // 
            // cpuMemoryTextBox
            // 
            this.cpuMemoryTextBox.Location = new System.Drawing.Point(110, 135);
            this.cpuMemoryTextBox.MaxLength = 50;
            this.cpuMemoryTextBox.Name = "cpuMemoryTextBox";
            this.cpuMemoryTextBox.Size = new System.Drawing.Size(194, 20);
            this.cpuMemoryTextBox.TabIndex = 5;
            // 
            // cpuClockNumericUpDown
            // 
            this.cpuClockNumericUpDown.Location = new System.Drawing.Point(110, 109);
            this.cpuClockNumericUpDown.Maximum = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.cpuClockNumericUpDown.Name = "cpuClockNumericUpDown";
            this.cpuClockNumericUpDown.Size = new System.Drawing.Size(100, 20);
            this.cpuClockNumericUpDown.TabIndex = 4;
            this.cpuClockNumericUpDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.cpuClockNumericUpDown.Validating += new System.ComponentModel.CancelEventHandler(this.NumericUpDown_Validating);
            // 
            // cpuNameTextBox
            // 
            this.cpuNameTextBox.Location = new System.Drawing.Point(110, 83);
            this.cpuNameTextBox.MaxLength = 50;
            this.cpuNameTextBox.Name = "cpuNameTextBox";
            this.cpuNameTextBox.Size = new System.Drawing.Size(194, 20);
            this.cpuNameTextBox.TabIndex = 3;
            this.cpuNameTextBox.Tag = "Cpu name";
            this.cpuNameTextBox.TextChanged += new System.EventHandler(this.cpuNameTextBox_TextChanged);
            this.cpuNameTextBox.Validating += new System.ComponentModel.CancelEventHandler(this.TextBox_Validating);
            // 
            // panel5
            // 
            this.panel5.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.panel5.Controls.Add(this.next4Button);
            this.panel5.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel5.Location = new System.Drawing.Point(0, 230);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(573, 39);
            this.panel5.TabIndex = 3;
            // 
            // next4Button
            // 
            this.next4Button.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.next4Button.Enabled = false;
            this.next4Button.Location = new System.Drawing.Point(469, 8);
            this.next4Button.Name = "next4Button";
            this.next4Button.Size = new System.Drawing.Size(75, 23);
            this.next4Button.TabIndex = 1003;
            this.next4Button.Text = "Next >>";
            this.next4Button.UseVisualStyleBackColor = true;
            this.next4Button.Click += new System.EventHandler(this.nextButton_Click);
            // 
            // tabPage5
            // 
            this.tabPage5.Controls.Add(label31);
            this.tabPage5.Controls.Add(label26);
            this.tabPage5.Controls.Add(this.tempLoadNumericUpDown);
            this.tabPage5.Controls.Add(label22);
            this.tabPage5.Controls.Add(this.resultPanel);
            this.tabPage5.Controls.Add(this.gpuPriceNumericUpDown);
            this.tabPage5.Controls.Add(label17);
            this.tabPage5.Controls.Add(this.panel6);
            this.tabPage5.Controls.Add(label20);
            this.tabPage5.Controls.Add(label21);
            this.tabPage5.Controls.Add(this.noiseLoadNumericUpDown);
            this.tabPage5.Controls.Add(label18);
            this.tabPage5.Controls.Add(label19);
            this.tabPage5.Controls.Add(this.powerLoadNumericUpDown);
            this.tabPage5.Location = new System.Drawing.Point(4, 22);
            this.tabPage5.Name = "tabPage5";
            this.tabPage5.Size = new System.Drawing.Size(573, 269);
            this.tabPage5.TabIndex = 4;
            this.tabPage5.Text = "Results settings";
            this.tabPage5.UseVisualStyleBackColor = true;
            // 
            // tempLoadNumericUpDown
            // 
            this.tempLoadNumericUpDown.DecimalPlaces = 2;
            this.tempLoadNumericUpDown.Location = new System.Drawing.Point(110, 87);
            this.tempLoadNumericUpDown.Maximum = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.tempLoadNumericUpDown.Name = "tempLoadNumericUpDown";
            this.tempLoadNumericUpDown.Size = new System.Drawing.Size(118, 20);
            this.tempLoadNumericUpDown.TabIndex = 2;
            this.tempLoadNumericUpDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tempLoadNumericUpDown.Validating += new System.ComponentModel.CancelEventHandler(this.NumericUpDown_Validating);
            // 
            // resultPanel
            // 
            this.resultPanel.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.resultPanel.Controls.Add(this.label30);
            this.resultPanel.Controls.Add(this.minFpsNumericUpDown);
            this.resultPanel.Controls.Add(label27);
            this.resultPanel.Controls.Add(label28);
            this.resultPanel.Controls.Add(this.maxFpsNumericUpDown);
            this.resultPanel.Controls.Add(label29);
            this.resultPanel.Controls.Add(this.avgFpsNumericUpDown);
            this.resultPanel.Location = new System.Drawing.Point(305, 24);
            this.resultPanel.Name = "resultPanel";
            this.resultPanel.Size = new System.Drawing.Size(222, 166);
            this.resultPanel.TabIndex = 97;
            this.resultPanel.Visible = false;
            // 
            // label30
            // 
            this.label30.Location = new System.Drawing.Point(14, 15);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(190, 34);
            this.label30.TabIndex = 101;
            this.label30.Text = "Manually enter the results of the frame rate.";
            // 
            // minFpsNumericUpDown
            // 
            this.minFpsNumericUpDown.DecimalPlaces = 3;
            this.minFpsNumericUpDown.Location = new System.Drawing.Point(86, 125);
            this.minFpsNumericUpDown.Maximum = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.minFpsNumericUpDown.Name = "minFpsNumericUpDown";
            this.minFpsNumericUpDown.Size = new System.Drawing.Size(118, 20);
            this.minFpsNumericUpDown.TabIndex = 6;
            this.minFpsNumericUpDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.minFpsNumericUpDown.Validating += new System.ComponentModel.CancelEventHandler(this.NumericUpDown_Validating);
            // 
            // maxFpsNumericUpDown
            // 
            this.maxFpsNumericUpDown.DecimalPlaces = 3;
            this.maxFpsNumericUpDown.Location = new System.Drawing.Point(86, 95);
            this.maxFpsNumericUpDown.Maximum = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.maxFpsNumericUpDown.Name = "maxFpsNumericUpDown";
            this.maxFpsNumericUpDown.Size = new System.Drawing.Size(118, 20);
            this.maxFpsNumericUpDown.TabIndex = 5;
            this.maxFpsNumericUpDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.maxFpsNumericUpDown.Validating += new System.ComponentModel.CancelEventHandler(this.NumericUpDown_Validating);
            // 
            // avgFpsNumericUpDown
            // 
            this.avgFpsNumericUpDown.DecimalPlaces = 3;
            this.avgFpsNumericUpDown.Location = new System.Drawing.Point(86, 65);
            this.avgFpsNumericUpDown.Maximum = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.avgFpsNumericUpDown.Name = "avgFpsNumericUpDown";
            this.avgFpsNumericUpDown.Size = new System.Drawing.Size(118, 20);
            this.avgFpsNumericUpDown.TabIndex = 4;
            this.avgFpsNumericUpDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.avgFpsNumericUpDown.Validating += new System.ComponentModel.CancelEventHandler(this.NumericUpDown_Validating);
            // 
            // gpuPriceNumericUpDown
            // 
            this.gpuPriceNumericUpDown.DecimalPlaces = 2;
            this.gpuPriceNumericUpDown.Location = new System.Drawing.Point(110, 119);
            this.gpuPriceNumericUpDown.Maximum = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.gpuPriceNumericUpDown.Name = "gpuPriceNumericUpDown";
            this.gpuPriceNumericUpDown.Size = new System.Drawing.Size(118, 20);
            this.gpuPriceNumericUpDown.TabIndex = 3;
            this.gpuPriceNumericUpDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.gpuPriceNumericUpDown.Validating += new System.ComponentModel.CancelEventHandler(this.NumericUpDown_Validating);
            // 
            // panel6
            // 
            this.panel6.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.panel6.Controls.Add(this.next5Button);
            this.panel6.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel6.Location = new System.Drawing.Point(0, 230);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(573, 39);
            this.panel6.TabIndex = 83;
            // 
            // next5Button
            // 
            this.next5Button.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.next5Button.Location = new System.Drawing.Point(469, 8);
            this.next5Button.Name = "next5Button";
            this.next5Button.Size = new System.Drawing.Size(75, 23);
            this.next5Button.TabIndex = 1003;
            this.next5Button.Text = "Next >>";
            this.next5Button.UseVisualStyleBackColor = true;
            this.next5Button.Click += new System.EventHandler(this.nextButton_Click);
            // 
            // noiseLoadNumericUpDown
            // 
            this.noiseLoadNumericUpDown.DecimalPlaces = 2;
            this.noiseLoadNumericUpDown.Location = new System.Drawing.Point(110, 56);
            this.noiseLoadNumericUpDown.Maximum = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.noiseLoadNumericUpDown.Name = "noiseLoadNumericUpDown";
            this.noiseLoadNumericUpDown.Size = new System.Drawing.Size(118, 20);
            this.noiseLoadNumericUpDown.TabIndex = 1;
            this.noiseLoadNumericUpDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.noiseLoadNumericUpDown.Validating += new System.ComponentModel.CancelEventHandler(this.NumericUpDown_Validating);
            // 
            // powerLoadNumericUpDown
            // 
            this.powerLoadNumericUpDown.DecimalPlaces = 2;
            this.powerLoadNumericUpDown.Location = new System.Drawing.Point(110, 24);
            this.powerLoadNumericUpDown.Maximum = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.powerLoadNumericUpDown.Name = "powerLoadNumericUpDown";
            this.powerLoadNumericUpDown.Size = new System.Drawing.Size(118, 20);
            this.powerLoadNumericUpDown.TabIndex = 0;
            this.powerLoadNumericUpDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.powerLoadNumericUpDown.Validating += new System.ComponentModel.CancelEventHandler(this.NumericUpDown_Validating);
            // 
            // tabPage8
            // 
            this.tabPage8.Controls.Add(this.panel8);
            this.tabPage8.Controls.Add(this.commentsTextBox);
            this.tabPage8.Controls.Add(label32);
            this.tabPage8.Location = new System.Drawing.Point(4, 22);
            this.tabPage8.Name = "tabPage8";
            this.tabPage8.Size = new System.Drawing.Size(573, 269);
            this.tabPage8.TabIndex = 7;
            this.tabPage8.Text = "Comments";
            this.tabPage8.UseVisualStyleBackColor = true;
            // 
            // panel8
            // 
            this.panel8.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.panel8.Controls.Add(this.next6Button);
            this.panel8.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel8.Location = new System.Drawing.Point(0, 230);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(573, 39);
            this.panel8.TabIndex = 84;
            // 
            // next6Button
            // 
            this.next6Button.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.next6Button.Location = new System.Drawing.Point(469, 8);
            this.next6Button.Name = "next6Button";
            this.next6Button.Size = new System.Drawing.Size(75, 23);
            this.next6Button.TabIndex = 1003;
            this.next6Button.Text = "Next >>";
            this.next6Button.UseVisualStyleBackColor = true;
            this.next6Button.Click += new System.EventHandler(this.nextButton_Click);
            // 
            // commentsTextBox
            // 
            this.commentsTextBox.Location = new System.Drawing.Point(21, 42);
            this.commentsTextBox.Multiline = true;
            this.commentsTextBox.Name = "commentsTextBox";
            this.commentsTextBox.Size = new System.Drawing.Size(531, 166);
            this.commentsTextBox.TabIndex = 0;
            // 
            // tabPage7
            // 
            this.tabPage7.Controls.Add(this.panel7);
            this.tabPage7.Controls.Add(this.progressBar1);
            this.tabPage7.Controls.Add(this.messagesTextBox);
            this.tabPage7.Location = new System.Drawing.Point(4, 22);
            this.tabPage7.Name = "tabPage7";
            this.tabPage7.Size = new System.Drawing.Size(573, 269);
            this.tabPage7.TabIndex = 6;
            this.tabPage7.Text = "Finish";
            this.tabPage7.UseVisualStyleBackColor = true;
            // 
            // panel7
            // 
            this.panel7.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.panel7.Controls.Add(this.importButton);
            this.panel7.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel7.Location = new System.Drawing.Point(0, 230);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(573, 39);
            this.panel7.TabIndex = 85;
            // 
            // importButton
            // 
            this.importButton.Location = new System.Drawing.Point(469, 8);
            this.importButton.Name = "importButton";
            this.importButton.Size = new System.Drawing.Size(75, 23);
            this.importButton.TabIndex = 0;
            this.importButton.Text = "Finish";
            this.importButton.UseVisualStyleBackColor = true;
            this.importButton.Click += new System.EventHandler(this.importButton_Click);
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(21, 207);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(530, 12);
            this.progressBar1.TabIndex = 87;
            this.progressBar1.Visible = false;
            // 
            // messagesTextBox
            // 
            this.messagesTextBox.Location = new System.Drawing.Point(21, 28);
            this.messagesTextBox.Multiline = true;
            this.messagesTextBox.Name = "messagesTextBox";
            this.messagesTextBox.Size = new System.Drawing.Size(530, 169);
            this.messagesTextBox.TabIndex = 1;
            this.messagesTextBox.Text = "Ready to save\r\n";
            // 
            // backButton
            // 
            this.backButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.backButton.Location = new System.Drawing.Point(183, 260);
            this.backButton.Name = "backButton";
            this.backButton.Size = new System.Drawing.Size(75, 23);
            this.backButton.TabIndex = 1003;
            this.backButton.Text = "<< Back";
            this.backButton.UseVisualStyleBackColor = true;
            this.backButton.Visible = false;
            this.backButton.Click += new System.EventHandler(this.backButton_Click);
            // 
            // cancelButton
            // 
            this.cancelButton.CausesValidation = false;
            this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancelButton.Location = new System.Drawing.Point(21, 260);
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.Size = new System.Drawing.Size(75, 23);
            this.cancelButton.TabIndex = 1004;
            this.cancelButton.Text = "Cancel";
            this.cancelButton.UseVisualStyleBackColor = true;
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // titleLabel
            // 
            this.titleLabel.BackColor = System.Drawing.SystemColors.InactiveCaption;
            this.titleLabel.Dock = System.Windows.Forms.DockStyle.Top;
            this.titleLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.titleLabel.Location = new System.Drawing.Point(0, 0);
            this.titleLabel.Name = "titleLabel";
            this.titleLabel.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.titleLabel.Size = new System.Drawing.Size(579, 32);
            this.titleLabel.TabIndex = 1005;
            this.titleLabel.Text = "Test settings";
            this.titleLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // frmNewTestWizard
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cancelButton;
            this.ClientSize = new System.Drawing.Size(579, 291);
            this.Controls.Add(this.titleLabel);
            this.Controls.Add(this.backButton);
            this.Controls.Add(this.cancelButton);
            this.Controls.Add(this.tabControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmNewTestWizard";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "New Test Wizard";
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.tabPage3.ResumeLayout(false);
            this.tabPage3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gpuMemSizeNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gpuMemClockNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gpuClockNumericUpDown)).EndInit();
            this.panel4.ResumeLayout(false);
            this.tabPage4.ResumeLayout(false);
            this.tabPage4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cpuMemoryClockNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cpuMemorySizeNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cpuClockNumericUpDown)).EndInit();
            this.panel5.ResumeLayout(false);
            this.tabPage5.ResumeLayout(false);
            this.tabPage5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tempLoadNumericUpDown)).EndInit();
            this.resultPanel.ResumeLayout(false);
            this.resultPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.minFpsNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.maxFpsNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.avgFpsNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gpuPriceNumericUpDown)).EndInit();
            this.panel6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.noiseLoadNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.powerLoadNumericUpDown)).EndInit();
            this.tabPage8.ResumeLayout(false);
            this.tabPage8.PerformLayout();
            this.panel8.ResumeLayout(false);
            this.tabPage7.ResumeLayout(false);
            this.tabPage7.PerformLayout();
            this.panel7.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.Label detectedToolLabel;
        private System.Windows.Forms.Button browseButton;
        private System.Windows.Forms.TextBox logFileTextBox;
        private System.Windows.Forms.RadioButton logBasedRadioButton;
        private System.Windows.Forms.RadioButton emptyTestRadioButton;
        private System.Windows.Forms.TextBox testNoteTextBox;
        private System.Windows.Forms.TextBox testNameTextBox;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.TextBox sceneNoteTextBox;
        private System.Windows.Forms.Label idSceneLabel;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.TextBox sceneOtherSettingsTextBox;
        private System.Windows.Forms.ComboBox sceneAPIComboBox;
        private System.Windows.Forms.TextBox sceneAFTextBox;
        private System.Windows.Forms.TextBox sceneAATextBox;
        private System.Windows.Forms.ComboBox sceneResolutionComboBox;
        private System.Windows.Forms.TextBox SceneMainSettingsTextBox;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Button sceneSelectorButton;
        private System.Windows.Forms.TextBox sceneNameTextBox;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.Label idGpuLabel;
        private System.Windows.Forms.NumericUpDown gpuMemSizeNumericUpDown;
        private System.Windows.Forms.NumericUpDown gpuMemClockNumericUpDown;
        private System.Windows.Forms.TextBox gpuMemoryTypeTextBox;
        private System.Windows.Forms.NumericUpDown gpuClockNumericUpDown;
        private System.Windows.Forms.TextBox gpuNoteTextBox;
        private System.Windows.Forms.Button gpuSelectorButton;
        private System.Windows.Forms.TextBox gpuNameTextBox;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.TabPage tabPage4;
        private System.Windows.Forms.Label IdSystemLabel;
        private System.Windows.Forms.TextBox testSystemTextBox;
        private System.Windows.Forms.Button systemSelectorButton;
        private System.Windows.Forms.TextBox powerSupplyTextBox;
        private System.Windows.Forms.TextBox hardDriveTextBox;
        private System.Windows.Forms.NumericUpDown cpuMemoryClockNumericUpDown;
        private System.Windows.Forms.NumericUpDown cpuMemorySizeNumericUpDown;
        private System.Windows.Forms.TextBox motherboardTextBox;
        private System.Windows.Forms.TextBox cpuMemoryTextBox;
        private System.Windows.Forms.NumericUpDown cpuClockNumericUpDown;
        private System.Windows.Forms.TextBox cpuNameTextBox;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.TabPage tabPage5;
        private System.Windows.Forms.NumericUpDown tempLoadNumericUpDown;
        private System.Windows.Forms.Panel resultPanel;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.NumericUpDown minFpsNumericUpDown;
        private System.Windows.Forms.NumericUpDown maxFpsNumericUpDown;
        private System.Windows.Forms.NumericUpDown avgFpsNumericUpDown;
        private System.Windows.Forms.NumericUpDown gpuPriceNumericUpDown;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.NumericUpDown noiseLoadNumericUpDown;
        private System.Windows.Forms.NumericUpDown powerLoadNumericUpDown;
        private System.Windows.Forms.TabPage tabPage8;
        private System.Windows.Forms.TextBox commentsTextBox;
        private System.Windows.Forms.TabPage tabPage7;
        private System.Windows.Forms.Panel panel7;
        private System.Windows.Forms.Button importButton;
        private System.Windows.Forms.ProgressBar progressBar1;
        private System.Windows.Forms.TextBox messagesTextBox;
        private System.Windows.Forms.Button backButton;
        private System.Windows.Forms.Button cancelButton;
        private System.Windows.Forms.ErrorProvider errorProvider1;
        private System.Windows.Forms.Button next1Button;
        private System.Windows.Forms.Button next2Button;
        private System.Windows.Forms.Button next3Button;
        private System.Windows.Forms.Button next4Button;
        private System.Windows.Forms.Button next5Button;
        private System.Windows.Forms.Panel panel8;
        private System.Windows.Forms.Button next6Button;
        private System.Windows.Forms.Label titleLabel;
        private System.Windows.Forms.TextBox systemNoteTextBox;
        private System.Windows.Forms.TextBox osVersionTextBox;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.TextBox gpuDriverTextBox;
    }
}
