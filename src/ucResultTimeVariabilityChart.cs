/*
 * Charts two bars per visible test, Variability and Stuttering side by side in SteelBlue and
 * Orange, with a legend naming them.
 */
using System;
using System.Windows.Forms.DataVisualization.Charting;

namespace BenchStudioGpu2015
{
    /// <summary>Variability and Stuttering of each test, side by side.</summary>
    public class ucResultTimeVariabilityChart : ucResultChartBase
    {
        public ucResultTimeVariabilityChart(ChartProperties chartProperties)
            : base(chartProperties, "Frame time (ms) - lower is better", SeriesChartType.Bar, "Variability", "Stuttering") { }

        public override String ChartName { get { return "Result Frame Times Variability Chart"; } }
        public override String ChartFilePrefix { get { return "ResultTimeVariabilityChart"; } }

        protected override Double[] GetValues(ProjectsDataSet.TestsRow test)
        {
            // Sorting uses the base's sum of both values: 5 and 3 give a key of 8.
            return new Double[] { test.Variability, test.Stuttering };
        }
    }
}
