/*
 * Shared base for the chart controls: it owns the designer-built chart with one area, three
 * legends and a title, and the ChartProperties whose sorting event triggers RefreshChart. LoadData
 * reads the sorting from the chart row, applies the saved template for ChartFilePrefix, lets the
 * subclass Plot its series, then writes the project's three title texts; RefreshChart calls
 * ClearData first. Static helpers give subclasses the visible tests and ratios that yield 0 on a
 * zero divisor.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;

namespace BenchStudioGpu2015
{
    /// <summary>
    /// What every chart control shares, as frmChart and ExportCharts call it: the chart with its
    /// area, legends and title, the template and the project titles, and the redraw when the
    /// chart's sorting changes. LoadData finishes before it returns.
    /// </summary>
    public abstract class ucChartBase : UserControl
    {
        TemplateProperties _chartTemplateProperties;
        ChartProperties _chartProperties;

        public abstract String ChartName { get; }
        public abstract String ChartFilePrefix { get; }
        public Chart ChartControl { get { return this.chart1; } }
        /// <summary>
        /// Created by the subclass on first read and then cached in the field.
        /// </summary>
        public TemplateProperties ChartTemplateProperties { get { return _chartTemplateProperties ?? (_chartTemplateProperties = CreateTemplateProperties()); } }
        public ChartProperties ChartProperties { get { return _chartProperties; } }

        protected ucChartBase(ChartProperties chartProperties, String axisXTitle, String axisYTitle)
        {
            InitializeComponent();
            this.chart1.ChartAreas[0].AxisX.Title = axisXTitle;
            this.chart1.ChartAreas[0].AxisY.Title = axisYTitle;
            _chartProperties = chartProperties;
            // The handler keeps this control reachable from ChartProperties until Dispose removes
            // it.
            _chartProperties.ChartSortingChanged += new EventHandler(_chartProperties_ChartSortingChanged);
        }

        protected abstract TemplateProperties CreateTemplateProperties();

        /// <summary>Adds the chart's data for the visible tests in the order the sorting asks.</summary>
        protected abstract void Plot(ChartSorting chartSorting);

        /// <summary>Removes the data LoadData added.</summary>
        protected abstract void ClearData();

        /// <summary>
        /// Passed to Global.SaveTemplate; false unless a subclass overrides it.
        /// </summary>
        protected virtual Boolean SaveSeriesInTemplate { get { return false; } }

        private void _chartProperties_ChartSortingChanged(object sender, EventArgs e)
        {
            this.RefreshChart();
        }

        public void LoadData()
        {
            ChartSorting chartSorting = (ChartSorting)(Int32)this._chartProperties.ChartDataRowView["Sorting"];
            Global.LoadTemplate(this.chart1, ChartFilePrefix);

            Plot(chartSorting);

            // Needs at least one Project row; Legend2 and Legend3 each carry one custom item whose
            // cell named textCell holds the second and third title.
            this.chart1.Titles["Title1"].Text = Global.projectDataSet.Project[0]["Title1Text"].ToString();
            this.chart1.Legends["Legend2"].CustomItems[0].Cells["textCell"].Text = Global.projectDataSet.Project[0]["Title2Text"].ToString();
            this.chart1.Legends["Legend3"].CustomItems[0].Cells["textCell"].Text = Global.projectDataSet.Project[0]["Title3Text"].ToString();
        }

        public void RefreshChart()
        {
            // Clearing first keeps the old series from staying beside the new ones.
            ClearData();
            this.LoadData();
        }

        public void SaveTemplate()
        {
            Global.SaveTemplate(this, chart1, ChartFilePrefix, SaveSeriesInTemplate);
        }

        /// <summary>The project's tests that are not excluded, in table order.</summary>
        protected static ProjectsDataSet.TestsRow[] VisibleTests()
        {
            // The row-state tests come first because reading Visible on a deleted row throws; &&
            // stops before reaching it.
            return Global.projectDataSet.Tests
                .Where(t => t.RowState != DataRowState.Deleted && t.RowState != DataRowState.Detached && t.Visible)
                .ToArray();
        }

        protected static Double Ratio(Double dividend, Double divisor)
        {
            // For example, Ratio(6, 3) is 2, while Ratio(6, 0) is 0 rather than infinity.
            return divisor == 0 ? 0.0 : dividend / divisor;
        }

        /// <summary>1000 / (Average + Variability + Stuttering), 0 when the sum is 0.</summary>
        protected static Double ComparableFrameRate(ProjectsDataSet.TestsRow test)
        {
            // For example, Average 10, Variability 3 and Stuttering 7 sum to 20, giving 50.
            return Ratio(1000.0, test.Average + test.Variability + test.Stuttering);
        }

        /// <summary>The comparable frame rate where the Options ask for it, else AverageFps.</summary>
        protected static Double Fps(ProjectsDataSet.TestsRow test, Boolean fromComparable)
        {
            return fromComparable ? ComparableFrameRate(test) : test.AverageFps;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
            _chartProperties.ChartSortingChanged -= new EventHandler(_chartProperties_ChartSortingChanged);
        }

        #region Component Designer generated code

        private System.ComponentModel.IContainer components = null;
        protected Chart chart1;

        private void InitializeComponent()
        {
            ChartArea chartArea1 = new ChartArea();
            Legend legend1 = new Legend();
            Legend legend2 = new Legend();
            LegendItem legendItem1 = new LegendItem();
            LegendCell legendCell1 = new LegendCell();
            Legend legend3 = new Legend();
            LegendItem legendItem2 = new LegendItem();
            LegendCell legendCell2 = new LegendCell();
            Title title1 = new Title();
            this.chart1 = new Chart();
            ((System.ComponentModel.ISupportInitialize)(this.chart1)).BeginInit();
            this.SuspendLayout();
            // 
            // chart1
            // 
            chartArea1.AxisX.MajorGrid.LineColor = System.Drawing.Color.WhiteSmoke;
            chartArea1.AxisY.MajorGrid.LineColor = System.Drawing.Color.WhiteSmoke;
            chartArea1.Name = "ChartArea1";
            this.chart1.ChartAreas.Add(chartArea1);
            this.chart1.Dock = System.Windows.Forms.DockStyle.Fill;
            legend1.Alignment = System.Drawing.StringAlignment.Far;
            legend1.BorderColor = System.Drawing.Color.Gainsboro;
            legend1.DockedToChartArea = "ChartArea1";
            legend1.Name = "Legend1";
            legend2.Alignment = System.Drawing.StringAlignment.Center;
            legendCell1.Name = "textCell";
            legendItem1.Cells.Add(legendCell1);
            legend2.CustomItems.Add(legendItem1);
            legend2.DockedToChartArea = "ChartArea1";
            legend2.Docking = Docking.Top;
            legend2.Enabled = false;
            legend2.IsDockedInsideChartArea = false;
            legend2.MaximumAutoSize = 100F;
            legend2.Name = "Legend2";
            legend2.TextWrapThreshold = 0;
            legend3.Alignment = System.Drawing.StringAlignment.Far;
            legendCell2.Name = "textCell";
            legendItem2.Cells.Add(legendCell2);
            legend3.CustomItems.Add(legendItem2);
            legend3.DockedToChartArea = "ChartArea1";
            legend3.Docking = Docking.Left;
            legend3.Enabled = false;
            legend3.MaximumAutoSize = 100F;
            legend3.Name = "Legend3";
            legend3.TextWrapThreshold = 0;
            this.chart1.Legends.Add(legend1);
            this.chart1.Legends.Add(legend2);
            this.chart1.Legends.Add(legend3);
            this.chart1.Location = new System.Drawing.Point(0, 0);
            this.chart1.Name = "chart1";
            this.chart1.Size = new System.Drawing.Size(777, 361);
            this.chart1.TabIndex = 0;
            this.chart1.Text = "chart1";
            title1.DockedToChartArea = "ChartArea1";
            title1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            title1.IsDockedInsideChartArea = false;
            title1.Name = "Title1";
            this.chart1.Titles.Add(title1);
            // 
            // ucChartBase
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.Controls.Add(this.chart1);
            this.Name = "ucChartBase";
            this.Size = new System.Drawing.Size(777, 361);
            ((System.ComponentModel.ISupportInitialize)(this.chart1)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
