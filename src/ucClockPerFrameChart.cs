/*
 * Result chart of each test's GPU clock divided by its frame rate, one value per test; the
 * ClockPerFrameFromComparable setting chooses the comparable or the average rate.
 */
using System;

namespace BenchStudioGpu2015
{
    /// <summary>GpuClock / fps of each test.</summary>
    public class ucClockPerFrameChart : ucResultChartBase
    {
        public ucClockPerFrameChart(ChartProperties chartProperties)
            : base(chartProperties, "Clock per frame (MHz/fps) - lower is better") { }

        public override String ChartName { get { return "Result Clock Per Frame Chart"; } }
        public override String ChartFilePrefix { get { return "ClockPerFrameChart"; } }

        protected override Double[] GetValues(ProjectsDataSet.TestsRow test)
        {
            // For example, 1500 MHz at 60 fps gives 25; a rate of 0 gives 0.
            return new Double[] { Ratio(test.GpuClock, Fps(test, Properties.Settings.Default.ClockPerFrameFromComparable)) };
        }
    }
}
