/*
 * Shows the project's charts as a tree under one root node and drives chart windows from it. When
 * a row is added to the global charts table, the binding source's ListChanged handler builds a
 * ChartTreeNode for it and inserts it at the row's table position. Selecting a node puts its chart
 * properties in the property window and switches the toolbar buttons; the root is told apart by
 * its exact TreeNode type. Open and delete first look for an existing frmChart window in the main
 * dock panel by chart id. After a successful template load, every open chart window is rebuilt.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using WeifenLuo.WinFormsUI.Docking;
using System.ComponentModel;


namespace BenchStudioGpu2015
{
  public partial class frmChartExplorer : DockContent
  {
    public frmChartExplorer()
    {
      InitializeComponent();

      // Rebinds from the designer's own dataset to the global charts table, so ListChanged fires
      // for the project's rows.
      chartsBindingSource.DataSource = Global.projectDataSet.Charts;
    
      // Starts with the root selected so the handlers that read SelectedNode have a node.
      treeView1.SelectedNode = treeView1.Nodes["rootNode"];
    }

    private void chartsBindingSource_ListChanged(object sender, ListChangedEventArgs e)
    {
      // Only additions are mirrored here; deletions are mirrored by the delete handler removing
      // the node itself.
      if (e.ListChangedType == ListChangedType.ItemAdded)
      {
        DataRowView drv = (DataRowView)this.chartsBindingSource.List[e.NewIndex];
        
        treeView1.SuspendLayout();

        ChartTreeNode node = new ChartTreeNode(drv);

        // Index 2 is the chrtLine.png image and index 1 is KPI_16xLG.png in imageList1.
        node.ImageIndex = (bool)drv["LineChart"] ? 2 : 1; 

        node.SelectedImageIndex = (bool)drv["LineChart"] ? 2 : 1; 
        
        node.ContextMenuStrip = chartContextMenuStrip;
        
        node.NodeFont = new Font(treeView1.Font, FontStyle.Regular);

        // Uses the row's position in the table as the child index, so tree order follows table
        // order; for example, the row at index 3 becomes the root's fourth child.
        treeView1.Nodes["rootNode"].Nodes.Insert(Global.projectDataSet.Charts.Rows.IndexOf(drv.Row), node);
        
        treeView1.Nodes["rootNode"].Expand();
        
        treeView1.ResumeLayout();
      }
    }

    private void treeView1_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
    {
      treeView1.SelectedNode = e.Node;
    }

    private void treeView1_AfterSelect(object sender, TreeViewEventArgs e)
    {
      // An exact type test is needed because ChartTreeNode derives from TreeNode, so an `is
      // TreeNode` test would also match chart nodes.
      if (e.Node.GetType() == typeof(TreeNode))
      {
        Global.propertyWnd.propertyGrid1.SelectedObject = null;

        openToolStripButton.Enabled = false;
        deleteChartToolStripButton.Enabled = false;
        propertiesToolStripButton.Enabled = false;

        return;
      }

      Global.propertyWnd.propertyGrid1.SelectedObject = ((ChartTreeNode)e.Node).chartProperties;

      openToolStripButton.Enabled = true;
      deleteChartToolStripButton.Enabled = true;
      propertiesToolStripButton.Enabled = true;
    }

    private void treeView1_NodeMouseDoubleClick(object sender, TreeNodeMouseClickEventArgs e)
    {
      // Reuses the open handler, which returns early when the root is the selected node.
      openToolStripButton_Click(treeView1, null);
    }

    private void addChartToolStripButton_Click(object sender, EventArgs e)
    {
      using (frmChartSelector form = new frmChartSelector())
      {
        form.LoadUnusedCharts();

        form.ShowDialog(this);
      }
    }

    private void openToolStripButton_Click(object sender, EventArgs e)
    {
      if (treeView1.SelectedNode.GetType() == typeof(TreeNode))
        return;

      // Keeps one window per chart by activating an existing window rather than opening a second
      // one.
      IDockContent contentWnd = FindChartWnd(((ChartTreeNode)treeView1.SelectedNode).IdChart);
      
      if (contentWnd == null)
      {
        frmChart form = new frmChart();

        form.CreateChart(((ChartTreeNode)treeView1.SelectedNode).chartProperties);
        
        form.Show(Global.GetForm1().dockPanelMain);
      }
      else
      {
        contentWnd.DockHandler.Activate();
      } 
    }

    private void deleteChartToolStripButton_Click(object sender, EventArgs e)
    {
      // Button2 makes No the default answer.
      if (MessageBox.Show(this, string.Format("Are you sure you want to remove chart '{0}' ?", treeView1.SelectedNode.Text), "Bench Studio GPU 2015", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) != DialogResult.Yes)
        return;

      // The cast expects a chart node; the button starts disabled and AfterSelect enables it only
      // for chart nodes.
      int idChart = ((ChartTreeNode)treeView1.SelectedNode).IdChart; 

      IDockContent contentWnd = FindChartWnd(idChart);
      
      // The chart's window is closed before its data row is deleted.
      if (contentWnd != null)
      {
        contentWnd.DockHandler.Close();
      }

      treeView1.SuspendLayout();

      ((ChartTreeNode)treeView1.SelectedNode).RemoveNode();
      
      // SelectedNode is still the deleted chart's node, because RemoveNode only deletes the row
      // and unhooks the event.
      treeView1.SelectedNode.Remove();
      
      
      treeView1.ResumeLayout();
    }

    private void chartContextMenuStrip_Opening(object sender, System.ComponentModel.CancelEventArgs e)
    {
      // NodeMouseClick selects the clicked node first, so on a right-click this is the node the
      // menu belongs to.
      DataRowView drv = ((ChartTreeNode)treeView1.SelectedNode).ChartDataRowView;

      if ((bool)drv["Enable"])
      {
        enableToolStripMenuItem.Text = "Exclude From Project";
      }
      else
      {
        enableToolStripMenuItem.Text = "Include In Project";
      }
    }

    private void enableToolStripMenuItem_Click(object sender, EventArgs e)
    {
      DataRowView drv = ((ChartTreeNode)treeView1.SelectedNode).ChartDataRowView;

      // Flips Enable; ChartTreeNode watches this row view's Enable property to switch its text
      // between normal and gray.
      if ((bool)drv["Enable"])
      {
        drv.BeginEdit();
        drv["Enable"] = false;
        drv.EndEdit();
      }
      else
      {
        drv.BeginEdit();
        drv["Enable"] = true;
        drv.EndEdit();
      }

      // Redraws the property grid so it shows the new Enable value.
      Global.propertyWnd.propertyGrid1.Refresh();
    }

    private void propertiesToolStripButton_Click(object sender, EventArgs e)
    {
      Global.GetForm1().ActivatePropertyWnd();
    }

    private void loadTemplateToolStripMenuItem_Click(object sender, EventArgs e)
    {
      using (frmTemplateExplorer form = new frmTemplateExplorer())
      {
        form.LoadTemplatesDir();

        if (form.ShowDialog(this) == DialogResult.OK)
        {
          if (form.Success)
          {
            // The status bar message stays up while the charts are rebuilt, then returns to Ready.
            Global.GetForm1().SetStatusMessage(Color.Chocolate, Color.White, "Refreshing charts. Wait ...");
            
            this.RecreateAllCharts();
            
            Global.GetForm1().SetStatusMessage(SystemColors.GradientInactiveCaption, SystemColors.ControlText, "Ready");
          }
        }
      }
    }

    private void saveTemplateToolStripMenuItem_Click(object sender, EventArgs e)
    {
      using (frmTemplateExplorer form = new frmTemplateExplorer()) 
      {
        form.LoadTemplatesDir();

        form.SaveToGlobalTemplates = true;
        
        if (form.ShowDialog(this) == DialogResult.OK)
        {
          if (form.Success)
          {
            MessageBox.Show(this, "Project templates have been successfully saved to the global templates", "Bench Studio GPU 2015", MessageBoxButtons.OK, MessageBoxIcon.Information);
          }
        }
      }
    }

    private void templateToolStripDropDownButton_DropDownOpening(object sender, EventArgs e)
    {
      // Reads the directory from the first Project row; saving is offered only when the Templates
      // folder exists and holds at least one file.
      string templatesDir = Path.Combine(Global.projectDataSet.Project[0]["ProjectDirectory"].ToString(), "Templates");

      DirectoryInfo diT = new DirectoryInfo(templatesDir);

      if (diT.Exists)
      {
        saveTemplateToolStripMenuItem.Enabled = diT.GetFiles().Length > 0;
      }
      else
      {
        saveTemplateToolStripMenuItem.Enabled = false;
      }
    }

    private void treeView1_Enter(object sender, EventArgs e)
    {
      // Runs the selection logic again on focus, so the property window returns to this tree's
      // current node.
      TreeViewEventArgs te = new TreeViewEventArgs(treeView1.SelectedNode);
      
      treeView1_AfterSelect(treeView1, te);
    }

    public void ClearCharts()
    {
      // Removes only the chart nodes; the root node stays.
      treeView1.Nodes["rootNode"].Nodes.Clear();
    }

    /// <summary>
    /// Scans the dock panel's contents in order and returns the first frmChart whose IdChart
    /// matches, or null if there is none.
    /// </summary>
    private IDockContent FindChartWnd(int idChart)
    {
      DockPanel thePanel = Global.GetForm1().dockPanelMain;

      foreach (IDockContent content in thePanel.Contents)
      {
        if (content.DockHandler.Form.GetType() == typeof(frmChart))
        {
          if (((frmChart)content.DockHandler.Form).IdChart == idChart)
          {
            return content;
          }
        }
      }
      return null;
    }

    private void RecreateAllCharts()
    {
      DockPanel thePanel = Global.GetForm1().dockPanelMain;

      // Windows that are not frmChart are left untouched.
      foreach (IDockContent content in thePanel.Contents)
      {
        if (content.DockHandler.Form.GetType() == typeof(frmChart))
        {
          ((frmChart)content.DockHandler.Form).RecreateChart();
        }
      }
    }

    /// <summary>
    /// A tree node bound to one chart row, holding its id and a ChartProperties wrapper, which also
    /// watches the row for Enable changes.
    /// </summary>
    public class ChartTreeNode : TreeNode, IDisposable
    {
      private bool _disposed = false;

      public int IdChart { get; set; }

       public ChartProperties chartProperties { get; set; }

       public DataRowView ChartDataRowView
       {
         get { return chartProperties.ChartDataRowView; } 
       }
       
       public ChartTreeNode(DataRowView chartDataRowView)
       {
         // The id is parsed from its text form, so a value that is not integer text throws a
         // FormatException.
         IdChart = int.Parse(chartDataRowView["IdChart"].ToString());

         Text = chartDataRowView["ChartName"].ToString(); 

         chartProperties = new ChartProperties(chartDataRowView);
         
         chartProperties.ChartDataRowView.PropertyChanged += ChartDataRowView_PropertyChanged;
        
         // Disabled charts are drawn in gray text.
         this.ForeColor = (bool)(chartDataRowView["Enable"]) ? SystemColors.WindowText : SystemColors.GrayText;
       }

      private void ChartDataRowView_PropertyChanged(object sender, PropertyChangedEventArgs e)
      {
        if (e.PropertyName == "Enable")
        {
          this.ForeColor = (bool)(chartProperties.ChartDataRowView["Enable"]) ? SystemColors.WindowText : SystemColors.GrayText;
        }
      }

      public void RemoveNode()
      {
        // Marks the row deleted in the table, then Dispose unhooks the handler so the row view no
        // longer calls into this node.
        chartProperties.ChartDataRowView.Delete();
        
        Dispose();
      }

      public void Dispose()
      {
        Dispose(true);
        GC.SuppressFinalize(this);
      }

      // Protected implementation of Dispose pattern.
      protected virtual void Dispose(bool disposing)
      {
        // This guard makes repeated Dispose calls do nothing.
        if (_disposed)
          return;

        if (disposing)
        {
          if (chartProperties.ChartDataRowView != null)
          {
            ChartDataRowView.PropertyChanged -= ChartDataRowView_PropertyChanged;
          }

          if (chartProperties != null)
          {
            chartProperties = null;
          }
        }

        _disposed = true;
      }

      ~ChartTreeNode()
      {
        // Passes false, so the managed unsubscribe is skipped during finalization.
        Dispose(false);
      }
    }
  }
}
