/*
 * Lets the user pick chart kinds the project lacks and adds them to the project's Charts table.
 * LoadUnusedCharts fills the checkbox list and tags each item with its chart key. OK then appends
 * one row per checked item, using the current export image size settings.
 */
using System;
using System.Data;
using System.Windows.Forms;
using BenchStudioGpu2015.Properties;

namespace BenchStudioGpu2015
{
  public partial class frmChartSelector : Form
  {
    public frmChartSelector()
    {
      InitializeComponent();
    }

    /// <summary>
    /// Lists the chart kinds the project does not have yet.
    /// </summary>
    public void LoadUnusedCharts()
    {
      chartsListView.Items.Clear();

      foreach (var chart in Global.chartTypeDictionary)
      {
        if (ProjectHasChart(chart.Key))
          continue;

        ListViewItem item = new ListViewItem(chart.Value.ChartName);
        item.SubItems.Add(chart.Value.ChartNote);
        item.Tag = chart.Key;
        chartsListView.Items.Add(item);
      }
    }

    private static bool ProjectHasChart(int idChart)
    {
      // Deleted rows are skipped because reading a field of a deleted DataRow throws, and a
      // deleted chart counts as absent, so it can be added again.
      foreach (DataRow row in Global.projectDataSet.Charts.Rows)
        if (row.RowState != DataRowState.Deleted && (int)row["IdChart"] == idChart)
          return true;

      return false;
    }

    /// <summary>
    /// Adds each picked chart kind to the project as a new project gets its first charts.
    /// </summary>
    private void AddCheckedCharts()
    {
      foreach (ListViewItem item in chartsListView.CheckedItems)
      {
        // LoadUnusedCharts set Tag to the int dictionary key, so this unboxing cast holds.
        int idChart = (int)item.Tag;

        Global.projectDataSet.Charts.AddChartsRow(
            idChart,
            Global.chartTypeDictionary[idChart].ChartName,
            Global.chartTypeDictionary[idChart].IsLineChart,
            false,
            Settings.Default.ExportImageWidth,
            Settings.Default.ExportImageHeight,
            (int)Global.chartTypeDictionary[idChart].Sorting,
            true);
      }
    }

    private void okButton_Click(object sender, EventArgs e)
    {
      AddCheckedCharts();
    }
  }
}
