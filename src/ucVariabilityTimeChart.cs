/*
 * Draws a line of each record's SmoothTime, handed unchanged to AddOverTime, with the tests
 * ordered by Stuttering.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms.DataVisualization.Charting;

namespace BenchStudioGpu2015
{
    /// <summary>The floating-average frame time, SmoothTime, over the run's time.</summary>
    public class ucVariabilityTimeChart : ucLineChartBase
    {
        public ucVariabilityTimeChart(ChartProperties chartProperties)
            : base(chartProperties, "Time (s)", "Frame time (ms) - lower is better") { }

        public override String ChartName { get { return "Variability Frame Times Chart"; } }
        public override String ChartFilePrefix { get { return "VariabilityTimeChart"; } }
        protected override Double SortValue(ProjectsDataSet.TestsRow test) { return test.Stuttering; }

        protected override void AddPoints(Series series, List<FLACalculations.LatencyRecord> records)
        {
            // This is the same SmoothTime that the frame-rate chart turns into 1000 / SmoothTime;
            // here it stays in milliseconds.
            AddOverTime(series, records, lr => lr.SmoothTime);
        }
    }
}
