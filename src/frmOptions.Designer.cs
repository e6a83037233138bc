using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace BenchStudioGpu2015;

partial class frmOptions
{
    private IContainer components;
    private TreeView treeView1;
    private Panel panel1;
    private Button cancelButton;
    private Button okButton;
    private TabControl tabControl1;
    private TabPage tabPage1;
    private TabPage tabPage2;
    private Label titleLabel;
    private RadioButton radioButton2;
    private RadioButton radioButton1;
    private Label label2;
    private NumericUpDown faHeightNumericUpDown;
    private Label label5;
    private Label label4;
    private NumericUpDown faWidthNumericUpDown;
    private Label label3;
    private TabPage tabPage3;
    private NumericUpDown imageWidthNumericUpDown;
    private Label label6;
    private NumericUpDown imageHeightNumericUpDown;
    private Label label7;
    private Label label8;
    private ComboBox imageFormatsComboBox;
    private TabPage tabPage4;
    private CheckBox checkBox1;
    private CheckBox checkBox2;
    private Label label9;
    private CheckBox checkBox3;
    private Button restoreButton;
    private TabPage tabPage5;
    private NumericUpDown localDbTopLimitNumericUpDown;
    private NumericUpDown globalDbTopLimitNumericUpDown;
    private Label label1;
    private Label label10;

    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
            components.Dispose();
        base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
        TreeNode treeNode1 = new TreeNode("Variability");
        TreeNode treeNode2 = new TreeNode("Moving average");
        TreeNode treeNode3 = new TreeNode("Calculations", -2, -2, new TreeNode[] { treeNode1, treeNode2 });
        TreeNode treeNode4 = new TreeNode("Export images");
        TreeNode treeNode5 = new TreeNode("Export", -2, -2, new TreeNode[] { treeNode4 });
        TreeNode treeNode6 = new TreeNode("Performance index");
        TreeNode treeNode7 = new TreeNode("Charts", -2, -2, new TreeNode[] { treeNode6 });
        TreeNode treeNode8 = new TreeNode("Database settings");
        TreeNode treeNode9 = new TreeNode("Database", new TreeNode[] { treeNode8 });
        treeView1 = new TreeView();
        panel1 = new Panel();
        restoreButton = new Button();
        cancelButton = new Button();
        okButton = new Button();
        tabControl1 = new TabControl();
        tabPage1 = new TabPage();
        radioButton2 = new RadioButton();
        titleLabel = new Label();
        radioButton1 = new RadioButton();
        label2 = new Label();
        tabPage2 = new TabPage();
        faHeightNumericUpDown = new NumericUpDown();
        label5 = new Label();
        label4 = new Label();
        label3 = new Label();
        faWidthNumericUpDown = new NumericUpDown();
        tabPage3 = new TabPage();
        imageFormatsComboBox = new ComboBox();
        label8 = new Label();
        label7 = new Label();
        label6 = new Label();
        imageHeightNumericUpDown = new NumericUpDown();
        imageWidthNumericUpDown = new NumericUpDown();
        tabPage4 = new TabPage();
        label9 = new Label();
        checkBox3 = new CheckBox();
        checkBox2 = new CheckBox();
        checkBox1 = new CheckBox();
        tabPage5 = new TabPage();
        globalDbTopLimitNumericUpDown = new NumericUpDown();
        label1 = new Label();
        localDbTopLimitNumericUpDown = new NumericUpDown();
        label10 = new Label();
        panel1.SuspendLayout();
        tabControl1.SuspendLayout();
        tabPage1.SuspendLayout();
        tabPage2.SuspendLayout();
        ((ISupportInitialize)faHeightNumericUpDown).BeginInit();
        ((ISupportInitialize)faWidthNumericUpDown).BeginInit();
        tabPage3.SuspendLayout();
        ((ISupportInitialize)imageHeightNumericUpDown).BeginInit();
        ((ISupportInitialize)imageWidthNumericUpDown).BeginInit();
        tabPage4.SuspendLayout();
        tabPage5.SuspendLayout();
        ((ISupportInitialize)globalDbTopLimitNumericUpDown).BeginInit();
        ((ISupportInitialize)localDbTopLimitNumericUpDown).BeginInit();
        SuspendLayout();
        //
        // treeView1
        //
        treeView1.BorderStyle = BorderStyle.None;
        treeView1.Dock = DockStyle.Left;
        treeView1.FullRowSelect = true;
        treeView1.HideSelection = false;
        treeView1.Indent = 19;
        treeView1.ItemHeight = 17;
        treeView1.Location = new Point(0, 30);
        treeView1.Name = "treeView1";
        treeNode1.Name = "Node1";
        treeNode1.Tag = "0";
        treeNode1.Text = "Variability";
        treeNode2.Name = "Node0";
        treeNode2.Tag = "1";
        treeNode2.Text = "Moving average";
        treeNode3.ImageIndex = -2;
        treeNode3.Name = "Node0";
        treeNode3.SelectedImageIndex = -2;
        treeNode3.Text = "Calculations";
        treeNode4.Name = "Node2";
        treeNode4.Tag = "2";
        treeNode4.Text = "Export images";
        treeNode5.ImageIndex = -2;
        treeNode5.Name = "Node1";
        treeNode5.SelectedImageIndex = -2;
        treeNode5.Text = "Export";
        treeNode6.Name = "Node1";
        treeNode6.Tag = "3";
        treeNode6.Text = "Performance index";
        treeNode7.ImageIndex = -2;
        treeNode7.Name = "Node0";
        treeNode7.SelectedImageIndex = -2;
        treeNode7.Text = "Charts";
        treeNode8.Name = "Node1";
        treeNode8.Tag = "4";
        treeNode8.Text = "Database settings";
        treeNode9.Name = "Node0";
        treeNode9.Text = "Database";
        treeView1.Nodes.AddRange(new TreeNode[] { treeNode3, treeNode5, treeNode7, treeNode9 });
        treeView1.ShowLines = false;
        treeView1.Size = new Size(167, 176);
        treeView1.TabIndex = 0;
        treeView1.AfterSelect += new TreeViewEventHandler(treeView1_AfterSelect);
        treeView1.NodeMouseClick += new TreeNodeMouseClickEventHandler(treeView1_NodeMouseClick);
        //
        // panel1
        //
        panel1.BackColor = SystemColors.GradientInactiveCaption;
        panel1.Controls.Add(restoreButton);
        panel1.Controls.Add(cancelButton);
        panel1.Controls.Add(okButton);
        panel1.Dock = DockStyle.Bottom;
        panel1.Location = new Point(0, 206);
        panel1.Name = "panel1";
        panel1.Size = new Size(493, 42);
        panel1.TabIndex = 3;
        //
        // restoreButton
        //
        restoreButton.Location = new Point(13, 10);
        restoreButton.Name = "restoreButton";
        restoreButton.Size = new Size(108, 23);
        restoreButton.TabIndex = 6;
        restoreButton.Text = "Restore to default";
        restoreButton.UseVisualStyleBackColor = true;
        restoreButton.Click += new System.EventHandler(restoreButton_Click);
        //
        // cancelButton
        //
        cancelButton.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        cancelButton.DialogResult = DialogResult.Cancel;
        cancelButton.Location = new Point(406, 10);
        cancelButton.Name = "cancelButton";
        cancelButton.Size = new Size(75, 23);
        cancelButton.TabIndex = 5;
        cancelButton.Text = "Cancel";
        cancelButton.UseVisualStyleBackColor = true;
        //
        // okButton
        //
        okButton.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        okButton.DialogResult = DialogResult.OK;
        okButton.Location = new Point(325, 10);
        okButton.Name = "okButton";
        okButton.Size = new Size(75, 23);
        okButton.TabIndex = 4;
        okButton.Text = "OK";
        okButton.UseVisualStyleBackColor = true;
        //
        // tabControl1
        //
        tabControl1.Controls.Add(tabPage1);
        tabControl1.Controls.Add(tabPage2);
        tabControl1.Controls.Add(tabPage3);
        tabControl1.Controls.Add(tabPage4);
        tabControl1.Controls.Add(tabPage5);
        tabControl1.Location = new Point(165, 8);
        tabControl1.Name = "tabControl1";
        tabControl1.SelectedIndex = 0;
        tabControl1.Size = new Size(332, 202);
        tabControl1.TabIndex = 4;
        tabControl1.TabStop = false;
        tabControl1.SelectedIndexChanged += new System.EventHandler(tabControl1_SelectedIndexChanged);
        //
        // tabPage1
        //
        tabPage1.BackColor = SystemColors.Control;
        tabPage1.Controls.Add(radioButton2);
        tabPage1.Controls.Add(radioButton1);
        tabPage1.Controls.Add(label2);
        tabPage1.Location = new Point(4, 22);
        tabPage1.Name = "tabPage1";
        tabPage1.Padding = new Padding(3);
        tabPage1.Size = new Size(324, 176);
        tabPage1.TabIndex = 0;
        tabPage1.Text = "Variability";
        //
        // radioButton2
        //
        radioButton2.AutoSize = true;
        radioButton2.Location = new Point(34, 90);
        radioButton2.Name = "radioButton2";
        radioButton2.Size = new Size(132, 17);
        radioButton2.TabIndex = 2;
        radioButton2.Text = "Original curve average";
        radioButton2.UseVisualStyleBackColor = true;
        //
        // titleLabel
        //
        titleLabel.BackColor = SystemColors.InactiveCaption;
        titleLabel.Dock = DockStyle.Top;
        titleLabel.Font = new Font("Microsoft Sans Serif", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 238);
        titleLabel.Location = new Point(0, 0);
        titleLabel.Name = "titleLabel";
        titleLabel.Padding = new Padding(5, 0, 0, 0);
        titleLabel.Size = new Size(493, 30);
        titleLabel.TabIndex = 5;
        titleLabel.Text = "Variability";
        titleLabel.TextAlign = ContentAlignment.MiddleCenter;
        //
        // radioButton1
        //
        radioButton1.AutoSize = true;
        radioButton1.Checked = BenchStudioGpu2015.Properties.Settings.Default.VariabilityBaseSmoot;
        radioButton1.DataBindings.Add(new Binding("Checked", BenchStudioGpu2015.Properties.Settings.Default, "VariabilityBaseSmoot", true, DataSourceUpdateMode.OnPropertyChanged));
        radioButton1.Location = new Point(34, 66);
        radioButton1.Name = "radioButton1";
        radioButton1.Size = new Size(145, 17);
        radioButton1.TabIndex = 1;
        radioButton1.TabStop = true;
        radioButton1.Text = "Smoothed curve average";
        radioButton1.UseVisualStyleBackColor = true;
        //
        // label2
        //
        label2.Location = new Point(31, 18);
        label2.Name = "label2";
        label2.Size = new Size(238, 33);
        label2.TabIndex = 0;
        label2.Text = "Specifies the base that will be used to calculate the standard deviation of the scene variability";
        //
        // tabPage2
        //
        tabPage2.BackColor = SystemColors.Control;
        tabPage2.Controls.Add(faHeightNumericUpDown);
        tabPage2.Controls.Add(label5);
        tabPage2.Controls.Add(label4);
        tabPage2.Controls.Add(label3);
        tabPage2.Controls.Add(faWidthNumericUpDown);
        tabPage2.Location = new Point(4, 22);
        tabPage2.Name = "tabPage2";
        tabPage2.Padding = new Padding(3);
        tabPage2.Size = new Size(324, 176);
        tabPage2.TabIndex = 1;
        tabPage2.Text = "Moving average";
        //
        // faHeightNumericUpDown
        //
        faHeightNumericUpDown.DataBindings.Add(new Binding("Value", BenchStudioGpu2015.Properties.Settings.Default, "FloatingAverageDepth", true, DataSourceUpdateMode.OnPropertyChanged));
        faHeightNumericUpDown.Location = new Point(148, 94);
        faHeightNumericUpDown.Name = "faHeightNumericUpDown";
        faHeightNumericUpDown.Size = new Size(75, 20);
        faHeightNumericUpDown.TabIndex = 2;
        faHeightNumericUpDown.TextAlign = HorizontalAlignment.Right;
        faHeightNumericUpDown.Value = (decimal)BenchStudioGpu2015.Properties.Settings.Default.FloatingAverageDepth;
        //
        // label5
        //
        label5.AutoSize = true;
        label5.Location = new Point(75, 96);
        label5.Name = "label5";
        label5.Size = new Size(41, 13);
        label5.TabIndex = 4;
        label5.Text = "Height:";
        //
        // label4
        //
        label4.AutoSize = true;
        label4.Location = new Point(75, 65);
        label4.Name = "label4";
        label4.Size = new Size(38, 13);
        label4.TabIndex = 3;
        label4.Text = "Width:";
        //
        // label3
        //
        label3.Location = new Point(31, 17);
        label3.Name = "label3";
        label3.Size = new Size(238, 33);
        label3.TabIndex = 1;
        label3.Text = "Specifies the parameters for calculating a moving average  (to smooth curves).";
        //
        // faWidthNumericUpDown
        //
        faWidthNumericUpDown.DataBindings.Add(new Binding("Value", BenchStudioGpu2015.Properties.Settings.Default, "FloatingAverageWidth", true, DataSourceUpdateMode.OnPropertyChanged));
        faWidthNumericUpDown.Location = new Point(148, 63);
        faWidthNumericUpDown.Name = "faWidthNumericUpDown";
        faWidthNumericUpDown.Size = new Size(75, 20);
        faWidthNumericUpDown.TabIndex = 1;
        faWidthNumericUpDown.TextAlign = HorizontalAlignment.Right;
        faWidthNumericUpDown.Value = (decimal)BenchStudioGpu2015.Properties.Settings.Default.FloatingAverageWidth;
        //
        // tabPage3
        //
        tabPage3.BackColor = SystemColors.Control;
        tabPage3.Controls.Add(imageFormatsComboBox);
        tabPage3.Controls.Add(label8);
        tabPage3.Controls.Add(label7);
        tabPage3.Controls.Add(label6);
        tabPage3.Controls.Add(imageHeightNumericUpDown);
        tabPage3.Controls.Add(imageWidthNumericUpDown);
        tabPage3.Location = new Point(4, 22);
        tabPage3.Name = "tabPage3";
        tabPage3.Size = new Size(324, 176);
        tabPage3.TabIndex = 2;
        tabPage3.Text = "Image settings";
        //
        // imageFormatsComboBox
        //
        imageFormatsComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
        imageFormatsComboBox.FormattingEnabled = true;
        imageFormatsComboBox.Location = new Point(172, 26);
        imageFormatsComboBox.Name = "imageFormatsComboBox";
        imageFormatsComboBox.Size = new Size(71, 21);
        imageFormatsComboBox.Sorted = true;
        imageFormatsComboBox.TabIndex = 1;
        //
        // label8
        //
        label8.AutoSize = true;
        label8.Location = new Point(40, 29);
        label8.Name = "label8";
        label8.Size = new Size(62, 13);
        label8.TabIndex = 8;
        label8.Text = "Image type:";
        //
        // label7
        //
        label7.AutoSize = true;
        label7.Location = new Point(40, 97);
        label7.Name = "label7";
        label7.Size = new Size(119, 13);
        label7.TabIndex = 6;
        label7.Text = "Image resolution height:";
        //
        // label6
        //
        label6.AutoSize = true;
        label6.Location = new Point(40, 64);
        label6.Name = "label6";
        label6.Size = new Size(115, 13);
        label6.TabIndex = 4;
        label6.Text = "Image resolution width:";
        //
        // imageHeightNumericUpDown
        //
        imageHeightNumericUpDown.DataBindings.Add(new Binding("Value", BenchStudioGpu2015.Properties.Settings.Default, "ExportImageHeight", true, DataSourceUpdateMode.OnPropertyChanged));
        imageHeightNumericUpDown.Location = new Point(172, 95);
        imageHeightNumericUpDown.Maximum = new decimal(new int[] { 10000, 0, 0, 0 });
        imageHeightNumericUpDown.Minimum = new decimal(new int[] { 300, 0, 0, 0 });
        imageHeightNumericUpDown.Name = "imageHeightNumericUpDown";
        imageHeightNumericUpDown.Size = new Size(71, 20);
        imageHeightNumericUpDown.TabIndex = 3;
        imageHeightNumericUpDown.TextAlign = HorizontalAlignment.Right;
        imageHeightNumericUpDown.Value = (decimal)BenchStudioGpu2015.Properties.Settings.Default.ExportImageHeight;
        //
        // imageWidthNumericUpDown
        //
        imageWidthNumericUpDown.DataBindings.Add(new Binding("Value", BenchStudioGpu2015.Properties.Settings.Default, "ExportImageWidth", true, DataSourceUpdateMode.OnPropertyChanged));
        imageWidthNumericUpDown.Location = new Point(172, 62);
        imageWidthNumericUpDown.Maximum = new decimal(new int[] { 10000, 0, 0, 0 });
        imageWidthNumericUpDown.Minimum = new decimal(new int[] { 300, 0, 0, 0 });
        imageWidthNumericUpDown.Name = "imageWidthNumericUpDown";
        imageWidthNumericUpDown.Size = new Size(71, 20);
        imageWidthNumericUpDown.TabIndex = 2;
        imageWidthNumericUpDown.TextAlign = HorizontalAlignment.Right;
        imageWidthNumericUpDown.Value = (decimal)BenchStudioGpu2015.Properties.Settings.Default.ExportImageWidth;
        //
        // tabPage4
        //
        tabPage4.BackColor = SystemColors.Control;
        tabPage4.Controls.Add(label9);
        tabPage4.Controls.Add(checkBox3);
        tabPage4.Controls.Add(checkBox2);
        tabPage4.Controls.Add(checkBox1);
        tabPage4.Location = new Point(4, 22);
        tabPage4.Name = "tabPage4";
        tabPage4.Size = new Size(324, 176);
        tabPage4.TabIndex = 3;
        tabPage4.Text = "Performance index";
        //
        // label9
        //
        label9.Location = new Point(22, 146);
        label9.Name = "label9";
        label9.Size = new Size(290, 17);
        label9.TabIndex = 3;
        label9.Text = "Otherwise it will be calculated from the average frame rate";
        //
        // checkBox3
        //
        checkBox3.AutoSize = true;
        checkBox3.CheckAlign = ContentAlignment.TopLeft;
        checkBox3.Checked = BenchStudioGpu2015.Properties.Settings.Default.PowerPerFrameFromComparable;
        checkBox3.CheckState = CheckState.Checked;
        checkBox3.DataBindings.Add(new Binding("Checked", BenchStudioGpu2015.Properties.Settings.Default, "PowerPerFrameFromComparable", true, DataSourceUpdateMode.OnPropertyChanged));
        checkBox3.Location = new Point(25, 98);
        checkBox3.Name = "checkBox3";
        checkBox3.Size = new Size(225, 30);
        checkBox3.TabIndex = 3;
        checkBox3.Text = "Power per frame / frame per power ratio\r\nCalculated from the comparable frame rate";
        checkBox3.UseVisualStyleBackColor = true;
        //
        // checkBox2
        //
        checkBox2.AutoSize = true;
        checkBox2.CheckAlign = ContentAlignment.TopLeft;
        checkBox2.Checked = BenchStudioGpu2015.Properties.Settings.Default.PricePerFrameFromComparable;
        checkBox2.CheckState = CheckState.Checked;
        checkBox2.DataBindings.Add(new Binding("Checked", BenchStudioGpu2015.Properties.Settings.Default, "PricePerFrameFromComparable", true, DataSourceUpdateMode.OnPropertyChanged));
        checkBox2.Location = new Point(25, 56);
        checkBox2.Name = "checkBox2";
        checkBox2.Size = new Size(225, 30);
        checkBox2.TabIndex = 2;
        checkBox2.Text = "Price per frame / frame per price ratio\r\nCalculated from the comparable frame rate";
        checkBox2.UseVisualStyleBackColor = true;
        //
        // checkBox1
        //
        checkBox1.AutoSize = true;
        checkBox1.CheckAlign = ContentAlignment.TopLeft;
        checkBox1.Checked = BenchStudioGpu2015.Properties.Settings.Default.ClockPerFrameFromComparable;
        checkBox1.CheckState = CheckState.Checked;
        checkBox1.DataBindings.Add(new Binding("Checked", BenchStudioGpu2015.Properties.Settings.Default, "ClockPerFrameFromComparable", true, DataSourceUpdateMode.OnPropertyChanged));
        checkBox1.Location = new Point(25, 15);
        checkBox1.Name = "checkBox1";
        checkBox1.Size = new Size(225, 30);
        checkBox1.TabIndex = 1;
        checkBox1.Text = "Clock per frame / frame per clock ratio\r\nCalculated from the comparable frame rate";
        checkBox1.UseVisualStyleBackColor = true;
        //
        // tabPage5
        //
        tabPage5.BackColor = SystemColors.Control;
        tabPage5.Controls.Add(label10);
        tabPage5.Controls.Add(globalDbTopLimitNumericUpDown);
        tabPage5.Controls.Add(label1);
        tabPage5.Controls.Add(localDbTopLimitNumericUpDown);
        tabPage5.Location = new Point(4, 22);
        tabPage5.Name = "tabPage5";
        tabPage5.Size = new Size(324, 176);
        tabPage5.TabIndex = 4;
        tabPage5.Text = "Database settings";
        //
        // globalDbTopLimitNumericUpDown
        //
        globalDbTopLimitNumericUpDown.DataBindings.Add(new Binding("Value", BenchStudioGpu2015.Properties.Settings.Default, "GlobalDbTopLimit", true, DataSourceUpdateMode.OnPropertyChanged));
        globalDbTopLimitNumericUpDown.Location = new Point(218, 93);
        globalDbTopLimitNumericUpDown.Minimum = new decimal(new int[] { 10, 0, 0, 0 });
        globalDbTopLimitNumericUpDown.Name = "globalDbTopLimitNumericUpDown";
        globalDbTopLimitNumericUpDown.Size = new Size(68, 20);
        globalDbTopLimitNumericUpDown.TabIndex = 2;
        globalDbTopLimitNumericUpDown.TextAlign = HorizontalAlignment.Right;
        globalDbTopLimitNumericUpDown.Value = (decimal)BenchStudioGpu2015.Properties.Settings.Default.GlobalDbTopLimit;
        //
        // label1
        //
        label1.Location = new Point(15, 25);
        label1.Name = "label1";
        label1.Size = new Size(164, 41);
        label1.TabIndex = 1;
        label1.Text = "Specifies the maximum number of records that will be returned from the local database (10-300)";
        //
        // localDbTopLimitNumericUpDown
        //
        localDbTopLimitNumericUpDown.DataBindings.Add(new Binding("Value", BenchStudioGpu2015.Properties.Settings.Default, "DbTopLimit", true, DataSourceUpdateMode.OnPropertyChanged));
        localDbTopLimitNumericUpDown.Location = new Point(218, 37);
        localDbTopLimitNumericUpDown.Maximum = new decimal(new int[] { 300, 0, 0, 0 });
        localDbTopLimitNumericUpDown.Minimum = new decimal(new int[] { 10, 0, 0, 0 });
        localDbTopLimitNumericUpDown.Name = "localDbTopLimitNumericUpDown";
        localDbTopLimitNumericUpDown.Size = new Size(68, 20);
        localDbTopLimitNumericUpDown.TabIndex = 0;
        localDbTopLimitNumericUpDown.TextAlign = HorizontalAlignment.Right;
        localDbTopLimitNumericUpDown.Value = (decimal)BenchStudioGpu2015.Properties.Settings.Default.DbTopLimit;
        //
        // label10
        //
        label10.Location = new Point(15, 81);
        label10.Name = "label10";
        label10.Size = new Size(179, 41);
        label10.TabIndex = 3;
        label10.Text = "Specifies the maximum number of records that will be returned from the internet global database (10-100)";
        //
        // frmOptions
        //
        AcceptButton = okButton;
        AutoScaleDimensions = new SizeF(6f, 13f);
        AutoScaleMode = AutoScaleMode.Font;
        CancelButton = cancelButton;
        ClientSize = new Size(493, 248);
        Controls.Add(treeView1);
        Controls.Add(titleLabel);
        Controls.Add(panel1);
        Controls.Add(tabControl1);
        FormBorderStyle = FormBorderStyle.FixedDialog;
        MaximizeBox = false;
        MinimizeBox = false;
        Name = "frmOptions";
        ShowInTaskbar = false;
        StartPosition = FormStartPosition.CenterParent;
        Text = "Options";
        FormClosing += new FormClosingEventHandler(frmOptions_FormClosing);
        panel1.ResumeLayout(false);
        tabControl1.ResumeLayout(false);
        tabPage1.ResumeLayout(false);
        tabPage1.PerformLayout();
        tabPage2.ResumeLayout(false);
        tabPage2.PerformLayout();
        ((ISupportInitialize)faHeightNumericUpDown).EndInit();
        ((ISupportInitialize)faWidthNumericUpDown).EndInit();
        tabPage3.ResumeLayout(false);
        tabPage3.PerformLayout();
        ((ISupportInitialize)imageHeightNumericUpDown).EndInit();
        ((ISupportInitialize)imageWidthNumericUpDown).EndInit();
        tabPage4.ResumeLayout(false);
        tabPage4.PerformLayout();
        tabPage5.ResumeLayout(false);
        ((ISupportInitialize)globalDbTopLimitNumericUpDown).EndInit();
        ((ISupportInitialize)localDbTopLimitNumericUpDown).EndInit();
        ResumeLayout(false);
    }
}
