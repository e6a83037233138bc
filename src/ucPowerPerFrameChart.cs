/*
 * Result chart of each test's power load divided by its frame rate, one value per test, with
 * PowerPerFrameFromComparable choosing the comparable or the average rate.
 */
using System;

namespace BenchStudioGpu2015
{
    /// <summary>PowerLoad / fps of each test.</summary>
    public class ucPowerPerFrameChart : ucResultChartBase
    {
        public ucPowerPerFrameChart(ChartProperties chartProperties)
            : base(chartProperties, "Power per frame (W/fps) - lower is better") { }

        public override String ChartName { get { return "Result Power Per Frame Chart"; } }
        public override String ChartFilePrefix { get { return "PowerPerFrameChart"; } }

        protected override Double[] GetValues(ProjectsDataSet.TestsRow test)
        {
            // For example, 150 W at 60 fps gives 2.5; a rate of 0 gives 0.
            return new Double[] { Ratio(test.PowerLoad, Fps(test, Properties.Settings.Default.PowerPerFrameFromComparable)) };
        }
    }
}
