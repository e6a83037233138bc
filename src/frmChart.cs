/*
 * Hosts one chart control in a docking window and switches the shared property grid between the
 * chart's data properties and its template properties. CreateChart builds the control by
 * reflection from the type registered for the row's IdChart, docks it, loads its data and caches
 * both property objects. The template toggle decides which object the grid shows and enables the
 * template buttons. The context menu copies that state each time it opens.
 */
using System;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;

namespace BenchStudioGpu2015 {
    public partial class frmChart : WeifenLuo.WinFormsUI.Docking.DockContent {
        public int IdChart { get; set; }

        /// <summary>
        /// Dynamic because the concrete control type is picked at runtime, so a missing member
        /// fails only when called.
        /// </summary>
        private dynamic _ucChart;
        private ChartProperties _chartProperties;
        private TemplateProperties _chartTemplateProperties;

        public frmChart() {
            InitializeComponent();
        }

        /// <summary>
        /// The row must hold an IdChart that int.Parse accepts and that is a key of
        /// Global.chartTypeDictionary, or this throws.
        /// </summary>
        public void CreateChart(ChartProperties chartProperties) {
            IdChart = int.Parse(chartProperties.ChartDataRowView["IdChart"].ToString());
            _ucChart = Activator.CreateInstance(Global.chartTypeDictionary[IdChart].ChartType, chartProperties);
            _ucChart.ContextMenuStrip = contextMenuStrip1;
            Text = _ucChart.ChartName;

            Controls.Add(_ucChart);
            _ucChart.Dock = DockStyle.Fill;
            // Bringing the control to the front makes it dock last, so Fill takes only the space
            // left below the Top toolstrip.
            _ucChart.BringToFront();
            _ucChart.LoadData();

            // Read after LoadData, so the cached objects are the ones the loaded control exposes.
            _chartProperties = _ucChart.ChartProperties;
            _chartTemplateProperties = _ucChart.ChartTemplateProperties;
        }

        /// <summary>
        /// Also called directly with null arguments to resync the grid after a rebuild or when the
        /// window is entered.
        /// </summary>
        private void templateToolStripButton_CheckedChanged(object sender, EventArgs e) {
            Global.propertyWnd.propertyGrid1.SelectedObject = (templateToolStripButton.Checked) ? _chartTemplateProperties : _chartProperties;
            saveTemplateToolStripButton.Enabled = templateToolStripButton.Checked;
            deleteTemplateToolStripButton.Enabled = templateToolStripButton.Checked;
            copyAppearanceToolStripButton.Enabled = templateToolStripButton.Checked;
            pasteAppearanceToolStripButton.Enabled = templateToolStripButton.Checked;
        }

        private void saveTemplateToolStripButton_Click(object sender, EventArgs e) {
            _ucChart.SaveTemplate();
        }

        private void deleteTemplateToolStripButton_Click(object sender, EventArgs e) {
            if (Global.DeleteTemplate(this, _ucChart.ChartFilePrefix)) {
                RecreateChart();
                templateToolStripButton_CheckedChanged(templateToolStripButton, null);
            }
        }

        private void copyAppearanceToolStripButton_Click(object sender, EventArgs e) {
            Global.appearanceProperties = new AppearanceProperties();
            // The flag is true when the first series is not a line chart. Series[0] must exist.
            Global.appearanceProperties.Copy(_chartTemplateProperties, _ucChart.ChartControl.Series[0].ChartType != SeriesChartType.Line);
        }

        private void pasteAppearanceToolStripButton_Click(object sender, EventArgs e) {
            // Global.appearanceProperties is shared by all chart windows, so appearance copied in
            // one can be pasted into another.
            if (Global.appearanceProperties == null) {
                MessageBox.Show(this, "Clipboard is empty", "Bench Studio GPU 2015", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            Global.appearanceProperties.Paste(_chartTemplateProperties, _ucChart.ChartControl.Series[0].ChartType != SeriesChartType.Line);
        }

        private void refreshToolStripButton_Click(object sender, EventArgs e) {
            _ucChart.RefreshChart();
        }

        public void RecreateChart() {
            _chartTemplateProperties = null;
            _ucChart.Dispose();
            if (_ucChart != null) {
                _ucChart = null;
            }
            // Rebuilds from the cached chart properties, so data settings survive while the
            // template object is replaced.
            CreateChart(_chartProperties);
            // The grid may still point at the discarded template object, so it is reselected.
            templateToolStripButton_CheckedChanged(templateToolStripButton, null);
        }

        private void contextMenuStrip1_Opening(object sender, System.ComponentModel.CancelEventArgs e) {
            templateToolStripMenuItem.Text = (templateToolStripButton.Checked) ? "End Edit Template" : "Edit Template";
            copyAppearanceToolStripMenuItem.Enabled = templateToolStripButton.Checked;
            pasteAppearanceToolStripMenuItem.Enabled = templateToolStripButton.Checked;
            saveTemplateToolStripMenuItem.Enabled = templateToolStripButton.Checked;
            deleteTemplateToolStripMenuItem.Enabled = templateToolStripButton.Checked;
        }

        private void templateToolStripMenuItem_Click(object sender, EventArgs e) {
            // Setting Checked raises CheckedChanged, so the menu item follows the same path as the
            // button.
            templateToolStripButton.Checked = !templateToolStripButton.Checked;
        }

        private void frmChart_Enter(object sender, EventArgs e) {
            templateToolStripButton_CheckedChanged(templateToolStripButton, null);
        }

        private void frmChart_FormClosing(object sender, FormClosingEventArgs e) {
            // Unchecking points the grid back at the chart properties and disables the template
            // buttons.
            templateToolStripButton.Checked = false;
        }

        public void RefreshChart() {
            refreshToolStripButton_Click(refreshToolStripButton, null);
        }
    }
}
