using System;
using System.Collections.Generic;
using System.Windows.Forms.DataVisualization.Charting;

namespace BenchStudioGpu2015
{
    /// <summary>The frame rate of each second of the run, as the log holds it (second N on record N, up to the first 0).</summary>
    public class ucFrameRateChart : ucLineChartBase
    {
        public ucFrameRateChart(ChartProperties chartProperties)
            : base(chartProperties, "Time (s)", "Frame rate (fps) - higher is better") { }

        public override String ChartName { get { return "Frame Rate Chart"; } }
        public override String ChartFilePrefix { get { return "FrameRateChart"; } }
        protected override Double SortValue(ProjectsDataSet.TestsRow test) { return test.AverageFps; }

        protected override void AddPoints(Series series, List<FLACalculations.LatencyRecord> records)
        {
            for (Int32 i = 0; i < records.Count && records[i].FrameRate > 0; i++)
                series.Points.AddXY(i + 1, records[i].FrameRate);
        }
    }
}
