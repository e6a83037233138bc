/*
 * Opens the options dialog from the main window, sets the database top limit and closes the dialog
 * with OK or Cancel, checking that OK stores the value in the settings and Cancel leaves the
 * stored value as it was.
 */
using System.Windows.Forms;
using BenchStudioGpu2015.Properties;
using Xunit;

namespace BenchStudioGpu2015.Tests
{
    public class MainWindowTests
    {
        private static void ChangeLimitInOptions(Form1 form1, int limit, string button)
        {
            TestHelpers.Handling(dialog =>
            {
                var tree = TestHelpers.Field<TreeView>(dialog, "treeView1");
                tree.SelectedNode = tree.Nodes[3].Nodes[0]; // Database settings
                TestHelpers.Field<NumericUpDown>(dialog, "localDbTopLimitNumericUpDown").Value = limit;
                TestHelpers.Field<Button>(dialog, button).PerformClick();
            }, () => TestHelpers.Click(form1, "optionsToolStripMenuItem_Click"));
        }

        [Fact]
        public void OptionsKeepAChangeOnOkAndDropItOnCancel()
        {
            using (var form1 = new Form1())
            {
                ChangeLimitInOptions(form1, 123, "okButton");
                Assert.Equal(123, Settings.Default.DbTopLimit);

                // Cancel with 77 must keep the 123 stored just before.
                ChangeLimitInOptions(form1, 77, "cancelButton");
                Assert.Equal(123, Settings.Default.DbTopLimit);
            }
        }
    }
}
