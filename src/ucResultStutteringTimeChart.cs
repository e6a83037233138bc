/*
 * Charts each visible test's Stuttering as one bar in the test's colour, the bars ordered by that
 * value when sorted.
 */
using System;

namespace BenchStudioGpu2015
{
    /// <summary>Stuttering of each test.</summary>
    public class ucResultStutteringTimeChart : ucResultChartBase
    {
        public ucResultStutteringTimeChart(ChartProperties chartProperties)
            : base(chartProperties, "Stuttering (ms) - lower is better") { }

        public override String ChartName { get { return "Result Stuttering Chart"; } }
        public override String ChartFilePrefix { get { return "ResultStutteringTimeChart"; } }

        protected override Double[] GetValues(ProjectsDataSet.TestsRow test)
        {
            // One element, for the base's single series.
            return new Double[] { test.Stuttering };
        }
    }
}
