/*
 * Drives the running program's windows through ProgramSession and ProjectsUi to check what the
 * shared report window shows after each of three Print commands. Each test opens a window from a
 * menu item and clicks a print button. It then finds the single frmReportViewer document and reads
 * the report's rendered text from a text box inside it. The GPU list test prints the test protocol
 * first, so it also checks that a later print replaces the earlier report instead of opening a
 * second window.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Reporting.WinForms;
using Xunit;

namespace BenchStudioGpu2015.Tests
{
    /// <summary>The three Print jobs, each started from its window, shown in the one report window.</summary>
    [Collection("ProgramUi")]
    public class ReportsTests
    {
        /// <summary>
        /// Single() throws if no report window is open or if more than one is open, so every caller
        /// also asserts that printing reuses one window.
        /// </summary>
        private static frmReportViewer Viewer(ProgramSession s)
        {
            return (frmReportViewer)s.Documents(typeof(frmReportViewer)).Single().DockHandler.Form;
        }

        private static string Report(ProgramSession s)
        {
            // Takes the only TextBox inside the private reportViewer1 control, and all assertions
            // below match against its text.
            return TestHelpers.Field<ReportViewer>(Viewer(s), "reportViewer1").Controls.OfType<TextBox>().Single().Text;
        }

        [Fact]
        public void TestProtocol_PrintsTheCurrentTestAndTheTester()
        {
            ProjectsUi.Run(() =>
            {
                using (var s = new ProgramSession())
                {
                    ProjectsUi.Click(s.Form1, "localTestsToolStripMenuItem");
                    var tests = (frmTests)s.Documents(typeof(frmTests)).Single().DockHandler.Form;
                    var rows = TestHelpers.Field<BindingSource>(tests, "testsBindingSource");

                    foreach (int id in new[] { 1, 2 })
                    {
                        // Find gives the row index for that IdTest, and setting Position makes it
                        // the current row the print button uses.
                        rows.Position = rows.Find("IdTest", id);
                        ProjectsUi.Click(tests, "printToolStripButton");
                        // Holds the other test's name, so its absence shows that the report
                        // contains only the selected test; for id 2 the expected name is Jungle R9
                        // 290X.
                        string other = id == 1 ? "Jungle R9 290X" : "Jungle GTX 970";
                        Assert.Equal("Test Protocol", Viewer(s).Text);
                        Assert.StartsWith("Test Protocol", Report(s));
                        Assert.Contains("Tester: " + Global.UserName, Report(s));
                        Assert.Contains("Test name: " + (id == 1 ? "Jungle GTX 970" : "Jungle R9 290X"), Report(s));
                        Assert.DoesNotContain(other, Report(s));
                        Assert.Contains("Average fps: " + (id == 1 ? 62.5 : 58.25).ToString("N1"), Report(s));
                    }
                }
            });
        }

        [Fact]
        public void GpuList_ReusesTheReportWindowWithoutTheProtocolsParameter()
        {
            ProjectsUi.Run(() =>
            {
                using (var s = new ProgramSession())
                {
                    ProjectsUi.Click(s.Form1, "localTestsToolStripMenuItem");
                    // Prints the protocol first so that a report window already exists when the
                    // GPU list is printed.
                    ProjectsUi.Click(s.Documents(typeof(frmTests)).Single().DockHandler.Form, "printToolStripButton");

                    ProjectsUi.Click(s.Form1, "testGPUsToolStripMenuItem");
                    var gpus = s.Documents(typeof(frmTestGpus)).Single().DockHandler.Form;
                    ProjectsUi.Click(gpus, "printToolStripButton");

                    Assert.Equal("Gpu List", Viewer(s).Text);
                    // No Tester line shows that the protocol's parameter is not carried into the
                    // reused window.
                    Assert.DoesNotContain("Tester", Report(s));
                    // The trailing CRLF makes sure the whole GPU name ends the line.
                    Assert.Contains("Gpu name: GeForce GTX 970\r\n", Report(s));
                    Assert.Contains("Gpu name: Radeon R9 290X\r\n", Report(s));
                    Assert.Contains("Chip maker: AMD", Report(s));
                    Assert.Contains("Base clock (MHz): 1002", Report(s));
                }
            });
        }

        [Fact]
        public void TestResults_PrintsEveryProjectTest()
        {
            ProjectsUi.Run(() =>
            {
                using (var s = new ProgramSession())
                {
                    s.NewProjectWithTests("P");
                    // Edits the second test's legend in the dataset before printing, so the report
                    // must read current data.
                    Global.projectDataSet.Tests[1].LegendText = "R9 290X OC";
                    ProjectsUi.Click(Global.solutionWnd, "printResultsToolStripMenuItem");

                    Assert.Equal("Test Results", Viewer(s).Text);
                    // Splitting on CRLF and dropping blank entries lets Contains compare whole
                    // lines.
                    string[] lines = Report(s).Split(new[] { "\r\n" }, StringSplitOptions.RemoveEmptyEntries);
                    Assert.Equal(new[] { "Legend: GeForce GTX 970", "Legend: R9 290X OC" }, lines.Where(l => l.StartsWith("Legend:")).ToArray());
                    Assert.Contains("Gpu: Radeon R9 290X", lines);
                    Assert.Contains("Max fps: " + 82.5.ToString("N1"), lines);
                    Assert.Contains("Average frame time (ms): " + 16.0.ToString("N2"), lines);
                    Assert.Contains("Stuttering (ms): " + 0.5.ToString("N2"), lines);
                }
            });
        }
    }
}
