/*
 * Draws one line per visible test, plotting each frame's render time against the elapsed run time.
 * LoadData applies the saved chart template and orders the Tests rows by Stuttering according to
 * the chart's sorting setting. It then imports each test's data file asynchronously, passes each
 * successful import to AddSerie, and finally copies the project's title texts into the chart. A
 * sorting change raised by the shared ChartProperties clears the series and reruns LoadData.
 * SaveTemplate writes the chart styling back under the same file prefix.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Linq;
using System.Windows.Forms.DataVisualization.Charting;
using System.Xml.Serialization;

namespace BenchStudioGpu2015
{
    public class ucFrameTimesChart : UserControl
    {
        #region Constants

        public const String CHART_FILE_PREFIX = "FrametimesChart";
        public const Int32 ID_CHART = 1;

        #endregion
        # region Data members

        LocalTemplateProperties _chartTemplateProperties;
        /// <summary>
        /// Supplied by the caller. Its ChartDataRowView holds the Sorting value read on every load,
        /// and its ChartSortingChanged event drives RefreshChart.
        /// </summary>
        ChartProperties _chartProperties;

        /// <summary>
        /// Browsable(false) keeps these template settings out of a PropertyGrid. Because they are
        /// plain auto-property overrides, values set on them are stored here and do not run the
        /// base implementation.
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

        public String ChartName { get { return "Frame Times Chart"; } }
        public String ChartFilePrefix { get { return CHART_FILE_PREFIX; } }
        public Chart ChartControl { get { return this.chart1; } }
        public LocalTemplateProperties ChartTemplateProperties { get { return _chartTemplateProperties; } }
        public ChartProperties ChartProperties { get { return _chartProperties; } }

        #endregion

        #region Constructor
        
        public ucFrameTimesChart(ChartProperties chartProperties)
        {
            // Must come first, because the template wrapper built below needs chart1 to exist.
            InitializeComponent();
            _chartProperties = chartProperties;

            _chartTemplateProperties = new LocalTemplateProperties(this.chart1);

            // Paired with the removal in Dispose; while subscribed, every sorting change rebuilds
            // the chart.
            _chartProperties.ChartSortingChanged += new EventHandler(_chartProperties_ChartSortingChanged);
        }

        #endregion

        private void _chartProperties_ChartSortingChanged(object sender, EventArgs e)
        {
            this.RefreshChart();
        }

        /// <summary>
        /// Being async void, the method hands control back to its caller at the first await. Series
        /// then appear one at a time as their imports finish, and the titles are written only after
        /// the last one.
        /// </summary>
        public async void LoadData()
        {
            // Apply styling information from the xml file if any are available

            ChartSorting chartSorting = (ChartSorting)(Int32)this._chartProperties.ChartDataRowView["Sorting"];
            Global.LoadTemplate(this.chart1, CHART_FILE_PREFIX);

            // Sort tests in the Tests table, based on stuttering
            DataView testsView = new DataView(Global.projectDataSet.Tests);

            // Any other sorting value leaves Sort unset, so rows keep the table's own order.
            if (chartSorting == ChartSorting.Ascending)
                testsView.Sort = "Stuttering ASC";
            else if (chartSorting == ChartSorting.Descending)
                testsView.Sort = "Stuttering DESC";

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
                    // Each import is awaited before the next row is read, so series are added in
                    // the view's sort order.
                    String importResult = await flaCalculations.AsyncImport(gpuDataFile);

                    // Only an empty result counts as success; other results skip the test
                    // silently, and hidden tests are imported but not drawn.
                    if (importResult == String.Empty)
                    {
                        // Add it to the chart
                        if (isVisible)
                            this.AddSerie(flaCalculations, legendText, lineColor);
                    }
                }
            }

            // These lookups rely on the names Title1, Legend2, Legend3 and textCell given in
            // InitializeComponent.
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

            // X is the running total of frame times converted from milliseconds to seconds. The
            // compound assignment yields the updated sum, so the first point sits at the end of
            // the first frame: frames of 16, 17 and 50 ms plot at X = 0.016, 0.033 and 0.083.
            Double prevSeconds = 0.0;
            foreach (var lr in flaCalculations.latencyRecords)
            {
                series.Points.AddXY(
                        prevSeconds += lr.FrameTime * 0.001,
                        lr.FrameTime);
            }

            chart1.Series.Add(series);
        }

        public void RefreshChart()
        {
            // Clearing first keeps the reload from stacking new series on the old ones. The method
            // returns before LoadData has added anything back.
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
            // Stops the caller-owned ChartProperties from reaching this disposed control. A new
            // delegate for the same target and method compares equal, so this removes the handler
            // added in the constructor.
            _chartProperties.ChartSortingChanged -= new EventHandler(_chartProperties_ChartSortingChanged);
        }

        #region Component Designer generated code

        private System.ComponentModel.IContainer components = null;
        private Chart chart1;

        /// <summary>
        /// LoadData looks up the names set here to fill in the titles. Legend2 and Legend3 start
        /// disabled, each with one textCell. The N0 label format shows whole seconds on the X axis.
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
            chartArea1.AxisX.LabelStyle.Format = "N0";
            chartArea1.AxisX.MajorGrid.LineColor = System.Drawing.Color.WhiteSmoke;
            chartArea1.AxisX.Title = "Time (s)";
            chartArea1.AxisY.MajorGrid.LineColor = System.Drawing.Color.WhiteSmoke;
            chartArea1.AxisY.Title = "Frame time (ms) - lower is better";
            chartArea1.Name = "ChartArea1";
            this.chart1.ChartAreas.Add(chartArea1);
            this.chart1.Dock = System.Windows.Forms.DockStyle.Fill;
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
            // ucFrameTimesChart
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.Controls.Add(this.chart1);
            this.Name = "ucFrameTimesChart";
            this.Size = new System.Drawing.Size(777, 361);
            ((System.ComponentModel.ISupportInitialize)(this.chart1)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
