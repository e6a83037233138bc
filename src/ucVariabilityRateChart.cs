/*
 * Draws a line of frame rate taken from each record's SmoothTime rather than its raw FrameTime,
 * passed to AddOverTime.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms.DataVisualization.Charting;

namespace BenchStudioGpu2015
{
    /// <summary>The frame rate of the floating average, 1000 / SmoothTime, over the run's time.</summary>
    public class ucVariabilityRateChart : ucLineChartBase
    {
        public ucVariabilityRateChart(ChartProperties chartProperties)
            : base(chartProperties, "Time (s)", "Frame rate (fps) - higher is better") { }

        public override String ChartName { get { return "Variability Frame Rate Chart"; } }
        public override String ChartFilePrefix { get { return "VariabilityRateChart"; } }
        protected override Double SortValue(ProjectsDataSet.TestsRow test) { return test.AverageFps; }

        protected override void AddPoints(Series series, List<FLACalculations.LatencyRecord> records)
        {
            // Converts milliseconds per frame to frames per second through Ratio: a SmoothTime of
            // 20 ms gives 50.
            AddOverTime(series, records, lr => Ratio(1000.0, lr.SmoothTime));
        }
    }
}
