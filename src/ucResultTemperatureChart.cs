/*
 * Charts each visible test's TempLoad as one bar, labelled with the test's legend text and its
 * value.
 */
using System;

namespace BenchStudioGpu2015
{
    /// <summary>TempLoad of each test.</summary>
    public class ucResultTemperatureChart : ucResultChartBase
    {
        public ucResultTemperatureChart(ChartProperties chartProperties)
            : base(chartProperties, "Temperature (°C) - lower is better") { }

        public override String ChartName { get { return "Result Temperature Chart"; } }
        public override String ChartFilePrefix { get { return "ResultTemperatureChart"; } }

        protected override Double[] GetValues(ProjectsDataSet.TestsRow test)
        {
            // A single value, since the base made one series when no names were given.
            return new Double[] { test.TempLoad };
        }
    }
}
