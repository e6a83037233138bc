/*
 * Result chart of each test's frame rate divided by its power load, one value per test, with
 * PowerPerFrameFromComparable choosing the comparable or the average rate.
 */
using System;

namespace BenchStudioGpu2015
{
    /// <summary>fps / PowerLoad of each test.</summary>
    public class ucFramePerPowerChart : ucResultChartBase
    {
        public ucFramePerPowerChart(ChartProperties chartProperties)
            : base(chartProperties, "Frames per power (fps/W) - higher is better") { }

        public override String ChartName { get { return "Result Frames Per Power Chart"; } }
        public override String ChartFilePrefix { get { return "FramePerPowerChart"; } }

        protected override Double[] GetValues(ProjectsDataSet.TestsRow test)
        {
            // For example, 60 fps at 150 W gives 0.4; a load of 0 gives 0.
            return new Double[] { Ratio(Fps(test, Properties.Settings.Default.PowerPerFrameFromComparable), test.PowerLoad) };
        }
    }
}
