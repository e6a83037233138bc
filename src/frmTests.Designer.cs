namespace BenchStudioGpu2015
{
    partial class frmTests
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmTests));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
            this.testsBindingNavigator = new System.Windows.Forms.BindingNavigator(this.components);
            this.testsBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.benchStudioGpu2015DataSet = new BenchStudioGpu2015.BenchStudioGpu2015DataSet();
            this.bindingNavigatorCountItem = new System.Windows.Forms.ToolStripLabel();
            this.bindingNavigatorMoveFirstItem = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorMovePreviousItem = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.bindingNavigatorPositionItem = new System.Windows.Forms.ToolStripTextBox();
            this.bindingNavigatorSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.bindingNavigatorMoveNextItem = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorMoveLastItem = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.newToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.openToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.deleteToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.printToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.publishToolStripDropDownButton = new System.Windows.Forms.ToolStripDropDownButton();
            this.publishTestToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.removePublishToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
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
            this.testsDataGridView = new System.Windows.Forms.DataGridView();
            this.idTestDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Shared = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.testNameDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.idSceneDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sceneNameDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sceneNoteDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sceneMainSettingsDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sceneResolutionDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sceneAADataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sceneAFDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gpuNameDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gpuClockDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gpuMemoryClockDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gpuDriverDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cpuNameDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cpuClockDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.osVersionDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CFR = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.averageFpsDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.minFpsDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.maxFpsDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.testDateDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.testNoteDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sceneOtherSettingsDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sceneAPIDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.testToolDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.idGpuDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gpuNoteDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gpuMemoryTypeDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gpuMemorySizeDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.idSystemDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.systemNameDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.systemNoteDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cpuMemoryTypeDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cpuMemoryClockDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cpuMemorySizeDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.motherboardDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.hardDriveDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.powerSupplyDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.averageDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.variabilityDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.stutteringDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.powerLoadDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.noiseLoadDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tempLoadDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.commentsDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gpuPriceDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.newToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.openToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.deleteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.printToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.publishToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.publishTestToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.removePublishToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.exportToFileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.addTestToProjectToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.refreshToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.limitLabel = new System.Windows.Forms.Label();
            this.selectorPanel = new System.Windows.Forms.Panel();
            this.okButton = new System.Windows.Forms.Button();
            this.cancelButton = new System.Windows.Forms.Button();
            this.testsTableAdapter = new BenchStudioGpu2015.BenchStudioGpu2015DataSetTableAdapters.TestsTableAdapter();
            ((System.ComponentModel.ISupportInitialize)(this.testsBindingNavigator)).BeginInit();
            this.testsBindingNavigator.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.testsBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.benchStudioGpu2015DataSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.testsDataGridView)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            this.selectorPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // testsBindingNavigator
            // 
            this.testsBindingNavigator.AddNewItem = null;
            this.testsBindingNavigator.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.testsBindingNavigator.BindingSource = this.testsBindingSource;
            this.testsBindingNavigator.CountItem = this.bindingNavigatorCountItem;
            this.testsBindingNavigator.DeleteItem = null;
            this.testsBindingNavigator.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.testsBindingNavigator.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.bindingNavigatorMoveFirstItem,
            this.bindingNavigatorMovePreviousItem,
            this.bindingNavigatorSeparator,
            this.bindingNavigatorPositionItem,
            this.bindingNavigatorCountItem,
            this.bindingNavigatorSeparator1,
            this.bindingNavigatorMoveNextItem,
            this.bindingNavigatorMoveLastItem,
            this.bindingNavigatorSeparator2,
            this.newToolStripButton,
            this.openToolStripButton,
            this.deleteToolStripButton,
            this.printToolStripButton,
            this.toolStripSeparator1,
            this.publishToolStripDropDownButton,
            this.toolStripSeparator4,
            this.refreshToolStripButton,
            this.toolStripLabel1,
            this.ftrSceneToolStripDropDownButton,
            this.toolStripLabel2,
            this.searchGpuNameToolStripTextBox,
            this.toolStripLabel3,
            this.searchCpuNameToolStripTextBox,
            this.searchToolStripButton});
            this.testsBindingNavigator.Location = new System.Drawing.Point(0, 0);
            this.testsBindingNavigator.MoveFirstItem = this.bindingNavigatorMoveFirstItem;
            this.testsBindingNavigator.MoveLastItem = this.bindingNavigatorMoveLastItem;
            this.testsBindingNavigator.MoveNextItem = this.bindingNavigatorMoveNextItem;
            this.testsBindingNavigator.MovePreviousItem = this.bindingNavigatorMovePreviousItem;
            this.testsBindingNavigator.Name = "testsBindingNavigator";
            this.testsBindingNavigator.PositionItem = this.bindingNavigatorPositionItem;
            this.testsBindingNavigator.Size = new System.Drawing.Size(976, 25);
            this.testsBindingNavigator.TabIndex = 3;
            this.testsBindingNavigator.Text = "bindingNavigator1";
            // 
            // testsBindingSource
            // 
            this.testsBindingSource.DataMember = "Tests";
            this.testsBindingSource.DataSource = this.benchStudioGpu2015DataSet;
            this.testsBindingSource.CurrentItemChanged += new System.EventHandler(this.testsBindingSource_CurrentItemChanged);
            // 
            // benchStudioGpu2015DataSet
            // 
            this.benchStudioGpu2015DataSet.DataSetName = "BenchStudioGpu2015DataSet";
            this.benchStudioGpu2015DataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // bindingNavigatorCountItem
            // 
            this.bindingNavigatorCountItem.Name = "bindingNavigatorCountItem";
            this.bindingNavigatorCountItem.Size = new System.Drawing.Size(35, 22);
            this.bindingNavigatorCountItem.Text = "of {0}";
            this.bindingNavigatorCountItem.ToolTipText = "Total number of items";
            // 
            // bindingNavigatorMoveFirstItem
            // 
            this.bindingNavigatorMoveFirstItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorMoveFirstItem.Image = ((System.Drawing.Image)(resources.GetObject("bindingNavigatorMoveFirstItem.Image")));
            this.bindingNavigatorMoveFirstItem.Margin = new System.Windows.Forms.Padding(10, 1, 0, 2);
            this.bindingNavigatorMoveFirstItem.Name = "bindingNavigatorMoveFirstItem";
            this.bindingNavigatorMoveFirstItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorMoveFirstItem.Size = new System.Drawing.Size(23, 22);
            this.bindingNavigatorMoveFirstItem.Text = "Move first";
            // 
            // bindingNavigatorMovePreviousItem
            // 
            this.bindingNavigatorMovePreviousItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorMovePreviousItem.Image = ((System.Drawing.Image)(resources.GetObject("bindingNavigatorMovePreviousItem.Image")));
            this.bindingNavigatorMovePreviousItem.Name = "bindingNavigatorMovePreviousItem";
            this.bindingNavigatorMovePreviousItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorMovePreviousItem.Size = new System.Drawing.Size(23, 22);
            this.bindingNavigatorMovePreviousItem.Text = "Move previous";
            // 
            // bindingNavigatorSeparator
            // 
            this.bindingNavigatorSeparator.Name = "bindingNavigatorSeparator";
            this.bindingNavigatorSeparator.Size = new System.Drawing.Size(6, 25);
            // 
            // bindingNavigatorPositionItem
            // 
            this.bindingNavigatorPositionItem.AccessibleName = "Position";
            this.bindingNavigatorPositionItem.AutoSize = false;
            this.bindingNavigatorPositionItem.Name = "bindingNavigatorPositionItem";
            this.bindingNavigatorPositionItem.Size = new System.Drawing.Size(50, 23);
            this.bindingNavigatorPositionItem.Text = "0";
            this.bindingNavigatorPositionItem.ToolTipText = "Current position";
            // 
            // bindingNavigatorSeparator1
            // 
            this.bindingNavigatorSeparator1.Name = "bindingNavigatorSeparator1";
            this.bindingNavigatorSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // bindingNavigatorMoveNextItem
            // 
            this.bindingNavigatorMoveNextItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorMoveNextItem.Image = ((System.Drawing.Image)(resources.GetObject("bindingNavigatorMoveNextItem.Image")));
            this.bindingNavigatorMoveNextItem.Name = "bindingNavigatorMoveNextItem";
            this.bindingNavigatorMoveNextItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorMoveNextItem.Size = new System.Drawing.Size(23, 22);
            this.bindingNavigatorMoveNextItem.Text = "Move next";
            // 
            // bindingNavigatorMoveLastItem
            // 
            this.bindingNavigatorMoveLastItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorMoveLastItem.Image = ((System.Drawing.Image)(resources.GetObject("bindingNavigatorMoveLastItem.Image")));
            this.bindingNavigatorMoveLastItem.Name = "bindingNavigatorMoveLastItem";
            this.bindingNavigatorMoveLastItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorMoveLastItem.Size = new System.Drawing.Size(23, 22);
            this.bindingNavigatorMoveLastItem.Text = "Move last";
            // 
            // bindingNavigatorSeparator2
            // 
            this.bindingNavigatorSeparator2.Name = "bindingNavigatorSeparator2";
            this.bindingNavigatorSeparator2.Size = new System.Drawing.Size(6, 25);
            // 
            // newToolStripButton
            // 
            this.newToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.newToolStripButton.Image = global::BenchStudioGpu2015.Properties.Resources.AddNewItem_6273;
            this.newToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.newToolStripButton.Margin = new System.Windows.Forms.Padding(10, 1, 0, 2);
            this.newToolStripButton.Name = "newToolStripButton";
            this.newToolStripButton.Size = new System.Drawing.Size(23, 22);
            this.newToolStripButton.Text = "toolStripButton1";
            this.newToolStripButton.ToolTipText = "New";
            this.newToolStripButton.Click += new System.EventHandler(this.newToolStripButton_Click);
            // 
            // openToolStripButton
            // 
            this.openToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.openToolStripButton.Enabled = false;
            this.openToolStripButton.Image = global::BenchStudioGpu2015.Properties.Resources.Open_6296;
            this.openToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.openToolStripButton.Name = "openToolStripButton";
            this.openToolStripButton.Size = new System.Drawing.Size(23, 22);
            this.openToolStripButton.Text = "toolStripButton2";
            this.openToolStripButton.ToolTipText = "Open";
            this.openToolStripButton.Click += new System.EventHandler(this.openToolStripButton_Click);
            // 
            // deleteToolStripButton
            // 
            this.deleteToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.deleteToolStripButton.Enabled = false;
            this.deleteToolStripButton.Image = global::BenchStudioGpu2015.Properties.Resources.action_Cancel_16xLG;
            this.deleteToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.deleteToolStripButton.Name = "deleteToolStripButton";
            this.deleteToolStripButton.Size = new System.Drawing.Size(23, 22);
            this.deleteToolStripButton.Text = "toolStripButton3";
            this.deleteToolStripButton.ToolTipText = "Delete";
            this.deleteToolStripButton.Click += new System.EventHandler(this.deleteToolStripButton_Click);
            // 
            // printToolStripButton
            // 
            this.printToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.printToolStripButton.Enabled = false;
            this.printToolStripButton.Image = global::BenchStudioGpu2015.Properties.Resources.printer_16xLG;
            this.printToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.printToolStripButton.Name = "printToolStripButton";
            this.printToolStripButton.Size = new System.Drawing.Size(23, 22);
            this.printToolStripButton.Text = "toolStripButton1";
            this.printToolStripButton.ToolTipText = "Print";
            this.printToolStripButton.Click += new System.EventHandler(this.printToolStripButton_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // publishToolStripDropDownButton
            // 
            this.publishToolStripDropDownButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.publishToolStripDropDownButton.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.publishTestToolStripMenuItem1,
            this.removePublishToolStripMenuItem1});
            this.publishToolStripDropDownButton.Enabled = false;
            this.publishToolStripDropDownButton.Image = global::BenchStudioGpu2015.Properties.Resources.ID_SITE_PUBLISH_ALL;
            this.publishToolStripDropDownButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.publishToolStripDropDownButton.Margin = new System.Windows.Forms.Padding(5, 1, 0, 2);
            this.publishToolStripDropDownButton.Name = "publishToolStripDropDownButton";
            this.publishToolStripDropDownButton.Size = new System.Drawing.Size(29, 22);
            this.publishToolStripDropDownButton.Text = "toolStripDropDownButton1";
            this.publishToolStripDropDownButton.ToolTipText = "Publish";
            // 
            // publishTestToolStripMenuItem1
            // 
            this.publishTestToolStripMenuItem1.Image = global::BenchStudioGpu2015.Properties.Resources.ID_SITE_PUBLISH_ALL;
            this.publishTestToolStripMenuItem1.Name = "publishTestToolStripMenuItem1";
            this.publishTestToolStripMenuItem1.Size = new System.Drawing.Size(199, 22);
            this.publishTestToolStripMenuItem1.Text = "Publish Test on Internet";
            this.publishTestToolStripMenuItem1.Click += new System.EventHandler(this.publishTestToolStripMenuItem1_Click);
            // 
            // removePublishToolStripMenuItem1
            // 
            this.removePublishToolStripMenuItem1.Image = global::BenchStudioGpu2015.Properties.Resources.RemoveLink_9938;
            this.removePublishToolStripMenuItem1.Name = "removePublishToolStripMenuItem1";
            this.removePublishToolStripMenuItem1.Size = new System.Drawing.Size(199, 22);
            this.removePublishToolStripMenuItem1.Text = "Remove Publishing";
            this.removePublishToolStripMenuItem1.Click += new System.EventHandler(this.removePublishToolStripMenuItem1_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 25);
            // 
            // refreshToolStripButton
            // 
            this.refreshToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.refreshToolStripButton.Image = global::BenchStudioGpu2015.Properties.Resources.StandardRefresh_16xLG;
            this.refreshToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.refreshToolStripButton.Name = "refreshToolStripButton";
            this.refreshToolStripButton.Size = new System.Drawing.Size(23, 22);
            this.refreshToolStripButton.Text = "toolStripButton4";
            this.refreshToolStripButton.ToolTipText = "Refresh";
            this.refreshToolStripButton.Click += new System.EventHandler(this.refreshToolStripButton_Click);
            // 
            // toolStripLabel1
            // 
            this.toolStripLabel1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.toolStripLabel1.Margin = new System.Windows.Forms.Padding(20, 1, 0, 2);
            this.toolStripLabel1.Name = "toolStripLabel1";
            this.toolStripLabel1.Size = new System.Drawing.Size(39, 22);
            this.toolStripLabel1.Text = "Filter:";
            // 
            // ftrSceneToolStripDropDownButton
            // 
            this.ftrSceneToolStripDropDownButton.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.ftrSceneToolStripDropDownButton.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.selectTestSceneToolStripMenuItem,
            this.removeTestSceneToolStripMenuItem});
            this.ftrSceneToolStripDropDownButton.Image = global::BenchStudioGpu2015.Properties.Resources.scene;
            this.ftrSceneToolStripDropDownButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ftrSceneToolStripDropDownButton.Margin = new System.Windows.Forms.Padding(5, 1, 0, 2);
            this.ftrSceneToolStripDropDownButton.Name = "ftrSceneToolStripDropDownButton";
            this.ftrSceneToolStripDropDownButton.Size = new System.Drawing.Size(122, 22);
            this.ftrSceneToolStripDropDownButton.Text = "Select test scene";
            this.ftrSceneToolStripDropDownButton.ToolTipText = "Select test scene to search for";
            this.ftrSceneToolStripDropDownButton.TextChanged += new System.EventHandler(this.ftrSceneToolStripDropDownButton_TextChanged);
            // 
            // selectTestSceneToolStripMenuItem
            // 
            this.selectTestSceneToolStripMenuItem.Image = global::BenchStudioGpu2015.Properties.Resources.scene;
            this.selectTestSceneToolStripMenuItem.Name = "selectTestSceneToolStripMenuItem";
            this.selectTestSceneToolStripMenuItem.Size = new System.Drawing.Size(196, 22);
            this.selectTestSceneToolStripMenuItem.Text = "Select test scene";
            this.selectTestSceneToolStripMenuItem.Click += new System.EventHandler(this.selectTestSceneToolStripMenuItem_Click);
            // 
            // removeTestSceneToolStripMenuItem
            // 
            this.removeTestSceneToolStripMenuItem.Image = global::BenchStudioGpu2015.Properties.Resources.action_Cancel_16xLG;
            this.removeTestSceneToolStripMenuItem.Name = "removeTestSceneToolStripMenuItem";
            this.removeTestSceneToolStripMenuItem.Size = new System.Drawing.Size(196, 22);
            this.removeTestSceneToolStripMenuItem.Text = "Remove selected scene";
            this.removeTestSceneToolStripMenuItem.Click += new System.EventHandler(this.removeTestSceneToolStripMenuItem_Click);
            // 
            // toolStripLabel2
            // 
            this.toolStripLabel2.Margin = new System.Windows.Forms.Padding(5, 1, 0, 2);
            this.toolStripLabel2.Name = "toolStripLabel2";
            this.toolStripLabel2.Size = new System.Drawing.Size(50, 22);
            this.toolStripLabel2.Text = "Gpu like";
            // 
            // searchGpuNameToolStripTextBox
            // 
            this.searchGpuNameToolStripTextBox.BackColor = System.Drawing.SystemColors.Window;
            this.searchGpuNameToolStripTextBox.Margin = new System.Windows.Forms.Padding(5, 0, 1, 0);
            this.searchGpuNameToolStripTextBox.MaxLength = 50;
            this.searchGpuNameToolStripTextBox.Name = "searchGpuNameToolStripTextBox";
            this.searchGpuNameToolStripTextBox.Size = new System.Drawing.Size(100, 25);
            this.searchGpuNameToolStripTextBox.TextBox.MinimumSize = new System.Drawing.Size(100, 0);
            this.searchGpuNameToolStripTextBox.ToolTipText = "Type words to search for";
            this.searchGpuNameToolStripTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.searchParamToolStripTextBox_KeyPress);
            // 
            // toolStripLabel3
            // 
            this.toolStripLabel3.Margin = new System.Windows.Forms.Padding(5, 1, 0, 2);
            this.toolStripLabel3.Name = "toolStripLabel3";
            this.toolStripLabel3.Size = new System.Drawing.Size(50, 22);
            this.toolStripLabel3.Text = "Cpu like";
            // 
            // searchCpuNameToolStripTextBox
            // 
            this.searchCpuNameToolStripTextBox.BackColor = System.Drawing.SystemColors.Window;
            this.searchCpuNameToolStripTextBox.Margin = new System.Windows.Forms.Padding(5, 0, 1, 0);
            this.searchCpuNameToolStripTextBox.MaxLength = 50;
            this.searchCpuNameToolStripTextBox.Name = "searchCpuNameToolStripTextBox";
            this.searchCpuNameToolStripTextBox.Size = new System.Drawing.Size(100, 25);
            this.searchCpuNameToolStripTextBox.TextBox.MinimumSize = new System.Drawing.Size(100, 0);
            this.searchCpuNameToolStripTextBox.ToolTipText = "Type words to search for";
            this.searchCpuNameToolStripTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.searchParamToolStripTextBox_KeyPress);
            // 
            // searchToolStripButton
            // 
            this.searchToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.searchToolStripButton.Image = global::BenchStudioGpu2015.Properties.Resources.magnifier_16xMD;
            this.searchToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.searchToolStripButton.Name = "searchToolStripButton";
            this.searchToolStripButton.Size = new System.Drawing.Size(23, 22);
            this.searchToolStripButton.Text = "toolStripButton1";
            this.searchToolStripButton.ToolTipText = "Search";
            this.searchToolStripButton.Click += new System.EventHandler(this.refreshToolStripButton_Click);
            // 
            // testsDataGridView
            // 
            this.testsDataGridView.AllowUserToAddRows = false;
            this.testsDataGridView.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.AliceBlue;
            this.testsDataGridView.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.testsDataGridView.AutoGenerateColumns = false;
            this.testsDataGridView.BackgroundColor = System.Drawing.SystemColors.Control;
            this.testsDataGridView.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.testsDataGridView.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.testsDataGridView.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.testsDataGridView.ColumnHeadersHeight = 30;
            this.testsDataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.idTestDataGridViewTextBoxColumn,
            this.Shared,
            this.testNameDataGridViewTextBoxColumn,
            this.idSceneDataGridViewTextBoxColumn,
            this.sceneNameDataGridViewTextBoxColumn,
            this.sceneNoteDataGridViewTextBoxColumn,
            this.sceneMainSettingsDataGridViewTextBoxColumn,
            this.sceneResolutionDataGridViewTextBoxColumn,
            this.sceneAADataGridViewTextBoxColumn,
            this.sceneAFDataGridViewTextBoxColumn,
            this.gpuNameDataGridViewTextBoxColumn,
            this.gpuClockDataGridViewTextBoxColumn,
            this.gpuMemoryClockDataGridViewTextBoxColumn,
            this.gpuDriverDataGridViewTextBoxColumn,
            this.cpuNameDataGridViewTextBoxColumn,
            this.cpuClockDataGridViewTextBoxColumn,
            this.osVersionDataGridViewTextBoxColumn,
            this.CFR,
            this.averageFpsDataGridViewTextBoxColumn,
            this.minFpsDataGridViewTextBoxColumn,
            this.maxFpsDataGridViewTextBoxColumn,
            this.testDateDataGridViewTextBoxColumn,
            this.testNoteDataGridViewTextBoxColumn,
            this.sceneOtherSettingsDataGridViewTextBoxColumn,
            this.sceneAPIDataGridViewTextBoxColumn,
            this.testToolDataGridViewTextBoxColumn,
            this.idGpuDataGridViewTextBoxColumn,
            this.gpuNoteDataGridViewTextBoxColumn,
            this.gpuMemoryTypeDataGridViewTextBoxColumn,
            this.gpuMemorySizeDataGridViewTextBoxColumn,
            this.idSystemDataGridViewTextBoxColumn,
            this.systemNameDataGridViewTextBoxColumn,
            this.systemNoteDataGridViewTextBoxColumn,
            this.cpuMemoryTypeDataGridViewTextBoxColumn,
            this.cpuMemoryClockDataGridViewTextBoxColumn,
            this.cpuMemorySizeDataGridViewTextBoxColumn,
            this.motherboardDataGridViewTextBoxColumn,
            this.hardDriveDataGridViewTextBoxColumn,
            this.powerSupplyDataGridViewTextBoxColumn,
            this.averageDataGridViewTextBoxColumn,
            this.variabilityDataGridViewTextBoxColumn,
            this.stutteringDataGridViewTextBoxColumn,
            this.powerLoadDataGridViewTextBoxColumn,
            this.noiseLoadDataGridViewTextBoxColumn,
            this.tempLoadDataGridViewTextBoxColumn,
            this.commentsDataGridViewTextBoxColumn,
            this.gpuPriceDataGridViewTextBoxColumn});
            this.testsDataGridView.ContextMenuStrip = this.contextMenuStrip1;
            this.testsDataGridView.DataSource = this.testsBindingSource;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.InactiveCaption;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.testsDataGridView.DefaultCellStyle = dataGridViewCellStyle3;
            this.testsDataGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.testsDataGridView.EnableHeadersVisualStyles = false;
            this.testsDataGridView.GridColor = System.Drawing.SystemColors.InactiveCaption;
            this.testsDataGridView.Location = new System.Drawing.Point(0, 48);
            this.testsDataGridView.Name = "testsDataGridView";
            this.testsDataGridView.ReadOnly = true;
            this.testsDataGridView.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.testsDataGridView.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.testsDataGridView.RowHeadersWidth = 25;
            this.testsDataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.testsDataGridView.Size = new System.Drawing.Size(976, 385);
            this.testsDataGridView.TabIndex = 4;
            this.testsDataGridView.DoubleClick += new System.EventHandler(this.openToolStripButton_Click);
            // 
            // idTestDataGridViewTextBoxColumn
            // 
            this.idTestDataGridViewTextBoxColumn.DataPropertyName = "IdTest";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.idTestDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle5;
            this.idTestDataGridViewTextBoxColumn.Frozen = true;
            this.idTestDataGridViewTextBoxColumn.HeaderText = "Id";
            this.idTestDataGridViewTextBoxColumn.Name = "idTestDataGridViewTextBoxColumn";
            this.idTestDataGridViewTextBoxColumn.ReadOnly = true;
            this.idTestDataGridViewTextBoxColumn.Width = 45;
            // 
            // Shared
            // 
            this.Shared.DataPropertyName = "Shared";
            this.Shared.Frozen = true;
            this.Shared.HeaderText = "Published";
            this.Shared.Name = "Shared";
            this.Shared.ReadOnly = true;
            this.Shared.Width = 60;
            // 
            // testNameDataGridViewTextBoxColumn
            // 
            this.testNameDataGridViewTextBoxColumn.DataPropertyName = "TestName";
            this.testNameDataGridViewTextBoxColumn.Frozen = true;
            this.testNameDataGridViewTextBoxColumn.HeaderText = "Test name";
            this.testNameDataGridViewTextBoxColumn.Name = "testNameDataGridViewTextBoxColumn";
            this.testNameDataGridViewTextBoxColumn.ReadOnly = true;
            this.testNameDataGridViewTextBoxColumn.Width = 120;
            // 
            // idSceneDataGridViewTextBoxColumn
            // 
            this.idSceneDataGridViewTextBoxColumn.DataPropertyName = "IdScene";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.idSceneDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle6;
            this.idSceneDataGridViewTextBoxColumn.Frozen = true;
            this.idSceneDataGridViewTextBoxColumn.HeaderText = "Id scene";
            this.idSceneDataGridViewTextBoxColumn.Name = "idSceneDataGridViewTextBoxColumn";
            this.idSceneDataGridViewTextBoxColumn.ReadOnly = true;
            this.idSceneDataGridViewTextBoxColumn.Width = 45;
            // 
            // sceneNameDataGridViewTextBoxColumn
            // 
            this.sceneNameDataGridViewTextBoxColumn.DataPropertyName = "SceneName";
            this.sceneNameDataGridViewTextBoxColumn.Frozen = true;
            this.sceneNameDataGridViewTextBoxColumn.HeaderText = "Scene name";
            this.sceneNameDataGridViewTextBoxColumn.Name = "sceneNameDataGridViewTextBoxColumn";
            this.sceneNameDataGridViewTextBoxColumn.ReadOnly = true;
            this.sceneNameDataGridViewTextBoxColumn.Width = 120;
            // 
            // sceneNoteDataGridViewTextBoxColumn
            // 
            this.sceneNoteDataGridViewTextBoxColumn.DataPropertyName = "SceneNote";
            this.sceneNoteDataGridViewTextBoxColumn.Frozen = true;
            this.sceneNoteDataGridViewTextBoxColumn.HeaderText = "Scene note";
            this.sceneNoteDataGridViewTextBoxColumn.Name = "sceneNoteDataGridViewTextBoxColumn";
            this.sceneNoteDataGridViewTextBoxColumn.ReadOnly = true;
            this.sceneNoteDataGridViewTextBoxColumn.Width = 120;
            // 
            // sceneMainSettingsDataGridViewTextBoxColumn
            // 
            this.sceneMainSettingsDataGridViewTextBoxColumn.DataPropertyName = "SceneMainSettings";
            this.sceneMainSettingsDataGridViewTextBoxColumn.HeaderText = "Main settings";
            this.sceneMainSettingsDataGridViewTextBoxColumn.Name = "sceneMainSettingsDataGridViewTextBoxColumn";
            this.sceneMainSettingsDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // sceneResolutionDataGridViewTextBoxColumn
            // 
            this.sceneResolutionDataGridViewTextBoxColumn.DataPropertyName = "SceneResolution";
            this.sceneResolutionDataGridViewTextBoxColumn.HeaderText = "Resolution";
            this.sceneResolutionDataGridViewTextBoxColumn.Name = "sceneResolutionDataGridViewTextBoxColumn";
            this.sceneResolutionDataGridViewTextBoxColumn.ReadOnly = true;
            this.sceneResolutionDataGridViewTextBoxColumn.Width = 70;
            // 
            // sceneAADataGridViewTextBoxColumn
            // 
            this.sceneAADataGridViewTextBoxColumn.DataPropertyName = "SceneAA";
            this.sceneAADataGridViewTextBoxColumn.HeaderText = "Antialiasing";
            this.sceneAADataGridViewTextBoxColumn.Name = "sceneAADataGridViewTextBoxColumn";
            this.sceneAADataGridViewTextBoxColumn.ReadOnly = true;
            this.sceneAADataGridViewTextBoxColumn.Width = 70;
            // 
            // sceneAFDataGridViewTextBoxColumn
            // 
            this.sceneAFDataGridViewTextBoxColumn.DataPropertyName = "SceneAF";
            this.sceneAFDataGridViewTextBoxColumn.HeaderText = "Filtering";
            this.sceneAFDataGridViewTextBoxColumn.Name = "sceneAFDataGridViewTextBoxColumn";
            this.sceneAFDataGridViewTextBoxColumn.ReadOnly = true;
            this.sceneAFDataGridViewTextBoxColumn.Width = 70;
            // 
            // gpuNameDataGridViewTextBoxColumn
            // 
            this.gpuNameDataGridViewTextBoxColumn.DataPropertyName = "GpuName";
            this.gpuNameDataGridViewTextBoxColumn.HeaderText = "Gpu";
            this.gpuNameDataGridViewTextBoxColumn.Name = "gpuNameDataGridViewTextBoxColumn";
            this.gpuNameDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // gpuClockDataGridViewTextBoxColumn
            // 
            this.gpuClockDataGridViewTextBoxColumn.DataPropertyName = "GpuClock";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.gpuClockDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle7;
            this.gpuClockDataGridViewTextBoxColumn.HeaderText = "Gpu clock (MHz)";
            this.gpuClockDataGridViewTextBoxColumn.Name = "gpuClockDataGridViewTextBoxColumn";
            this.gpuClockDataGridViewTextBoxColumn.ReadOnly = true;
            this.gpuClockDataGridViewTextBoxColumn.Width = 70;
            // 
            // gpuMemoryClockDataGridViewTextBoxColumn
            // 
            this.gpuMemoryClockDataGridViewTextBoxColumn.DataPropertyName = "GpuMemoryClock";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.gpuMemoryClockDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle8;
            this.gpuMemoryClockDataGridViewTextBoxColumn.HeaderText = "Memory clock (MHz)";
            this.gpuMemoryClockDataGridViewTextBoxColumn.Name = "gpuMemoryClockDataGridViewTextBoxColumn";
            this.gpuMemoryClockDataGridViewTextBoxColumn.ReadOnly = true;
            this.gpuMemoryClockDataGridViewTextBoxColumn.Width = 70;
            // 
            // gpuDriverDataGridViewTextBoxColumn
            // 
            this.gpuDriverDataGridViewTextBoxColumn.DataPropertyName = "GpuDriver";
            this.gpuDriverDataGridViewTextBoxColumn.HeaderText = "Driver";
            this.gpuDriverDataGridViewTextBoxColumn.Name = "gpuDriverDataGridViewTextBoxColumn";
            this.gpuDriverDataGridViewTextBoxColumn.ReadOnly = true;
            this.gpuDriverDataGridViewTextBoxColumn.Width = 70;
            // 
            // cpuNameDataGridViewTextBoxColumn
            // 
            this.cpuNameDataGridViewTextBoxColumn.DataPropertyName = "CpuName";
            this.cpuNameDataGridViewTextBoxColumn.HeaderText = "Cpu";
            this.cpuNameDataGridViewTextBoxColumn.Name = "cpuNameDataGridViewTextBoxColumn";
            this.cpuNameDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // cpuClockDataGridViewTextBoxColumn
            // 
            this.cpuClockDataGridViewTextBoxColumn.DataPropertyName = "CpuClock";
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.cpuClockDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle9;
            this.cpuClockDataGridViewTextBoxColumn.HeaderText = "Cpu clock (MHz)";
            this.cpuClockDataGridViewTextBoxColumn.Name = "cpuClockDataGridViewTextBoxColumn";
            this.cpuClockDataGridViewTextBoxColumn.ReadOnly = true;
            this.cpuClockDataGridViewTextBoxColumn.Width = 70;
            // 
            // osVersionDataGridViewTextBoxColumn
            // 
            this.osVersionDataGridViewTextBoxColumn.DataPropertyName = "OsVersion";
            this.osVersionDataGridViewTextBoxColumn.HeaderText = "Operating system";
            this.osVersionDataGridViewTextBoxColumn.Name = "osVersionDataGridViewTextBoxColumn";
            this.osVersionDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // CFR
            // 
            this.CFR.DataPropertyName = "CFR";
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle10.Format = "N2";
            dataGridViewCellStyle10.NullValue = null;
            this.CFR.DefaultCellStyle = dataGridViewCellStyle10;
            this.CFR.HeaderText = "Comparable fps";
            this.CFR.Name = "CFR";
            this.CFR.ReadOnly = true;
            this.CFR.Width = 70;
            // 
            // averageFpsDataGridViewTextBoxColumn
            // 
            this.averageFpsDataGridViewTextBoxColumn.DataPropertyName = "AverageFps";
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle11.Format = "N2";
            dataGridViewCellStyle11.NullValue = null;
            this.averageFpsDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle11;
            this.averageFpsDataGridViewTextBoxColumn.HeaderText = "Average fps";
            this.averageFpsDataGridViewTextBoxColumn.Name = "averageFpsDataGridViewTextBoxColumn";
            this.averageFpsDataGridViewTextBoxColumn.ReadOnly = true;
            this.averageFpsDataGridViewTextBoxColumn.Width = 70;
            // 
            // minFpsDataGridViewTextBoxColumn
            // 
            this.minFpsDataGridViewTextBoxColumn.DataPropertyName = "MinFps";
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle12.Format = "N2";
            dataGridViewCellStyle12.NullValue = null;
            this.minFpsDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle12;
            this.minFpsDataGridViewTextBoxColumn.HeaderText = "Min fps";
            this.minFpsDataGridViewTextBoxColumn.Name = "minFpsDataGridViewTextBoxColumn";
            this.minFpsDataGridViewTextBoxColumn.ReadOnly = true;
            this.minFpsDataGridViewTextBoxColumn.Width = 70;
            // 
            // maxFpsDataGridViewTextBoxColumn
            // 
            this.maxFpsDataGridViewTextBoxColumn.DataPropertyName = "MaxFps";
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle13.Format = "N2";
            dataGridViewCellStyle13.NullValue = null;
            this.maxFpsDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle13;
            this.maxFpsDataGridViewTextBoxColumn.HeaderText = "Max fps";
            this.maxFpsDataGridViewTextBoxColumn.Name = "maxFpsDataGridViewTextBoxColumn";
            this.maxFpsDataGridViewTextBoxColumn.ReadOnly = true;
            this.maxFpsDataGridViewTextBoxColumn.Width = 70;
            // 
            // testDateDataGridViewTextBoxColumn
            // 
            this.testDateDataGridViewTextBoxColumn.DataPropertyName = "TestDate";
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle14.Format = "d";
            dataGridViewCellStyle14.NullValue = null;
            this.testDateDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle14;
            this.testDateDataGridViewTextBoxColumn.HeaderText = "Created";
            this.testDateDataGridViewTextBoxColumn.Name = "testDateDataGridViewTextBoxColumn";
            this.testDateDataGridViewTextBoxColumn.ReadOnly = true;
            this.testDateDataGridViewTextBoxColumn.Width = 70;
            // 
            // testNoteDataGridViewTextBoxColumn
            // 
            this.testNoteDataGridViewTextBoxColumn.DataPropertyName = "TestNote";
            this.testNoteDataGridViewTextBoxColumn.HeaderText = "Note";
            this.testNoteDataGridViewTextBoxColumn.Name = "testNoteDataGridViewTextBoxColumn";
            this.testNoteDataGridViewTextBoxColumn.ReadOnly = true;
            this.testNoteDataGridViewTextBoxColumn.Visible = false;
            this.testNoteDataGridViewTextBoxColumn.Width = 120;
            // 
            // sceneOtherSettingsDataGridViewTextBoxColumn
            // 
            this.sceneOtherSettingsDataGridViewTextBoxColumn.DataPropertyName = "SceneOtherSettings";
            this.sceneOtherSettingsDataGridViewTextBoxColumn.HeaderText = "SceneOtherSettings";
            this.sceneOtherSettingsDataGridViewTextBoxColumn.Name = "sceneOtherSettingsDataGridViewTextBoxColumn";
            this.sceneOtherSettingsDataGridViewTextBoxColumn.ReadOnly = true;
            this.sceneOtherSettingsDataGridViewTextBoxColumn.Visible = false;
            // 
            // sceneAPIDataGridViewTextBoxColumn
            // 
            this.sceneAPIDataGridViewTextBoxColumn.DataPropertyName = "SceneAPI";
            this.sceneAPIDataGridViewTextBoxColumn.HeaderText = "SceneAPI";
            this.sceneAPIDataGridViewTextBoxColumn.Name = "sceneAPIDataGridViewTextBoxColumn";
            this.sceneAPIDataGridViewTextBoxColumn.ReadOnly = true;
            this.sceneAPIDataGridViewTextBoxColumn.Visible = false;
            // 
            // testToolDataGridViewTextBoxColumn
            // 
            this.testToolDataGridViewTextBoxColumn.DataPropertyName = "TestTool";
            this.testToolDataGridViewTextBoxColumn.HeaderText = "TestTool";
            this.testToolDataGridViewTextBoxColumn.Name = "testToolDataGridViewTextBoxColumn";
            this.testToolDataGridViewTextBoxColumn.ReadOnly = true;
            this.testToolDataGridViewTextBoxColumn.Visible = false;
            // 
            // idGpuDataGridViewTextBoxColumn
            // 
            this.idGpuDataGridViewTextBoxColumn.DataPropertyName = "IdGpu";
            this.idGpuDataGridViewTextBoxColumn.HeaderText = "IdGpu";
            this.idGpuDataGridViewTextBoxColumn.Name = "idGpuDataGridViewTextBoxColumn";
            this.idGpuDataGridViewTextBoxColumn.ReadOnly = true;
            this.idGpuDataGridViewTextBoxColumn.Visible = false;
            // 
            // gpuNoteDataGridViewTextBoxColumn
            // 
            this.gpuNoteDataGridViewTextBoxColumn.DataPropertyName = "GpuNote";
            this.gpuNoteDataGridViewTextBoxColumn.HeaderText = "GpuNote";
            this.gpuNoteDataGridViewTextBoxColumn.Name = "gpuNoteDataGridViewTextBoxColumn";
            this.gpuNoteDataGridViewTextBoxColumn.ReadOnly = true;
            this.gpuNoteDataGridViewTextBoxColumn.Visible = false;
            // 
            // gpuMemoryTypeDataGridViewTextBoxColumn
            // 
            this.gpuMemoryTypeDataGridViewTextBoxColumn.DataPropertyName = "GpuMemoryType";
            this.gpuMemoryTypeDataGridViewTextBoxColumn.HeaderText = "GpuMemoryType";
            this.gpuMemoryTypeDataGridViewTextBoxColumn.Name = "gpuMemoryTypeDataGridViewTextBoxColumn";
            this.gpuMemoryTypeDataGridViewTextBoxColumn.ReadOnly = true;
            this.gpuMemoryTypeDataGridViewTextBoxColumn.Visible = false;
            // 
            // gpuMemorySizeDataGridViewTextBoxColumn
            // 
            this.gpuMemorySizeDataGridViewTextBoxColumn.DataPropertyName = "GpuMemorySize";
            this.gpuMemorySizeDataGridViewTextBoxColumn.HeaderText = "GpuMemorySize";
            this.gpuMemorySizeDataGridViewTextBoxColumn.Name = "gpuMemorySizeDataGridViewTextBoxColumn";
            this.gpuMemorySizeDataGridViewTextBoxColumn.ReadOnly = true;
            this.gpuMemorySizeDataGridViewTextBoxColumn.Visible = false;
            // 
            // idSystemDataGridViewTextBoxColumn
            // 
            this.idSystemDataGridViewTextBoxColumn.DataPropertyName = "IdSystem";
            this.idSystemDataGridViewTextBoxColumn.HeaderText = "IdSystem";
            this.idSystemDataGridViewTextBoxColumn.Name = "idSystemDataGridViewTextBoxColumn";
            this.idSystemDataGridViewTextBoxColumn.ReadOnly = true;
            this.idSystemDataGridViewTextBoxColumn.Visible = false;
            // 
            // systemNameDataGridViewTextBoxColumn
            // 
            this.systemNameDataGridViewTextBoxColumn.DataPropertyName = "SystemName";
            this.systemNameDataGridViewTextBoxColumn.HeaderText = "SystemName";
            this.systemNameDataGridViewTextBoxColumn.Name = "systemNameDataGridViewTextBoxColumn";
            this.systemNameDataGridViewTextBoxColumn.ReadOnly = true;
            this.systemNameDataGridViewTextBoxColumn.Visible = false;
            // 
            // systemNoteDataGridViewTextBoxColumn
            // 
            this.systemNoteDataGridViewTextBoxColumn.DataPropertyName = "SystemNote";
            this.systemNoteDataGridViewTextBoxColumn.HeaderText = "SystemNote";
            this.systemNoteDataGridViewTextBoxColumn.Name = "systemNoteDataGridViewTextBoxColumn";
            this.systemNoteDataGridViewTextBoxColumn.ReadOnly = true;
            this.systemNoteDataGridViewTextBoxColumn.Visible = false;
            // 
            // cpuMemoryTypeDataGridViewTextBoxColumn
            // 
            this.cpuMemoryTypeDataGridViewTextBoxColumn.DataPropertyName = "CpuMemoryType";
            this.cpuMemoryTypeDataGridViewTextBoxColumn.HeaderText = "CpuMemoryType";
            this.cpuMemoryTypeDataGridViewTextBoxColumn.Name = "cpuMemoryTypeDataGridViewTextBoxColumn";
            this.cpuMemoryTypeDataGridViewTextBoxColumn.ReadOnly = true;
            this.cpuMemoryTypeDataGridViewTextBoxColumn.Visible = false;
            // 
            // cpuMemoryClockDataGridViewTextBoxColumn
            // 
            this.cpuMemoryClockDataGridViewTextBoxColumn.DataPropertyName = "CpuMemoryClock";
            this.cpuMemoryClockDataGridViewTextBoxColumn.HeaderText = "CpuMemoryClock";
            this.cpuMemoryClockDataGridViewTextBoxColumn.Name = "cpuMemoryClockDataGridViewTextBoxColumn";
            this.cpuMemoryClockDataGridViewTextBoxColumn.ReadOnly = true;
            this.cpuMemoryClockDataGridViewTextBoxColumn.Visible = false;
            // 
            // cpuMemorySizeDataGridViewTextBoxColumn
            // 
            this.cpuMemorySizeDataGridViewTextBoxColumn.DataPropertyName = "CpuMemorySize";
            this.cpuMemorySizeDataGridViewTextBoxColumn.HeaderText = "CpuMemorySize";
            this.cpuMemorySizeDataGridViewTextBoxColumn.Name = "cpuMemorySizeDataGridViewTextBoxColumn";
            this.cpuMemorySizeDataGridViewTextBoxColumn.ReadOnly = true;
            this.cpuMemorySizeDataGridViewTextBoxColumn.Visible = false;
            // 
            // motherboardDataGridViewTextBoxColumn
            // 
            this.motherboardDataGridViewTextBoxColumn.DataPropertyName = "Motherboard";
            this.motherboardDataGridViewTextBoxColumn.HeaderText = "Motherboard";
            this.motherboardDataGridViewTextBoxColumn.Name = "motherboardDataGridViewTextBoxColumn";
            this.motherboardDataGridViewTextBoxColumn.ReadOnly = true;
            this.motherboardDataGridViewTextBoxColumn.Visible = false;
            // 
            // hardDriveDataGridViewTextBoxColumn
            // 
            this.hardDriveDataGridViewTextBoxColumn.DataPropertyName = "HardDrive";
            this.hardDriveDataGridViewTextBoxColumn.HeaderText = "HardDrive";
            this.hardDriveDataGridViewTextBoxColumn.Name = "hardDriveDataGridViewTextBoxColumn";
            this.hardDriveDataGridViewTextBoxColumn.ReadOnly = true;
            this.hardDriveDataGridViewTextBoxColumn.Visible = false;
            // 
            // powerSupplyDataGridViewTextBoxColumn
            // 
            this.powerSupplyDataGridViewTextBoxColumn.DataPropertyName = "PowerSupply";
            this.powerSupplyDataGridViewTextBoxColumn.HeaderText = "PowerSupply";
            this.powerSupplyDataGridViewTextBoxColumn.Name = "powerSupplyDataGridViewTextBoxColumn";
            this.powerSupplyDataGridViewTextBoxColumn.ReadOnly = true;
            this.powerSupplyDataGridViewTextBoxColumn.Visible = false;
            // 
            // averageDataGridViewTextBoxColumn
            // 
            this.averageDataGridViewTextBoxColumn.DataPropertyName = "Average";
            this.averageDataGridViewTextBoxColumn.HeaderText = "Average";
            this.averageDataGridViewTextBoxColumn.Name = "averageDataGridViewTextBoxColumn";
            this.averageDataGridViewTextBoxColumn.ReadOnly = true;
            this.averageDataGridViewTextBoxColumn.Visible = false;
            // 
            // variabilityDataGridViewTextBoxColumn
            // 
            this.variabilityDataGridViewTextBoxColumn.DataPropertyName = "Variability";
            this.variabilityDataGridViewTextBoxColumn.HeaderText = "Variability";
            this.variabilityDataGridViewTextBoxColumn.Name = "variabilityDataGridViewTextBoxColumn";
            this.variabilityDataGridViewTextBoxColumn.ReadOnly = true;
            this.variabilityDataGridViewTextBoxColumn.Visible = false;
            // 
            // stutteringDataGridViewTextBoxColumn
            // 
            this.stutteringDataGridViewTextBoxColumn.DataPropertyName = "Stuttering";
            this.stutteringDataGridViewTextBoxColumn.HeaderText = "Stuttering";
            this.stutteringDataGridViewTextBoxColumn.Name = "stutteringDataGridViewTextBoxColumn";
            this.stutteringDataGridViewTextBoxColumn.ReadOnly = true;
            this.stutteringDataGridViewTextBoxColumn.Visible = false;
            // 
            // powerLoadDataGridViewTextBoxColumn
            // 
            this.powerLoadDataGridViewTextBoxColumn.DataPropertyName = "PowerLoad";
            this.powerLoadDataGridViewTextBoxColumn.HeaderText = "PowerLoad";
            this.powerLoadDataGridViewTextBoxColumn.Name = "powerLoadDataGridViewTextBoxColumn";
            this.powerLoadDataGridViewTextBoxColumn.ReadOnly = true;
            this.powerLoadDataGridViewTextBoxColumn.Visible = false;
            // 
            // noiseLoadDataGridViewTextBoxColumn
            // 
            this.noiseLoadDataGridViewTextBoxColumn.DataPropertyName = "NoiseLoad";
            this.noiseLoadDataGridViewTextBoxColumn.HeaderText = "NoiseLoad";
            this.noiseLoadDataGridViewTextBoxColumn.Name = "noiseLoadDataGridViewTextBoxColumn";
            this.noiseLoadDataGridViewTextBoxColumn.ReadOnly = true;
            this.noiseLoadDataGridViewTextBoxColumn.Visible = false;
            // 
            // tempLoadDataGridViewTextBoxColumn
            // 
            this.tempLoadDataGridViewTextBoxColumn.DataPropertyName = "TempLoad";
            this.tempLoadDataGridViewTextBoxColumn.HeaderText = "TempLoad";
            this.tempLoadDataGridViewTextBoxColumn.Name = "tempLoadDataGridViewTextBoxColumn";
            this.tempLoadDataGridViewTextBoxColumn.ReadOnly = true;
            this.tempLoadDataGridViewTextBoxColumn.Visible = false;
            // 
            // commentsDataGridViewTextBoxColumn
            // 
            this.commentsDataGridViewTextBoxColumn.DataPropertyName = "Comments";
            this.commentsDataGridViewTextBoxColumn.HeaderText = "Comments";
            this.commentsDataGridViewTextBoxColumn.Name = "commentsDataGridViewTextBoxColumn";
            this.commentsDataGridViewTextBoxColumn.ReadOnly = true;
            this.commentsDataGridViewTextBoxColumn.Visible = false;
            // 
            // gpuPriceDataGridViewTextBoxColumn
            // 
            this.gpuPriceDataGridViewTextBoxColumn.DataPropertyName = "GpuPrice";
            this.gpuPriceDataGridViewTextBoxColumn.HeaderText = "GpuPrice";
            this.gpuPriceDataGridViewTextBoxColumn.Name = "gpuPriceDataGridViewTextBoxColumn";
            this.gpuPriceDataGridViewTextBoxColumn.ReadOnly = true;
            this.gpuPriceDataGridViewTextBoxColumn.Visible = false;
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.newToolStripMenuItem,
            this.openToolStripMenuItem,
            this.deleteToolStripMenuItem,
            this.printToolStripMenuItem,
            this.toolStripSeparator3,
            this.publishToolStripMenuItem,
            this.toolStripSeparator2,
            this.exportToFileToolStripMenuItem,
            this.toolStripSeparator6,
            this.addTestToProjectToolStripMenuItem,
            this.toolStripSeparator5,
            this.refreshToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(209, 204);
            this.contextMenuStrip1.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuStrip1_Opening);
            // 
            // newToolStripMenuItem
            // 
            this.newToolStripMenuItem.Image = global::BenchStudioGpu2015.Properties.Resources.AddNewItem_6273;
            this.newToolStripMenuItem.Name = "newToolStripMenuItem";
            this.newToolStripMenuItem.Size = new System.Drawing.Size(208, 22);
            this.newToolStripMenuItem.Text = "New";
            this.newToolStripMenuItem.Click += new System.EventHandler(this.newToolStripButton_Click);
            // 
            // openToolStripMenuItem
            // 
            this.openToolStripMenuItem.Enabled = false;
            this.openToolStripMenuItem.Image = global::BenchStudioGpu2015.Properties.Resources.Open_6296;
            this.openToolStripMenuItem.Name = "openToolStripMenuItem";
            this.openToolStripMenuItem.Size = new System.Drawing.Size(208, 22);
            this.openToolStripMenuItem.Text = "Open";
            this.openToolStripMenuItem.Click += new System.EventHandler(this.openToolStripButton_Click);
            // 
            // deleteToolStripMenuItem
            // 
            this.deleteToolStripMenuItem.Enabled = false;
            this.deleteToolStripMenuItem.Image = global::BenchStudioGpu2015.Properties.Resources.action_Cancel_16xLG;
            this.deleteToolStripMenuItem.Name = "deleteToolStripMenuItem";
            this.deleteToolStripMenuItem.Size = new System.Drawing.Size(208, 22);
            this.deleteToolStripMenuItem.Text = "Delete";
            this.deleteToolStripMenuItem.Click += new System.EventHandler(this.deleteToolStripButton_Click);
            // 
            // printToolStripMenuItem
            // 
            this.printToolStripMenuItem.Enabled = false;
            this.printToolStripMenuItem.Image = global::BenchStudioGpu2015.Properties.Resources.printer_16xLG;
            this.printToolStripMenuItem.Name = "printToolStripMenuItem";
            this.printToolStripMenuItem.Size = new System.Drawing.Size(208, 22);
            this.printToolStripMenuItem.Text = "Print";
            this.printToolStripMenuItem.Click += new System.EventHandler(this.printToolStripButton_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(205, 6);
            // 
            // publishToolStripMenuItem
            // 
            this.publishToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.publishTestToolStripMenuItem,
            this.removePublishToolStripMenuItem});
            this.publishToolStripMenuItem.Image = global::BenchStudioGpu2015.Properties.Resources.ID_SITE_PUBLISH_ALL;
            this.publishToolStripMenuItem.Name = "publishToolStripMenuItem";
            this.publishToolStripMenuItem.Size = new System.Drawing.Size(208, 22);
            this.publishToolStripMenuItem.Text = "Publish";
            // 
            // publishTestToolStripMenuItem
            // 
            this.publishTestToolStripMenuItem.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.publishTestToolStripMenuItem.Image = global::BenchStudioGpu2015.Properties.Resources.ID_SITE_PUBLISH_ALL;
            this.publishTestToolStripMenuItem.Name = "publishTestToolStripMenuItem";
            this.publishTestToolStripMenuItem.Size = new System.Drawing.Size(256, 22);
            this.publishTestToolStripMenuItem.Text = "Publish/Republish Test on Internet";
            this.publishTestToolStripMenuItem.Click += new System.EventHandler(this.publishTestToolStripMenuItem1_Click);
            // 
            // removePublishToolStripMenuItem
            // 
            this.removePublishToolStripMenuItem.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.removePublishToolStripMenuItem.Image = global::BenchStudioGpu2015.Properties.Resources.RemoveLink_9938;
            this.removePublishToolStripMenuItem.Name = "removePublishToolStripMenuItem";
            this.removePublishToolStripMenuItem.Size = new System.Drawing.Size(256, 22);
            this.removePublishToolStripMenuItem.Text = "Remove Publishing";
            this.removePublishToolStripMenuItem.Click += new System.EventHandler(this.removePublishToolStripMenuItem1_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(205, 6);
            // 
            // exportToFileToolStripMenuItem
            // 
            this.exportToFileToolStripMenuItem.Image = global::BenchStudioGpu2015.Properties.Resources.FileUpload_6026;
            this.exportToFileToolStripMenuItem.Name = "exportToFileToolStripMenuItem";
            this.exportToFileToolStripMenuItem.Size = new System.Drawing.Size(208, 22);
            this.exportToFileToolStripMenuItem.Text = "Export Test to File ...";
            this.exportToFileToolStripMenuItem.Click += new System.EventHandler(this.exportToFileToolStripMenuItem_Click);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(205, 6);
            // 
            // addTestToProjectToolStripMenuItem
            // 
            this.addTestToProjectToolStripMenuItem.Image = global::BenchStudioGpu2015.Properties.Resources.LaunchSamplingTarget_8880;
            this.addTestToProjectToolStripMenuItem.Name = "addTestToProjectToolStripMenuItem";
            this.addTestToProjectToolStripMenuItem.Size = new System.Drawing.Size(208, 22);
            this.addTestToProjectToolStripMenuItem.Text = "Add Tests to Your Project";
            this.addTestToProjectToolStripMenuItem.Click += new System.EventHandler(this.addTestToProjectToolStripMenuItem_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(205, 6);
            // 
            // refreshToolStripMenuItem
            // 
            this.refreshToolStripMenuItem.Image = global::BenchStudioGpu2015.Properties.Resources.StandardRefresh_16xLG;
            this.refreshToolStripMenuItem.Name = "refreshToolStripMenuItem";
            this.refreshToolStripMenuItem.Size = new System.Drawing.Size(208, 22);
            this.refreshToolStripMenuItem.Text = "Refresh";
            this.refreshToolStripMenuItem.Click += new System.EventHandler(this.refreshToolStripButton_Click);
            // 
            // limitLabel
            // 
            this.limitLabel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.limitLabel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.limitLabel.Dock = System.Windows.Forms.DockStyle.Top;
            this.limitLabel.ForeColor = System.Drawing.SystemColors.ControlText;
            this.limitLabel.Location = new System.Drawing.Point(0, 25);
            this.limitLabel.Name = "limitLabel";
            this.limitLabel.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.limitLabel.Size = new System.Drawing.Size(976, 23);
            this.limitLabel.TabIndex = 5;
            this.limitLabel.Text = "Not all requested records have been returned from the database (max 100 entries). Please use the filter parameters to limit the number of records to return.";
            this.limitLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.limitLabel.Visible = false;
            // 
            // selectorPanel
            // 
            this.selectorPanel.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.selectorPanel.Controls.Add(this.okButton);
            this.selectorPanel.Controls.Add(this.cancelButton);
            this.selectorPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.selectorPanel.Location = new System.Drawing.Point(0, 433);
            this.selectorPanel.Name = "selectorPanel";
            this.selectorPanel.Size = new System.Drawing.Size(976, 39);
            this.selectorPanel.TabIndex = 31;
            this.selectorPanel.Visible = false;
            // 
            // okButton
            // 
            this.okButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.okButton.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.okButton.Enabled = false;
            this.okButton.Location = new System.Drawing.Point(791, 9);
            this.okButton.Name = "okButton";
            this.okButton.Size = new System.Drawing.Size(75, 23);
            this.okButton.TabIndex = 1;
            this.okButton.Text = "Select";
            this.okButton.UseVisualStyleBackColor = true;
            this.okButton.Click += new System.EventHandler(this.okButton_Click);
            // 
            // cancelButton
            // 
            this.cancelButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancelButton.Location = new System.Drawing.Point(882, 9);
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.Size = new System.Drawing.Size(75, 23);
            this.cancelButton.TabIndex = 0;
            this.cancelButton.Text = "Cancel";
            this.cancelButton.UseVisualStyleBackColor = true;
            // 
            // testsTableAdapter
            // 
            this.testsTableAdapter.ClearBeforeFill = true;
            // 
            // frmTests
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(976, 472);
            this.Controls.Add(this.testsDataGridView);
            this.Controls.Add(this.selectorPanel);
            this.Controls.Add(this.limitLabel);
            this.Controls.Add(this.testsBindingNavigator);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmTests";
            this.ShowHint = WeifenLuo.WinFormsUI.Docking.DockState.Document;
            this.Text = "Private Tests";
            ((System.ComponentModel.ISupportInitialize)(this.testsBindingNavigator)).EndInit();
            this.testsBindingNavigator.ResumeLayout(false);
            this.testsBindingNavigator.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.testsBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.benchStudioGpu2015DataSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.testsDataGridView)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            this.selectorPanel.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private BenchStudioGpu2015DataSet benchStudioGpu2015DataSet;
        private System.Windows.Forms.BindingSource testsBindingSource;
        private BenchStudioGpu2015.BenchStudioGpu2015DataSetTableAdapters.TestsTableAdapter testsTableAdapter;
        private System.Windows.Forms.BindingNavigator testsBindingNavigator;
        private System.Windows.Forms.ToolStripLabel bindingNavigatorCountItem;
        private System.Windows.Forms.ToolStripButton bindingNavigatorMoveFirstItem;
        private System.Windows.Forms.ToolStripButton bindingNavigatorMovePreviousItem;
        private System.Windows.Forms.ToolStripSeparator bindingNavigatorSeparator;
        private System.Windows.Forms.ToolStripTextBox bindingNavigatorPositionItem;
        private System.Windows.Forms.ToolStripSeparator bindingNavigatorSeparator1;
        private System.Windows.Forms.ToolStripButton bindingNavigatorMoveNextItem;
        private System.Windows.Forms.ToolStripButton bindingNavigatorMoveLastItem;
        private System.Windows.Forms.ToolStripSeparator bindingNavigatorSeparator2;
        private System.Windows.Forms.ToolStripButton openToolStripButton;
        private System.Windows.Forms.ToolStripButton deleteToolStripButton;
        private System.Windows.Forms.ToolStripButton printToolStripButton;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton refreshToolStripButton;
        private System.Windows.Forms.DataGridView testsDataGridView;
        private System.Windows.Forms.ToolStripButton newToolStripButton;
        private System.Windows.Forms.Label limitLabel;
        private System.Windows.Forms.ToolStripLabel toolStripLabel1;
        private System.Windows.Forms.ToolStripButton searchToolStripButton;
        private System.Windows.Forms.ToolStripLabel toolStripLabel2;
        private System.Windows.Forms.ToolStripTextBox searchGpuNameToolStripTextBox;
        private System.Windows.Forms.ToolStripLabel toolStripLabel3;
        private System.Windows.Forms.ToolStripTextBox searchCpuNameToolStripTextBox;
        private System.Windows.Forms.ToolStripDropDownButton ftrSceneToolStripDropDownButton;
        private System.Windows.Forms.ToolStripMenuItem selectTestSceneToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem removeTestSceneToolStripMenuItem;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem newToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem openToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem deleteToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem printToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem refreshToolStripMenuItem;
        private System.Windows.Forms.Panel selectorPanel;
        private System.Windows.Forms.Button okButton;
        private System.Windows.Forms.Button cancelButton;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripMenuItem publishToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem publishTestToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem removePublishToolStripMenuItem;
        private System.Windows.Forms.ToolStripDropDownButton publishToolStripDropDownButton;
        private System.Windows.Forms.ToolStripMenuItem publishTestToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem removePublishToolStripMenuItem1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.DataGridViewTextBoxColumn idTestDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewCheckBoxColumn Shared;
        private System.Windows.Forms.DataGridViewTextBoxColumn testNameDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn idSceneDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn sceneNameDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn sceneNoteDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn sceneMainSettingsDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn sceneResolutionDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn sceneAADataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn sceneAFDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn gpuNameDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn gpuClockDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn gpuMemoryClockDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn gpuDriverDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn cpuNameDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn cpuClockDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn osVersionDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn CFR;
        private System.Windows.Forms.DataGridViewTextBoxColumn averageFpsDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn minFpsDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn maxFpsDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn testDateDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn testNoteDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn sceneOtherSettingsDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn sceneAPIDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn testToolDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn idGpuDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn gpuNoteDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn gpuMemoryTypeDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn gpuMemorySizeDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn idSystemDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn systemNameDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn systemNoteDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn cpuMemoryTypeDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn cpuMemoryClockDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn cpuMemorySizeDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn motherboardDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn hardDriveDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn powerSupplyDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn averageDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn variabilityDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn stutteringDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn powerLoadDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn noiseLoadDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn tempLoadDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn commentsDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn gpuPriceDataGridViewTextBoxColumn;
        private System.Windows.Forms.ToolStripMenuItem addTestToProjectToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripMenuItem exportToFileToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
    }
}
