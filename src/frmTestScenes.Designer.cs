using System.Drawing;
using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;

namespace BenchStudioGpu2015
{
    partial class frmTestScenes : DockContent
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
            testScenesBindingSource = new BindingSource(this.components);
            testScenesTableAdapter = new BenchStudioGpu2015.BenchStudioGpu2015DataSetTableAdapters.TestScenesTableAdapter();
            testScenesBindingNavigator = new BindingNavigator(this.components);
            bindingNavigatorPositionItem = new ToolStripTextBox();
            bindingNavigatorCountItem = new ToolStripLabel();
            bindingNavigatorSeparator = new ToolStripSeparator();
            newToolStripButton = new ToolStripButton();
            deleteToolStripButton = new ToolStripButton();
            saveToolStripButton = new ToolStripButton();
            sendProposalToolStripButton = new ToolStripButton();
            toolStripSeparator1 = new ToolStripSeparator();
            refreshToolStripButton = new ToolStripButton();
            toolStripLabel1 = new ToolStripLabel();
            toolStripLabel2 = new ToolStripLabel();
            searchSceneNameToolStripTextBox = new ToolStripTextBox();
            searchToolStripButton = new ToolStripButton();
            testScenesDataGridView = new DataGridView();
            idSceneColumn = new DataGridViewTextBoxColumn();
            sceneNameColumn = new DataGridViewTextBoxColumn();
            sceneNoteColumn = new DataGridViewTextBoxColumn();
            sceneMainSettingsColumn = new DataGridViewTextBoxColumn();
            sceneResolutionColumn = new DataGridViewTextBoxColumn();
            sceneAAColumn = new DataGridViewTextBoxColumn();
            sceneAFColumn = new DataGridViewTextBoxColumn();
            sceneOtherSettingsColumn = new DataGridViewTextBoxColumn();
            sceneAPIColumn = new DataGridViewTextBoxColumn();
            limitLabel = new Label();
            selectorPanel = new Panel();
            okButton = new Button();
            cancelButton = new Button();
            ((System.ComponentModel.ISupportInitialize)(benchStudioGpu2015DataSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(testScenesBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(testScenesBindingNavigator)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(testScenesDataGridView)).BeginInit();
            testScenesBindingNavigator.SuspendLayout();
            selectorPanel.SuspendLayout();
            SuspendLayout();
            // 
            // benchStudioGpu2015DataSet
            // 
            benchStudioGpu2015DataSet.DataSetName = "BenchStudioGpu2015DataSet";
            benchStudioGpu2015DataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // testScenesBindingSource
            // 
            testScenesBindingSource.DataMember = "TestScenes";
            testScenesBindingSource.DataSource = benchStudioGpu2015DataSet;
            // 
            // testScenesTableAdapter
            // 
            testScenesTableAdapter.ClearBeforeFill = true;
            // 
            // testScenesBindingNavigator
            // 
            testScenesBindingNavigator.AddNewItem = null;
            testScenesBindingNavigator.DeleteItem = null;
            testScenesBindingNavigator.BackColor = SystemColors.GradientInactiveCaption;
            testScenesBindingNavigator.BindingSource = testScenesBindingSource;
            testScenesBindingNavigator.CountItem = bindingNavigatorCountItem;
            testScenesBindingNavigator.PositionItem = bindingNavigatorPositionItem;
            testScenesBindingNavigator.GripStyle = ToolStripGripStyle.Hidden;
            testScenesBindingNavigator.Items.AddRange(new ToolStripItem[] { bindingNavigatorPositionItem, bindingNavigatorCountItem, bindingNavigatorSeparator, newToolStripButton, deleteToolStripButton, saveToolStripButton, sendProposalToolStripButton, toolStripSeparator1, refreshToolStripButton, toolStripLabel1, toolStripLabel2, searchSceneNameToolStripTextBox, searchToolStripButton });
            testScenesBindingNavigator.Name = "testScenesBindingNavigator";
            testScenesBindingNavigator.TabIndex = 4;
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
            // deleteToolStripButton
            // 
            deleteToolStripButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
            deleteToolStripButton.Enabled = false;
            deleteToolStripButton.Image = Properties.Resources.action_Cancel_16xLG;
            deleteToolStripButton.Name = "deleteToolStripButton";
            deleteToolStripButton.ToolTipText = "Delete";
            deleteToolStripButton.Click += new System.EventHandler(deleteToolStripButton_Click);
            // 
            // saveToolStripButton
            // 
            saveToolStripButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
            saveToolStripButton.Image = Properties.Resources.testsBindingNavigatorSaveItem_Image;
            saveToolStripButton.Name = "saveToolStripButton";
            saveToolStripButton.ToolTipText = "Save";
            saveToolStripButton.Click += new System.EventHandler(saveToolStripButton_Click);
            // 
            // sendProposalToolStripButton
            // 
            sendProposalToolStripButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
            sendProposalToolStripButton.Enabled = false;
            sendProposalToolStripButton.Image = Properties.Resources.FileUpload_6026;
            sendProposalToolStripButton.Name = "sendProposalToolStripButton";
            sendProposalToolStripButton.ToolTipText = "Send the scene as a proposal to the public scenes";
            sendProposalToolStripButton.Click += new System.EventHandler(sendProposalToolStripButton_Click);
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
            toolStripLabel2.Text = "Scene name like";
            // 
            // searchSceneNameToolStripTextBox
            // 
            searchSceneNameToolStripTextBox.Margin = new Padding(5, 0, 1, 0);
            searchSceneNameToolStripTextBox.MaxLength = 50;
            searchSceneNameToolStripTextBox.Name = "searchSceneNameToolStripTextBox";
            searchSceneNameToolStripTextBox.Size = new Size(150, 25);
            searchSceneNameToolStripTextBox.TextBox.MinimumSize = new Size(150, 0);
            searchSceneNameToolStripTextBox.ToolTipText = "Type words to search for";
            searchSceneNameToolStripTextBox.KeyPress += new KeyPressEventHandler(searchSceneNameToolStripTextBox_KeyPress);
            // 
            // searchToolStripButton
            // 
            searchToolStripButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
            searchToolStripButton.Image = Properties.Resources.magnifier_16xMD;
            searchToolStripButton.Name = "searchToolStripButton";
            searchToolStripButton.ToolTipText = "Search";
            searchToolStripButton.Click += new System.EventHandler(refreshToolStripButton_Click);
            // 
            // testScenesDataGridView
            // 
            testScenesDataGridView.AllowUserToAddRows = false;
            testScenesDataGridView.AllowUserToDeleteRows = false;
            testScenesDataGridView.AutoGenerateColumns = false;
            testScenesDataGridView.BackgroundColor = SystemColors.Control;
            testScenesDataGridView.BorderStyle = BorderStyle.None;
            testScenesDataGridView.ColumnHeadersHeight = 30;
            testScenesDataGridView.Columns.AddRange(new DataGridViewColumn[] { idSceneColumn, sceneNameColumn, sceneNoteColumn, sceneMainSettingsColumn, sceneResolutionColumn, sceneAAColumn, sceneAFColumn, sceneOtherSettingsColumn, sceneAPIColumn });
            testScenesDataGridView.DataSource = testScenesBindingSource;
            testScenesDataGridView.Dock = DockStyle.Fill;
            testScenesDataGridView.GridColor = SystemColors.InactiveCaption;
            testScenesDataGridView.Name = "testScenesDataGridView";
            testScenesDataGridView.RowHeadersWidth = 25;
            testScenesDataGridView.TabIndex = 5;
            testScenesDataGridView.CellBeginEdit += new DataGridViewCellCancelEventHandler(testScenesDataGridView_CellBeginEdit);
            // 
            // idSceneColumn
            // 
            idSceneColumn.DataPropertyName = "IdScene";
            idSceneColumn.HeaderText = "Id";
            idSceneColumn.Name = "idSceneColumn";
            idSceneColumn.ReadOnly = true;
            idSceneColumn.Width = 45;
            // 
            // sceneNameColumn
            // 
            sceneNameColumn.DataPropertyName = "SceneName";
            sceneNameColumn.HeaderText = "Scene name";
            sceneNameColumn.MaxInputLength = 50;
            sceneNameColumn.Name = "sceneNameColumn";
            sceneNameColumn.Width = 150;
            // 
            // sceneNoteColumn
            // 
            sceneNoteColumn.DataPropertyName = "SceneNote";
            sceneNoteColumn.HeaderText = "Note";
            sceneNoteColumn.MaxInputLength = 255;
            sceneNoteColumn.Name = "sceneNoteColumn";
            sceneNoteColumn.Width = 150;
            // 
            // sceneMainSettingsColumn
            // 
            sceneMainSettingsColumn.DataPropertyName = "SceneMainSettings";
            sceneMainSettingsColumn.HeaderText = "Main settings";
            sceneMainSettingsColumn.MaxInputLength = 50;
            sceneMainSettingsColumn.Name = "sceneMainSettingsColumn";
            // 
            // sceneResolutionColumn
            // 
            sceneResolutionColumn.DataPropertyName = "SceneResolution";
            sceneResolutionColumn.HeaderText = "Resolution";
            sceneResolutionColumn.MaxInputLength = 12;
            sceneResolutionColumn.Name = "sceneResolutionColumn";
            sceneResolutionColumn.Width = 80;
            // 
            // sceneAAColumn
            // 
            sceneAAColumn.DataPropertyName = "SceneAA";
            sceneAAColumn.HeaderText = "AA";
            sceneAAColumn.MaxInputLength = 20;
            sceneAAColumn.Name = "sceneAAColumn";
            sceneAAColumn.Width = 70;
            // 
            // sceneAFColumn
            // 
            sceneAFColumn.DataPropertyName = "SceneAF";
            sceneAFColumn.HeaderText = "AF";
            sceneAFColumn.MaxInputLength = 20;
            sceneAFColumn.Name = "sceneAFColumn";
            sceneAFColumn.Width = 70;
            // 
            // sceneOtherSettingsColumn
            // 
            sceneOtherSettingsColumn.DataPropertyName = "SceneOtherSettings";
            sceneOtherSettingsColumn.HeaderText = "Other settings";
            sceneOtherSettingsColumn.Name = "sceneOtherSettingsColumn";
            sceneOtherSettingsColumn.Width = 150;
            // 
            // sceneAPIColumn
            // 
            sceneAPIColumn.DataPropertyName = "SceneAPI";
            sceneAPIColumn.HeaderText = "API";
            sceneAPIColumn.MaxInputLength = 20;
            sceneAPIColumn.Name = "sceneAPIColumn";
            sceneAPIColumn.Width = 70;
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
            // frmTestScenes
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(900, 500);
            Controls.Add(testScenesDataGridView);
            Controls.Add(selectorPanel);
            Controls.Add(limitLabel);
            Controls.Add(testScenesBindingNavigator);
            Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            Name = "frmTestScenes";
            ShowHint = DockState.Document;
            Text = "Local Test Scenes";
            ((System.ComponentModel.ISupportInitialize)(benchStudioGpu2015DataSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(testScenesBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(testScenesBindingNavigator)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(testScenesDataGridView)).EndInit();
            testScenesBindingNavigator.ResumeLayout(false);
            testScenesBindingNavigator.PerformLayout();
            selectorPanel.ResumeLayout(false);
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion

        private BenchStudioGpu2015DataSet benchStudioGpu2015DataSet;
        private BindingSource testScenesBindingSource;
        private BenchStudioGpu2015DataSetTableAdapters.TestScenesTableAdapter testScenesTableAdapter;
        private BindingNavigator testScenesBindingNavigator;
        private ToolStripTextBox bindingNavigatorPositionItem;
        private ToolStripLabel bindingNavigatorCountItem;
        private ToolStripSeparator bindingNavigatorSeparator;
        private ToolStripButton newToolStripButton;
        private ToolStripButton deleteToolStripButton;
        private ToolStripButton saveToolStripButton;
        private ToolStripButton sendProposalToolStripButton;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripButton refreshToolStripButton;
        private ToolStripLabel toolStripLabel1;
        private ToolStripLabel toolStripLabel2;
        private ToolStripTextBox searchSceneNameToolStripTextBox;
        private ToolStripButton searchToolStripButton;
        private DataGridView testScenesDataGridView;
        private DataGridViewTextBoxColumn idSceneColumn;
        private DataGridViewTextBoxColumn sceneNameColumn;
        private DataGridViewTextBoxColumn sceneNoteColumn;
        private DataGridViewTextBoxColumn sceneMainSettingsColumn;
        private DataGridViewTextBoxColumn sceneResolutionColumn;
        private DataGridViewTextBoxColumn sceneAAColumn;
        private DataGridViewTextBoxColumn sceneAFColumn;
        private DataGridViewTextBoxColumn sceneOtherSettingsColumn;
        private DataGridViewTextBoxColumn sceneAPIColumn;
        private Label limitLabel;
        private Panel selectorPanel;
        private Button okButton;
        private Button cancelButton;
    }
}
