/*
 * Result chart of each test's frame rate divided by its GPU price, one value per test, with
 * PricePerFrameFromComparable choosing the comparable or the average rate.
 */
using System;

namespace BenchStudioGpu2015
{
    /// <summary>fps / GpuPrice of each test.</summary>
    public class ucFramePerPriceChart : ucResultChartBase
    {
        public ucFramePerPriceChart(ChartProperties chartProperties)
            : base(chartProperties, "Frames per price - higher is better") { }

        public override String ChartName { get { return "Result Frames Per Price Chart"; } }
        public override String ChartFilePrefix { get { return "FramePerPriceChart"; } }

        protected override Double[] GetValues(ProjectsDataSet.TestsRow test)
        {
            // For example, 60 fps at a price of 300 gives 0.2; a price of 0 gives 0.
            return new Double[] { Ratio(Fps(test, Properties.Settings.Default.PricePerFrameFromComparable), test.GpuPrice) };
        }
    }
}
