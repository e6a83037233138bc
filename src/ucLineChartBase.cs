using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms.DataVisualization.Charting;

namespace BenchStudioGpu2015
{
    /// <summary>
    /// A line chart over the frame-time logs: one line per visible test with a log, in the test's
    /// colour, named by its legend text, as ucFrameTimesChart draws it. A chart names the test
    /// value its lines are sorted by and turns a log into points.
    /// </summary>
    public abstract class ucLineChartBase : ucChartBase
    {
        protected ucLineChartBase(ChartProperties chartProperties, String axisXTitle, String axisYTitle)
            : base(chartProperties, axisXTitle, axisYTitle)
        {
            this.chart1.ChartAreas[0].AxisX.LabelStyle.Format = "N0";
        }

        /// <summary>The test value the lines are ordered by.</summary>
        protected abstract Double SortValue(ProjectsDataSet.TestsRow test);

        /// <summary>Adds the points of one log (at least one record) to its line.</summary>
        protected abstract void AddPoints(Series series, List<FLACalculations.LatencyRecord> records);

        protected override TemplateProperties CreateTemplateProperties()
        {
            return new ucFrameTimesChart.LocalTemplateProperties(this.chart1);
        }

        protected override void ClearData()
        {
            this.chart1.Series.Clear();
        }

        protected override void Plot(ChartSorting chartSorting)
        {
            IEnumerable<ProjectsDataSet.TestsRow> tests = VisibleTests();
            if (chartSorting == ChartSorting.Ascending)
                tests = tests.OrderBy(t => SortValue(t));
            else if (chartSorting == ChartSorting.Descending)
                tests = tests.OrderByDescending(t => SortValue(t));

            foreach (ProjectsDataSet.TestsRow test in tests)
            {
                String gpuDataFile = test.GpuDataFile;
                if (String.IsNullOrEmpty(gpuDataFile))
                    continue;

                using (FLACalculations flaCalculations = new FLACalculations())
                {
                    // The import methods finish synchronously (Task.FromResult), so Result does not block.
                    if (flaCalculations.AsyncImport(gpuDataFile).Result != String.Empty || flaCalculations.latencyRecords.Count == 0)
                        continue;

                    var series = new Series()
                    {
                        ChartType = SeriesChartType.Line,
                        Color = ColorTranslator.FromHtml(test.GpuColor),
                        LegendText = test.LegendText
                    };
                    AddPoints(series, flaCalculations.latencyRecords);
                    this.chart1.Series.Add(series);
                }
            }
        }

        /// <summary>
        /// Adds one point per frame at the time its frame ended (the running sum of frame times in
        /// seconds), with the value the chart computes from the frame.
        /// </summary>
        protected static void AddOverTime(Series series, List<FLACalculations.LatencyRecord> records, Func<FLACalculations.LatencyRecord, Double> value)
        {
            Double seconds = 0.0;
            foreach (var lr in records)
                series.Points.AddXY(seconds += lr.FrameTime * 0.001, value(lr));
        }
    }
}
