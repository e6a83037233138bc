/*
 * Result chart of each test's frame rate divided by its GPU clock, one value per test; it shares
 * the ClockPerFrameFromComparable setting with the clock-per-frame chart.
 */
using System;

namespace BenchStudioGpu2015
{
    /// <summary>fps / GpuClock of each test.</summary>
    public class ucFramePerClockChart : ucResultChartBase
    {
        public ucFramePerClockChart(ChartProperties chartProperties)
            : base(chartProperties, "Frames per clock (fps/MHz) - higher is better") { }

        public override String ChartName { get { return "Result Frames Per Clock Chart"; } }
        public override String ChartFilePrefix { get { return "FramePerClockChart"; } }

        protected override Double[] GetValues(ProjectsDataSet.TestsRow test)
        {
            // For example, 60 fps at 1500 MHz gives 0.04; a clock of 0 gives 0.
            return new Double[] { Ratio(Fps(test, Properties.Settings.Default.ClockPerFrameFromComparable), test.GpuClock) };
        }
    }
}
