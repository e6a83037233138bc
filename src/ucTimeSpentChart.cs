/*
 * Draws a line of time lost to frames longer than 33 ms, accumulated record by record through
 * AddOverTime.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms.DataVisualization.Charting;

namespace BenchStudioGpu2015
{
    /// <summary>The running total of time spent beyond 33 ms (each longer frame adds FrameTime - 33) over the run's time.</summary>
    public class ucTimeSpentChart : ucLineChartBase
    {
        public ucTimeSpentChart(ChartProperties chartProperties)
            : base(chartProperties, "Time (s)", "Time spent beyond 33 ms (ms) - lower is better") { }

        public override String ChartName { get { return "Time Spent Chart"; } }
        public override String ChartFilePrefix { get { return "TimeSpentChart"; } }
        protected override Double SortValue(ProjectsDataSet.TestsRow test) { return test.Stuttering; }

        protected override void AddPoints(Series series, List<FLACalculations.LatencyRecord> records)
        {
            // Declared here, so every call to AddPoints starts a new total at zero.
            Double spent = 0.0;
            // The lambda returns the updated total: called for frame times of 30, 40 and 50 ms in
            // turn, it gives 0, 7 and 24.
            AddOverTime(series, records, lr => spent += Math.Max(lr.FrameTime - 33.0, 0.0));
        }
    }
}
