using System;
using System.Windows.Forms;
using System.Drawing;
using WeifenLuo.WinFormsUI.Docking;
using System.Data;
using Microsoft.Reporting.WinForms;

namespace BenchStudioGpu2015
{
    partial class frmTestGpus : DockContent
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmTestGpus));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            testGPUsBindingNavigator = new System.Windows.Forms.BindingNavigator(this.components);
            testGPUsBindingSource = new System.Windows.Forms.BindingSource(this.components);
            benchStudioGpu2015DataSet = new BenchStudioGpu2015DataSet();
            bindingNavigatorCountItem = new System.Windows.Forms.ToolStripLabel();
            bindingNavigatorMoveFirstItem = new System.Windows.Forms.ToolStripButton();
            bindingNavigatorMovePreviousItem = new System.Windows.Forms.ToolStripButton();
            bindingNavigatorSeparator = new System.Windows.Forms.ToolStripSeparator();
            bindingNavigatorPositionItem = new System.Windows.Forms.ToolStripTextBox();
            bindingNavigatorSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            bindingNavigatorMoveNextItem = new System.Windows.Forms.ToolStripButton();
            bindingNavigatorMoveLastItem = new System.Windows.Forms.ToolStripButton();
            bindingNavigatorSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            newToolStripButton = new System.Windows.Forms.ToolStripButton();
            openToolStripButton = new System.Windows.Forms.ToolStripButton();
            deleteToolStripButton = new System.Windows.Forms.ToolStripButton();
            printToolStripButton = new System.Windows.Forms.ToolStripButton();
            toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            refreshToolStripButton = new System.Windows.Forms.ToolStripButton();
            toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
            toolStripLabel2 = new System.Windows.Forms.ToolStripLabel();
            searchGpuNameToolStripTextBox = new System.Windows.Forms.ToolStripTextBox();
            toolStripLabel3 = new System.Windows.Forms.ToolStripLabel();
            searchChipmakerToolStripComboBox = new System.Windows.Forms.ToolStripComboBox();
            searchToolStripButton = new System.Windows.Forms.ToolStripButton();
            testGPUsDataGridView = new System.Windows.Forms.DataGridView();
            contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            newToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            openToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            deleteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            printToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            copyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            refreshToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            testGPUsTableAdapter = new BenchStudioGpu2015.BenchStudioGpu2015DataSetTableAdapters.TestGPUsTableAdapter();
            limitLabel = new System.Windows.Forms.Label();
            selectorPanel = new System.Windows.Forms.Panel();
            okButton = new System.Windows.Forms.Button();
            cancelButton = new System.Windows.Forms.Button();
            idGpuDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            gpuNameDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            gpuNoteDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            gpuBaseClockDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            gpuTurboClockDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            memoryTypeDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            memorySizeDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            memoryClockDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            chipMakerDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dateCreatedDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            gpuColorDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            memoryBusWidthDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            chipNameDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            streamProcessorsDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            tMUsDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            rOPRBEDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            tdpDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            gpuPriceDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            texRateDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            pixRateDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            memBandwithDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(testGPUsBindingNavigator)).BeginInit();
            testGPUsBindingNavigator.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(testGPUsBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(benchStudioGpu2015DataSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(testGPUsDataGridView)).BeginInit();
            contextMenuStrip1.SuspendLayout();
            selectorPanel.SuspendLayout();
            SuspendLayout();
            // 
            // testGPUsBindingNavigator
            // 
            testGPUsBindingNavigator.AddNewItem = null;
            testGPUsBindingNavigator.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            testGPUsBindingNavigator.BindingSource = testGPUsBindingSource;
            testGPUsBindingNavigator.CountItem = bindingNavigatorCountItem;
            testGPUsBindingNavigator.DeleteItem = null;
            testGPUsBindingNavigator.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            testGPUsBindingNavigator.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { bindingNavigatorMoveFirstItem, bindingNavigatorMovePreviousItem, bindingNavigatorSeparator, bindingNavigatorPositionItem, bindingNavigatorCountItem, bindingNavigatorSeparator1, bindingNavigatorMoveNextItem, bindingNavigatorMoveLastItem, bindingNavigatorSeparator2, newToolStripButton, openToolStripButton, deleteToolStripButton, printToolStripButton, toolStripSeparator1, refreshToolStripButton, toolStripLabel1, toolStripLabel2, searchGpuNameToolStripTextBox, toolStripLabel3, searchChipmakerToolStripComboBox, searchToolStripButton });
            testGPUsBindingNavigator.Location = new System.Drawing.Point(0, 0);
            testGPUsBindingNavigator.MoveFirstItem = bindingNavigatorMoveFirstItem;
            testGPUsBindingNavigator.MoveLastItem = bindingNavigatorMoveLastItem;
            testGPUsBindingNavigator.MoveNextItem = bindingNavigatorMoveNextItem;
            testGPUsBindingNavigator.MovePreviousItem = bindingNavigatorMovePreviousItem;
            testGPUsBindingNavigator.Name = "testGPUsBindingNavigator";
            testGPUsBindingNavigator.PositionItem = bindingNavigatorPositionItem;
            testGPUsBindingNavigator.Size = new System.Drawing.Size(1276, 25);
            testGPUsBindingNavigator.TabIndex = 4;
            testGPUsBindingNavigator.Text = "bindingNavigator1";
            // 
            // testGPUsBindingSource
            // 
            testGPUsBindingSource.DataMember = "TestGPUs";
            testGPUsBindingSource.DataSource = benchStudioGpu2015DataSet;
            // 
            // benchStudioGpu2015DataSet
            // 
            benchStudioGpu2015DataSet.DataSetName = "BenchStudioGpu2015DataSet";
            benchStudioGpu2015DataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // bindingNavigatorCountItem
            // 
            bindingNavigatorCountItem.Name = "bindingNavigatorCountItem";
            bindingNavigatorCountItem.Size = new System.Drawing.Size(35, 22);
            bindingNavigatorCountItem.Text = "of {0}";
            bindingNavigatorCountItem.ToolTipText = "Total number of items";
            // 
            // bindingNavigatorMoveFirstItem
            // 
            bindingNavigatorMoveFirstItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            bindingNavigatorMoveFirstItem.Image = (System.Drawing.Image)resources.GetObject("bindingNavigatorMoveFirstItem.Image");
            bindingNavigatorMoveFirstItem.Margin = new System.Windows.Forms.Padding(10, 1, 0, 2);
            bindingNavigatorMoveFirstItem.Name = "bindingNavigatorMoveFirstItem";
            bindingNavigatorMoveFirstItem.RightToLeftAutoMirrorImage = true;
            bindingNavigatorMoveFirstItem.Size = new System.Drawing.Size(23, 22);
            bindingNavigatorMoveFirstItem.Text = "Move first";
            // 
            // bindingNavigatorMovePreviousItem
            // 
            bindingNavigatorMovePreviousItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            bindingNavigatorMovePreviousItem.Image = (System.Drawing.Image)resources.GetObject("bindingNavigatorMovePreviousItem.Image");
            bindingNavigatorMovePreviousItem.Name = "bindingNavigatorMovePreviousItem";
            bindingNavigatorMovePreviousItem.RightToLeftAutoMirrorImage = true;
            bindingNavigatorMovePreviousItem.Size = new System.Drawing.Size(23, 22);
            bindingNavigatorMovePreviousItem.Text = "Move previous";
            // 
            // bindingNavigatorSeparator
            // 
            bindingNavigatorSeparator.Name = "bindingNavigatorSeparator";
            bindingNavigatorSeparator.Size = new System.Drawing.Size(6, 25);
            // 
            // bindingNavigatorPositionItem
            // 
            bindingNavigatorPositionItem.AccessibleName = "Position";
            bindingNavigatorPositionItem.AutoSize = false;
            bindingNavigatorPositionItem.Name = "bindingNavigatorPositionItem";
            bindingNavigatorPositionItem.Size = new System.Drawing.Size(50, 23);
            bindingNavigatorPositionItem.Text = "0";
            bindingNavigatorPositionItem.ToolTipText = "Current position";
            // 
            // bindingNavigatorSeparator1
            // 
            bindingNavigatorSeparator1.Name = "bindingNavigatorSeparator1";
            bindingNavigatorSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // bindingNavigatorMoveNextItem
            // 
            bindingNavigatorMoveNextItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            bindingNavigatorMoveNextItem.Image = (System.Drawing.Image)resources.GetObject("bindingNavigatorMoveNextItem.Image");
            bindingNavigatorMoveNextItem.Name = "bindingNavigatorMoveNextItem";
            bindingNavigatorMoveNextItem.RightToLeftAutoMirrorImage = true;
            bindingNavigatorMoveNextItem.Size = new System.Drawing.Size(23, 22);
            bindingNavigatorMoveNextItem.Text = "Move next";
            // 
            // bindingNavigatorMoveLastItem
            // 
            bindingNavigatorMoveLastItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            bindingNavigatorMoveLastItem.Image = (System.Drawing.Image)resources.GetObject("bindingNavigatorMoveLastItem.Image");
            bindingNavigatorMoveLastItem.Name = "bindingNavigatorMoveLastItem";
            bindingNavigatorMoveLastItem.RightToLeftAutoMirrorImage = true;
            bindingNavigatorMoveLastItem.Size = new System.Drawing.Size(23, 22);
            bindingNavigatorMoveLastItem.Text = "Move last";
            // 
            // bindingNavigatorSeparator2
            // 
            bindingNavigatorSeparator2.Name = "bindingNavigatorSeparator2";
            bindingNavigatorSeparator2.Size = new System.Drawing.Size(6, 25);
            // 
            // newToolStripButton
            // 
            newToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            newToolStripButton.Image = Properties.Resources.AddNewItem_6273;
            newToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            newToolStripButton.Margin = new System.Windows.Forms.Padding(10, 1, 0, 2);
            newToolStripButton.Name = "newToolStripButton";
            newToolStripButton.Size = new System.Drawing.Size(23, 22);
            newToolStripButton.Text = "toolStripButton1";
            newToolStripButton.ToolTipText = "New";
            newToolStripButton.Click += new System.EventHandler(newToolStripMenuItem_Click);
            // 
            // openToolStripButton
            // 
            openToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            openToolStripButton.Enabled = false;
            openToolStripButton.Image = Properties.Resources.Open_6296;
            openToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            openToolStripButton.Name = "openToolStripButton";
            openToolStripButton.Size = new System.Drawing.Size(23, 22);
            openToolStripButton.Text = "toolStripButton2";
            openToolStripButton.ToolTipText = "Open";
            openToolStripButton.Click += new System.EventHandler(openToolStripButton_Click);
            // 
            // deleteToolStripButton
            // 
            deleteToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            deleteToolStripButton.Enabled = false;
            deleteToolStripButton.Image = Properties.Resources.action_Cancel_16xLG;
            deleteToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            deleteToolStripButton.Name = "deleteToolStripButton";
            deleteToolStripButton.Size = new System.Drawing.Size(23, 22);
            deleteToolStripButton.Text = "toolStripButton3";
            deleteToolStripButton.ToolTipText = "Delete";
            deleteToolStripButton.Click += new System.EventHandler(deleteToolStripButton_Click);
            // 
            // printToolStripButton
            // 
            printToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            printToolStripButton.Enabled = false;
            printToolStripButton.Image = Properties.Resources.printer_16xLG;
            printToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            printToolStripButton.Name = "printToolStripButton";
            printToolStripButton.Size = new System.Drawing.Size(23, 22);
            printToolStripButton.Text = "toolStripButton1";
            printToolStripButton.ToolTipText = "Print";
            printToolStripButton.Click += new System.EventHandler(printToolStripButton_Click);
            // 
            // toolStripSeparator1
            // 
            toolStripSeparator1.Name = "toolStripSeparator1";
            toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // refreshToolStripButton
            // 
            refreshToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            refreshToolStripButton.Image = Properties.Resources.StandardRefresh_16xLG;
            refreshToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            refreshToolStripButton.Name = "refreshToolStripButton";
            refreshToolStripButton.Size = new System.Drawing.Size(23, 22);
            refreshToolStripButton.Text = "toolStripButton4";
            refreshToolStripButton.ToolTipText = "Refresh";
            refreshToolStripButton.Click += new System.EventHandler(refreshToolStripButton_Click);
            // 
            // toolStripLabel1
            // 
            toolStripLabel1.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            toolStripLabel1.Margin = new System.Windows.Forms.Padding(20, 1, 0, 2);
            toolStripLabel1.Name = "toolStripLabel1";
            toolStripLabel1.Size = new System.Drawing.Size(39, 22);
            toolStripLabel1.Text = "Filter:";
            // 
            // toolStripLabel2
            // 
            toolStripLabel2.Margin = new System.Windows.Forms.Padding(5, 1, 0, 2);
            toolStripLabel2.Name = "toolStripLabel2";
            toolStripLabel2.Size = new System.Drawing.Size(83, 22);
            toolStripLabel2.Text = "Gpu name like";
            // 
            // searchGpuNameToolStripTextBox
            // 
            searchGpuNameToolStripTextBox.Margin = new System.Windows.Forms.Padding(5, 0, 1, 0);
            searchGpuNameToolStripTextBox.MaxLength = 50;
            searchGpuNameToolStripTextBox.Name = "searchGpuNameToolStripTextBox";
            searchGpuNameToolStripTextBox.Size = new System.Drawing.Size(100, 25);
            searchGpuNameToolStripTextBox.TextBox.MinimumSize = new System.Drawing.Size(100, 0);
            searchGpuNameToolStripTextBox.ToolTipText = "Type words to search for";
            searchGpuNameToolStripTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(searchGpuNameToolStripTextBox_KeyPress);
            // 
            // toolStripLabel3
            // 
            toolStripLabel3.Margin = new System.Windows.Forms.Padding(5, 1, 0, 2);
            toolStripLabel3.Name = "toolStripLabel3";
            toolStripLabel3.Size = new System.Drawing.Size(89, 22);
            toolStripLabel3.Text = "Chip maker like";
            // 
            // searchChipmakerToolStripComboBox
            // 
            searchChipmakerToolStripComboBox.Items.AddRange(new object[] { "AMD", "INTEL", "NVIDIA" });
            searchChipmakerToolStripComboBox.Margin = new System.Windows.Forms.Padding(5, 0, 1, 0);
            searchChipmakerToolStripComboBox.Name = "searchChipmakerToolStripComboBox";
            searchChipmakerToolStripComboBox.Size = new System.Drawing.Size(121, 25);
            // 
            // searchToolStripButton
            // 
            searchToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            searchToolStripButton.Image = Properties.Resources.magnifier_16xMD;
            searchToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            searchToolStripButton.Name = "searchToolStripButton";
            searchToolStripButton.Size = new System.Drawing.Size(23, 22);
            searchToolStripButton.Text = "toolStripButton1";
            searchToolStripButton.ToolTipText = "Search";
            searchToolStripButton.Click += new System.EventHandler(refreshToolStripButton_Click);
            // 
            // testGPUsDataGridView
            // 
            testGPUsDataGridView.AllowUserToAddRows = false;
            testGPUsDataGridView.AllowUserToDeleteRows = false;
            testGPUsDataGridView.AutoGenerateColumns = false;
            testGPUsDataGridView.BackgroundColor = System.Drawing.SystemColors.Control;
            testGPUsDataGridView.BorderStyle = System.Windows.Forms.BorderStyle.None;
            testGPUsDataGridView.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            dataGridViewCellStyle1.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            testGPUsDataGridView.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            testGPUsDataGridView.ColumnHeadersHeight = 30;
            testGPUsDataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { idGpuDataGridViewTextBoxColumn, gpuNameDataGridViewTextBoxColumn, gpuNoteDataGridViewTextBoxColumn, gpuBaseClockDataGridViewTextBoxColumn, gpuTurboClockDataGridViewTextBoxColumn, memoryTypeDataGridViewTextBoxColumn, memorySizeDataGridViewTextBoxColumn, memoryClockDataGridViewTextBoxColumn, chipMakerDataGridViewTextBoxColumn, dateCreatedDataGridViewTextBoxColumn, gpuColorDataGridViewTextBoxColumn, memoryBusWidthDataGridViewTextBoxColumn, chipNameDataGridViewTextBoxColumn, streamProcessorsDataGridViewTextBoxColumn, tMUsDataGridViewTextBoxColumn, rOPRBEDataGridViewTextBoxColumn, tdpDataGridViewTextBoxColumn, gpuPriceDataGridViewTextBoxColumn, texRateDataGridViewTextBoxColumn, pixRateDataGridViewTextBoxColumn, memBandwithDataGridViewTextBoxColumn });
            testGPUsDataGridView.ContextMenuStrip = contextMenuStrip1;
            testGPUsDataGridView.DataSource = testGPUsBindingSource;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.InactiveCaption;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            testGPUsDataGridView.DefaultCellStyle = dataGridViewCellStyle2;
            testGPUsDataGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            testGPUsDataGridView.EnableHeadersVisualStyles = false;
            testGPUsDataGridView.GridColor = System.Drawing.SystemColors.InactiveCaption;
            testGPUsDataGridView.Location = new System.Drawing.Point(0, 48);
            testGPUsDataGridView.Name = "testGPUsDataGridView";
            testGPUsDataGridView.ReadOnly = true;
            testGPUsDataGridView.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            testGPUsDataGridView.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            testGPUsDataGridView.RowHeadersWidth = 25;
            testGPUsDataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            testGPUsDataGridView.Size = new System.Drawing.Size(1276, 468);
            testGPUsDataGridView.TabIndex = 5;
            testGPUsDataGridView.DoubleClick += new System.EventHandler(openToolStripButton_Click);
            // 
            // contextMenuStrip1
            // 
            contextMenuStrip1.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { newToolStripMenuItem, openToolStripMenuItem, deleteToolStripMenuItem, printToolStripMenuItem, toolStripSeparator2, copyToolStripMenuItem, toolStripSeparator3, refreshToolStripMenuItem });
            contextMenuStrip1.Name = "contextMenuStrip1";
            contextMenuStrip1.Size = new System.Drawing.Size(172, 148);
            // 
            // newToolStripMenuItem
            // 
            newToolStripMenuItem.Image = Properties.Resources.AddNewItem_6273;
            newToolStripMenuItem.Name = "newToolStripMenuItem";
            newToolStripMenuItem.Size = new System.Drawing.Size(171, 22);
            newToolStripMenuItem.Text = "New";
            newToolStripMenuItem.Click += new System.EventHandler(newToolStripMenuItem_Click);
            // 
            // openToolStripMenuItem
            // 
            openToolStripMenuItem.Enabled = false;
            openToolStripMenuItem.Image = Properties.Resources.Open_6296;
            openToolStripMenuItem.Name = "openToolStripMenuItem";
            openToolStripMenuItem.Size = new System.Drawing.Size(171, 22);
            openToolStripMenuItem.Text = "Open";
            openToolStripMenuItem.Click += new System.EventHandler(openToolStripButton_Click);
            // 
            // deleteToolStripMenuItem
            // 
            deleteToolStripMenuItem.Enabled = false;
            deleteToolStripMenuItem.Image = Properties.Resources.action_Cancel_16xLG;
            deleteToolStripMenuItem.Name = "deleteToolStripMenuItem";
            deleteToolStripMenuItem.Size = new System.Drawing.Size(171, 22);
            deleteToolStripMenuItem.Text = "Delete";
            deleteToolStripMenuItem.Click += new System.EventHandler(deleteToolStripButton_Click);
            // 
            // printToolStripMenuItem
            // 
            printToolStripMenuItem.Enabled = false;
            printToolStripMenuItem.Image = Properties.Resources.printer_16xLG;
            printToolStripMenuItem.Name = "printToolStripMenuItem";
            printToolStripMenuItem.Size = new System.Drawing.Size(171, 22);
            printToolStripMenuItem.Text = "Print";
            printToolStripMenuItem.Click += new System.EventHandler(printToolStripButton_Click);
            // 
            // toolStripSeparator2
            // 
            toolStripSeparator2.Name = "toolStripSeparator2";
            toolStripSeparator2.Size = new System.Drawing.Size(168, 6);
            // 
            // copyToolStripMenuItem
            // 
            copyToolStripMenuItem.Enabled = false;
            copyToolStripMenuItem.Image = Properties.Resources.Copy_65241;
            copyToolStripMenuItem.Name = "copyToolStripMenuItem";
            copyToolStripMenuItem.Size = new System.Drawing.Size(171, 22);
            copyToolStripMenuItem.Text = "Copy to Clipboard";
            copyToolStripMenuItem.Click += new System.EventHandler(copyToolStripMenuItem_Click);
            // 
            // toolStripSeparator3
            // 
            toolStripSeparator3.Name = "toolStripSeparator3";
            toolStripSeparator3.Size = new System.Drawing.Size(168, 6);
            // 
            // refreshToolStripMenuItem
            // 
            refreshToolStripMenuItem.Image = Properties.Resources.StandardRefresh_16xLG;
            refreshToolStripMenuItem.Name = "refreshToolStripMenuItem";
            refreshToolStripMenuItem.Size = new System.Drawing.Size(171, 22);
            refreshToolStripMenuItem.Text = "Refresh";
            refreshToolStripMenuItem.Click += new System.EventHandler(refreshToolStripButton_Click);
            // 
            // testGPUsTableAdapter
            // 
            testGPUsTableAdapter.ClearBeforeFill = true;
            // 
            // limitLabel
            // 
            limitLabel.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            limitLabel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            limitLabel.Dock = System.Windows.Forms.DockStyle.Top;
            limitLabel.ForeColor = System.Drawing.SystemColors.ControlText;
            limitLabel.Location = new System.Drawing.Point(0, 25);
            limitLabel.Name = "limitLabel";
            limitLabel.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            limitLabel.Size = new System.Drawing.Size(1276, 23);
            limitLabel.TabIndex = 6;
            limitLabel.Text = "Not all requested records have been returned from the database (max 100 entries). Please use the filter parameters to limit the number of records to return.";
            limitLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            limitLabel.Visible = false;
            // 
            // selectorPanel
            // 
            selectorPanel.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            selectorPanel.Controls.Add(okButton);
            selectorPanel.Controls.Add(cancelButton);
            selectorPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            selectorPanel.Location = new System.Drawing.Point(0, 516);
            selectorPanel.Name = "selectorPanel";
            selectorPanel.Size = new System.Drawing.Size(1276, 39);
            selectorPanel.TabIndex = 32;
            selectorPanel.Visible = false;
            // 
            // okButton
            // 
            okButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            okButton.DialogResult = System.Windows.Forms.DialogResult.OK;
            okButton.Enabled = false;
            okButton.Location = new System.Drawing.Point(1091, 8);
            okButton.Name = "okButton";
            okButton.Size = new System.Drawing.Size(75, 23);
            okButton.TabIndex = 1;
            okButton.Text = "Select";
            okButton.UseVisualStyleBackColor = true;
            // 
            // cancelButton
            // 
            cancelButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            cancelButton.Location = new System.Drawing.Point(1182, 8);
            cancelButton.Name = "cancelButton";
            cancelButton.Size = new System.Drawing.Size(75, 23);
            cancelButton.TabIndex = 0;
            cancelButton.Text = "Cancel";
            cancelButton.UseVisualStyleBackColor = true;
            // 
            // idGpuDataGridViewTextBoxColumn
            // 
            idGpuDataGridViewTextBoxColumn.DataPropertyName = "IdGpu";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            idGpuDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle4;
            idGpuDataGridViewTextBoxColumn.HeaderText = "Id";
            idGpuDataGridViewTextBoxColumn.Name = "idGpuDataGridViewTextBoxColumn";
            idGpuDataGridViewTextBoxColumn.ReadOnly = true;
            idGpuDataGridViewTextBoxColumn.Width = 45;
            // 
            // gpuNameDataGridViewTextBoxColumn
            // 
            gpuNameDataGridViewTextBoxColumn.DataPropertyName = "GpuName";
            gpuNameDataGridViewTextBoxColumn.HeaderText = "Gpu name";
            gpuNameDataGridViewTextBoxColumn.Name = "gpuNameDataGridViewTextBoxColumn";
            gpuNameDataGridViewTextBoxColumn.ReadOnly = true;
            gpuNameDataGridViewTextBoxColumn.Width = 150;
            // 
            // gpuNoteDataGridViewTextBoxColumn
            // 
            gpuNoteDataGridViewTextBoxColumn.DataPropertyName = "GpuNote";
            gpuNoteDataGridViewTextBoxColumn.HeaderText = "Note";
            gpuNoteDataGridViewTextBoxColumn.Name = "gpuNoteDataGridViewTextBoxColumn";
            gpuNoteDataGridViewTextBoxColumn.ReadOnly = true;
            gpuNoteDataGridViewTextBoxColumn.Width = 120;
            // 
            // gpuBaseClockDataGridViewTextBoxColumn
            // 
            gpuBaseClockDataGridViewTextBoxColumn.DataPropertyName = "GpuBaseClock";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            gpuBaseClockDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle5;
            gpuBaseClockDataGridViewTextBoxColumn.HeaderText = "Base clock (MHz)";
            gpuBaseClockDataGridViewTextBoxColumn.Name = "gpuBaseClockDataGridViewTextBoxColumn";
            gpuBaseClockDataGridViewTextBoxColumn.ReadOnly = true;
            gpuBaseClockDataGridViewTextBoxColumn.Width = 70;
            // 
            // gpuTurboClockDataGridViewTextBoxColumn
            // 
            gpuTurboClockDataGridViewTextBoxColumn.DataPropertyName = "GpuTurboClock";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            gpuTurboClockDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle6;
            gpuTurboClockDataGridViewTextBoxColumn.HeaderText = "Turbo clock (MHz)";
            gpuTurboClockDataGridViewTextBoxColumn.Name = "gpuTurboClockDataGridViewTextBoxColumn";
            gpuTurboClockDataGridViewTextBoxColumn.ReadOnly = true;
            gpuTurboClockDataGridViewTextBoxColumn.Width = 70;
            // 
            // memoryTypeDataGridViewTextBoxColumn
            // 
            memoryTypeDataGridViewTextBoxColumn.DataPropertyName = "MemoryType";
            memoryTypeDataGridViewTextBoxColumn.HeaderText = "Memory type";
            memoryTypeDataGridViewTextBoxColumn.Name = "memoryTypeDataGridViewTextBoxColumn";
            memoryTypeDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // memorySizeDataGridViewTextBoxColumn
            // 
            memorySizeDataGridViewTextBoxColumn.DataPropertyName = "MemorySize";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle7.Format = "N2";
            dataGridViewCellStyle7.NullValue = null;
            memorySizeDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle7;
            memorySizeDataGridViewTextBoxColumn.HeaderText = "Memory size (GB)";
            memorySizeDataGridViewTextBoxColumn.Name = "memorySizeDataGridViewTextBoxColumn";
            memorySizeDataGridViewTextBoxColumn.ReadOnly = true;
            memorySizeDataGridViewTextBoxColumn.Width = 70;
            // 
            // memoryClockDataGridViewTextBoxColumn
            // 
            memoryClockDataGridViewTextBoxColumn.DataPropertyName = "MemoryClock";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            memoryClockDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle8;
            memoryClockDataGridViewTextBoxColumn.HeaderText = "Memory clock (MHz)";
            memoryClockDataGridViewTextBoxColumn.Name = "memoryClockDataGridViewTextBoxColumn";
            memoryClockDataGridViewTextBoxColumn.ReadOnly = true;
            memoryClockDataGridViewTextBoxColumn.Width = 70;
            // 
            // chipMakerDataGridViewTextBoxColumn
            // 
            chipMakerDataGridViewTextBoxColumn.DataPropertyName = "ChipMaker";
            chipMakerDataGridViewTextBoxColumn.HeaderText = "Chip maker";
            chipMakerDataGridViewTextBoxColumn.Name = "chipMakerDataGridViewTextBoxColumn";
            chipMakerDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // dateCreatedDataGridViewTextBoxColumn
            // 
            dateCreatedDataGridViewTextBoxColumn.DataPropertyName = "DateCreated";
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle9.Format = "d";
            dataGridViewCellStyle9.NullValue = null;
            dateCreatedDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle9;
            dateCreatedDataGridViewTextBoxColumn.HeaderText = "Created";
            dateCreatedDataGridViewTextBoxColumn.Name = "dateCreatedDataGridViewTextBoxColumn";
            dateCreatedDataGridViewTextBoxColumn.ReadOnly = true;
            dateCreatedDataGridViewTextBoxColumn.Width = 70;
            // 
            // gpuColorDataGridViewTextBoxColumn
            // 
            gpuColorDataGridViewTextBoxColumn.DataPropertyName = "GpuColor";
            gpuColorDataGridViewTextBoxColumn.HeaderText = "GpuColor";
            gpuColorDataGridViewTextBoxColumn.Name = "gpuColorDataGridViewTextBoxColumn";
            gpuColorDataGridViewTextBoxColumn.ReadOnly = true;
            gpuColorDataGridViewTextBoxColumn.Visible = false;
            // 
            // memoryBusWidthDataGridViewTextBoxColumn
            // 
            memoryBusWidthDataGridViewTextBoxColumn.DataPropertyName = "MemoryBusWidth";
            memoryBusWidthDataGridViewTextBoxColumn.HeaderText = "MemoryBusWidth";
            memoryBusWidthDataGridViewTextBoxColumn.Name = "memoryBusWidthDataGridViewTextBoxColumn";
            memoryBusWidthDataGridViewTextBoxColumn.ReadOnly = true;
            memoryBusWidthDataGridViewTextBoxColumn.Visible = false;
            // 
            // chipNameDataGridViewTextBoxColumn
            // 
            chipNameDataGridViewTextBoxColumn.DataPropertyName = "ChipName";
            chipNameDataGridViewTextBoxColumn.HeaderText = "ChipName";
            chipNameDataGridViewTextBoxColumn.Name = "chipNameDataGridViewTextBoxColumn";
            chipNameDataGridViewTextBoxColumn.ReadOnly = true;
            chipNameDataGridViewTextBoxColumn.Visible = false;
            // 
            // streamProcessorsDataGridViewTextBoxColumn
            // 
            streamProcessorsDataGridViewTextBoxColumn.DataPropertyName = "StreamProcessors";
            streamProcessorsDataGridViewTextBoxColumn.HeaderText = "StreamProcessors";
            streamProcessorsDataGridViewTextBoxColumn.Name = "streamProcessorsDataGridViewTextBoxColumn";
            streamProcessorsDataGridViewTextBoxColumn.ReadOnly = true;
            streamProcessorsDataGridViewTextBoxColumn.Visible = false;
            // 
            // tMUsDataGridViewTextBoxColumn
            // 
            tMUsDataGridViewTextBoxColumn.DataPropertyName = "TMUs";
            tMUsDataGridViewTextBoxColumn.HeaderText = "TMUs";
            tMUsDataGridViewTextBoxColumn.Name = "tMUsDataGridViewTextBoxColumn";
            tMUsDataGridViewTextBoxColumn.ReadOnly = true;
            tMUsDataGridViewTextBoxColumn.Visible = false;
            // 
            // rOPRBEDataGridViewTextBoxColumn
            // 
            rOPRBEDataGridViewTextBoxColumn.DataPropertyName = "ROP_RBE";
            rOPRBEDataGridViewTextBoxColumn.HeaderText = "ROP_RBE";
            rOPRBEDataGridViewTextBoxColumn.Name = "rOPRBEDataGridViewTextBoxColumn";
            rOPRBEDataGridViewTextBoxColumn.ReadOnly = true;
            rOPRBEDataGridViewTextBoxColumn.Visible = false;
            // 
            // tdpDataGridViewTextBoxColumn
            // 
            tdpDataGridViewTextBoxColumn.DataPropertyName = "Tdp";
            tdpDataGridViewTextBoxColumn.HeaderText = "Tdp";
            tdpDataGridViewTextBoxColumn.Name = "tdpDataGridViewTextBoxColumn";
            tdpDataGridViewTextBoxColumn.ReadOnly = true;
            tdpDataGridViewTextBoxColumn.Visible = false;
            // 
            // gpuPriceDataGridViewTextBoxColumn
            // 
            gpuPriceDataGridViewTextBoxColumn.DataPropertyName = "GpuPrice";
            gpuPriceDataGridViewTextBoxColumn.HeaderText = "GpuPrice";
            gpuPriceDataGridViewTextBoxColumn.Name = "gpuPriceDataGridViewTextBoxColumn";
            gpuPriceDataGridViewTextBoxColumn.ReadOnly = true;
            gpuPriceDataGridViewTextBoxColumn.Visible = false;
            // 
            // texRateDataGridViewTextBoxColumn
            // 
            texRateDataGridViewTextBoxColumn.DataPropertyName = "TexRate";
            texRateDataGridViewTextBoxColumn.HeaderText = "TexRate";
            texRateDataGridViewTextBoxColumn.Name = "texRateDataGridViewTextBoxColumn";
            texRateDataGridViewTextBoxColumn.ReadOnly = true;
            texRateDataGridViewTextBoxColumn.Visible = false;
            // 
            // pixRateDataGridViewTextBoxColumn
            // 
            pixRateDataGridViewTextBoxColumn.DataPropertyName = "PixRate";
            pixRateDataGridViewTextBoxColumn.HeaderText = "PixRate";
            pixRateDataGridViewTextBoxColumn.Name = "pixRateDataGridViewTextBoxColumn";
            pixRateDataGridViewTextBoxColumn.ReadOnly = true;
            pixRateDataGridViewTextBoxColumn.Visible = false;
            // 
            // memBandwithDataGridViewTextBoxColumn
            // 
            memBandwithDataGridViewTextBoxColumn.DataPropertyName = "MemBandwith";
            memBandwithDataGridViewTextBoxColumn.HeaderText = "MemBandwith";
            memBandwithDataGridViewTextBoxColumn.Name = "memBandwithDataGridViewTextBoxColumn";
            memBandwithDataGridViewTextBoxColumn.ReadOnly = true;
            memBandwithDataGridViewTextBoxColumn.Visible = false;
            // 
            // frmTestGpus
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(1276, 555);
            Controls.Add(testGPUsDataGridView);
            Controls.Add(selectorPanel);
            Controls.Add(limitLabel);
            Controls.Add(testGPUsBindingNavigator);
            Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            Name = "frmTestGpus";
            ShowHint = WeifenLuo.WinFormsUI.Docking.DockState.Document;
            Text = "Test GPUs";
            ((System.ComponentModel.ISupportInitialize)(testGPUsBindingNavigator)).EndInit();
            testGPUsBindingNavigator.ResumeLayout(false);
            testGPUsBindingNavigator.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(testGPUsBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(benchStudioGpu2015DataSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(testGPUsDataGridView)).EndInit();
            contextMenuStrip1.ResumeLayout(false);
            selectorPanel.ResumeLayout(false);
            ResumeLayout(false);
            PerformLayout();

        }

        #endregion

        private BenchStudioGpu2015DataSet benchStudioGpu2015DataSet;
        private System.Windows.Forms.BindingSource testGPUsBindingSource;
        private BenchStudioGpu2015DataSetTableAdapters.TestGPUsTableAdapter testGPUsTableAdapter;
        private System.Windows.Forms.BindingNavigator testGPUsBindingNavigator;
        private System.Windows.Forms.ToolStripLabel bindingNavigatorCountItem;
        private System.Windows.Forms.ToolStripButton bindingNavigatorMoveFirstItem;
        private System.Windows.Forms.ToolStripButton bindingNavigatorMovePreviousItem;
        private System.Windows.Forms.ToolStripSeparator bindingNavigatorSeparator;
        private System.Windows.Forms.ToolStripTextBox bindingNavigatorPositionItem;
        private System.Windows.Forms.ToolStripSeparator bindingNavigatorSeparator1;
        private System.Windows.Forms.ToolStripButton bindingNavigatorMoveNextItem;
        private System.Windows.Forms.ToolStripButton bindingNavigatorMoveLastItem;
        private System.Windows.Forms.ToolStripSeparator bindingNavigatorSeparator2;
        private System.Windows.Forms.ToolStripButton newToolStripButton;
        private System.Windows.Forms.ToolStripButton openToolStripButton;
        private System.Windows.Forms.ToolStripButton deleteToolStripButton;
        private System.Windows.Forms.ToolStripButton printToolStripButton;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton refreshToolStripButton;
        private DataGridView testGPUsDataGridView;
        private ContextMenuStrip contextMenuStrip1;
        private ToolStripMenuItem newToolStripMenuItem;
        private ToolStripMenuItem openToolStripMenuItem;
        private ToolStripMenuItem deleteToolStripMenuItem;
        private ToolStripMenuItem printToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripMenuItem copyToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripMenuItem refreshToolStripMenuItem;
        private Label limitLabel;
        private ToolStripLabel toolStripLabel1;
        private ToolStripLabel toolStripLabel2;
        private ToolStripTextBox searchGpuNameToolStripTextBox;
        private ToolStripLabel toolStripLabel3;
        private ToolStripButton searchToolStripButton;
        private ToolStripComboBox searchChipmakerToolStripComboBox;
        private Panel selectorPanel;
        private Button okButton;
        private Button cancelButton;
        private DataGridViewTextBoxColumn idGpuDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn gpuNameDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn gpuNoteDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn gpuBaseClockDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn gpuTurboClockDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn memoryTypeDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn memorySizeDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn memoryClockDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn chipMakerDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn dateCreatedDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn gpuColorDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn memoryBusWidthDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn chipNameDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn streamProcessorsDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn tMUsDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn rOPRBEDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn tdpDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn gpuPriceDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn texRateDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn pixRateDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn memBandwithDataGridViewTextBoxColumn;
    }
}
