/*
 * Charts each visible test's AverageFps as one bar in the test's colour, labelled with its legend
 * text.
 */
using System;

namespace BenchStudioGpu2015
{
    /// <summary>AverageFps of each test.</summary>
    public class ucResultFrameRateChart : ucResultChartBase
    {
        public ucResultFrameRateChart(ChartProperties chartProperties)
            : base(chartProperties, "Frame rate (fps) - higher is better") { }

        public override String ChartName { get { return "Result Frame Rate Chart"; } }
        public override String ChartFilePrefix { get { return "ResultFrameRateChart"; } }

        protected override Double[] GetValues(ProjectsDataSet.TestsRow test)
        {
            // A single value, to match the one series the base makes.
            return new Double[] { test.AverageFps };
        }
    }
}
