/*
 * Charts each visible test's PowerLoad as one bar, with the value shown as a label to at most
 * three decimals.
 */
using System;

namespace BenchStudioGpu2015
{
    /// <summary>PowerLoad of each test.</summary>
    public class ucResultPowerChart : ucResultChartBase
    {
        public ucResultPowerChart(ChartProperties chartProperties)
            : base(chartProperties, "Power consumption (W) - lower is better") { }

        public override String ChartName { get { return "Result Power Chart"; } }
        public override String ChartFilePrefix { get { return "ResultPowerChart"; } }

        protected override Double[] GetValues(ProjectsDataSet.TestsRow test)
        {
            // Index 0 of this array goes to Series1.
            return new Double[] { test.PowerLoad };
        }
    }
}
