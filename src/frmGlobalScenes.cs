/*
 * Shows the public test scenes from the web database in a read-only grid, either as a docked
 * document or, once SelectorWindow is set, as a picker whose Select button or a grid double-click
 * closes with OK. LoadScenesFromWebDB replaces the rows, restores the current row by IdScene and
 * enables Select only when rows exist; callers then read the choice through Data.
 */
using System;
using System.Data;
using System.Drawing;
using System.Threading.Tasks;
using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;
using BenchStudioGpu2015.cz.quaneno.database;

namespace BenchStudioGpu2015
{
    public partial class frmGlobalScenes : DockContent
    {
        /// <summary>
        /// The picked scene; null when the list is empty.
        /// </summary>
        public DataRowView Data
        {
            get { return (DataRowView)testScenesBindingSource.Current; }
        }

        public bool SelectorWindow
        {
            set
            {
                StartPosition = FormStartPosition.CenterParent;

                // Removing first keeps a single handler if the setter runs more than once.
                testScenesDataGridView.DoubleClick -= okButton_Click;
                testScenesDataGridView.DoubleClick += okButton_Click;

                Text = "Public Test Scene Selector";
                // Only the panel depends on value; the other changes apply even when it is false.
                selectorPanel.Visible = value;
                testScenesDataGridView.BackgroundColor = SystemColors.Window;

                Size = new Size(950, 500);
            }
        }

        public frmGlobalScenes()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Loads the public scenes and selects idScene when it is among them. Returns false after
        /// showing the error when the service cannot be reached.
        /// </summary>
        public async Task<bool> LoadScenesFromWebDB(int idScene)
        {
            Global.GetForm1()?.SetStatusMessage(Color.DarkGreen, Color.White, Global.GLOBAL_DB_WAITING);

            try
            {
                using (DatabaseService databaseService = new DatabaseService())
                {
                    // Task.FromResult wraps an already finished result, so the load runs
                    // synchronously on the UI thread and replaces the designer's data set binding.
                    testScenesBindingSource.DataSource = await Task.FromResult(databaseService.LoadSceneFromDB());
                }

                int position = testScenesBindingSource.Find("IdScene", idScene);
                // Find gives -1 when no row has the id, e.g. 0 from an empty list, so the first
                // row is taken.
                testScenesBindingSource.Position = position > -1 ? position : 0;

                return true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(this, ex.Message, Global.APP_NAME, MessageBoxButtons.OK, MessageBoxIcon.Error);

                return false;
            }
            finally
            {
                // Runs on success and failure, so Select stays off after a failed or empty load.
                okButton.Enabled = testScenesBindingSource.Count > 0;
                Global.GetForm1()?.SetStatusMessage(SystemColors.GradientInactiveCaption, SystemColors.ControlText, "Ready");
            }
        }

        private async void refreshToolStripButton_Click(object sender, EventArgs e)
        {
            // Data is null on an empty list, so 0 is used instead.
            int idScene = testScenesBindingSource.Count > 0 ? (int)Data["IdScene"] : 0;

            await LoadScenesFromWebDB(idScene);
        }

        private void okButton_Click(object sender, EventArgs e)
        {
            // Double-clicks also arrive here, so an empty list cannot close with OK.
            if (okButton.Enabled)
            {
                DialogResult = DialogResult.OK;
            }
        }
    }
}
