/*
 * Charts three bars per visible test, Max, Average and Min fps side by side in SteelBlue, Orange
 * and IndianRed, with a legend naming them.
 */
using System;
using System.Windows.Forms.DataVisualization.Charting;

namespace BenchStudioGpu2015
{
    /// <summary>MaxFps, AverageFps and MinFps of each test, side by side; sorted by AverageFps.</summary>
    public class ucResultRateMaxAvgMinChart : ucResultChartBase
    {
        public ucResultRateMaxAvgMinChart(ChartProperties chartProperties)
            : base(chartProperties, "Frame rate (fps) - higher is better", SeriesChartType.Bar, "Max fps", "Average fps", "Min fps") { }

        public override String ChartName { get { return "Result Avg, Min, Max Frame Chart"; } }
        public override String ChartFilePrefix { get { return "ResultRateMaxAvgMinChart"; } }

        protected override Double[] GetValues(ProjectsDataSet.TestsRow test)
        {
            // The order must match the series names given to the base: element i goes to Series
            // i+1.
            return new Double[] { test.MaxFps, test.AverageFps, test.MinFps };
        }

        protected override Double SortValue(Double[] values)
        {
            // Index 1 is AverageFps; for 90, 60 and 30 the sort key is 60, not the sum 180.
            return values[1];
        }
    }
}
