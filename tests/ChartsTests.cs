/*
 * Builds each chart control the way frmChart does and checks the plotted values, labels, order,
 * colours and titles. The data is a private ProjectsDataSet holding one project and four tests,
 * plus two small frame logs written into a temporary folder. LoadChart adds a Charts row for the
 * chart id with its type's default sorting, wraps that row in ChartProperties, creates the control
 * by reflection and calls LoadData. Global.projectDataSet is swapped for this dataset in the field
 * initializers and put back in Dispose, so the charts see only these rows.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms.DataVisualization.Charting;
using Xunit;

namespace BenchStudioGpu2015.Tests
{
    /// <summary>
    /// The chart controls as frmChart builds them (the type from Global.chartTypeDictionary, a
    /// ChartProperties over the project's chart row, LoadData), over a project with two tests from
    /// logs, one manual test and one excluded test.
    /// </summary>
    public class ChartsTests : IDisposable
    {
        // A dataset of its own, so windows that other tests left bound to the shared one stay out.
        readonly ProjectsDataSet saved = Global.projectDataSet;
        /// <summary>
        /// Field initializers run in textual order, so saved captures the previous dataset before
        /// this line replaces it.
        /// </summary>
        readonly ProjectsDataSet ds = Global.projectDataSet = new ProjectsDataSet();
        readonly string dir = TestHelpers.NewTempDir();

        public ChartsTests()
        {
            // The main and side titles given here are what the first theory reads back from Title1
            // and Legend3.
            ds.Project.AddProjectRow("P", "", 0, "", "Main title", "Sub title", "Side title", dir, "P.bsx");
            // Columns are FrameTime, Variability, FrameRate. Alpha's frame times are 20, 40, 20
            // and 50 ms, so its frames end at 20, 60, 80 and 130 ms, which are the X values
            // checked in seconds below.
            string logA = Log("a.log", "20,25,60", "40,30,55", "20,35,0", "50,40,0");
            string logB = Log("b.log", "10,10,100", "10,10,0", "10,10,0", "10,20,0");
            // For Alpha the comparable frame rate is 1000 / (20 + 2 + 3) = 40; for Beta it is 1000
            // / 12.5 = 80 and for Gamma 1000 / 50 = 20.
            AddTest(1, "Alpha", "#FF0000", logA, true, 20, 2, 3, 50, 30, 70, 200, 40, 70, 400, 1000);
            AddTest(2, "Beta", "#00FF00", logB, true, 10, 1, 1.5, 100, 60, 140, 250, 35, 80, 500, 1250);
            // Gamma has no log file, so it appears in the result charts but not in the line or
            // percentile charts; its PowerLoad of 0 gives chart 18 its zero.
            AddTest(3, "Gamma", "#0000FF", "", true, 40, 5, 5, 25, 10, 40, 0, 45, 60, 250, 800);
            // Hidden reuses Alpha's log but has Visible false; its extreme values would show at
            // once if a chart drew it.
            AddTest(4, "Hidden", "#000000", logA, false, 1, 1, 1, 999, 999, 999, 1, 1, 1, 1, 1);
        }

        public void Dispose()
        {
            Global.projectDataSet = saved;
            Directory.Delete(dir, true);
        }

        string Log(string name, params string[] lines)
        {
            string file = Path.Combine(dir, name);
            File.WriteAllLines(file, new[] { "FrameTime, Variability, FrameRate" }.Concat(lines));
            return file;
        }

        void AddTest(int id, string legend, string color, string log, bool visible, double avg, double var, double stu,
            double fps, double min, double max, double power, double noise, double temp, double price, int clock)
        {
            var t = ds.Tests.NewTestsRow();
            t.IdTest = id; t.LegendText = legend; t.GpuColor = color; t.GpuDataFile = log; t.Visible = visible;
            t.Average = avg; t.Variability = var; t.Stuttering = stu; t.AverageFps = fps; t.MinFps = min; t.MaxFps = max;
            t.PowerLoad = power; t.NoiseLoad = noise; t.TempLoad = temp; t.GpuPrice = price; t.GpuClock = clock;
            ds.Tests.AddTestsRow(t);
        }

        /// <summary>Builds chart idChart with its default sorting and loads it, as frmChart.CreateChart does.</summary>
        dynamic LoadChart(int idChart)
        {
            ChartObject chartObject = Global.chartTypeDictionary[idChart];
            // The new row takes the chart type's own name, line flag and default sorting, so each
            // chart starts in the order the expectations below are written for.
            ds.Charts.AddChartsRow(idChart, chartObject.ChartName, chartObject.IsLineChart, false, 0, 0, (int)chartObject.Sorting, true);
            var chartProperties = new ChartProperties(ds.Charts.DefaultView[ds.Charts.Count - 1]);
            // Chart control types differ, so the instance is dynamic; its constructor receives the
            // ChartProperties built over the new row.
            dynamic uc = Activator.CreateInstance(chartObject.ChartType, chartProperties);
            uc.LoadData();
            return uc;
        }

        static string Labels(Chart chart)
        {
            // Only the first series is read, which for the bar charts holds one point per visible
            // test.
            return string.Join(" ", chart.Series[0].Points.Select(p => p.AxisLabel));
        }

        static double[] Ys(Series series)
        {
            // Rounding to six places lets values such as 1000 / 30 compare as the string
            // 33.333333.
            return series.Points.Select(p => Math.Round(p.YValues[0], 6)).ToArray();
        }

        [Theory]
        [InlineData(4, "Beta Alpha Gamma", "80 40 20")]              // 1000 / (Average + Variability + Stuttering)
        [InlineData(12, "Gamma Alpha Beta", "32 20 12.5")]           // GpuClock / AverageFps
        [InlineData(13, "Gamma Alpha Beta", "10 8 5")]               // GpuPrice / AverageFps
        [InlineData(14, "Alpha Beta Gamma", "4 2.5 0")]              // PowerLoad / AverageFps
        [InlineData(18, "Gamma Alpha Beta", "0 0.25 0.4")]           // AverageFps / PowerLoad, 0 for no power
        [InlineData(19, "Gamma Alpha Beta", "0.1 0.125 0.2")]        // AverageFps / GpuPrice
        [InlineData(20, "Gamma Alpha Beta", "0.03125 0.05 0.08")]    // AverageFps / GpuClock
        public void ResultChartPlotsOneSortedValueEachVisibleTest(int idChart, string order, string values)
        {
            var uc = LoadChart(idChart);
            Chart chart = uc.ChartControl;

            Assert.Equal(order, Labels(chart));
            Assert.Equal(values, string.Join(" ", Ys(chart.Series[0])));
            Assert.Equal(SeriesChartType.Bar, chart.Series[0].ChartType);
            // Beta's bar takes its colour from the test's GpuColor, here pure green.
            Assert.Equal(System.Drawing.ColorTranslator.FromHtml("#00FF00").ToArgb(),
                chart.Series[0].Points.Single(p => p.AxisLabel == "Beta").Color.ToArgb());
            Assert.Equal("Main title", chart.Titles["Title1"].Text);
            Assert.Equal("Side title", chart.Legends["Legend3"].CustomItems[0].Cells["textCell"].Text);
        }

        [Theory]
        [InlineData(2, "Gamma Alpha Beta", "40 20 10|5 2 1|5 3 1.5")]       // stacked, by the sum
        [InlineData(3, "Gamma Alpha Beta", "40 70 140|25 50 100|10 30 60")] // Max, Average, Min by AverageFps
        [InlineData(5, "Gamma Alpha Beta", "5 2 1|5 3 1.5")]                // by Variability + Stuttering
        public void ResultChartPlotsASeriesEachValue(int idChart, string order, string series)
        {
            var uc = LoadChart(idChart);
            Chart chart = uc.ChartControl;

            Assert.Equal(order, Labels(chart));
            // Each series becomes one space-separated group and groups are joined by "|". For
            // chart 3 the groups are Max, Average and Min in Gamma, Alpha, Beta order.
            Assert.Equal(series, string.Join("|", chart.Series.Select(s => string.Join(" ", Ys(s)))));
        }

        [Fact]
        public void ComparableFrameRateReplacesAverageFpsWhenOptionsAskForIt()
        {
            var settings = Properties.Settings.Default;
            // Settings.Default is shared by every test, so the old value is restored in finally
            // even when an assertion fails.
            bool old = settings.ClockPerFrameFromComparable;
            settings.ClockPerFrameFromComparable = true;
            try
            {
                Chart chart = LoadChart(12).ChartControl;
                // With the option on, the divisor is the comparable frame rate instead of
                // AverageFps: Gamma 800 / 20 = 40, Alpha 1000 / 40 = 25, Beta 1250 / 80 = 15.625.
                Assert.Equal(new double[] { 40, 25, 15.625 }, Ys(chart.Series[0]));
            }
            finally
            {
                settings.ClockPerFrameFromComparable = old;
            }
        }

        [Theory]
        [InlineData(8, "Alpha Beta", "60 55")]                          // FrameRate per second, up to the first 0
        [InlineData(9, "Alpha Beta", "40 33.333333 28.571429 25")]          // 1000 / SmoothTime
        [InlineData(10, "Beta Alpha", "25 30 35 40")]                   // SmoothTime
        [InlineData(11, "Beta Alpha", "0 7 7 24")]                      // running total beyond 33 ms
        public void LineChartDrawsALineEachVisibleLog(int idChart, string order, string alpha)
        {
            Chart chart = LoadChart(idChart).ChartControl;

            // Line charts draw one series per visible test that has a log, so only Beta and Alpha
            // appear, in the chart's default order.
            Assert.Equal(order, string.Join(" ", chart.Series.Select(s => s.LegendText)));
            var alphaSeries = chart.Series.Single(s => s.LegendText == "Alpha");
            Assert.Equal(alpha, string.Join(" ", Ys(alphaSeries)));
            Assert.Equal(SeriesChartType.Line, alphaSeries.ChartType);
            Assert.Equal(System.Drawing.Color.Red.ToArgb(), alphaSeries.Color.ToArgb());
            // Chart 8 is left out here; the other line charts place each point at the frame's
            // cumulative time in seconds.
            if (idChart != 8)
                Assert.Equal(new[] { 0.02, 0.06, 0.08, 0.13 }, alphaSeries.Points.Select(p => Math.Round(p.XValue, 4)));
        }

        [Fact]
        public void PercentileTimeChartPlotsFrameTimeAtPercentiles()
        {
            Chart chart = LoadChart(6).ChartControl;

            Assert.Equal("Beta Alpha", string.Join(" ", chart.Series.Select(s => s.LegendText)));
            // Series[1] is Alpha, since the order above is Beta then Alpha.
            var alpha = chart.Series[1].Points;
            Assert.Equal(99, alpha.Count);
            // Alpha's sorted frame times are 20, 20, 40, 50, so the 1st and 24th percentiles give
            // 20, the 50th gives 40 and the 99th gives 50.
            Assert.Equal(new double[] { 20, 20, 40, 50 }, new[] { 1, 24, 50, 99 }.Select(p => alpha[p - 1].YValues[0]));
        }

        [Theory]
        [InlineData(15)]
        [InlineData(10)]
        public void ChangedSortingRedrawsInTheOtherOrder(int idChart)
        {
            var uc = LoadChart(idChart);
            Chart chart = uc.ChartControl;
            Func<string> order = () => idChart == 15 ? Labels(chart) : string.Join(" ", chart.Series.Select(s => s.LegendText));
            string before = order();

            ChartProperties chartProperties = uc.ChartProperties;
            // Only the property is changed and LoadData is not called again, so the reversed order
            // shows that setting DataSorting redraws the chart by itself.
            chartProperties.DataSorting = chartProperties.DataSorting == ChartSorting.Ascending ? ChartSorting.Descending : ChartSorting.Ascending;

            Assert.Equal(string.Join(" ", Enumerable.Reverse(before.Split(' '))), order());
        }
    }
}
