/*
 * Shows the open project as a tree whose root node stands for the single project row and whose
 * children stand for its test rows, and lets the user add, open, rename, delete, hide, reorder and
 * print those tests. Nodes are never added or removed directly by the commands; the commands
 * change the rows, and the ListChanged handlers of the two binding sources build or drop the
 * matching nodes. Each node subscribes to its row's PropertyChanged so renames and visibility
 * changes made anywhere show up in the tree. Selecting a node pushes its properties object into
 * the shared property grid and enables the buttons that apply to that node kind.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.Xml;

namespace BenchStudioGpu2015
{
    public partial class frmSolutionExplorer : WeifenLuo.WinFormsUI.Docking.DockContent
    {
        /// <summary>
        /// The one root node. It is replaced each time the project binding source reports
        /// ItemAdded, and every test node is inserted under it, so a project row must be added
        /// before any test row.
        /// </summary>
        private ProjectTreeNode projectTreeNode = null;

        /// <summary>
        /// Root node tied to one project row. It keeps its label equal to ProjectName and offers a
        /// ProjectProperties wrapper for the property grid.
        /// </summary>
        private class ProjectTreeNode : TreeNode, IDisposable
        {
            private bool _disposed = false;

            public ProjectProperties projectProperties { get; set; }
            /// <summary>
            /// Read through dynamic in treeView1_AfterSelect, so it must keep the same name as the
            /// member on TestTreeNode.
            /// </summary>
            public object ObjectToPropertyGrid
            {
                get
                {
                    return this.projectProperties;
                }
            }

            private DataRowView _projectDataRowView = null;
            /// <summary>
            /// Subscribes before setting Text, so later changes to the row keep the label in step;
            /// the subscription is removed again in Dispose.
            /// </summary>
            public ProjectTreeNode(DataRowView projectDataRowView)
            {
                _projectDataRowView = projectDataRowView;
                _projectDataRowView.PropertyChanged += _projectDataRowView_PropertyChanged;
                this.Text = _projectDataRowView["ProjectName"].ToString();
                this.projectProperties = new ProjectProperties(_projectDataRowView);
            }

            /// <summary>
            /// Only a ProjectName change matters here; the grid is refreshed so it does not keep
            /// showing the old name.
            /// </summary>
            private void _projectDataRowView_PropertyChanged(object sender, PropertyChangedEventArgs e)
            {
                if (e.PropertyName == "ProjectName")
                {
                    this.Text = _projectDataRowView["ProjectName"].ToString();
                    Global.propertyWnd.propertyGrid1.Refresh();
                }
            }

            /// <summary>
            /// Called after an in-place label edit. Writing the row raises PropertyChanged, which
            /// sets Text again from the stored value.
            /// </summary>
            public void SetText(string text)
            {
                _projectDataRowView.BeginEdit();
                _projectDataRowView["ProjectName"] = text;
                _projectDataRowView.EndEdit();
            }

            public void Dispose()
            {
                Dispose(true);
                GC.SuppressFinalize(this);
            }

            /// <summary>
            /// Standard dispose pattern. The _disposed flag makes a second call do nothing, and
            /// only an explicit Dispose unhooks the row event, because the finalizer passes false.
            /// </summary>
            protected virtual void Dispose(bool disposing)
            {
                if (_disposed)
                    return;

                if (disposing)
                {
                    if (this.projectProperties != null)
                    {
                        this.projectProperties = null;
                    }

                    if (this._projectDataRowView != null)
                    {
                        this._projectDataRowView.PropertyChanged -= _projectDataRowView_PropertyChanged;
                        this._projectDataRowView = null;
                    }
                }

                _disposed = true;
            }
            ~ProjectTreeNode()
            {
                Dispose(false);
            }
        }

        /// <summary>
        /// Child node tied to one test row. Its label follows TestName, and its colour follows
        /// Visible: WindowText when true, GrayText when false.
        /// </summary>
        private class TestTreeNode : TreeNode, IDisposable
        {
            private bool _disposed = false;

            /// <summary>
            /// Parses the IdTest column through its string form, so a value that does not read as
            /// an integer makes Int32.Parse throw. FindTestWnd compares this value with the IdTest
            /// of open test windows.
            /// </summary>
            public int IdTestProject
            {
                get
                {
                    return Int32.Parse(_testDataRowView["IdTest"].ToString());
                }
            }


            private DataRowView _testDataRowView = null;
            public DataRowView TestDataRowView
            {
                get
                {
                    return _testDataRowView;
                }
            }

            public TestProperties testProperties { get; set; }
            public object ObjectToPropertyGrid
            {
                get
                {
                    return this.testProperties;
                }
            }

            /// <summary>
            /// Two columns are watched: TestName updates the label and Visible updates the colour.
            /// Each change also refreshes the grid, which may be showing this test.
            /// </summary>
            private void _testDataRowView_PropertyChanged(object sender, PropertyChangedEventArgs e)
            {
                if (e.PropertyName == "TestName")
                {
                    this.Text = _testDataRowView["TestName"].ToString();
                    Global.propertyWnd.propertyGrid1.Refresh();
                }
                if (e.PropertyName == "Visible")
                {
                    this.ForeColor = (bool)_testDataRowView["Visible"] ? SystemColors.WindowText : SystemColors.GrayText;
                    Global.propertyWnd.propertyGrid1.Refresh();
                }
            }
            public TestTreeNode(DataRowView dataRowView)
            {
                _testDataRowView = dataRowView;
                _testDataRowView.PropertyChanged += _testDataRowView_PropertyChanged;
                this.Text = _testDataRowView["TestName"].ToString();
                this.ForeColor = (bool)_testDataRowView["Visible"] ? SystemColors.WindowText : SystemColors.GrayText;
                this.testProperties = new TestProperties(_testDataRowView);
            }

            /// <summary>
            /// Delete marks the row as deleted in its table, and the node then drops its row
            /// subscription.
            /// </summary>
            public void RemoveNode()
            {
                _testDataRowView.Delete();
                Dispose();
            }

            /// <summary>
            /// Same round trip as the project node: the edited label goes into the row, and
            /// PropertyChanged writes it back to Text.
            /// </summary>
            public void SetText(string text)
            {
                _testDataRowView.BeginEdit();
                _testDataRowView["TestName"] = text;
                _testDataRowView.EndEdit();
            }

            public void Dispose()
            {
                Dispose(true);
                GC.SuppressFinalize(this);
            }

            /// <summary>
            /// Same pattern as ProjectTreeNode.Dispose(bool): one pass only, and the event is
            /// unhooked only when disposing is true.
            /// </summary>
            protected virtual void Dispose(bool disposing)
            {
                if (_disposed)
                    return;

                if (disposing)
                {
                    if (this.testProperties != null)
                    {
                        this.testProperties = null;
                    }

                    if (this._testDataRowView != null)
                    {
                        this._testDataRowView.PropertyChanged -= _testDataRowView_PropertyChanged;
                        this._testDataRowView = null;
                    }
                }

                _disposed = true;
            }
            ~TestTreeNode()
            {
                Dispose(false);
            }
        }

        public frmSolutionExplorer()
        {
            InitializeComponent();
            // Both the toolbar drop-down item and its copy in the project context menu get the
            // same caption, replacing the text set in the designer.
            this.addGlobalTestToolStripMenuItem.Text = String.Format("Add Tests from {0}", Global.QUANENO_LAB_NAME);
            this.addGlobalTestsToolStripMenuItem1.Text = String.Format("Add Tests from {0}", Global.QUANENO_LAB_NAME);
        }

        #region AddTestToolStripSplitButton

        /// <summary>
        /// Shared by the split button's own click and by both "local" menu items. The scene of the
        /// first project row, when positive, is passed to the picker with its name. The dialog
        /// opens only if LoadData(0) succeeds. After OK, each chosen row is added in turn and the
        /// project is saved after every successful add, so tests that were already added stay saved
        /// if a later one fails. Finally the status bar goes back to "Ready".
        /// </summary>
        private async void addLocalTestToolStripSplitButton_ButtonClick(object sender, EventArgs e)
        {
            using (frmTests frmTests = new frmTests())
            {
                frmTests.SelectorWindow = true;
                int idScene = (int)Global.projectDataSet.Project[0]["IdScene"];
                frmTests.ParamIdScene = idScene;
                if (idScene > 0)
                {
                    frmTests.SceneNameText = Global.projectDataSet.Project[0]["SceneName"].ToString();
                }
                if (frmTests.LoadData(0))
                {
                    if (frmTests.ShowDialog(this) == DialogResult.OK)
                    {
                        Global.GetForm1().SetStatusMessage(Color.DarkBlue, Color.White, Global.LOCAL_DB_WAITING);

                        foreach (DataRowView dr in frmTests.DataList)
                        {
                            if (await Global.AddLocalTestToProjectAsync(dr))
                                Global.SaveProject(false);
                        }

                        Global.GetForm1().SetStatusMessage(SystemColors.GradientInactiveCaption, SystemColors.ControlText, "Ready");
                    }
                }
            }
        }

        private async void addGlobalTestToolStripMenuItem_Click(object sender, EventArgs e)
        {
            using (frmGlobalTests frmGlobalTests = new frmGlobalTests())
            {
                bool showTestSelectorWindow;
                frmGlobalTests.SelectorWindow = true;
                int idScene = (int)Global.projectDataSet.Project[0]["IdScene"];
                // With a scene id that is non-zero and below 5000, the dialog skips its scene
                // selector and loads that scene's tests first. The dialog is then shown only if
                // that load returns true. Any other id opens the scene selector instead.
                if (idScene < 5000 && idScene != 0)
                {
                    frmGlobalTests.ShowSceneSelectorOnStart = false;
                    frmGlobalTests.ParamIdScene = idScene;
                    frmGlobalTests.SceneNameText = Global.projectDataSet.Project[0]["SceneName"].ToString();
                    showTestSelectorWindow = await frmGlobalTests.LoadTestsFromWebDB(0);
                }
                else
                {
                    frmGlobalTests.ShowSceneSelectorOnStart = true;
                    showTestSelectorWindow = true;
                }

                if (showTestSelectorWindow)
                {
                    if (frmGlobalTests.ShowDialog(this) == DialogResult.OK)
                    {
                        Global.GetForm1().SetStatusMessage(Color.Green, Color.White, Global.GLOBAL_DB_WAITING);

                        // Same loop as the local case: one awaited add per selected row, with a
                        // save after each one that succeeds.
                        foreach (DataRowView dr in frmGlobalTests.DataList)
                        {
                            if (await Global.AddGlobalTestToProjectAsync(dr))
                                Global.SaveProject(false);
                        }

                        Global.GetForm1().SetStatusMessage(SystemColors.GradientInactiveCaption, SystemColors.ControlText, "Ready");
                    }
                }
            }
        }

        private async void addFileTestToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string xmlFileName = string.Empty;
            using (OpenFileDialog openFileDialog = new OpenFileDialog())
            {
                openFileDialog.Filter = "Xml Files (.xml)|*.xml|All Files (*.*)|*.*";
                openFileDialog.FilterIndex = 1;

                if (openFileDialog.ShowDialog() != System.Windows.Forms.DialogResult.OK)
                    return;

                xmlFileName = openFileDialog.FileName;
            }

            XmlDocument xmlDocument = new XmlDocument();
            // With no resolver, Load does not fetch external resources such as DTDs that the file
            // refers to.
            xmlDocument.XmlResolver = null;
            try
            {
                xmlDocument.Load(xmlFileName);
                // The file is accepted only if an IdTest element sits directly under a Tests
                // element somewhere in the document. Parse or IO errors go to the catch, which
                // shows the message and stops.
                XmlNode node = xmlDocument.SelectSingleNode("//Tests/IdTest");
                if (node == null)
                {
                    System.Windows.Forms.MessageBox.Show(this, String.Format("The file '{0}' is corrupted or it is not the correct file", xmlFileName), "Bench Studio GPU 2015",
                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message, "Bench Studio GPU 2015",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            XmlExportImport exportImport = new XmlExportImport();
            int newIdTest = await exportImport.CreateTestFromXmlDocumentAsync(xmlDocument);
            // Only a positive id counts as success and is saved; zero or a negative value leaves
            // the project unsaved.
            if (newIdTest > 0)
            {
                Global.SaveProject(false);
            }
            exportImport = null;

        }
        #endregion

        /// <summary>
        /// Does nothing unless a test node is selected, so double-clicking the project node is
        /// ignored. An open window for the same IdTest is brought to the front; otherwise a new
        /// read-only test window is docked in the main panel.
        /// </summary>
        private void openTestToolStripButton_Click(object sender, EventArgs e)
        {
            if (this.treeView1.SelectedNode.GetType() != typeof(TestTreeNode))
                return;

            WeifenLuo.WinFormsUI.Docking.IDockContent frmWnd = FindTestWnd(((TestTreeNode)this.treeView1.SelectedNode).IdTestProject);
            if (frmWnd == null)
            {
                frmTestNoEditable frmTest = new frmTestNoEditable();
                frmTest.LoadDataFromProject(((TestTreeNode)this.treeView1.SelectedNode).TestDataRowView);
                frmTest.Show(Global.GetForm1().dockPanelMain);
            }
            else
            {
                frmWnd.DockHandler.Activate();
            }
        }

        /// <summary>
        /// The confirmation defaults to No. Only the row is deleted here;
        /// testsBindingSource_ListChanged then closes the test's window and removes its node.
        /// </summary>
        private void deleteTestToolStripButton_Click(System.Object sender, System.EventArgs e)
        {
            if (MessageBox.Show(this, String.Format("Are you sure you want to remove test '{0}' ?", this.treeView1.SelectedNode.Text), "Bench Studio GPU 2015",
                MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) != System.Windows.Forms.DialogResult.Yes)
                return;

            this.treeView1.SuspendLayout();
            ((TestTreeNode)this.treeView1.SelectedNode).TestDataRowView.Delete();
            this.treeView1.ResumeLayout();
        }

        private void renameToolStripButton_Click(System.Object sender, System.EventArgs e)
        {
            // Works because LabelEdit is on for the tree; the typed text arrives in
            // treeView1_AfterLabelEdit.
            this.treeView1.SelectedNode.BeginEdit();
        }

        private void treeView1_AfterLabelEdit(System.Object sender, System.Windows.Forms.NodeLabelEditEventArgs e)
        {
            // Label is null when the edit is cancelled or the text is unchanged. The dynamic call
            // reaches SetText on either node class, so the new name is stored in the row.
            if (e.Label != null)
                ((dynamic)e.Node).SetText(e.Label);
            else
                e.CancelEdit = true;

        }

        /// <summary>
        /// Used by the toolbar button and both context menus. The grid content is already set on
        /// selection, so this only brings the property window forward.
        /// </summary>
        private void propertiesToolStripMenuItem_Click(System.Object sender, System.EventArgs e)
        {
            Global.GetForm1().ActivatePropertyWnd();
        }

        private void printResultsToolStripMenuItem_Click(System.Object sender, System.EventArgs e)
        {
            // The report reads its data from the source named "DataSet1", which is fed here by the
            // tests binding source.
            Microsoft.Reporting.WinForms.ReportDataSource reportDataSource = new Microsoft.Reporting.WinForms.ReportDataSource("DataSet1", this.testsBindingSource);

            frmReportViewer frmReportViewer;
            // An existing report viewer is reused and activated; otherwise one is created. In both
            // cases the report is rebuilt from the current test rows.
            WeifenLuo.WinFormsUI.Docking.IDockContent frmWnd = Global.GetForm1().FindDocumentByType(typeof(frmReportViewer));
            if (frmWnd == null)
            {
                frmReportViewer = new frmReportViewer();
                frmReportViewer.Show(Global.GetForm1().dockPanelMain);
            }
            else
            {
                frmReportViewer = frmWnd.DockHandler.Form as frmReportViewer;
                frmWnd.DockHandler.Activate();
            }
            frmReportViewer.CreateReport("Test Results", "testResults.rdlc", reportDataSource, null);
        }

        /// <summary>
        /// Direction +1 moves the selected test one place later in the list.
        /// </summary>
        private void moveDownToolStripButton_Click(System.Object sender, System.EventArgs e)
        {
            moveTest(1);
        }

        /// <summary>
        /// Direction -1 moves it one place earlier.
        /// </summary>
        private void moveUpToolStripButton_Click(System.Object sender, System.EventArgs e)
        {
            moveTest(-1);
        }

    #region Data bindings

        /// <summary>
        /// Every change updates the toolbar state, but only ItemAdded builds a new root node, from
        /// the row at e.NewIndex in the underlying DataView.
        /// </summary>
        private void projectBindingSource_ListChanged(System.Object sender, System.ComponentModel.ListChangedEventArgs e)
        {
            if (e.ListChangedType == ListChangedType.ItemAdded)
            {
                this.treeView1.SuspendLayout();
                Global.propertyWnd.propertyGrid1.SelectedObject = null;
                this.projectTreeNode = new ProjectTreeNode(((DataView)this.projectBindingSource.List)[e.NewIndex]);
                this.projectTreeNode.ContextMenuStrip = this.projectContextMenuStrip;
                this.projectTreeNode.ImageIndex = 0;
                this.projectTreeNode.SelectedImageIndex = 0;
                this.projectTreeNode.NodeFont = new Font(this.treeView1.Font, FontStyle.Bold);
                this.treeView1.Nodes.Add(this.projectTreeNode);

                // Setting the same text again after the node is in the tree makes the control
                // measure the label with the bold NodeFont, so the label is not clipped.
                this.projectTreeNode.Text = this.projectTreeNode.Text;
                // The node just added is the last root, so it becomes the selection and fills the
                // property grid.
                this.treeView1.SelectedNode = this.treeView1.Nodes[this.treeView1.Nodes.Count - 1];
                this.treeView1.ResumeLayout();
            }

            this.addTestToolStripSplitButton.Enabled = this.projectBindingSource.Count > 0;
            this.renameToolStripButton.Enabled = this.projectBindingSource.Count > 0;

            // ParentForm can be null while the panel is not yet docked. The toolbar update is
            // skipped in that case. A floated panel's parent is its float window, so the main
            // window is found through the dock panel.
            if (this.ParentForm != null)
            {
                ((Form1)this.DockPanel.FindForm()).SetToolbarButtons(this.projectBindingSource.Count > 0);
            }
        }

        /// <summary>
        /// Keeps the root's children in step with the test rows. An added row becomes a node at the
        /// same index, so tree order follows view order. A deleted row closes its open test window
        /// first and then removes the node at that index.
        /// </summary>
        private void testsBindingSource_ListChanged(System.Object sender, System.ComponentModel.ListChangedEventArgs e)
        {
            if (e.ListChangedType == ListChangedType.ItemAdded)
            {
                this.treeView1.SuspendLayout();
                TestTreeNode nodex = new TestTreeNode(((DataView)this.testsBindingSource.List)[e.NewIndex]);
                nodex.ContextMenuStrip = this.testContextMenuStrip;
                nodex.ImageIndex = 1;
                nodex.SelectedImageIndex = 1;
                this.projectTreeNode.Nodes.Insert(e.NewIndex, nodex);
                this.projectTreeNode.Expand();
                this.treeView1.ResumeLayout();
            }
            else if (e.ListChangedType == ListChangedType.ItemDeleted)
            {
                WeifenLuo.WinFormsUI.Docking.IDockContent frmWnd = FindTestWnd(((TestTreeNode)this.projectTreeNode.Nodes[e.NewIndex]).IdTestProject);
                if (frmWnd != null)
                {
                    frmWnd.DockHandler.Close();
                }
                this.projectTreeNode.Nodes.RemoveAt(e.NewIndex);
            }
        }
    #endregion

    #region Tree view
        /// <summary>
        /// Both node classes expose ObjectToPropertyGrid, so the dynamic read works for whichever
        /// kind is selected. Open, delete and the two move buttons apply only to tests; rename is
        /// enabled by the project handler.
        /// </summary>
        private void treeView1_AfterSelect(System.Object sender, System.Windows.Forms.TreeViewEventArgs e)
        {            
            Global.propertyWnd.propertyGrid1.SelectedObject = ((dynamic)e.Node).ObjectToPropertyGrid;

            this.openTestToolStripButton.Enabled = e.Node.GetType() == typeof(TestTreeNode);
            this.deleteTestToolStripButton.Enabled = e.Node.GetType() == typeof(TestTreeNode);
            this.moveDownToolStripButton.Enabled = e.Node.GetType() == typeof(TestTreeNode);
            this.moveUpToolStripButton.Enabled = e.Node.GetType() == typeof(TestTreeNode);
        }

        /// <summary>
        /// Selecting on every mouse button, right included, means the context-menu commands act on
        /// the node that was clicked.
        /// </summary>
        private void treeView1_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            this.treeView1.SelectedNode = e.Node;
        }

        private void treeView1_NodeMouseDoubleClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            this.openTestToolStripButton_Click(this.treeView1, null);
        }

        /// <summary>
        /// Getting focus back sends the current selection to the shared grid and restores the
        /// button states. An empty tree is skipped.
        /// </summary>
        private void treeView1_Enter(object sender, EventArgs e)
        {
            if (this.treeView1.SelectedNode == null)
                return;

            System.Windows.Forms.TreeViewEventArgs e0 = new System.Windows.Forms.TreeViewEventArgs(this.treeView1.SelectedNode);
            treeView1_AfterSelect(this.treeView1, e0);
        }

        /// <summary>
        /// Passing focus to the tree sets off treeView1_Enter.
        /// </summary>
        private void frmSolutionExplorer_Enter(object sender, EventArgs e)
        {
            this.treeView1.Focus();
        }

        /// <summary>
        /// This menu is attached only to test nodes, and the right click has already selected one,
        /// so the cast holds. The caption shows the action the next click will take.
        /// </summary>
        private void testContextMenuStrip_Opening(object sender, CancelEventArgs e)
        {
            DataRowView dataRowView = ((TestTreeNode)this.treeView1.SelectedNode).TestDataRowView;
            if ((bool)dataRowView["Visible"])
                this.visibleToolStripMenuItem.Text = "Exclude From Project";
            else
                this.visibleToolStripMenuItem.Text = "Include In Project";
        }

        /// <summary>
        /// Flips Visible on the row. The node's PropertyChanged handler recolours it, and the grid
        /// is refreshed to show the new value.
        /// </summary>
        private void visibleToolStripMenuItem_Click(object sender, EventArgs e)
        {
            DataRowView dataRowView = ((TestTreeNode)this.treeView1.SelectedNode).TestDataRowView;

            if ((bool)dataRowView["Visible"])
            {
                dataRowView.BeginEdit();
                dataRowView["Visible"] = false;
                dataRowView.EndEdit();
            }
            else
            {
                dataRowView.BeginEdit();
                dataRowView["Visible"] = true;
                dataRowView.EndEdit();
            }

            Global.propertyWnd.propertyGrid1.Refresh();
        }
    #endregion

    #region Util

        /// <summary>
        /// Removes every node from the tree; the data set rows are not changed.
        /// </summary>
        public void ClearSolution()
        {
            this.treeView1.Nodes.Clear();
        }

        /// <summary>
        /// Walks all dock contents looking for a window of exactly type frmTestNoEditable whose
        /// IdTest matches, and returns null if there is none.
        /// </summary>
        private WeifenLuo.WinFormsUI.Docking.IDockContent FindTestWnd(int idTestProject)
        {
            WeifenLuo.WinFormsUI.Docking.DockPanel dockPanel = Global.GetForm1().dockPanelMain;
            foreach (WeifenLuo.WinFormsUI.Docking.IDockContent content in dockPanel.Contents)
            {
                if (content.DockHandler.Form.GetType() == typeof(frmTestNoEditable) && ((frmTestNoEditable)content.DockHandler.Form).IdTest == idTestProject)
                    return content;
            }
            return null;
        }

        /// <summary>
        /// Moves the test by copying its row, removing the original and inserting the copy next to
        /// the neighbour. For example, with tests A B C D E and C selected, moving down removes C
        /// to give A B D E; IndexOf(D) is 2, so the copy goes in at 3, giving A B D C E. The first
        /// and last test cannot move up or down, respectively.
        /// </summary>
        private void moveTest(int direction)
        {
            int testIndex = this.treeView1.SelectedNode.Index;
            if (direction > 0 && testIndex == this.projectTreeNode.Nodes.Count - 1)
                return;
            if (direction < 0 && testIndex == 0)
                return;

            // Global.DataTestMoving is raised for the whole remove and insert and lowered before
            // saving.
            Global.DataTestMoving = true;
            DataRow dataRow = Global.projectDataSet.Tests.NewRow();
            // The rows are taken from the tree nodes and not by testIndex, because Tests.Rows can
            // still hold a deleted row that the tree does not show.
            DataRow testRow = ((TestTreeNode)this.treeView1.SelectedNode).TestDataRowView.Row;
            DataRow neighbourRow = ((TestTreeNode)this.projectTreeNode.Nodes[testIndex + direction]).TestDataRowView.Row;
            dataRow.ItemArray = testRow.ItemArray;
            // The removal is reported to testsBindingSource_ListChanged as a deletion, which drops
            // the old node.
            Global.projectDataSet.Tests.Rows.Remove(testRow);
            // Inserting the row after the neighbour (down) or before it (up) raises ItemAdded,
            // which builds a fresh TestTreeNode at testIndex + direction. The old node object is
            // therefore not reused.
            Global.projectDataSet.Tests.Rows.InsertAt(dataRow, Global.projectDataSet.Tests.Rows.IndexOf(neighbourRow) + (direction > 0 ? 1 : 0));

            // Selects the rebuilt node at its new place; the project is then saved with the new
            // order.
            this.treeView1.SelectedNode = this.projectTreeNode.Nodes[testIndex + direction];
            Global.DataTestMoving = false;

            Global.SaveProject(false);
        }
    #endregion
    }
}
