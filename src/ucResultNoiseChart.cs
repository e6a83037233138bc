/*
 * Charts each visible test's NoiseLoad as one bar; an ascending sort gives the lowest reading the
 * first position.
 */
using System;

namespace BenchStudioGpu2015
{
    /// <summary>NoiseLoad of each test.</summary>
    public class ucResultNoiseChart : ucResultChartBase
    {
        public ucResultNoiseChart(ChartProperties chartProperties)
            : base(chartProperties, "Noise (dB) - lower is better") { }

        public override String ChartName { get { return "Result Noise Chart"; } }
        public override String ChartFilePrefix { get { return "ResultNoiseChart"; } }

        protected override Double[] GetValues(ProjectsDataSet.TestsRow test)
        {
            // The single element feeds both the bar and the sort key, since the base's SortValue
            // sums it.
            return new Double[] { test.NoiseLoad };
        }
    }
}
