/*
 * Charts each visible test as one bar holding the value ComparableFrameRate gives for it, drawn in
 * the test's GpuColor and sortable by that value.
 */
using System;

namespace BenchStudioGpu2015
{
    /// <summary>The comparable frame rate of each test.</summary>
    public class ucResultCompFrameRateChart : ucResultChartBase
    {
        public ucResultCompFrameRateChart(ChartProperties chartProperties)
            : base(chartProperties, "Comparable frame rate (fps) - higher is better") { }

        public override String ChartName { get { return "Result Comparable Frame Rate Chart"; } }
        public override String ChartFilePrefix { get { return "ResultCompFrameRateChart"; } }

        protected override Double[] GetValues(ProjectsDataSet.TestsRow test)
        {
            // One element, for the single series the base creates.
            return new Double[] { ComparableFrameRate(test) };
        }
    }
}
