using System.Drawing;
using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;

namespace BenchStudioGpu2015
{
    partial class frmTestSystems : DockContent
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
            testSystemsBindingSource = new BindingSource(this.components);
            testSystemsTableAdapter = new BenchStudioGpu2015.BenchStudioGpu2015DataSetTableAdapters.TestSystemsTableAdapter();
            testSystemsBindingNavigator = new BindingNavigator(this.components);
            bindingNavigatorPositionItem = new ToolStripTextBox();
            bindingNavigatorCountItem = new ToolStripLabel();
            bindingNavigatorSeparator = new ToolStripSeparator();
            newToolStripButton = new ToolStripButton();
            openToolStripButton = new ToolStripButton();
            deleteToolStripButton = new ToolStripButton();
            toolStripSeparator1 = new ToolStripSeparator();
            refreshToolStripButton = new ToolStripButton();
            toolStripLabel1 = new ToolStripLabel();
            toolStripLabel2 = new ToolStripLabel();
            searchSystemNameToolStripTextBox = new ToolStripTextBox();
            searchToolStripButton = new ToolStripButton();
            testSystemsDataGridView = new DataGridView();
            idSystemColumn = new DataGridViewTextBoxColumn();
            systemNameColumn = new DataGridViewTextBoxColumn();
            systemNoteColumn = new DataGridViewTextBoxColumn();
            cpuNameColumn = new DataGridViewTextBoxColumn();
            cpuClockColumn = new DataGridViewTextBoxColumn();
            memoryTypeColumn = new DataGridViewTextBoxColumn();
            memorySizeColumn = new DataGridViewTextBoxColumn();
            memoryClockColumn = new DataGridViewTextBoxColumn();
            motherboardColumn = new DataGridViewTextBoxColumn();
            hardDrivesColumn = new DataGridViewTextBoxColumn();
            powerSupplyColumn = new DataGridViewTextBoxColumn();
            osVersionColumn = new DataGridViewTextBoxColumn();
            dateCreatedColumn = new DataGridViewTextBoxColumn();
            limitLabel = new Label();
            selectorPanel = new Panel();
            okButton = new Button();
            cancelButton = new Button();
            ((System.ComponentModel.ISupportInitialize)(benchStudioGpu2015DataSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(testSystemsBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(testSystemsBindingNavigator)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(testSystemsDataGridView)).BeginInit();
            testSystemsBindingNavigator.SuspendLayout();
            selectorPanel.SuspendLayout();
            SuspendLayout();
            // 
            // benchStudioGpu2015DataSet
            // 
            benchStudioGpu2015DataSet.DataSetName = "BenchStudioGpu2015DataSet";
            benchStudioGpu2015DataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // testSystemsBindingSource
            // 
            testSystemsBindingSource.DataMember = "TestSystems";
            testSystemsBindingSource.DataSource = benchStudioGpu2015DataSet;
            // 
            // testSystemsTableAdapter
            // 
            testSystemsTableAdapter.ClearBeforeFill = true;
            // 
            // testSystemsBindingNavigator
            // 
            testSystemsBindingNavigator.AddNewItem = null;
            testSystemsBindingNavigator.DeleteItem = null;
            testSystemsBindingNavigator.BackColor = SystemColors.GradientInactiveCaption;
            testSystemsBindingNavigator.BindingSource = testSystemsBindingSource;
            testSystemsBindingNavigator.CountItem = bindingNavigatorCountItem;
            testSystemsBindingNavigator.PositionItem = bindingNavigatorPositionItem;
            testSystemsBindingNavigator.GripStyle = ToolStripGripStyle.Hidden;
            testSystemsBindingNavigator.Items.AddRange(new ToolStripItem[] { bindingNavigatorPositionItem, bindingNavigatorCountItem, bindingNavigatorSeparator, newToolStripButton, openToolStripButton, deleteToolStripButton, toolStripSeparator1, refreshToolStripButton, toolStripLabel1, toolStripLabel2, searchSystemNameToolStripTextBox, searchToolStripButton });
            testSystemsBindingNavigator.Name = "testSystemsBindingNavigator";
            testSystemsBindingNavigator.TabIndex = 4;
            // 
            // bindingNavigatorPositionItem
            // 
            bindingNavigatorPositionItem.AutoSize = false;
            bindingNavigatorPositionItem.Margin = new Padding(10, 0, 1, 0);
            bindingNavigatorPositionItem.Name = "bindingNavigatorPositionItem";
            bindingNavigatorPositionItem.Size = new Size(50, 23);
            bindingNavigatorPositionItem.Text = "0";
            bindingNavigatorPositionItem.ToolTipText = "Current position";
            // 
            // bindingNavigatorCountItem
            // 
            bindingNavigatorCountItem.Name = "bindingNavigatorCountItem";
            bindingNavigatorCountItem.Text = "of {0}";
            bindingNavigatorCountItem.ToolTipText = "Total number of items";
            // 
            // bindingNavigatorSeparator
            // 
            bindingNavigatorSeparator.Name = "bindingNavigatorSeparator";
            // 
            // newToolStripButton
            // 
            newToolStripButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
            newToolStripButton.Image = Properties.Resources.AddNewItem_6273;
            newToolStripButton.Margin = new Padding(10, 1, 0, 2);
            newToolStripButton.Name = "newToolStripButton";
            newToolStripButton.ToolTipText = "New";
            newToolStripButton.Click += new System.EventHandler(newToolStripButton_Click);
            // 
            // openToolStripButton
            // 
            openToolStripButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
            openToolStripButton.Enabled = false;
            openToolStripButton.Image = Properties.Resources.Open_6296;
            openToolStripButton.Name = "openToolStripButton";
            openToolStripButton.ToolTipText = "Open";
            openToolStripButton.Click += new System.EventHandler(openToolStripButton_Click);
            // 
            // deleteToolStripButton
            // 
            deleteToolStripButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
            deleteToolStripButton.Enabled = false;
            deleteToolStripButton.Image = Properties.Resources.action_Cancel_16xLG;
            deleteToolStripButton.Name = "deleteToolStripButton";
            deleteToolStripButton.ToolTipText = "Delete";
            deleteToolStripButton.Click += new System.EventHandler(deleteToolStripButton_Click);
            // 
            // toolStripSeparator1
            // 
            toolStripSeparator1.Name = "toolStripSeparator1";
            // 
            // refreshToolStripButton
            // 
            refreshToolStripButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
            refreshToolStripButton.Image = Properties.Resources.StandardRefresh_16xLG;
            refreshToolStripButton.Name = "refreshToolStripButton";
            refreshToolStripButton.ToolTipText = "Refresh";
            refreshToolStripButton.Click += new System.EventHandler(refreshToolStripButton_Click);
            // 
            // toolStripLabel1
            // 
            toolStripLabel1.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            toolStripLabel1.Margin = new Padding(20, 1, 0, 2);
            toolStripLabel1.Name = "toolStripLabel1";
            toolStripLabel1.Text = "Filter:";
            // 
            // toolStripLabel2
            // 
            toolStripLabel2.Margin = new Padding(5, 1, 0, 2);
            toolStripLabel2.Name = "toolStripLabel2";
            toolStripLabel2.Text = "System name like";
            // 
            // searchSystemNameToolStripTextBox
            // 
            searchSystemNameToolStripTextBox.Margin = new Padding(5, 0, 1, 0);
            searchSystemNameToolStripTextBox.MaxLength = 50;
            searchSystemNameToolStripTextBox.Name = "searchSystemNameToolStripTextBox";
            searchSystemNameToolStripTextBox.Size = new Size(150, 25);
            searchSystemNameToolStripTextBox.TextBox.MinimumSize = new Size(150, 0);
            searchSystemNameToolStripTextBox.ToolTipText = "Type words to search for";
            searchSystemNameToolStripTextBox.KeyPress += new KeyPressEventHandler(searchSystemNameToolStripTextBox_KeyPress);
            // 
            // searchToolStripButton
            // 
            searchToolStripButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
            searchToolStripButton.Image = Properties.Resources.magnifier_16xMD;
            searchToolStripButton.Name = "searchToolStripButton";
            searchToolStripButton.ToolTipText = "Search";
            searchToolStripButton.Click += new System.EventHandler(refreshToolStripButton_Click);
            // 
            // testSystemsDataGridView
            // 
            testSystemsDataGridView.AllowUserToAddRows = false;
            testSystemsDataGridView.AllowUserToDeleteRows = false;
            testSystemsDataGridView.AutoGenerateColumns = false;
            testSystemsDataGridView.BackgroundColor = SystemColors.Control;
            testSystemsDataGridView.BorderStyle = BorderStyle.None;
            testSystemsDataGridView.ColumnHeadersHeight = 30;
            testSystemsDataGridView.Columns.AddRange(new DataGridViewColumn[] { idSystemColumn, systemNameColumn, systemNoteColumn, cpuNameColumn, cpuClockColumn, memoryTypeColumn, memorySizeColumn, memoryClockColumn, motherboardColumn, hardDrivesColumn, powerSupplyColumn, osVersionColumn, dateCreatedColumn });
            testSystemsDataGridView.DataSource = testSystemsBindingSource;
            testSystemsDataGridView.Dock = DockStyle.Fill;
            testSystemsDataGridView.GridColor = SystemColors.InactiveCaption;
            testSystemsDataGridView.Name = "testSystemsDataGridView";
            testSystemsDataGridView.ReadOnly = true;
            testSystemsDataGridView.RowHeadersWidth = 25;
            testSystemsDataGridView.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            testSystemsDataGridView.TabIndex = 5;
            testSystemsDataGridView.DoubleClick += new System.EventHandler(openToolStripButton_Click);
            // 
            // idSystemColumn
            // 
            idSystemColumn.DataPropertyName = "IdSystem";
            idSystemColumn.HeaderText = "Id";
            idSystemColumn.Name = "idSystemColumn";
            idSystemColumn.ReadOnly = true;
            idSystemColumn.Width = 45;
            // 
            // systemNameColumn
            // 
            systemNameColumn.DataPropertyName = "SystemName";
            systemNameColumn.HeaderText = "System name";
            systemNameColumn.Name = "systemNameColumn";
            systemNameColumn.ReadOnly = true;
            systemNameColumn.Width = 150;
            // 
            // systemNoteColumn
            // 
            systemNoteColumn.DataPropertyName = "SystemNote";
            systemNoteColumn.HeaderText = "Note";
            systemNoteColumn.Name = "systemNoteColumn";
            systemNoteColumn.ReadOnly = true;
            systemNoteColumn.Width = 150;
            // 
            // cpuNameColumn
            // 
            cpuNameColumn.DataPropertyName = "CpuName";
            cpuNameColumn.HeaderText = "Cpu name";
            cpuNameColumn.Name = "cpuNameColumn";
            cpuNameColumn.ReadOnly = true;
            cpuNameColumn.Width = 150;
            // 
            // cpuClockColumn
            // 
            cpuClockColumn.DataPropertyName = "CpuClock";
            cpuClockColumn.HeaderText = "Cpu clock (MHz)";
            cpuClockColumn.Name = "cpuClockColumn";
            cpuClockColumn.ReadOnly = true;
            cpuClockColumn.Width = 70;
            cpuClockColumn.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            // 
            // memoryTypeColumn
            // 
            memoryTypeColumn.DataPropertyName = "MemoryType";
            memoryTypeColumn.HeaderText = "Memory type";
            memoryTypeColumn.Name = "memoryTypeColumn";
            memoryTypeColumn.ReadOnly = true;
            memoryTypeColumn.Width = 100;
            // 
            // memorySizeColumn
            // 
            memorySizeColumn.DataPropertyName = "MemorySize";
            memorySizeColumn.HeaderText = "Memory size (GB)";
            memorySizeColumn.Name = "memorySizeColumn";
            memorySizeColumn.ReadOnly = true;
            memorySizeColumn.Width = 70;
            memorySizeColumn.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            memorySizeColumn.DefaultCellStyle.Format = "N2";
            // 
            // memoryClockColumn
            // 
            memoryClockColumn.DataPropertyName = "MemoryClock";
            memoryClockColumn.HeaderText = "Memory clock (MHz)";
            memoryClockColumn.Name = "memoryClockColumn";
            memoryClockColumn.ReadOnly = true;
            memoryClockColumn.Width = 70;
            memoryClockColumn.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            // 
            // motherboardColumn
            // 
            motherboardColumn.DataPropertyName = "Motherboard";
            motherboardColumn.HeaderText = "Motherboard";
            motherboardColumn.Name = "motherboardColumn";
            motherboardColumn.ReadOnly = true;
            motherboardColumn.Width = 120;
            // 
            // hardDrivesColumn
            // 
            hardDrivesColumn.DataPropertyName = "HardDrives";
            hardDrivesColumn.HeaderText = "Hard drives";
            hardDrivesColumn.Name = "hardDrivesColumn";
            hardDrivesColumn.ReadOnly = true;
            hardDrivesColumn.Width = 120;
            // 
            // powerSupplyColumn
            // 
            powerSupplyColumn.DataPropertyName = "PowerSupply";
            powerSupplyColumn.HeaderText = "Power supply";
            powerSupplyColumn.Name = "powerSupplyColumn";
            powerSupplyColumn.ReadOnly = true;
            powerSupplyColumn.Width = 100;
            // 
            // osVersionColumn
            // 
            osVersionColumn.DataPropertyName = "OsVersion";
            osVersionColumn.HeaderText = "OS version";
            osVersionColumn.Name = "osVersionColumn";
            osVersionColumn.ReadOnly = true;
            osVersionColumn.Width = 100;
            // 
            // dateCreatedColumn
            // 
            dateCreatedColumn.DataPropertyName = "DateCreated";
            dateCreatedColumn.HeaderText = "Created";
            dateCreatedColumn.Name = "dateCreatedColumn";
            dateCreatedColumn.ReadOnly = true;
            dateCreatedColumn.Width = 70;
            dateCreatedColumn.DefaultCellStyle.Format = "d";
            // 
            // limitLabel
            // 
            limitLabel.BackColor = Color.FromArgb(255, 255, 192);
            limitLabel.BorderStyle = BorderStyle.FixedSingle;
            limitLabel.Dock = DockStyle.Top;
            limitLabel.Name = "limitLabel";
            limitLabel.Padding = new Padding(5, 0, 0, 0);
            limitLabel.Size = new Size(900, 23);
            limitLabel.TextAlign = ContentAlignment.MiddleLeft;
            limitLabel.Visible = false;
            // 
            // selectorPanel
            // 
            selectorPanel.BackColor = SystemColors.GradientInactiveCaption;
            selectorPanel.Controls.Add(okButton);
            selectorPanel.Controls.Add(cancelButton);
            selectorPanel.Dock = DockStyle.Bottom;
            selectorPanel.Name = "selectorPanel";
            selectorPanel.Size = new Size(900, 39);
            selectorPanel.Visible = false;
            // 
            // okButton
            // 
            okButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            okButton.DialogResult = DialogResult.OK;
            okButton.Enabled = false;
            okButton.Location = new Point(715, 8);
            okButton.Name = "okButton";
            okButton.Size = new Size(75, 23);
            okButton.TabIndex = 1;
            okButton.Text = "Select";
            // 
            // cancelButton
            // 
            cancelButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            cancelButton.DialogResult = DialogResult.Cancel;
            cancelButton.Location = new Point(806, 8);
            cancelButton.Name = "cancelButton";
            cancelButton.Size = new Size(75, 23);
            cancelButton.TabIndex = 0;
            cancelButton.Text = "Cancel";
            // 
            // frmTestSystems
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(900, 500);
            Controls.Add(testSystemsDataGridView);
            Controls.Add(selectorPanel);
            Controls.Add(limitLabel);
            Controls.Add(testSystemsBindingNavigator);
            Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            Name = "frmTestSystems";
            ShowHint = DockState.Document;
            Text = "Test Systems";
            ((System.ComponentModel.ISupportInitialize)(benchStudioGpu2015DataSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(testSystemsBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(testSystemsBindingNavigator)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(testSystemsDataGridView)).EndInit();
            testSystemsBindingNavigator.ResumeLayout(false);
            testSystemsBindingNavigator.PerformLayout();
            selectorPanel.ResumeLayout(false);
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion

        private BenchStudioGpu2015DataSet benchStudioGpu2015DataSet;
        private BindingSource testSystemsBindingSource;
        private BenchStudioGpu2015DataSetTableAdapters.TestSystemsTableAdapter testSystemsTableAdapter;
        private BindingNavigator testSystemsBindingNavigator;
        private ToolStripTextBox bindingNavigatorPositionItem;
        private ToolStripLabel bindingNavigatorCountItem;
        private ToolStripSeparator bindingNavigatorSeparator;
        private ToolStripButton newToolStripButton;
        private ToolStripButton openToolStripButton;
        private ToolStripButton deleteToolStripButton;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripButton refreshToolStripButton;
        private ToolStripLabel toolStripLabel1;
        private ToolStripLabel toolStripLabel2;
        private ToolStripTextBox searchSystemNameToolStripTextBox;
        private ToolStripButton searchToolStripButton;
        private DataGridView testSystemsDataGridView;
        private DataGridViewTextBoxColumn idSystemColumn;
        private DataGridViewTextBoxColumn systemNameColumn;
        private DataGridViewTextBoxColumn systemNoteColumn;
        private DataGridViewTextBoxColumn cpuNameColumn;
        private DataGridViewTextBoxColumn cpuClockColumn;
        private DataGridViewTextBoxColumn memoryTypeColumn;
        private DataGridViewTextBoxColumn memorySizeColumn;
        private DataGridViewTextBoxColumn memoryClockColumn;
        private DataGridViewTextBoxColumn motherboardColumn;
        private DataGridViewTextBoxColumn hardDrivesColumn;
        private DataGridViewTextBoxColumn powerSupplyColumn;
        private DataGridViewTextBoxColumn osVersionColumn;
        private DataGridViewTextBoxColumn dateCreatedColumn;
        private Label limitLabel;
        private Panel selectorPanel;
        private Button okButton;
        private Button cancelButton;
    }
}
