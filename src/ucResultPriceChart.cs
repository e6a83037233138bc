/*
 * Charts each visible test's GpuPrice as one bar in the test's GpuColor, ordered by price when a
 * sort is chosen.
 */
using System;

namespace BenchStudioGpu2015
{
    /// <summary>GpuPrice of each test.</summary>
    public class ucResultPriceChart : ucResultChartBase
    {
        public ucResultPriceChart(ChartProperties chartProperties)
            : base(chartProperties, "Price") { }

        public override String ChartName { get { return "Result Price Chart"; } }
        public override String ChartFilePrefix { get { return "ResultPriceChart"; } }

        protected override Double[] GetValues(ProjectsDataSet.TestsRow test)
        {
            // A price of 0 still adds a point, as a bar of zero length.
            return new Double[] { test.GpuPrice };
        }
    }
}
