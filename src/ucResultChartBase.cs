using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms.DataVisualization.Charting;

namespace BenchStudioGpu2015
{
    /// <summary>
    /// A result chart: horizontal bars, one bar (or one bar of each series) per visible test,
    /// labelled with its legend text and showing its value. The series are made in the constructor,
    /// as designer code would, so the chart has a Series[0] with no tests too. A chart with one
    /// series draws each bar in the test's colour.
    /// </summary>
    public abstract class ucResultChartBase : ucChartBase
    {
        /// <summary>Hides the settings of the category axis title, which a result chart does not show.</summary>
        public class ResultTemplateProperties : TemplateProperties
        {
            public ResultTemplateProperties(Chart chart) : base(chart) { }
            [System.ComponentModel.Browsable(false)]
            public override String AxisXTitle { get; set; }
            [System.ComponentModel.Browsable(false)]
            public override System.Drawing.Font AxisXTitleFont { get; set; }
            [System.ComponentModel.Browsable(false)]
            public override System.Drawing.Color AxisXTitleForeColor { get; set; }
        }

        /// <summary>Also hides the legend, which a chart with one series does not show.</summary>
        public class SingleResultTemplateProperties : ResultTemplateProperties
        {
            public SingleResultTemplateProperties(Chart chart) : base(chart) { }
            [System.ComponentModel.Browsable(false)]
            public override System.Drawing.Color LegendBorderColor { get; set; }
            [System.ComponentModel.Browsable(false)]
            public override System.Drawing.Color LegendBackColor { get; set; }
            [System.ComponentModel.Browsable(false)]
            public override System.Drawing.Color LegendForeColor { get; set; }
            [System.ComponentModel.Browsable(false)]
            public override System.Drawing.Font LegendFont { get; set; }
            [System.ComponentModel.Browsable(false)]
            public override ChartDashStyle LegendBorderDashStyle { get; set; }
            [System.ComponentModel.Browsable(false)]
            public override int LegendBorderWidth { get; set; }
            [System.ComponentModel.Browsable(false)]
            public override System.Drawing.StringAlignment LegendAlignment { get; set; }
            [System.ComponentModel.Browsable(false)]
            public override Docking LegendDocking { get; set; }
            [System.ComponentModel.Browsable(false)]
            public override Boolean LegendIsDockedInsideChartArea { get; set; }
        }

        static readonly Color[] SeriesColors = { Color.SteelBlue, Color.Orange, Color.IndianRed };

        /// <summary>
        /// One series with no names given; otherwise one series a name, in the legend, stacked or
        /// side by side.
        /// </summary>
        protected ucResultChartBase(ChartProperties chartProperties, String axisYTitle, SeriesChartType chartType, params String[] seriesNames)
            : base(chartProperties, "", axisYTitle)
        {
            this.chart1.ChartAreas[0].AxisX.Interval = 1;
            this.chart1.ChartAreas[0].AxisX.MajorGrid.Enabled = false;
            if (seriesNames.Length == 0)
            {
                this.chart1.Legends["Legend1"].Enabled = false;
                seriesNames = new String[] { "Series1" };
            }
            for (Int32 i = 0; i < seriesNames.Length; i++)
            {
                Series series = new Series();
                series.ChartArea = "ChartArea1";
                series.ChartType = chartType;
                series.Color = SeriesColors[i % SeriesColors.Length];
                series.IsValueShownAsLabel = true;
                series.LabelFormat = "0.###";
                series.Legend = "Legend1";
                series.LegendText = seriesNames[i];
                series.Name = "Series" + (i + 1);
                this.chart1.Series.Add(series);
            }
        }

        protected ucResultChartBase(ChartProperties chartProperties, String axisYTitle)
            : this(chartProperties, axisYTitle, SeriesChartType.Bar)
        {
        }

        /// <summary>The values of one test, one a series.</summary>
        protected abstract Double[] GetValues(ProjectsDataSet.TestsRow test);

        /// <summary>The value the sorting orders the tests by: the sum of the plotted values.</summary>
        protected virtual Double SortValue(Double[] values)
        {
            return values.Sum();
        }

        protected override Boolean SaveSeriesInTemplate { get { return true; } }

        protected override TemplateProperties CreateTemplateProperties()
        {
            if (this.chart1.Series.Count > 1)
                return new ResultTemplateProperties(this.chart1);
            return new SingleResultTemplateProperties(this.chart1);
        }

        protected override void ClearData()
        {
            foreach (Series series in this.chart1.Series)
                series.Points.Clear();
        }

        protected override void Plot(ChartSorting chartSorting)
        {
            var tests = VisibleTests().Select(t => new { Test = t, Values = GetValues(t) });
            if (chartSorting == ChartSorting.Ascending)
                tests = tests.OrderBy(t => SortValue(t.Values));
            else if (chartSorting == ChartSorting.Descending)
                tests = tests.OrderByDescending(t => SortValue(t.Values));

            Boolean single = this.chart1.Series.Count == 1;
            Int32 x = 0;
            foreach (var t in tests)
            {
                x++;
                String legendText = t.Test.LegendText;
                for (Int32 i = 0; i < this.chart1.Series.Count; i++)
                {
                    Series series = this.chart1.Series[i];
                    DataPoint point = series.Points[series.Points.AddXY(x, t.Values[i])];
                    point.AxisLabel = legendText;
                    if (single)
                    {
                        point.Color = ColorTranslator.FromHtml(t.Test.GpuColor);
                        point.LegendText = legendText;
                    }
                }
            }
        }
    }
}
