using System.Drawing;
using System.Windows.Forms;

namespace BenchStudioGpu2015
{
    partial class frmTest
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
            benchStudioGpu2015DataSet = new BenchStudioGpu2015DataSet();
            testsBindingSource = new BindingSource(this.components);
            testsTableAdapter = new BenchStudioGpu2015.BenchStudioGpu2015DataSetTableAdapters.TestsTableAdapter();
            errorProvider1 = new ErrorProvider(this.components);
            tabControl1 = new TabControl();
            testTabPage = new TabPage();
            sceneTabPage = new TabPage();
            gpuTabPage = new TabPage();
            systemTabPage = new TabPage();
            resultsTabPage = new TabPage();
            testTableLayoutPanel = new TableLayoutPanel();
            sceneTableLayoutPanel = new TableLayoutPanel();
            gpuTableLayoutPanel = new TableLayoutPanel();
            systemTableLayoutPanel = new TableLayoutPanel();
            resultsTableLayoutPanel = new TableLayoutPanel();
            okButton = new Button();
            cancelButton = new Button();
            ((System.ComponentModel.ISupportInitialize)(benchStudioGpu2015DataSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(testsBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(errorProvider1)).BeginInit();
            tabControl1.SuspendLayout();
            SuspendLayout();
            // 
            // benchStudioGpu2015DataSet
            // 
            benchStudioGpu2015DataSet.DataSetName = "BenchStudioGpu2015DataSet";
            benchStudioGpu2015DataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // testsBindingSource
            // 
            testsBindingSource.DataMember = "Tests";
            testsBindingSource.DataSource = benchStudioGpu2015DataSet;
            // 
            // testsTableAdapter
            // 
            testsTableAdapter.ClearBeforeFill = true;
            // 
            // errorProvider1
            // 
            errorProvider1.ContainerControl = this;
            // 
            // tabControl1
            // 
            tabControl1.Controls.Add(testTabPage);
            tabControl1.Controls.Add(sceneTabPage);
            tabControl1.Controls.Add(gpuTabPage);
            tabControl1.Controls.Add(systemTabPage);
            tabControl1.Controls.Add(resultsTabPage);
            tabControl1.Location = new Point(12, 12);
            tabControl1.Name = "tabControl1";
            tabControl1.SelectedIndex = 0;
            tabControl1.Size = new Size(480, 380);
            tabControl1.TabIndex = 0;
            // 
            // tab pages and their field tables (rows are added in frmTest.cs)
            // 
            testTabPage.Controls.Add(testTableLayoutPanel);
            testTabPage.Name = "testTabPage";
            testTabPage.Padding = new Padding(3);
            testTabPage.Text = "Test";
            sceneTabPage.Controls.Add(sceneTableLayoutPanel);
            sceneTabPage.Name = "sceneTabPage";
            sceneTabPage.Padding = new Padding(3);
            sceneTabPage.Text = "Scene";
            gpuTabPage.Controls.Add(gpuTableLayoutPanel);
            gpuTabPage.Name = "gpuTabPage";
            gpuTabPage.Padding = new Padding(3);
            gpuTabPage.Text = "GPU";
            systemTabPage.Controls.Add(systemTableLayoutPanel);
            systemTabPage.Name = "systemTabPage";
            systemTabPage.Padding = new Padding(3);
            systemTabPage.Text = "System";
            resultsTabPage.Controls.Add(resultsTableLayoutPanel);
            resultsTabPage.Name = "resultsTabPage";
            resultsTabPage.Padding = new Padding(3);
            resultsTabPage.Text = "Results";
            foreach (TableLayoutPanel panel in new[] { testTableLayoutPanel, sceneTableLayoutPanel, gpuTableLayoutPanel, systemTableLayoutPanel, resultsTableLayoutPanel })
            {
                panel.AutoScroll = true;
                panel.ColumnCount = 2;
                panel.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 130F));
                panel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
                panel.Dock = DockStyle.Fill;
            }
            // 
            // okButton
            // 
            okButton.DialogResult = DialogResult.OK;
            okButton.Location = new Point(336, 404);
            okButton.Name = "okButton";
            okButton.Size = new Size(75, 23);
            okButton.TabIndex = 1;
            okButton.Text = "OK";
            okButton.UseVisualStyleBackColor = true;
            // 
            // cancelButton
            // 
            cancelButton.CausesValidation = false;
            cancelButton.DialogResult = DialogResult.Cancel;
            cancelButton.Location = new Point(417, 404);
            cancelButton.Name = "cancelButton";
            cancelButton.Size = new Size(75, 23);
            cancelButton.TabIndex = 2;
            cancelButton.Text = "Cancel";
            cancelButton.UseVisualStyleBackColor = true;
            // 
            // frmTest
            // 
            AcceptButton = okButton;
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            CancelButton = cancelButton;
            ClientSize = new Size(504, 439);
            Controls.Add(tabControl1);
            Controls.Add(okButton);
            Controls.Add(cancelButton);
            Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "frmTest";
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "Test";
            FormClosing += new FormClosingEventHandler(frmTest_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(benchStudioGpu2015DataSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(testsBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(errorProvider1)).EndInit();
            tabControl1.ResumeLayout(false);
            ResumeLayout(false);
        }

        #endregion

        private BenchStudioGpu2015DataSet benchStudioGpu2015DataSet;
        private BindingSource testsBindingSource;
        private BenchStudioGpu2015DataSetTableAdapters.TestsTableAdapter testsTableAdapter;
        private ErrorProvider errorProvider1;
        private TabControl tabControl1;
        private TabPage testTabPage;
        private TabPage sceneTabPage;
        private TabPage gpuTabPage;
        private TabPage systemTabPage;
        private TabPage resultsTabPage;
        private TableLayoutPanel testTableLayoutPanel;
        private TableLayoutPanel sceneTableLayoutPanel;
        private TableLayoutPanel gpuTableLayoutPanel;
        private TableLayoutPanel systemTableLayoutPanel;
        private TableLayoutPanel resultsTableLayoutPanel;
        private Button okButton;
        private Button cancelButton;
    }
}
