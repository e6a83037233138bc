namespace BenchStudioGpu2015
{
    partial class frmSolutionExplorer
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                if (projectTreeNode != null)
                {
                    projectTreeNode.Dispose();
                }
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSolutionExplorer));
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.addTestToolStripSplitButton = new System.Windows.Forms.ToolStripSplitButton();
            this.addLocalTestToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.addGlobalTestToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.addFileTestToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.openTestToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.deleteTestToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.renameToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.propertiesToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.moveDownToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.moveUpToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.treeView1 = new System.Windows.Forms.TreeView();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.projectContextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.addToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.addLocalTestToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.addGlobalTestsToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.addFileTestToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.printResultsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.renameProjectToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.projectPropertiesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.testContextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.openTestToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.deleteTestToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.testRenameToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.visibleToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.testPropertiesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.projectsDataSet = new ProjectsDataSet();
            this.projectBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.testsBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.toolStrip1.SuspendLayout();
            this.projectContextMenuStrip.SuspendLayout();
            this.testContextMenuStrip.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.projectsDataSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.projectBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.testsBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.addTestToolStripSplitButton,
            this.openTestToolStripButton,
            this.deleteTestToolStripButton,
            this.renameToolStripButton,
            this.toolStripSeparator3,
            this.propertiesToolStripButton,
            this.moveDownToolStripButton,
            this.moveUpToolStripButton});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(243, 25);
            this.toolStrip1.TabIndex = 1;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // addTestToolStripSplitButton
            // 
            this.addTestToolStripSplitButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.addTestToolStripSplitButton.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.addLocalTestToolStripMenuItem,
            this.addGlobalTestToolStripMenuItem,
            this.addFileTestToolStripMenuItem});
            this.addTestToolStripSplitButton.Image = global::BenchStudioGpu2015.Properties.Resources.AddNewItem_6273;
            this.addTestToolStripSplitButton.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.addTestToolStripSplitButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.addTestToolStripSplitButton.Margin = new System.Windows.Forms.Padding(5, 1, 0, 2);
            this.addTestToolStripSplitButton.Name = "addTestToolStripSplitButton";
            this.addTestToolStripSplitButton.Size = new System.Drawing.Size(32, 22);
            this.addTestToolStripSplitButton.Text = "toolStripSplitButton1";
            this.addTestToolStripSplitButton.ToolTipText = "Add tests";
            this.addTestToolStripSplitButton.ButtonClick += new System.EventHandler(this.addLocalTestToolStripSplitButton_ButtonClick);
            // 
            // addLocalTestToolStripMenuItem
            // 
            this.addLocalTestToolStripMenuItem.Image = global::BenchStudioGpu2015.Properties.Resources.AddNewItem_6273;
            this.addLocalTestToolStripMenuItem.Name = "addLocalTestToolStripMenuItem";
            this.addLocalTestToolStripMenuItem.Size = new System.Drawing.Size(287, 22);
            this.addLocalTestToolStripMenuItem.Text = "Add Tests from My Private Database";
            this.addLocalTestToolStripMenuItem.Click += new System.EventHandler(this.addLocalTestToolStripSplitButton_ButtonClick);
            // 
            // addGlobalTestToolStripMenuItem
            // 
            this.addGlobalTestToolStripMenuItem.Image = global::BenchStudioGpu2015.Properties.Resources.NewWebSite_6288;
            this.addGlobalTestToolStripMenuItem.Name = "addGlobalTestToolStripMenuItem";
            this.addGlobalTestToolStripMenuItem.Size = new System.Drawing.Size(287, 22);
            this.addGlobalTestToolStripMenuItem.Text = "Add Tests from PublicGameBenchmarks";
            this.addGlobalTestToolStripMenuItem.Click += new System.EventHandler(this.addGlobalTestToolStripMenuItem_Click);
            // 
            // addFileTestToolStripMenuItem
            // 
            this.addFileTestToolStripMenuItem.Image = global::BenchStudioGpu2015.Properties.Resources.NewFile_6276;
            this.addFileTestToolStripMenuItem.Name = "addFileTestToolStripMenuItem";
            this.addFileTestToolStripMenuItem.Size = new System.Drawing.Size(287, 22);
            this.addFileTestToolStripMenuItem.Text = "Add Test from File";
            this.addFileTestToolStripMenuItem.Click += new System.EventHandler(this.addFileTestToolStripMenuItem_Click);
            // 
            // openTestToolStripButton
            // 
            this.openTestToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.openTestToolStripButton.Enabled = false;
            this.openTestToolStripButton.Image = global::BenchStudioGpu2015.Properties.Resources.Open_6296;
            this.openTestToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.openTestToolStripButton.Name = "openTestToolStripButton";
            this.openTestToolStripButton.Size = new System.Drawing.Size(23, 22);
            this.openTestToolStripButton.Text = "Open test";
            this.openTestToolStripButton.Click += new System.EventHandler(this.openTestToolStripButton_Click);
            // 
            // deleteTestToolStripButton
            // 
            this.deleteTestToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.deleteTestToolStripButton.Enabled = false;
            this.deleteTestToolStripButton.Image = global::BenchStudioGpu2015.Properties.Resources.action_Cancel_16xLG;
            this.deleteTestToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.deleteTestToolStripButton.Name = "deleteTestToolStripButton";
            this.deleteTestToolStripButton.Size = new System.Drawing.Size(23, 22);
            this.deleteTestToolStripButton.Text = "Delete test";
            this.deleteTestToolStripButton.ToolTipText = "Delete test";
            this.deleteTestToolStripButton.Click += new System.EventHandler(this.deleteTestToolStripButton_Click);
            // 
            // renameToolStripButton
            // 
            this.renameToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.renameToolStripButton.Enabled = false;
            this.renameToolStripButton.Image = global::BenchStudioGpu2015.Properties.Resources.Rename_6779;
            this.renameToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.renameToolStripButton.Name = "renameToolStripButton";
            this.renameToolStripButton.Size = new System.Drawing.Size(23, 22);
            this.renameToolStripButton.Text = "Rename";
            this.renameToolStripButton.Click += new System.EventHandler(this.renameToolStripButton_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 25);
            // 
            // propertiesToolStripButton
            // 
            this.propertiesToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.propertiesToolStripButton.Image = global::BenchStudioGpu2015.Properties.Resources.properties_16xLG;
            this.propertiesToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.propertiesToolStripButton.Name = "propertiesToolStripButton";
            this.propertiesToolStripButton.Size = new System.Drawing.Size(23, 22);
            this.propertiesToolStripButton.Text = "Properties";
            this.propertiesToolStripButton.Click += new System.EventHandler(this.propertiesToolStripMenuItem_Click);
            // 
            // moveDownToolStripButton
            // 
            this.moveDownToolStripButton.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.moveDownToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.moveDownToolStripButton.Enabled = false;
            this.moveDownToolStripButton.Image = global::BenchStudioGpu2015.Properties.Resources.moveDown1;
            this.moveDownToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.moveDownToolStripButton.Name = "moveDownToolStripButton";
            this.moveDownToolStripButton.Size = new System.Drawing.Size(23, 22);
            this.moveDownToolStripButton.Text = "Move down";
            this.moveDownToolStripButton.Click += new System.EventHandler(this.moveDownToolStripButton_Click);
            // 
            // moveUpToolStripButton
            // 
            this.moveUpToolStripButton.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.moveUpToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.moveUpToolStripButton.Enabled = false;
            this.moveUpToolStripButton.Image = global::BenchStudioGpu2015.Properties.Resources.moveUp1;
            this.moveUpToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.moveUpToolStripButton.Name = "moveUpToolStripButton";
            this.moveUpToolStripButton.Size = new System.Drawing.Size(23, 22);
            this.moveUpToolStripButton.Text = "Move up";
            this.moveUpToolStripButton.Click += new System.EventHandler(this.moveUpToolStripButton_Click);
            // 
            // treeView1
            // 
            this.treeView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeView1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.treeView1.FullRowSelect = true;
            this.treeView1.HideSelection = false;
            this.treeView1.ImageIndex = 0;
            this.treeView1.ImageList = this.imageList1;
            this.treeView1.Indent = 5;
            this.treeView1.ItemHeight = 20;
            this.treeView1.LabelEdit = true;
            this.treeView1.Location = new System.Drawing.Point(0, 25);
            this.treeView1.Name = "treeView1";
            this.treeView1.SelectedImageIndex = 0;
            this.treeView1.ShowLines = false;
            this.treeView1.Size = new System.Drawing.Size(243, 434);
            this.treeView1.TabIndex = 0;
            this.treeView1.AfterLabelEdit += new System.Windows.Forms.NodeLabelEditEventHandler(this.treeView1_AfterLabelEdit);
            this.treeView1.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.treeView1_AfterSelect);
            this.treeView1.NodeMouseClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.treeView1_NodeMouseClick);
            this.treeView1.NodeMouseDoubleClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.treeView1_NodeMouseDoubleClick);
            this.treeView1.Enter += new System.EventHandler(this.treeView1_Enter);
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "LaunchSamplingTarget_8880.png");
            this.imageList1.Images.SetKeyName(1, "ThinkTimenode_8848.png");
            this.imageList1.Images.SetKeyName(2, "timer_16xLG.png");
            // 
            // projectContextMenuStrip
            // 
            this.projectContextMenuStrip.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.projectContextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.addToolStripMenuItem,
            this.printResultsToolStripMenuItem,
            this.renameProjectToolStripMenuItem,
            this.toolStripSeparator2,
            this.projectPropertiesToolStripMenuItem});
            this.projectContextMenuStrip.Name = "projectContextMenuStrip";
            this.projectContextMenuStrip.Size = new System.Drawing.Size(135, 98);
            // 
            // addToolStripMenuItem
            // 
            this.addToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.addLocalTestToolStripMenuItem1,
            this.addGlobalTestsToolStripMenuItem1,
            this.addFileTestToolStripMenuItem1});
            this.addToolStripMenuItem.Image = global::BenchStudioGpu2015.Properties.Resources.AddNewItem_6273;
            this.addToolStripMenuItem.Name = "addToolStripMenuItem";
            this.addToolStripMenuItem.Size = new System.Drawing.Size(134, 22);
            this.addToolStripMenuItem.Text = "Add Tests";
            // 
            // addLocalTestToolStripMenuItem1
            // 
            this.addLocalTestToolStripMenuItem1.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.addLocalTestToolStripMenuItem1.Image = global::BenchStudioGpu2015.Properties.Resources.AddNewItem_6273;
            this.addLocalTestToolStripMenuItem1.Name = "addLocalTestToolStripMenuItem1";
            this.addLocalTestToolStripMenuItem1.Size = new System.Drawing.Size(287, 22);
            this.addLocalTestToolStripMenuItem1.Text = "Add Tests from My Private Database";
            this.addLocalTestToolStripMenuItem1.Click += new System.EventHandler(this.addLocalTestToolStripSplitButton_ButtonClick);
            // 
            // addGlobalTestsToolStripMenuItem1
            // 
            this.addGlobalTestsToolStripMenuItem1.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.addGlobalTestsToolStripMenuItem1.Image = global::BenchStudioGpu2015.Properties.Resources.NewWebSite_6288;
            this.addGlobalTestsToolStripMenuItem1.Name = "addGlobalTestsToolStripMenuItem1";
            this.addGlobalTestsToolStripMenuItem1.Size = new System.Drawing.Size(287, 22);
            this.addGlobalTestsToolStripMenuItem1.Text = "Add Tests from PublicGameBenchmarks";
            this.addGlobalTestsToolStripMenuItem1.Click += new System.EventHandler(this.addGlobalTestToolStripMenuItem_Click);
            // 
            // addFileTestToolStripMenuItem1
            // 
            this.addFileTestToolStripMenuItem1.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.addFileTestToolStripMenuItem1.Image = global::BenchStudioGpu2015.Properties.Resources.NewFile_6276;
            this.addFileTestToolStripMenuItem1.Name = "addFileTestToolStripMenuItem1";
            this.addFileTestToolStripMenuItem1.Size = new System.Drawing.Size(287, 22);
            this.addFileTestToolStripMenuItem1.Text = "Add Test from File ...";
            this.addFileTestToolStripMenuItem1.Click += new System.EventHandler(this.addFileTestToolStripMenuItem_Click);
            // 
            // printResultsToolStripMenuItem
            // 
            this.printResultsToolStripMenuItem.Image = global::BenchStudioGpu2015.Properties.Resources.printer_16xLG;
            this.printResultsToolStripMenuItem.Name = "printResultsToolStripMenuItem";
            this.printResultsToolStripMenuItem.Size = new System.Drawing.Size(134, 22);
            this.printResultsToolStripMenuItem.Text = "Print Result";
            this.printResultsToolStripMenuItem.Click += new System.EventHandler(this.printResultsToolStripMenuItem_Click);
            // 
            // renameProjectToolStripMenuItem
            // 
            this.renameProjectToolStripMenuItem.Image = global::BenchStudioGpu2015.Properties.Resources.Rename_6779;
            this.renameProjectToolStripMenuItem.Name = "renameProjectToolStripMenuItem";
            this.renameProjectToolStripMenuItem.Size = new System.Drawing.Size(134, 22);
            this.renameProjectToolStripMenuItem.Text = "Rename";
            this.renameProjectToolStripMenuItem.Click += new System.EventHandler(this.renameToolStripButton_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(131, 6);
            // 
            // projectPropertiesToolStripMenuItem
            // 
            this.projectPropertiesToolStripMenuItem.Image = global::BenchStudioGpu2015.Properties.Resources.properties_16xLG;
            this.projectPropertiesToolStripMenuItem.Name = "projectPropertiesToolStripMenuItem";
            this.projectPropertiesToolStripMenuItem.Size = new System.Drawing.Size(134, 22);
            this.projectPropertiesToolStripMenuItem.Text = "Properties";
            this.projectPropertiesToolStripMenuItem.Click += new System.EventHandler(this.propertiesToolStripMenuItem_Click);
            // 
            // testContextMenuStrip
            // 
            this.testContextMenuStrip.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.testContextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.openTestToolStripMenuItem,
            this.deleteTestToolStripMenuItem,
            this.testRenameToolStripMenuItem,
            this.visibleToolStripMenuItem,
            this.toolStripSeparator1,
            this.testPropertiesToolStripMenuItem});
            this.testContextMenuStrip.Name = "testContextMenuStrip";
            this.testContextMenuStrip.Size = new System.Drawing.Size(186, 120);
            this.testContextMenuStrip.Opening += new System.ComponentModel.CancelEventHandler(this.testContextMenuStrip_Opening);
            // 
            // openTestToolStripMenuItem
            // 
            this.openTestToolStripMenuItem.Image = global::BenchStudioGpu2015.Properties.Resources.Open_6296;
            this.openTestToolStripMenuItem.Name = "openTestToolStripMenuItem";
            this.openTestToolStripMenuItem.Size = new System.Drawing.Size(185, 22);
            this.openTestToolStripMenuItem.Text = "Open Test";
            this.openTestToolStripMenuItem.Click += new System.EventHandler(this.openTestToolStripButton_Click);
            // 
            // deleteTestToolStripMenuItem
            // 
            this.deleteTestToolStripMenuItem.Image = global::BenchStudioGpu2015.Properties.Resources.action_Cancel_16xLG;
            this.deleteTestToolStripMenuItem.Name = "deleteTestToolStripMenuItem";
            this.deleteTestToolStripMenuItem.Size = new System.Drawing.Size(185, 22);
            this.deleteTestToolStripMenuItem.Text = "Delete Test";
            this.deleteTestToolStripMenuItem.Click += new System.EventHandler(this.deleteTestToolStripButton_Click);
            // 
            // testRenameToolStripMenuItem
            // 
            this.testRenameToolStripMenuItem.Image = global::BenchStudioGpu2015.Properties.Resources.Rename_6779;
            this.testRenameToolStripMenuItem.Name = "testRenameToolStripMenuItem";
            this.testRenameToolStripMenuItem.Size = new System.Drawing.Size(185, 22);
            this.testRenameToolStripMenuItem.Text = "Rename";
            this.testRenameToolStripMenuItem.Click += new System.EventHandler(this.renameToolStripButton_Click);
            // 
            // visibleToolStripMenuItem
            // 
            this.visibleToolStripMenuItem.Name = "visibleToolStripMenuItem";
            this.visibleToolStripMenuItem.Size = new System.Drawing.Size(185, 22);
            this.visibleToolStripMenuItem.Text = "Exclude From Project";
            this.visibleToolStripMenuItem.Click += new System.EventHandler(this.visibleToolStripMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(182, 6);
            // 
            // testPropertiesToolStripMenuItem
            // 
            this.testPropertiesToolStripMenuItem.Image = global::BenchStudioGpu2015.Properties.Resources.properties_16xLG;
            this.testPropertiesToolStripMenuItem.Name = "testPropertiesToolStripMenuItem";
            this.testPropertiesToolStripMenuItem.Size = new System.Drawing.Size(185, 22);
            this.testPropertiesToolStripMenuItem.Text = "Properties";
            this.testPropertiesToolStripMenuItem.Click += new System.EventHandler(this.propertiesToolStripMenuItem_Click);
            // 
            // projectsDataSet
            // 
            this.projectsDataSet.DataSetName = "ProjectsDataSet";
            this.projectsDataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // projectBindingSource
            // 
            this.projectBindingSource.DataMember = "Project";
            this.projectBindingSource.DataSource = this.projectsDataSet;
            this.projectBindingSource.ListChanged += new System.ComponentModel.ListChangedEventHandler(this.projectBindingSource_ListChanged);
            // 
            // testsBindingSource
            // 
            this.testsBindingSource.DataMember = "Tests";
            this.testsBindingSource.DataSource = this.projectsDataSet;
            this.testsBindingSource.ListChanged += new System.ComponentModel.ListChangedEventHandler(this.testsBindingSource_ListChanged);
            // 
            // frmSolutionExplorer
            // 
            this.AutoHidePortion = 320D;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(243, 459);
            this.Controls.Add(this.treeView1);
            this.Controls.Add(this.toolStrip1);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.HideOnClose = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmSolutionExplorer";
            this.ShowHint = WeifenLuo.WinFormsUI.Docking.DockState.DockLeft;
            this.ShowInTaskbar = false;
            this.Text = "Solution Explorer";
            this.Enter += new System.EventHandler(this.frmSolutionExplorer_Enter);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.projectContextMenuStrip.ResumeLayout(false);
            this.testContextMenuStrip.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.projectsDataSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.projectBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.testsBindingSource)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton openTestToolStripButton;
        private System.Windows.Forms.ToolStripButton deleteTestToolStripButton;
        private System.Windows.Forms.ToolStripButton renameToolStripButton;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripButton propertiesToolStripButton;
        private System.Windows.Forms.TreeView treeView1;
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.ContextMenuStrip projectContextMenuStrip;
        private System.Windows.Forms.ToolStripMenuItem addToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem addLocalTestToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem addGlobalTestsToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem addFileTestToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem renameProjectToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem printResultsToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem projectPropertiesToolStripMenuItem;
        private System.Windows.Forms.ContextMenuStrip testContextMenuStrip;
        private System.Windows.Forms.ToolStripMenuItem openTestToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem deleteTestToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem testRenameToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem visibleToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem testPropertiesToolStripMenuItem;
        private ProjectsDataSet projectsDataSet;
        public System.Windows.Forms.BindingSource projectBindingSource;
        private System.Windows.Forms.ToolStripSplitButton addTestToolStripSplitButton;
        private System.Windows.Forms.ToolStripMenuItem addGlobalTestToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem addFileTestToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem addLocalTestToolStripMenuItem;
        public System.Windows.Forms.BindingSource testsBindingSource;
        private System.Windows.Forms.ToolStripButton moveDownToolStripButton;
        private System.Windows.Forms.ToolStripButton moveUpToolStripButton;
    }
}
