/*
 * Line chart that sorts each test log by frame time and plots the frame time found at percentiles
 * 1 to 99, with the lines ordered by Stuttering.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms.DataVisualization.Charting;

namespace BenchStudioGpu2015
{
    /// <summary>Frame time at percentiles 1..99 of each visible test's log, picked as ucPercentileRateVariabilityChart picks them.</summary>
    public class ucPercentileTimeVariabilityChart : ucLineChartBase
    {
        public ucPercentileTimeVariabilityChart(ChartProperties chartProperties)
            : base(chartProperties, "Percentile", "Frame time (ms) - lower is better") { }

        public override String ChartName { get { return "Percentile Frame Times Variability Chart"; } }
        public override String ChartFilePrefix { get { return "PercentileTimeChart"; } }
        protected override Double SortValue(ProjectsDataSet.TestsRow test) { return test.Stuttering; }

        protected override void AddPoints(Series series, List<FLACalculations.LatencyRecord> records)
        {
            var frameTimes = records.OrderBy(x => x.FrameTime).ToList();
            // The index is the truncated count × percentile / 100: for 250 frames, percentile 50
            // reads index 125 and 99 reads 247; it stays below the count, and a one-frame log
            // reads index 0 each time.
            for (Int32 percentile = 1; percentile <= 99; percentile++)
                series.Points.AddXY(percentile, frameTimes[(Int32)(frameTimes.Count * percentile * 0.01)].FrameTime);
        }
    }
}
