/*
 * Charts each visible test as one stacked bar of three parts, Average, Variability and Stuttering,
 * each part a series with its own colour and legend entry.
 */
using System;
using System.Windows.Forms.DataVisualization.Charting;

namespace BenchStudioGpu2015
{
    /// <summary>Average, Variability and Stuttering of each test, stacked.</summary>
    public class ucResultTimeAvgVarStuChart : ucResultChartBase
    {
        public ucResultTimeAvgVarStuChart(ChartProperties chartProperties)
            : base(chartProperties, "Frame time (ms) - lower is better", SeriesChartType.StackedBar, "Average", "Variability", "Stuttering") { }

        public override String ChartName { get { return "Result Frame Times Chart"; } }
        public override String ChartFilePrefix { get { return "ResultTimeAvgVarStuChart"; } }

        protected override Double[] GetValues(ProjectsDataSet.TestsRow test)
        {
            // The default sort sums these, so it orders by the full bar length: 16 + 4 + 2 gives
            // 22.
            return new Double[] { test.Average, test.Variability, test.Stuttering };
        }
    }
}
