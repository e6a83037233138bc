namespace BenchStudioGpu2015
{
  partial class frmChartExplorer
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
      System.Windows.Forms.TreeNode treeNode1 = new System.Windows.Forms.TreeNode("Charts");
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmChartExplorer));
      this.toolStrip1 = new System.Windows.Forms.ToolStrip();
      this.addChartToolStripButton = new System.Windows.Forms.ToolStripButton();
      this.openToolStripButton = new System.Windows.Forms.ToolStripButton();
      this.deleteChartToolStripButton = new System.Windows.Forms.ToolStripButton();
      this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
      this.propertiesToolStripButton = new System.Windows.Forms.ToolStripButton();
      this.templateToolStripDropDownButton = new System.Windows.Forms.ToolStripDropDownButton();
      this.loadTemplateToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.saveTemplateToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.treeView1 = new System.Windows.Forms.TreeView();
      this.imageList1 = new System.Windows.Forms.ImageList(this.components);
      this.projectsDataSet = new ProjectsDataSet();
      this.chartsBindingSource = new System.Windows.Forms.BindingSource(this.components);
      this.chartContextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
      this.openToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.deleteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.enableToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
      this.propertiesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.toolStrip1.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.projectsDataSet)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.chartsBindingSource)).BeginInit();
      this.chartContextMenuStrip.SuspendLayout();
      this.SuspendLayout();
      // 
      // toolStrip1
      // 
      this.toolStrip1.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
      this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
      this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.addChartToolStripButton,
            this.openToolStripButton,
            this.deleteChartToolStripButton,
            this.toolStripSeparator1,
            this.propertiesToolStripButton,
            this.templateToolStripDropDownButton});
      this.toolStrip1.Location = new System.Drawing.Point(0, 0);
      this.toolStrip1.Name = "toolStrip1";
      this.toolStrip1.Size = new System.Drawing.Size(239, 25);
      this.toolStrip1.TabIndex = 1;
      this.toolStrip1.Text = "toolStrip1";
      // 
      // addChartToolStripButton
      // 
      this.addChartToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
      this.addChartToolStripButton.Image = global::BenchStudioGpu2015.Properties.Resources.AddNewItem_6273;
      this.addChartToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.addChartToolStripButton.Margin = new System.Windows.Forms.Padding(5, 1, 0, 2);
      this.addChartToolStripButton.Name = "addChartToolStripButton";
      this.addChartToolStripButton.Size = new System.Drawing.Size(23, 22);
      this.addChartToolStripButton.Text = "toolStripButton1";
      this.addChartToolStripButton.ToolTipText = "Add Charts";
      this.addChartToolStripButton.Click += new System.EventHandler(this.addChartToolStripButton_Click);
      // 
      // openToolStripButton
      // 
      this.openToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
      this.openToolStripButton.Enabled = false;
      this.openToolStripButton.Image = global::BenchStudioGpu2015.Properties.Resources.Open_6296;
      this.openToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.openToolStripButton.Margin = new System.Windows.Forms.Padding(5, 1, 0, 2);
      this.openToolStripButton.Name = "openToolStripButton";
      this.openToolStripButton.Size = new System.Drawing.Size(23, 22);
      this.openToolStripButton.Text = "toolStripButton1";
      this.openToolStripButton.ToolTipText = "Open chart";
      this.openToolStripButton.Click += new System.EventHandler(this.openToolStripButton_Click);
      // 
      // deleteChartToolStripButton
      // 
      this.deleteChartToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
      this.deleteChartToolStripButton.Enabled = false;
      this.deleteChartToolStripButton.Image = global::BenchStudioGpu2015.Properties.Resources.action_Cancel_16xLG;
      this.deleteChartToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.deleteChartToolStripButton.Name = "deleteChartToolStripButton";
      this.deleteChartToolStripButton.Size = new System.Drawing.Size(23, 22);
      this.deleteChartToolStripButton.Text = "toolStripButton1";
      this.deleteChartToolStripButton.ToolTipText = "Delete Chart";
      this.deleteChartToolStripButton.Click += new System.EventHandler(this.deleteChartToolStripButton_Click);
      // 
      // toolStripSeparator1
      // 
      this.toolStripSeparator1.Name = "toolStripSeparator1";
      this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
      // 
      // propertiesToolStripButton
      // 
      this.propertiesToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
      this.propertiesToolStripButton.Enabled = false;
      this.propertiesToolStripButton.Image = global::BenchStudioGpu2015.Properties.Resources.properties_16xLG;
      this.propertiesToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.propertiesToolStripButton.Name = "propertiesToolStripButton";
      this.propertiesToolStripButton.Size = new System.Drawing.Size(23, 22);
      this.propertiesToolStripButton.Text = "toolStripButton1";
      this.propertiesToolStripButton.ToolTipText = "Properties";
      this.propertiesToolStripButton.Click += new System.EventHandler(this.propertiesToolStripButton_Click);
      // 
      // templateToolStripDropDownButton
      // 
      this.templateToolStripDropDownButton.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
      this.templateToolStripDropDownButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
      this.templateToolStripDropDownButton.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.loadTemplateToolStripMenuItem,
            this.saveTemplateToolStripMenuItem});
      this.templateToolStripDropDownButton.Image = global::BenchStudioGpu2015.Properties.Resources.Template_514;
      this.templateToolStripDropDownButton.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
      this.templateToolStripDropDownButton.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.templateToolStripDropDownButton.Margin = new System.Windows.Forms.Padding(0, 1, 5, 2);
      this.templateToolStripDropDownButton.Name = "templateToolStripDropDownButton";
      this.templateToolStripDropDownButton.Size = new System.Drawing.Size(29, 22);
      this.templateToolStripDropDownButton.Text = "toolStripDropDownButton1";
      this.templateToolStripDropDownButton.ToolTipText = "Templates";
      this.templateToolStripDropDownButton.DropDownOpening += new System.EventHandler(this.templateToolStripDropDownButton_DropDownOpening);
      // 
      // loadTemplateToolStripMenuItem
      // 
      this.loadTemplateToolStripMenuItem.Image = global::BenchStudioGpu2015.Properties.Resources.ImportOrLoad_8600;
      this.loadTemplateToolStripMenuItem.Name = "loadTemplateToolStripMenuItem";
      this.loadTemplateToolStripMenuItem.Size = new System.Drawing.Size(207, 22);
      this.loadTemplateToolStripMenuItem.Text = "Load Global Template";
      this.loadTemplateToolStripMenuItem.Click += new System.EventHandler(this.loadTemplateToolStripMenuItem_Click);
      // 
      // saveTemplateToolStripMenuItem
      // 
      this.saveTemplateToolStripMenuItem.Image = global::BenchStudioGpu2015.Properties.Resources.testsBindingNavigatorSaveItem_Image;
      this.saveTemplateToolStripMenuItem.Name = "saveTemplateToolStripMenuItem";
      this.saveTemplateToolStripMenuItem.Size = new System.Drawing.Size(207, 22);
      this.saveTemplateToolStripMenuItem.Text = "Save to Global Templates";
      this.saveTemplateToolStripMenuItem.Click += new System.EventHandler(this.saveTemplateToolStripMenuItem_Click);
      // 
      // treeView1
      // 
      this.treeView1.Dock = System.Windows.Forms.DockStyle.Fill;
      this.treeView1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      this.treeView1.FullRowSelect = true;
      this.treeView1.HideSelection = false;
      this.treeView1.ImageIndex = 0;
      this.treeView1.ImageList = this.imageList1;
      this.treeView1.Indent = 5;
      this.treeView1.ItemHeight = 20;
      this.treeView1.Location = new System.Drawing.Point(0, 25);
      this.treeView1.Name = "treeView1";
      treeNode1.Name = "rootNode";
      treeNode1.Text = "Charts";
      this.treeView1.Nodes.AddRange(new System.Windows.Forms.TreeNode[] {
            treeNode1});
      this.treeView1.SelectedImageIndex = 0;
      this.treeView1.ShowLines = false;
      this.treeView1.Size = new System.Drawing.Size(239, 244);
      this.treeView1.TabIndex = 0;
      this.treeView1.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.treeView1_AfterSelect);
      this.treeView1.NodeMouseClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.treeView1_NodeMouseClick);
      this.treeView1.NodeMouseDoubleClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.treeView1_NodeMouseDoubleClick);
      this.treeView1.Enter += new System.EventHandler(this.treeView1_Enter);
      // 
      // imageList1
      // 
      this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
      this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
      this.imageList1.Images.SetKeyName(0, "ResourceView_5571.png");
      this.imageList1.Images.SetKeyName(1, "KPI_16xLG.png");
      this.imageList1.Images.SetKeyName(2, "chrtLine.png");
      this.imageList1.Images.SetKeyName(3, "Measure.png");
      // 
      // projectsDataSet
      // 
      this.projectsDataSet.DataSetName = "ProjectsDataSet";
      this.projectsDataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
      // 
      // chartsBindingSource
      // 
      this.chartsBindingSource.DataMember = "Charts";
      this.chartsBindingSource.DataSource = this.projectsDataSet;
      this.chartsBindingSource.ListChanged += new System.ComponentModel.ListChangedEventHandler(this.chartsBindingSource_ListChanged);
      // 
      // chartContextMenuStrip
      // 
      this.chartContextMenuStrip.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
      this.chartContextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.openToolStripMenuItem,
            this.deleteToolStripMenuItem,
            this.enableToolStripMenuItem,
            this.toolStripSeparator2,
            this.propertiesToolStripMenuItem});
      this.chartContextMenuStrip.Name = "chartContextMenuStrip";
      this.chartContextMenuStrip.Size = new System.Drawing.Size(186, 120);
      this.chartContextMenuStrip.Opening += new System.ComponentModel.CancelEventHandler(this.chartContextMenuStrip_Opening);
      // 
      // openToolStripMenuItem
      // 
      this.openToolStripMenuItem.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
      this.openToolStripMenuItem.Image = global::BenchStudioGpu2015.Properties.Resources.Open_6296;
      this.openToolStripMenuItem.Name = "openToolStripMenuItem";
      this.openToolStripMenuItem.Size = new System.Drawing.Size(185, 22);
      this.openToolStripMenuItem.Text = "Open Chart";
      this.openToolStripMenuItem.Click += new System.EventHandler(this.openToolStripButton_Click);
      // 
      // deleteToolStripMenuItem
      // 
      this.deleteToolStripMenuItem.Image = global::BenchStudioGpu2015.Properties.Resources.action_Cancel_16xLG;
      this.deleteToolStripMenuItem.Name = "deleteToolStripMenuItem";
      this.deleteToolStripMenuItem.Size = new System.Drawing.Size(185, 22);
      this.deleteToolStripMenuItem.Text = "Delete Chart";
      this.deleteToolStripMenuItem.Click += new System.EventHandler(this.deleteChartToolStripButton_Click);
      // 
      // enableToolStripMenuItem
      // 
      this.enableToolStripMenuItem.Name = "enableToolStripMenuItem";
      this.enableToolStripMenuItem.Size = new System.Drawing.Size(185, 22);
      this.enableToolStripMenuItem.Text = "Exclude From Project";
      this.enableToolStripMenuItem.Click += new System.EventHandler(this.enableToolStripMenuItem_Click);
      // 
      // toolStripSeparator2
      // 
      this.toolStripSeparator2.Name = "toolStripSeparator2";
      this.toolStripSeparator2.Size = new System.Drawing.Size(182, 6);
      // 
      // propertiesToolStripMenuItem
      // 
      this.propertiesToolStripMenuItem.Image = global::BenchStudioGpu2015.Properties.Resources.properties_16xLG;
      this.propertiesToolStripMenuItem.Name = "propertiesToolStripMenuItem";
      this.propertiesToolStripMenuItem.Size = new System.Drawing.Size(185, 22);
      this.propertiesToolStripMenuItem.Text = "Properties";
      this.propertiesToolStripMenuItem.Click += new System.EventHandler(this.propertiesToolStripButton_Click);
      // 
      // frmChartExplorer
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(239, 269);
      this.Controls.Add(this.treeView1);
      this.Controls.Add(this.toolStrip1);
      this.Enabled = false;
      this.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      this.HideOnClose = true;
      this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
      this.Name = "frmChartExplorer";
      this.Text = "Chart Explorer";
      this.toolStrip1.ResumeLayout(false);
      this.toolStrip1.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.projectsDataSet)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.chartsBindingSource)).EndInit();
      this.chartContextMenuStrip.ResumeLayout(false);
      this.ResumeLayout(false);
      this.PerformLayout();
    }

    public System.Windows.Forms.ToolStrip toolStrip1;
    private System.Windows.Forms.ToolStripButton addChartToolStripButton;
    private System.Windows.Forms.ToolStripButton openToolStripButton;
    private System.Windows.Forms.ToolStripButton deleteChartToolStripButton;
    private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
    private System.Windows.Forms.ToolStripButton propertiesToolStripButton;
    private System.Windows.Forms.TreeView treeView1;
    private ProjectsDataSet projectsDataSet;
    private System.Windows.Forms.BindingSource chartsBindingSource;
    private System.Windows.Forms.ImageList imageList1;
    private System.Windows.Forms.ContextMenuStrip chartContextMenuStrip;
    private System.Windows.Forms.ToolStripMenuItem openToolStripMenuItem;
    private System.Windows.Forms.ToolStripMenuItem deleteToolStripMenuItem;
    private System.Windows.Forms.ToolStripMenuItem enableToolStripMenuItem;
    private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
    private System.Windows.Forms.ToolStripMenuItem propertiesToolStripMenuItem;
    private System.Windows.Forms.ToolStripDropDownButton templateToolStripDropDownButton;
    private System.Windows.Forms.ToolStripMenuItem loadTemplateToolStripMenuItem;
    private System.Windows.Forms.ToolStripMenuItem saveTemplateToolStripMenuItem;
  }
}
