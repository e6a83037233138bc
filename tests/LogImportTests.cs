/*
 * Writes frame-time logs in six text layouts to temporary files and checks that
 * Global.GetLogFileType recognises each layout and that FLACalculations.AsyncImport reads the
 * frame times back. WriteLog turns a list of frame times into a file. ImportAsTheWizard runs the
 * import and every computation step in a fixed sequence. The last two tests pass alternating and
 * gapped frame times through that sequence and compare the results with hand-worked values.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using Xunit;

namespace BenchStudioGpu2015.Tests
{
    public class LogImportTests
    {
        /// <summary>
        /// Formats with at most six decimals and the invariant culture, so the logs always use a
        /// dot; for example 970.0 / 19 becomes 51.052632, and the import sees values rounded to six
        /// places.
        /// </summary>
        private static string F(double value)
        {
            return value.ToString("0.######", CultureInfo.InvariantCulture);
        }

        /// <summary>Writes a log of the given kind (a key of Global.logFileTypes) holding the frame times.</summary>
        private static string WriteLog(int kind, IList<double> frameTimes)
        {
            // Any kind outside 1 to 6 matches no case and leaves the file empty.
            var text = new StringBuilder();
            switch (kind)
            {
                case 1: // FRAPS: cumulative time stamps
                    text.AppendLine("Frame, Time (ms)");
                    double stamp = 0;
                    text.AppendLine("1, 0");
                    for (int i = 0; i < frameTimes.Count; i++)
                        text.AppendLine((i + 2) + ", " + F(stamp += frameTimes[i]));
                    break;
                case 2: // FCAT
                    // The frame time sits in the second column, after the frame index, with a
                    // constant extra column after it.
                    text.AppendLine("Frame,Time (ms)");
                    for (int i = 0; i < frameTimes.Count; i++)
                        text.AppendLine(i + "," + F(frameTimes[i]) + ",123.4");
                    break;
                case 3: // BF4
                    text.AppendLine("Frame time, CPU frame, GPU frame");
                    foreach (double t in frameTimes)
                        text.AppendLine(F(t) + ",5.5,6.5");
                    break;
                case 4: // StarSwarm: two leading lines
                    text.AppendLine("Frame,CurrentFPS,UnitCount,Batches,Milliseconds");
                    text.AppendLine("Summary,0,0,0,0");
                    // After the two leading lines, the frame time is the last of five columns.
                    for (int i = 0; i < frameTimes.Count; i++)
                        text.AppendLine(i + ",50,100,200," + F(frameTimes[i]));
                    break;
                case 5: // FLA
                    // Each line repeats the frame time, then gives its rate, then ends with a
                    // trailing comma: 10 ms gives 10,10,100,.
                    text.AppendLine("FrameTime, Variability, FrameRate");
                    foreach (double t in frameTimes)
                        text.AppendLine(F(t) + "," + F(t) + "," + F(1000 / t) + ",");
                    break;
                case 6: // CivBE: one line, a label first
                    // All frame times go on one line after the leading 0.000000 field, so 10 and
                    // 30 ms give 0.000000,10,30,.
                    text.AppendLine("0.000000," + string.Join(",", frameTimes.Select(F)) + ",");
                    break;
            }
            string file = Path.Combine(TestHelpers.NewTempDir(), "log" + kind + ".csv");
            File.WriteAllText(file, text.ToString());
            return file;
        }

        /// <summary>The import and computation steps in the order frmNewTestWizard.Import runs them.</summary>
        private static async Task<FLACalculations> ImportAsTheWizard(string file)
        {
            // An empty string from AsyncImport means success; ImportOfUnknownFileIsRefused shows
            // that a refused file returns a non-empty text.
            var calc = new FLACalculations();
            Assert.Equal(string.Empty, await calc.AsyncImport(file));
            await calc.AsyncComputeAverageFrameTime();
            await calc.AsyncCreateSmoothedCurve();
            await calc.AsyncComputeVariability();
            await calc.AsyncComputeStuttering();
            await calc.AsyncCreateFrameRate();
            await calc.AsyncComputeAverageFrameRate();
            return calc;
        }

        [Theory]
        [InlineData(1, "FRAPS")]
        [InlineData(2, "FCAT")]
        [InlineData(3, "BF4")]
        [InlineData(4, "StarSwarm")]
        [InlineData(5, "FLA")]
        [InlineData(6, "CivBE")]
        public async Task EachLogKindIsRecognisedAndImported(int kind, string tool)
        {
            var frameTimes = Enumerable.Range(0, 60).Select(i => i % 2 == 0 ? 10.0 : 30.0).ToList();
            string file = WriteLog(kind, frameTimes);

            Assert.Equal(kind, Global.GetLogFileType(file));
            var calc = new FLACalculations();
            Assert.Equal(string.Empty, await calc.AsyncImport(file));
            Assert.Equal(tool, calc.TestTool.ToolName);
            // Rounding to six places matches the precision F writes into the log.
            Assert.Equal(frameTimes, calc.latencyRecords.Select(r => Math.Round(r.FrameTime, 6)).ToList());
        }

        [Fact]
        public void UnknownOrEmptyOrUnreadableFileGivesTypeZero()
        {
            string dir = TestHelpers.NewTempDir();
            string unknown = Path.Combine(dir, "unknown.csv");
            // Semicolon separators and an empty file both fall outside every layout and yield 0.
            File.WriteAllText(unknown, "Frame;Time\n1;2\n");
            string empty = Path.Combine(dir, "empty.csv");
            File.WriteAllText(empty, "");

            Assert.Equal(0, Global.GetLogFileType(unknown));
            Assert.Equal(0, Global.GetLogFileType(empty));
            // A missing file also yields 0 but raises exactly one message, which Answering closes
            // with OK and returns.
            int missing = -1;
            var shown = TestHelpers.Answering(System.Windows.Forms.DialogResult.OK,
                () => missing = Global.GetLogFileType(Path.Combine(dir, "missing.csv")));
            Assert.Equal(0, missing);
            Assert.Single(shown);
        }

        [Fact]
        public async Task ImportOfUnknownFileIsRefused()
        {
            string file = Path.Combine(TestHelpers.NewTempDir(), "unknown.csv");
            File.WriteAllText(file, "nothing known\n1,2\n");
            var calc = new FLACalculations();
            Assert.NotEqual(string.Empty, await calc.AsyncImport(file));
            Assert.Null(calc.TestTool);
        }

        [Fact]
        public async Task ResultsOfALogAsTheWizardComputesThem()
        {
            // Alternating 10 and 30 ms frames: 20 ms on average; the floating average (width 13)
            // stays near 20 ms, so the frames stray about 10 ms from it (stuttering) while the
            // smoothed curve itself barely moves (variability).
            var frameTimes = Enumerable.Range(0, 200).Select(i => i % 2 == 0 ? 10.0 : 30.0).ToList();
            var calc = await ImportAsTheWizard(WriteLog(2, frameTimes));

            Assert.Equal(20.0, calc.Average, 6);
            Assert.InRange(calc.Stuttering, 9.0, 10.5);
            Assert.InRange(calc.Variability, 0.0, 1.5);
            // 4 s of about 50 frames each
            Assert.InRange(calc.AvgFps, 49.0, 51.0);
            // Each second is filled exactly by 25 pairs of 10 and 30 ms frames, so each of the
            // four seconds holds 50 frames, and the average, minimum and maximum rates come out
            // alike.
            Assert.InRange(calc.MinFps, 49.0, 51.0);
            Assert.InRange(calc.MaxFps, 49.0, 51.0);
        }

        [Fact]
        public async Task FrameRateCountsEachSecondsFramesAcrossAGap()
        {
            // Seconds holding 20, 0, 11 and 20 frames.
            var frameTimes = new List<double>();
            frameTimes.AddRange(Enumerable.Repeat(45.0, 20));   // ends at 0.90 s
            frameTimes.Add(1200.0);                              // ends at 2.10 s: second 1 has no frame
            frameTimes.AddRange(Enumerable.Repeat(50.0, 10));   // ends at 2.60 s
            frameTimes.Add(420.0);                               // ends at 3.02 s
            frameTimes.AddRange(Enumerable.Repeat(970.0 / 19, 19)); // ends at 3.99 s
            var calc = await ImportAsTheWizard(WriteLog(2, frameTimes));

            // The four seconds give 20, then 0.1 for the empty second, then 11 and 20; the fifth
            // record has 0. The 19 closing frames are written as 51.052632 each, which totals
            // 970.000008 ms, so they still end under 4 s.
            Assert.Equal(new[] { 20.0, 0.1, 11.0, 20.0, 0.0 }, calc.latencyRecords.Take(5).Select(r => r.FrameRate).ToArray());
            // The average covers only the four seconds' rates: 51.1 / 4 = 12.775.
            Assert.Equal((20 + 0.1 + 11 + 20) / 4, calc.AvgFps, 6);
            Assert.Equal(0.1, calc.MinFps, 6);
            Assert.Equal(20.0, calc.MaxFps, 6);

            // One frame just under each second gives every record a rate.
            calc = await ImportAsTheWizard(WriteLog(2, new List<double> { 999.0, 999.0, 999.0 }));
            // Frames end at 0.999, 1.998 and 2.997 s, one in each second, so each of the three
            // records gets 1.
            Assert.Equal(new[] { 1.0, 1.0, 1.0 }, calc.latencyRecords.Select(r => r.FrameRate).ToArray());
            Assert.Equal(1.0, calc.AvgFps, 6);
        }
    }
}
