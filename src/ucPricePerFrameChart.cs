/*
 * Charts each visible test as one bar, the Ratio of its GpuPrice to the frame rate that Fps gives
 * under the PricePerFrameFromComparable setting.
 */
using System;

namespace BenchStudioGpu2015
{
    /// <summary>GpuPrice / fps of each test.</summary>
    public class ucPricePerFrameChart : ucResultChartBase
    {
        public ucPricePerFrameChart(ChartProperties chartProperties)
            : base(chartProperties, "Price per frame - lower is better") { }

        public override String ChartName { get { return "Result Price Per Frame Chart"; } }
        public override String ChartFilePrefix { get { return "PricePerFrameChart"; } }

        protected override Double[] GetValues(ProjectsDataSet.TestsRow test)
        {
            // The setting is read on every call, so each plot uses its current value.
            return new Double[] { Ratio(test.GpuPrice, Fps(test, Properties.Settings.Default.PricePerFrameFromComparable)) };
        }
    }
}
