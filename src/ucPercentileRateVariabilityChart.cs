/*
 * Plots, for each visible test, how frame rate varies across percentiles of its frames: the frame
 * times are sorted, sampled at percentiles 1 through 99 and converted to frames per second.
 * LoadData applies the saved template and orders the Tests rows by AverageFps according to the
 * chart's sorting setting. It then imports each test's data file asynchronously, passes each
 * successful import to AddSerie, and fills in the project titles. A sorting change from the shared
 * ChartProperties clears and reloads the series. SaveTemplate stores the styling under this
 * chart's file prefix.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using System.Drawing;

namespace BenchStudioGpu2015
{
    public class ucPercentileRateVariabilityChart : UserControl
    {
        #region Constants

        public const String CHART_FILE_PREFIX = "PrecentileRateChart";
        public const Int32 ID_CHART = 7;

        #endregion
        #region Data members

        LocalTemplateProperties _chartTemplateProperties;
        /// <summary>
        /// Caller-supplied. Its Sorting value is read on every load, and its sorting event triggers
        /// RefreshChart.
        /// </summary>
        ChartProperties _chartProperties;

        /// <summary>
        /// Browsable(false) hides these template settings from a PropertyGrid. As plain
        /// auto-property overrides, they hold their values here without calling the base
        /// implementation.
        /// </summary>
        public class LocalTemplateProperties : TemplateProperties
        {
            public LocalTemplateProperties(Chart chart) : base(chart) { }
            [System.ComponentModel.Browsable(false)]
            public override System.Drawing.Font LabelFont { get; set; }
            [System.ComponentModel.Browsable(false)]
            public override System.Drawing.Color LabelForeColor { get; set; }
            [System.ComponentModel.Browsable(false)]
            public override System.Drawing.Color LabelBackColor { get; set; }
            [System.ComponentModel.Browsable(false)]
            public override Boolean LabelPositionInside { get; set; }
            [System.ComponentModel.Browsable(false)]
            public override Boolean CylinderDrawingStyle { get; set; }
            [System.ComponentModel.Browsable(false)]
            public override Int32 ShadowOffset { get; set; }
            [System.ComponentModel.Browsable(false)]
            public override System.Drawing.Color ShadowColor { get; set; }
            [System.ComponentModel.Browsable(false)]
            public override System.Drawing.Color BorderColor { get; set; }
            [System.ComponentModel.Browsable(false)]
            public override int BorderWidth { get; set; }
            [System.ComponentModel.Browsable(false)]
            public override System.Drawing.Color BackSecondaryColor { get; set; }
            [System.ComponentModel.Browsable(false)]
            public override GradientStyle BackGradientStyle { get; set; }
            [System.ComponentModel.Browsable(false)]
            public override ChartHatchStyle BackHatchStyle { get; set; }
        }

        #endregion
        #region Properties

        public String ChartName { get { return "Percentile Frame Rate Variability"; } }
        public String ChartFilePrefix { get { return CHART_FILE_PREFIX; } }
        public Chart ChartControl { get { return this.chart1; } }
        public LocalTemplateProperties ChartTemplateProperties { get { return _chartTemplateProperties; } }
        public ChartProperties ChartProperties { get { return _chartProperties; } }

        #endregion

        #region Constructor

        public ucPercentileRateVariabilityChart(ChartProperties chartProperties)
        {
            // Runs before the template wrapper is built, since that wrapper needs chart1.
            InitializeComponent();
            _chartProperties = chartProperties;

            _chartTemplateProperties = new LocalTemplateProperties(this.chart1);

            _chartProperties.ChartSortingChanged += new EventHandler(_chartProperties_ChartSortingChanged);
        }

        #endregion

        private void _chartProperties_ChartSortingChanged(object sender, EventArgs e)
        {
            this.RefreshChart();
        }

        /// <summary>
        /// Being async void, the method lets the caller resume at the first await. Series then
        /// arrive one by one in view order, and the titles are written after the last import.
        /// </summary>
        public async void LoadData()
        {
            // Apply styling information from the xml file if any are available

            ChartSorting chartSorting = (ChartSorting)(Int32)this._chartProperties.ChartDataRowView["Sorting"];
            Global.LoadTemplate(this.chart1, CHART_FILE_PREFIX);

            // Sort tests in the Tests table, based on average fps
            DataView testsView = new DataView(Global.projectDataSet.Tests);

            // Other sorting values leave the view in table order.
            if (chartSorting == ChartSorting.Ascending)
                testsView.Sort = "AverageFps ASC";
            else if (chartSorting == ChartSorting.Descending)
                testsView.Sort = "AverageFps DESC";

            // Load data series from flaCalc files
            foreach (var row in testsView)
            {
                var rowView = (DataRowView)row;
                String legendText = rowView["LegendText"].ToString();
                String gpuDataFile = rowView["GpuDataFile"].ToString();
                Color lineColor = ColorTranslator.FromHtml(rowView["GpuColor"].ToString());
                Boolean isVisible = (Boolean)rowView["Visible"];

                // Load the FLACal from file
                if (!(String.IsNullOrEmpty(gpuDataFile)))
                {
                    FLACalculations flaCalculations = new FLACalculations();
                    String importResult = await flaCalculations.AsyncImport(gpuDataFile);

                    // Only an empty result counts as success; failed or hidden tests add no
                    // series.
                    if (importResult == String.Empty)
                    {
                        // Add it to the chart
                        if (isVisible)
                            this.AddSerie(flaCalculations, legendText, lineColor);
                    }
                }
            }

            // Title1, Legend2, Legend3 and textCell must match the names given in
            // InitializeComponent; the texts come from the first Project row.
            this.chart1.Titles["Title1"].Text = Global.projectDataSet.Project[0]["Title1Text"].ToString();
            this.chart1.Legends["Legend2"].CustomItems[0].Cells["textCell"].Text = Global.projectDataSet.Project[0]["Title2Text"].ToString();
            this.chart1.Legends["Legend3"].CustomItems[0].Cells["textCell"].Text = Global.projectDataSet.Project[0]["Title3Text"].ToString();
        }

        public void AddSerie(FLACalculations flaCalculations, String legendText, Color lineColor)
        {
            var series = new Series()
            {
                ChartType = SeriesChartType.Line,
                Color = lineColor,
                LegendText = legendText
            };

            // Sorting ascending puts the shortest frame times first. Low percentiles therefore
            // give the highest frame rates, and each curve never rises from left to right.
            var frameTimes = flaCalculations.latencyRecords.OrderBy(x => x.FrameTime).ToList();
            for (Int32 percentile = 1; percentile <= 99; percentile++)
            {
                // Count * percentile is multiplied as integers, then scaled and truncated: 200
                // records give index 100 at percentile 50 and index 198 at percentile 99. With a
                // non-empty list the index stays below Count because percentile never exceeds 99,
                // and a single record gives index 0 every time.
                Int32 idx = (Int32)(frameTimes.Count * percentile * 0.01);
                // Converts milliseconds per frame into frames per second; for example, a 16 ms
                // frame plots at 62.5 fps.
                series.Points.AddXY(percentile, 1000.0 / frameTimes[idx].FrameTime); 
            }

            this.chart1.Series.Add(series);
        }

        public void RefreshChart()
        {
            // Clears first so the reload does not stack duplicate series. The method returns
            // before LoadData has finished adding them back.
            this.chart1.Series.Clear();
            this.LoadData();
        }

        public void SaveTemplate()
        {
            Global.SaveTemplate(this, chart1, CHART_FILE_PREFIX, false);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
            // Detaches from ChartProperties so sorting changes no longer rebuild a disposed chart.
            // The new delegate equals the one added in the constructor, so the removal matches it.
            _chartProperties.ChartSortingChanged -= new EventHandler(_chartProperties_ChartSortingChanged);
        }

        #region Component Designer generated code

        private System.ComponentModel.IContainer components = null;
        private Chart chart1;

        /// <summary>
        /// The X axis is labelled as percentile and the Y axis as frame rate. Legend2 and Legend3
        /// start disabled, each holding one textCell that LoadData fills.
        /// </summary>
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
            chartArea1.AxisX.Title = "Percentile";
            chartArea1.AxisY.MajorGrid.LineColor = System.Drawing.Color.WhiteSmoke;
            chartArea1.AxisY.Title = "Frame rate (fps)";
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
            legend2.Name = "Legend2";
            legend2.TextWrapThreshold = 0;
            legend3.Alignment = System.Drawing.StringAlignment.Far;
            legendCell2.Name = "textCell";
            legendItem2.Cells.Add(legendCell2);
            legend3.CustomItems.Add(legendItem2);
            legend3.DockedToChartArea = "ChartArea1";
            legend3.Docking = Docking.Left;
            legend3.Enabled = false;
            legend3.Name = "Legend3";
            legend3.TextWrapThreshold = 0;
            this.chart1.Legends.Add(legend1);
            this.chart1.Legends.Add(legend2);
            this.chart1.Legends.Add(legend3);
            this.chart1.Location = new System.Drawing.Point(0, 0);
            this.chart1.Name = "chart1";
            this.chart1.Size = new System.Drawing.Size(788, 372);
            this.chart1.TabIndex = 1;
            this.chart1.Text = "chart1";
            title1.DockedToChartArea = "ChartArea1";
            title1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            title1.IsDockedInsideChartArea = false;
            title1.Name = "Title1";
            this.chart1.Titles.Add(title1);
            // 
            // ucPercentileRateVariabilityChart
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.chart1);
            this.Name = "ucPercentileRateVariabilityChart";
            this.Size = new System.Drawing.Size(788, 372);
            ((System.ComponentModel.ISupportInitialize)(this.chart1)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
